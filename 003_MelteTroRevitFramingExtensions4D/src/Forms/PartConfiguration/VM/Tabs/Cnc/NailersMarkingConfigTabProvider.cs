/*
 * Tab for nailer position marking settings. It sets its TAG, a localized caption and the
 * NailersMarking_Tab image stem in the CNC folder, then builds the default 2D and 3D images.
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
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {

        public NailersMarkingConfigTabProvider()
        {
            // The TAG ends in ConfigTab, not ConfigTabProvider, so it does not match the class
            // name.
            this.TAG = "NailersMarkingConfigTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // Must follow the path and stem assignments, because the default image URIs are
            // composed from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
