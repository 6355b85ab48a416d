/*
 * Interior sheathing nailing tab whose caption and group box title are resolved from localization
 * codes and texts given by the caller. It uses the same CNC_Nailing_Tab1 images as the exterior
 * tab and differs from it only in TAG.
 */
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    //Nailing

    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Each code and text pair is passed together to FramingLocalizationUtils.GetString, the
        /// first pair for DisplayName and the second for GroupBoxDisplayName.
        /// </summary>
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode,
            string groupBoxNameDefault)
        {
             
            this.TAG = "InteriorSheatingNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs last because the default image URIs are composed from BaseImagePath and
            // BaseImageName.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
