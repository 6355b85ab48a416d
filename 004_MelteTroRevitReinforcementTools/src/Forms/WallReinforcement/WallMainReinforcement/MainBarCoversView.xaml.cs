using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Model;
using MelteTro.Wpf.Extensions.ComboBoxes;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement
{
    public partial class MainBarCoversView : UserControl
    {
        /// <summary>
        /// Holds the plane reference combo box; no logic in code-behind.
        /// </summary>
        public MainBarCoversView()
        {
            InitializeComponent();
        }
    }
}
