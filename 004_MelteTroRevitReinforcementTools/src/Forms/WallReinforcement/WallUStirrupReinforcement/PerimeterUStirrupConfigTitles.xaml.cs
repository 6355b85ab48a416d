/*
 * Defines just the constructor, which runs InitializeComponent so the control is created from its
 * XAML markup.
 */
using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class PerimeterUStirrupConfigTitles : UserControl
    {
        public PerimeterUStirrupConfigTitles()
        {
            InitializeComponent();
        }
    }
}
