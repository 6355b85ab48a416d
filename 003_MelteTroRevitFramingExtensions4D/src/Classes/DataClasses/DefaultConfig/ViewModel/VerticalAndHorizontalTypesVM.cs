/*
 * Pairs separate TypeSettingsVM settings for vertical and horizontal elements; both start null.
 */
namespace MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM? VerticalElementsSettings { get; set; }
        public TypeSettingsVM? HorizontalElementsSettings { get; set; }
    }
}
