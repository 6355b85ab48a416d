using System.Windows;

namespace MelteTro.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window once its XAML is built, before it gets its view model.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
