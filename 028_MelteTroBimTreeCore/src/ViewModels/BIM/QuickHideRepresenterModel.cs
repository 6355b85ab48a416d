using System.Windows;
using MelteTro.Wpf.Extensions.Base;

namespace MelteTro.BimTreeCore.ViewModels.BIM
{
    /// <summary>
    /// The model that the QuickHide page shows.
    /// </summary>
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        /// <summary>
        /// The view that hosts the page; while it is null, the page runs ViewLoaded as soon as it is
        /// given this model.
        /// </summary>
        public FrameworkElement? ParentView { get; set; }
    }
}
