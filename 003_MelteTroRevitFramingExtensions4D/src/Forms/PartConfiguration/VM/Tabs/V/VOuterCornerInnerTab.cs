/*
 * Tab for a V outer corner with inner sheathing. It sets the shared connection TAG, a caption from
 * Ac.Mui Localization, and images from the V outer-corner-inner folder.
 */
using MelteTro.Revit.MenuBuilder.Classes.BaseCommands;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using Ac.Mui.Regions;
using MelteTro.Common;
using MelteTro.Wpf.Extensions.Base;
using System.Xml.Serialization;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            // The L tabs and ConnectionTabProvider set this same TAG.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\";
            // Uses the L image stem, so the files are looked for in the V folder under
            // LConnectionTree_Tab1 names.
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
