/*
 * Tab for the special layout split settings. It sets its TAG, a caption from
 * FramingLocalizationUtils, and the Sheathing_LayoutTree_Tab2 images in the SheathingLayout
 * folder, which are the same images the outer layout tabs use.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Settings.WallSettings;
using MelteTro.Revit.FramingExtensions4D.CNC.FramingProcessing;
using MelteTro.Common.Core.Mathematic.Geometry;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper.Layout;
using MelteTro.Revit.FramingExtensions4D.FramingExtentions;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.CNC.FrameEntity;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            // This TAG is set only here among these tabs.
            this.TAG = "SplitSettingsTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";
            // Must follow the folder and stem assignments. For a wall host without steel tool the
            // images become Sheathing_LayoutTree_Tab2_2D.png and Sheathing_LayoutTree_Tab2_3D.png
            // in SheathingLayout.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
