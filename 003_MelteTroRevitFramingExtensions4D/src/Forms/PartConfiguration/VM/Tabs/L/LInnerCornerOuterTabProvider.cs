/*
 * Tab for an L inner corner with outer sheathing. It sets the shared connection TAG, a localized
 * caption and LConnectionTree_Tab4 images from its own L subfolder.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            // ConnectionTabProvider, the other L tabs and the V tabs all set this same TAG.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            // Runs last so the default URIs use the folder and stem above.
            SetDefaultImages();
        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
