/*
 * Constructor-only code-behind: InitializeComponent loads the XAML that defines this control, and
 * no other members are declared.
 */
using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class SpacingControlTitles : UserControl
    {
        public SpacingControlTitles()
        {
            InitializeComponent();
        }
    }
}
