using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the window that selects a dimension configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
