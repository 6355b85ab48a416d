/*
 * Code-behind for a WPF user control whose whole layout lives in XAML.
 */
namespace MelteTro.Revit.FramingDimensioning.UI.Views
{
    public partial class MeasureConfigurationSelectionView : System.Windows.Controls.UserControl
    {
        public MeasureConfigurationSelectionView()
        {
            InitializeComponent();
        }
    }
}
