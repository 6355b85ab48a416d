/*
 * Defines the end-face tab for a freeform timber body. It passes the four weak add/remove
 * delegates to MouseMoveChangeImageTabBase, then sets its tag and its localized 2D preview image.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;
using MelteTro.Wpf.Extensions.EventsHandlers.WeakAction;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace MelteTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Вкладка торца бруса произвольного тела
    /// </summary>
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        #region Конструктор

        public PointEndFacesTab
            (
                WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                WeakFunc<bool> canAddTab,
                WeakFunc<bool> canRemoveTab
            )
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            // This string key identifies the tab and differs from the side-face tab's key.
            this.TAG = "PointEndFacesTab";

            // This is a pack URI into this assembly's resources. LocalizedFileNameProvider turns
            // the base PNG name into the localized file name.
            this.TabInnerImage =
                $"pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component"
                + $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"
                + $"{LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png")}";
        }

        #endregion Конструктор

        #region Методы

        /// <summary>
        /// This Win32 P/Invoke frees a GDI object handle, such as a bitmap. It returns false if the
        /// handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        #endregion Методы
    }
}
