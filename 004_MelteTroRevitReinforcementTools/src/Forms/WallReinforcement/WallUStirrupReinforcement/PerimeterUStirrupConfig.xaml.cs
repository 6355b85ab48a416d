/*
 * The constructor calls InitializeComponent to build the control from its XAML; this code-behind
 * defines no other behaviour.
 */
using System.Windows.Controls;
using Autodesk.Revit.UI;
using System.Windows;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class PerimeterUStirrupConfig : UserControl
    {
        public PerimeterUStirrupConfig()
        {
            InitializeComponent();
        }
    }
}
