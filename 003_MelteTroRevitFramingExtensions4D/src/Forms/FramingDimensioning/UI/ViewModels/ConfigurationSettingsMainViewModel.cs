using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the dimension configuration settings window.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
