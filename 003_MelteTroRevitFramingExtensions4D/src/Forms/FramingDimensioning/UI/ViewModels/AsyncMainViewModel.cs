using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the collapsable main window.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }
}
