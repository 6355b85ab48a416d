/*
 * Extends top cripple settings with a start offset and a virtual-header placement flag, and can be
 * built from existing base settings.
 */
namespace MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
	public class JoinedCrippleSettings : Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings
	{
		public double StartOffset { get; set; }
		public bool   TopCripplesPlacingByVirtualHeader { get; set; }

		public JoinedCrippleSettings()
		{

		}

		public JoinedCrippleSettings(Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings settings)
		{
			// Uses reflection to copy the inherited property values from the given base instance
			// into this object.
			Utilities.ReflectionUtils.CopyBaseClassValuesToDerivedClass<Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings, JoinedCrippleSettings>(settings, this);
		}
	}
}
