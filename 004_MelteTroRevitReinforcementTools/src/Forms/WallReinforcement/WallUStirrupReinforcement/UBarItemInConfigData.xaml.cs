/*
 * Gives the rows of this control's data grid 1-based numbers in their headers, in the same way as
 * BarItemInConfigData. Each time a row loads, it is numbered from its own index, and then every
 * row container already generated for dg is renumbered. The code-behind also declares a
 * property-change event with a protected raiser.
 */
using System.ComponentModel;
using System.Windows.Controls;
using Autodesk.Revit.UI;
using System.Windows;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class UBarItemInConfigData : UserControl
    {
        public UBarItemInConfigData()
        {
            InitializeComponent();
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            // The index is 0-based, so the row at index 2 gets header "3".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();

            try
            {
                // A removal or insert shifts the indexes of later rows, so every generated row is
                // renumbered, not only the loading one.
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    DataGridRow? row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    // Rows that are not generated come back as null and are skipped; they get a
                    // number when they load.
                    if (row != null)
                    {
                        row.Header = (row.GetIndex() + 1).ToString();
                    }
                }
            }
            catch { }
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Passes this control as sender, and does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
