using System.Windows.Controls;
using MelteTro.Revit.InsertExtensions;
using Autodesk.Revit.UI;
using MelteTro.Revit.ReinforcementTools.Model.MayorReinforcement.Mayor;

namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement
{
    public partial class BarItemInConfigView : UserControl
    {
        /// <summary>
        /// The view is defined by its XAML alone; no code-behind logic.
        /// </summary>
        public BarItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
