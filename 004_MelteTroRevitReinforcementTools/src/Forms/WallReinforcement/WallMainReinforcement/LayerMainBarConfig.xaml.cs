/*
 * Code-behind whose only member is a constructor that calls InitializeComponent to load the
 * control's XAML markup.
 */
using System.Windows.Controls;
using MelteTro.Revit.ReinforcementTools.Forms.PreviewTools;
using Autodesk.Revit.UI;
using System.Windows;


namespace MelteTro.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement
{
    public partial class LayerMainBarConfig : UserControl
    {
        public LayerMainBarConfig()
        {
            InitializeComponent();
        }

    }
}
