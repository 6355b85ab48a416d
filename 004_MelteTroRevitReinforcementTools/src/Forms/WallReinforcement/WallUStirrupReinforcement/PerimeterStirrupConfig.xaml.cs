using System.Windows.Controls;
using MelteTro.Revit.InsertExtensions;
using Autodesk.Revit.UI;
using MelteTro.Revit.ReinforcementTools.Model.MayorReinforcement;
using MelteTro.Revit.ReinforcementTools.Utilities;
using System.Windows;
using MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement;
using MelteTro.Revit.ReinforcementTools.Model;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    public partial class PerimeterUStirrupConfig : UserControl
    {
        /// <summary>
        /// Check boxes turn perimeter bars and vertical or horizontal U and O stirrups on
        /// separately; no code links them.
        /// </summary>
        public PerimeterUStirrupConfig()
        {
            InitializeComponent();
        }
    }
}
