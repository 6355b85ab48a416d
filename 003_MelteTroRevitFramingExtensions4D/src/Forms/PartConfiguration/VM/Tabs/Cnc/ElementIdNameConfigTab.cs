/*
 * Tab for element identification settings. It sets its TAG, a localized caption and the
 * CNC_Mark_Tab image stem, then builds the default preview images.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.FramingExtentions;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementIdNameConfigTab()
        {
            this.TAG = "ElementIdNameConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Needs BaseImagePath and BaseImageName already set. With a wall host and IsSteelTool
            // false the images become the CNC folder plus CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
