/*
 * Code-behind for a Revit dockable page bound to a QuickHideRepresenterModel. The model arrives
 * through SetModel. Its ViewLoaded is called once: right away if the model has no ParentView, or
 * else on the page's first Loaded event. SetupDockablePane registers the page as a floating pane
 * that is hidden by default.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Wpf.Preload;
using Autodesk.Revit.UI;
using MelteTro.BimTreeCore.ViewModels.BIM;

namespace MelteTro.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;
            // With no ParentView, ViewLoaded is called here and the Loaded handler is removed, so
            // it is not called a second time.
            if (bimModel.ParentView == null)
            {
                bimModel.ViewLoaded();
                Loaded -= MainView_Loaded;
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire before SetModel has set a DataContext. In that case ViewLoaded is
            // skipped, but the handler is still removed.
            if (DataContext != null)
            {
                ((QuickHideRepresenterModel)DataContext).ViewLoaded();
            }
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var viewModel = (ViewModelBaseWithUIValidation)DataContext;
            if (!viewModel.CanClose(null))
            {
                e.Cancel = true;
                return;
            }

            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }

        private void CloseView(bool dialogResult)
        {
            ((QuickHideRepresenterModel)DataContext).Close -= CloseView;
        }

        public void SetupDockablePane(DockablePaneProviderData data)
        {                
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // The arguments are left, top, right and bottom, which gives a 600 by 420 floating
            // area at 100,100.
            var floatingRectangle = new Autodesk.Revit.DB.Rectangle(100, 100, 700, 520);
            data.InitialState.SetFloatingRectangle(floatingRectangle);
            // The pane starts hidden and has to be shown explicitly.
            data.VisibleByDefault = false;
        }
    }
}
