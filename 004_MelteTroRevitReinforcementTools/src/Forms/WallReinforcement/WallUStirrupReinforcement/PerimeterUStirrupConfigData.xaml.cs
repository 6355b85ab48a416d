/*
 * Constructor-only code-behind that loads the control's XAML markup through InitializeComponent.
 */
using System.Windows.Controls;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class PerimeterUStirrupConfigData : UserControl
    {
        public PerimeterUStirrupConfigData()
        {
            InitializeComponent();
        }
    }
}
