/*
 * Code-behind for a window that hands its load and close steps to the ViewModelBase in its
 * DataContext. The view model is told once when the window loads, and it can stop the window from
 * closing.
 */
using System.ComponentModel;
using System.Windows;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Preload;

namespace MelteTro.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            // Preloader.Load runs before InitializeComponent, so it happens ahead of XAML loading.
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // Removing the handler means ViewLoaded runs only on the first Loaded event.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBase)DataContext;
            // If CanClose returns false, the close is cancelled and the lines below are skipped.
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

#pragma warning disable 0618
        public void CloseView(bool dialogResult)
        {
            DialogResult = dialogResult;
            ((ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
#pragma warning restore 0618
    }
}
