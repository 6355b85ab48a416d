/*
 * Tab for sheathing dimension settings with a caption from Ac.Mui Localization and
 * SheathingDimensionsTree_Tab1 images from the SheatingDimensions folder.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            // The TAG is the same text as the image stem below.
            this.TAG = "SheathingDimensionsTree_Tab1";
            this.DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            // Runs after the folder and stem are set, since the default image URIs are built from
            // them.
            SetDefaultImages();

        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
