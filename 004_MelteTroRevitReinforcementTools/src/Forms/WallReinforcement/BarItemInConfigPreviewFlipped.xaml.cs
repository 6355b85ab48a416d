/*
 * Passes this flipped preview's data context on to its inner joinPreviewControl, in the same way
 * as BarItemInConfigPreview. On each data-context change, the property-change handler is moved
 * from the old object to the new one, for whichever of them implements INotifyPropertyChanged.
 * Every later property change on the bound object then reassigns the inner control's DataContext.
 * A separate property-change event with a protected raiser is declared as well.
 */
using System.ComponentModel;
using System.Windows.Controls;
using MelteTro.Wpf.Extensions;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;
using Autodesk.Revit.UI;
using System.Windows;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class BarItemInConfigPreviewFlipped : UserControl
    {
        public BarItemInConfigPreviewFlipped()
        {
            InitializeComponent();
            // Unsubscribing from the old context comes first, so a replaced object no longer
            // refreshes this preview. A context without INotifyPropertyChanged gets no
            // subscription.
            DataContextChanged += (_, e) =>
            {
                if (e.OldValue is INotifyPropertyChanged oldItem) oldItem.PropertyChanged -= OnCustomConnectionChanged;
                if (e.NewValue is INotifyPropertyChanged newItem) newItem.PropertyChanged += OnCustomConnectionChanged;
            };
        }


        /// <summary>
        /// Property names are ignored: any change on the bound object regenerates the preview.
        /// </summary>
        private void OnCustomConnectionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            GeneratePreviewData();
        }


        /// <summary>
        /// Reassigns joinPreviewControl's DataContext to this control's current one; exceptions
        /// from the assignment are swallowed.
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
        /// Raises PropertyChanged with this control as sender, only if some handler is subscribed.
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
