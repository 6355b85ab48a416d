/*
 * Code-behind that loads this control's XAML markup in its constructor and adds nothing more.
 */
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class OStirrupHookConfigData : UserControl
    {
        public OStirrupHookConfigData()
        {
            InitializeComponent();
        }
    }
}
