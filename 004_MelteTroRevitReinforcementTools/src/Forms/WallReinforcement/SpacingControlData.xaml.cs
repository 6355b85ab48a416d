using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Utilities;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class SpacingControlData : UserControl
    {
        /// <summary>
        /// Spacing-mode radio buttons share one parent, so only one stays checked.
        /// </summary>
        public SpacingControlData()
        {
            InitializeComponent();
        }
    }
}
