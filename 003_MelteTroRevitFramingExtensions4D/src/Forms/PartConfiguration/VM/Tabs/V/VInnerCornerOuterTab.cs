/*
 * Tab for a V inner corner with outer sheathing. It sets the shared connection TAG, a caption from
 * Ac.Mui Localization, and images from the V inner-corner-outer folder.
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
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            // The L tabs and ConnectionTabProvider set this same TAG.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\";
            // Uses the L image stem, so the files are looked for in the V folder under
            // LConnectionTree_Tab4 names.
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
