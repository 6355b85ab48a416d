/*
 * Tab for T-connection inner sheathing. It sets the shared connection TAG, a caption from Ac.Mui
 * Localization, and TConnectionTree_Tab1 images from the T tab folder, then builds the default 2D
 * and 3D images.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;
using System.Text;
using Xml = System.Xml.Serialization;
using IO = System.IO;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.Model.Validation;
using MelteTro.ModalContentPresenter.Classes;
using MelteTro.ModalContentPresenter;
using MelteTro.Wpf.Extensions.Base;
using Ac.Mui;
using MsgBox;
using MelteTro.Common.Core.Mathematic.Geometry;
using GLOBAL_STATE = MelteTro.Revit.FramingExtensions4D.CNC.Task_Default_Configuration.Global_State;
using MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared.GlobalHelper;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // The L and V corner tabs set this same TAG, so it does not identify this class on its
            // own.
            this.TAG = "PartConnectionSettingsWithSecondaryTab";
            this.DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // The folder sits under Resources\Images, so GetBaseImagePath may swap it for a floor
            // or steel image root depending on the global host state at this moment.
            SetDefaultImages();

        }

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
