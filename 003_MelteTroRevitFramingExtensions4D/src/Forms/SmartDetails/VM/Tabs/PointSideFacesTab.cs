/*
 * Defines the side-face tab for a freeform timber body. It mirrors the end-face tab and differs
 * only in its tag and its preview image file.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;
using MelteTro.Wpf.Extensions.EventsHandlers.WeakAction;
using MelteTro.Revit.FramingExtensions4D.Classes.Utils;
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace MelteTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// Вкладка боковой грани бруса для произвольного тела
    /// </summary>
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        #region Конструктор

        /// <summary>
        /// The base class keeps the weak delegates, so the tab gets add/remove behaviour without
        /// holding strong references to their targets.
        /// </summary>
        public PointSideFacesTab
            (
                WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
                WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
                WeakFunc<bool> canAddTab,
                WeakFunc<bool> canRemoveTab
            )
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            this.TAG = "PointSideFacesTab";

            // The URI is built the same way as the end-face tab's, from the base name
            // PointSideFacesTree_Tab1_2D_X.png.
            this.TabInnerImage =
                $"pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component"
                + $"\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\"
                + $"{LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png")}";
        }

        #endregion Конструктор

        #region Методы

        /// <summary>
        /// Frees a native GDI handle such as an HBITMAP. Returns true on success.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        #endregion Методы
    }
}
