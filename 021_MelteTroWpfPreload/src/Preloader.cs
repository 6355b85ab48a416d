/*
 * Creates and discards one object from each of several referenced libraries. Calling Load makes
 * the runtime load those assemblies and run the touched types' constructors at that point, not at
 * their first later use.
 */
#region

using MelteTro.DataAnalytics;
using MelteTro.HelpWindow.ToolTipModlessWindow;
using MelteTro.Microsoft.Xaml.Behaviors.Media;
using MelteTro.TreeListViewControl.TreeListViewCustom;
using MelteTro.Wpf.Common;
using MelteTro.Wpf.Controls;
using MelteTro.Wpf.Extensions;
using MelteTro.Wpf.Styles;
using Ac.WpfControls;

#endregion

namespace MelteTro.Wpf.Preload;

public static class Preloader {
    /// <summary>
    /// Every result is discarded with _, so only the side effects of construction matter, including
    /// the TelemetryEvent.Create call. Calling Load again repeats the constructions.
    /// </summary>
    public static void Load() {
        // MelteTro.Wpf.Extensions
        _ = new Extensions.WpfStylesPreload();

        // MelteTro.Wpf.Styles
        _ = new Styles.WpfStylesPreload();

        // MelteTro.Wpf.Controls
        _ = new Controls.WpfControlsHack();

        // MelteTro.Wpf.Common
        _ = new Common.Preload();

        // Ac.WpfControls
        _ = new IntegerUpDown();

        // MelteTro.TreeListViewControl
        _ = new TextChangedBehavior();

        // MelteTro.HelpWindow
        _ = new HelpItem();

        // MelteTro.Microsoft.Xaml.Behaviors
        _ = new PlaySoundAction();

        // MelteTro.DataAnalytics
        _ = TelemetryEvent.Create("dummy", "dummy", 1);
    }
}
