/*
 * A user control whose OrderedMeasureDetails element is made both a drag source and a drop target
 * through GongSolutions drag-and-drop.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the OrderedMeasureDetails element.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
