/*
 * Code-behind for a user control that does nothing beyond building its content from markup.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }
    }
}
