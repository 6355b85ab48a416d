/*
 * Holds no logic: the constructor just loads the control's XAML markup.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class SpacingControlData : UserControl
    {
        public SpacingControlData()
        {
            InitializeComponent();
        }
    }
}
