using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// The view model of the dimension configuration window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called by the window once it has loaded.
        /// </summary>
        public void Load()
        {
            ViewLoaded();
        }
    }
}
