// Stand-in for Revit's dockable panes (RevitAPIUI): Revit asks a pane's provider to fill in the data
// with which it docks the pane.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement? FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; } = true;
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public Rectangle? FloatingRectangle { get; private set; }

        public void SetFloatingRectangle(Rectangle rectangle)
        {
            FloatingRectangle = rectangle;
        }
    }

    public enum DockPosition
    {
        Floating
    }
}
