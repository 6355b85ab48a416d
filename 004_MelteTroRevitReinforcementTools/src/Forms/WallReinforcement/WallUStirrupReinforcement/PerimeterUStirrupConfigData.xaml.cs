using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Input.RebarHookInput;
using MelteTro.Revit.ReinforcementTools.Model;
using MelteTro.Revit.ReinforcementTools.Utilities;
using MelteTro.Wpf.Extensions.ComboBoxes;
using Autodesk.Revit.UI;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class PerimeterUStirrupConfigData : UserControl
    {
        /// <summary>
        /// Combo boxes for bar type, start hook type and plane reference; no code-behind logic.
        /// </summary>
        public PerimeterUStirrupConfigData()
        {
            InitializeComponent();
        }
    }
}
