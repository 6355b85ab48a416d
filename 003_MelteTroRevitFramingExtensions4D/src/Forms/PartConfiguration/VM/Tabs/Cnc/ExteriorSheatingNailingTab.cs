/*
 * Exterior sheathing nailing tab whose caption and group box title are resolved from localization
 * codes and texts given by the caller. Its TAG and its CNC_Nailing_Tab1 preview images are fixed.
 */
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    //Nailing

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// The first two arguments go to FramingLocalizationUtils.GetString as a pair for
        /// DisplayName, and the last two as a pair for GroupBoxDisplayName.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
            this.TAG = "ExteriorSheatingNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must come after the image fields above, since the default 2D and 3D URIs are built
            // from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
