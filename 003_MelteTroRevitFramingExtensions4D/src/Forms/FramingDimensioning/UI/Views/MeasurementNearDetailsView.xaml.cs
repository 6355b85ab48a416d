/*
 * Code-behind for a user control that only builds its markup-defined content in
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasurementNearDetailsView : UserControl
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
