/*
 * Minimal tree tab that only stores a display name and TAG supplied by the caller, without the
 * image handling of the other tabs.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            this.TAG = tag;
            this.DisplayName = displayName;
        }
    }
}
