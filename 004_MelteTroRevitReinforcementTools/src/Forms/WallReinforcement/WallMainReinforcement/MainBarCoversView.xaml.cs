/*
 * Only loads the control's XAML markup in its constructor and adds no further code-behind logic.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement
{
    public partial class MainBarCoversView : UserControl
    {
        public MainBarCoversView()
        {
            InitializeComponent();
        }
    }
}
