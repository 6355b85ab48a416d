namespace MelteTro.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models whose views validate their input; the views ask CanClose before they
    /// close.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}
