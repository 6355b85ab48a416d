/*
 * Collects tab settings through chained setters and turns them into a
 * TreeViewTabProviderWithAddRemove in Build. InitNew starts a fresh builder, and each setter
 * stores one value and returns the same builder. The setters may be called in any order before
 * Build.
 */
using MelteTro.CommonControls.UI.TreeConfiguration.Classes;
using MelteTro.Wpf.Extensions.EventsHandlers.WeakAction;

namespace MelteTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        string _tagName;
        string _displayName;
        /// <summary>
        /// Inner image used when SetTabInnerImage is never called. It is a pack URI into this
        /// assembly's CNC tab images.
        /// </summary>
        string _tabInnerImage = "pack://application:,,,/MelteTro.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";

        /// <summary>
        /// No setter writes this field or _groupBoxDisplayName, so Build always passes false and
        /// null for them.
        /// </summary>
        bool _tabOutterImageVisible;
        string _groupBoxDisplayName;
        /// <summary>
        /// The add and remove actions go to the built tab's constructor rather than being set as
        /// properties. Each stays null when its setter is not called.
        /// </summary>
        WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new tab from the current field values, so one builder can produce
        /// several tabs. Any value never set arrives as null, except the inner image, which arrives
        /// as the default above.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
