using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MelteTro.Wpf.Extensions.Base
{
    /// <summary>
    /// Base of the view models that a view shows: PropertyChanged for its bindings, and Close, which
    /// carries the dialog result that the view closes with.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raised by CloseView; a view subscribes its own CloseView to it.
        /// </summary>
        public event Action<bool>? Close;

        protected void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called by the view once it has loaded.
        /// </summary>
        public virtual void ViewLoaded()
        {
        }

        /// <summary>
        /// Asked by the view before it closes; false keeps it open.
        /// </summary>
        public virtual bool CanClose(object? parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
