/*
 * Inner sheathing tab for sheathing marking settings. It pairs with the outer provider under one
 * TAG and uses the same Sheathing_LayoutTree_Tab1 images as the other inner layout tabs.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper.Layout;
using MelteTro.Common.Core.Mathematic.Geometry;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Classes.CNC.SheetingGoods;
using static MelteTro.Revit.FramingExtensions4D.FramingExtentions.FramingStructures.FramingElement;
using MelteTro.Revit.FramingExtensions4D.CompoundStructureExtentions;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingMarkInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingMarkInnerTabProvider()
        {
            // The outer counterpart sets the same TAG.
            this.TAG = "SheatingMarkTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Runs after the folder and stem are set, because the default 2D and 3D URIs are
            // concatenated from them together with a folder chosen by the global host state.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
