/*
 * Tab for start and end connections of outer sheathing. It uses EndConnectionTree_Tab2 images from
 * the Start-End-Connection-Outer folder and a caption from Ac.Mui Localization.
 */
using Ac.Mui;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Formatters;
using System.Xml.Serialization;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            // The same TAG is set by FreeEndEndTabProvider and FreeStartEndInner.
            this.TAG = "PartEndConnectionSettingsTab";
            this.DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            // Needs the path and stem already assigned, because the default images are composed
            // from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
