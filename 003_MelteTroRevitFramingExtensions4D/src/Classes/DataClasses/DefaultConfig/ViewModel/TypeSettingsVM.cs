/*
 * Groups one type's settings as five nullable RuleParameterExtended properties with no logic of
 * their own.
 */
using MelteTro.Revit.FramingExtensions4D.Forms.RP;

namespace MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        /// <summary>
        /// Every property here starts null until assigned, so readers must check each one before
        /// use.
        /// </summary>
        public RuleParameterExtended? SelectedType { get; set; }
        public RuleParameterExtended? Width { get; set; }
        public RuleParameterExtended? Depth { get; set; }   
        public RuleParameterExtended? DepthByLayer { get; set; }
        public RuleParameterExtended? UseForAll { get; set; }   
    }
}
