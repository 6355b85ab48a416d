/*
 * Tab for free end connection settings. It uses EndConnectionTree_Tab4 images from the
 * Free-End-Outer folder and a caption from Ac.Mui Localization.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // FreeStartEndInner and FreeStartEndOuter set this same TAG.
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            // Runs after the path and stem are set, since the default image URIs are built from
            // them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
