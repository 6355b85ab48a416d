/*
 * Numbers the rows of a data grid: whenever a row loads, that row and every row container already
 * generated for dg get a 1-based header from their current index. The code-behind also declares a
 * property-change event and a protected method that raises it.
 */
using System.ComponentModel;
using System.Windows.Controls;
using Autodesk.Revit.UI;
using System.Windows;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class BarItemInConfigData : UserControl
    {
        public BarItemInConfigData()
        {
            InitializeComponent();
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            // GetIndex is 0-based, so the row at index 0 shows "1" and the row at index 4 shows
            // "5".
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();

            try
            {
                // Renumbering all generated rows keeps headers in step after an insert; inserting
                // at index 0 moves the old first row to index 1, header "2".
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    DataGridRow? row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(i);
                    // ContainerFromIndex yields null for items with no generated row, such as rows
                    // virtualized out of view; each of those is numbered when its own LoadingRow
                    // fires.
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
        /// With no subscribers, the null-conditional call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
