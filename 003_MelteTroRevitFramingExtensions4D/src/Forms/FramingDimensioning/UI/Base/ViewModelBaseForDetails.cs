using MelteTro.Wpf.Extensions.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing dimensioning view models whose windows close through the Close event.
    /// </summary>
    public class ViewModelBaseForDetails : ViewModelBase
    {
    }
}
