/*
 * Tab for element naming that sets the same TAG, caption, image folder and CNC_Mark_Tab stem as
 * ElementIdNameConfigTab. The two therefore produce matching tabs, and code cannot tell them apart
 * by TAG or image.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.FramingExtentions;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    //Naming

    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {

        public ElementNamingConfigTab()
        {
            // This is the same TAG string as ElementIdNameConfigTab, so the two classes cannot be
            // told apart by TAG.
            this.TAG = "ElementIdNameConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";
            // Called last because the image URIs are composed from the path and name set just
            // before.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
