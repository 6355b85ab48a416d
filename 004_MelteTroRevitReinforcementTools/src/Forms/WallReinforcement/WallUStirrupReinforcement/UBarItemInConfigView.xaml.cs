/*
 * Code-behind whose constructor only loads the XAML markup that makes up this control.
 */
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class UBarItemInConfigView : UserControl
    {
        public UBarItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
