/*
 * Forwards this control's data context to the inner joinPreviewControl so the preview follows the
 * bound object. When the data context is replaced, the handler is detached from the old object's
 * property-change notifications and attached to the new one's, but only for objects that implement
 * INotifyPropertyChanged. After that, each property change on the bound object reassigns
 * joinPreviewControl's DataContext. The control also declares its own property-change event with a
 * protected raiser.
 */
using System.ComponentModel;
using System.Windows.Controls;
using MelteTro.Wpf.Extensions;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;
using Autodesk.Revit.UI;
using System.Windows;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class BarItemInConfigPreview : UserControl
    {
        public BarItemInConfigPreview()
        {
            InitializeComponent();
            // Moving the handler from the old context to the new one stops a replaced object from
            // triggering refreshes. A context that does not implement INotifyPropertyChanged is
            // not observed at all.
            DataContextChanged += (_, e) =>
            {
                if (e.OldValue is INotifyPropertyChanged oldItem) oldItem.PropertyChanged -= OnCustomConnectionChanged;
                if (e.NewValue is INotifyPropertyChanged newItem) newItem.PropertyChanged += OnCustomConnectionChanged;
            };
        }


        /// <summary>
        /// Every property change refreshes the preview, whatever its name; the event arguments are
        /// not inspected.
        /// </summary>
        private void OnCustomConnectionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            GeneratePreviewData();
        }

        
        /// <summary>
        /// Copies the current DataContext onto the inner control; any exception thrown by the
        /// assignment is caught and discarded.
        /// </summary>
        private void GeneratePreviewData()
        {
            try
            {
                joinPreviewControl.DataContext = DataContext;
            }
            catch { }
        }
        

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes the handlers with this control as sender, only when at least one handler is
        /// attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
