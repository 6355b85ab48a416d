/*
 * Code-behind that only builds the control from its XAML markup through InitializeComponent.
 */
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class BarItemInConfigView : UserControl
    {
        public BarItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
