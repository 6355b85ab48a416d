/*
 * Tab for membrane nailing settings. It sets its TAG, a caption from a localization key, and the
 * MembraneNailing_Tab image stem in the CNC folder, then builds the default preview images.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {

        public MembraneNailingConfigTab()
        {
            this.TAG = "MembraneNailingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "MembraneNailing_Tab";
            // Uses the path and stem set above, giving MembraneNailing_Tab_2D.png and
            // MembraneNailing_Tab_3D.png when the folder is not rewritten for host type or steel
            // tool.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
