/*
 * A constructor calling InitializeComponent is the whole code-behind here; it builds the control
 * from its XAML.
 */
using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class OStirrupHookConfigTitles : UserControl
    {
        public OStirrupHookConfigTitles()
        {
            InitializeComponent();
        }
    }
}
