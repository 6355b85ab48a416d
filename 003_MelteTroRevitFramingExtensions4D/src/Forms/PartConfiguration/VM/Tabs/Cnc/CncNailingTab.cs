/*
 * Tab for CNC nailing settings. Its caption and group box title both come from the same
 * localization key, and its 2D and 3D preview images are named from CNC_Nailing_Tab1 in the CNC
 * tab image folder.
 */
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    //Nailing

    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            this.TAG = "CncNailingTab";
            this.DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            this.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after the path and name are set because the default image URIs are built from
            // those two fields.
            SetDefaultImages();
        }
    }
}
