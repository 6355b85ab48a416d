/*
 * A settings dialog with two ways to close. When the view model raises Close, CloseView sets the
 * result that was asked for. When the user closes the window directly, ViewClosing treats it as a
 * cancel. Each path unsubscribes the other before it acts, so a single close never runs both.
 */
using System.Windows;
using System.ComponentModel;
using MelteTro.Common.UI.ViewInitialization;
using MelteTro.Wpf.Preload;
using MelteTro.Common.UI.ViewInitialization.ViewInitiliazers;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : 
            this(viewModel, new EmptyViewInitializer()){ }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Removes itself so it runs at most once.
            this.Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            // Releases the view model from this window's bindings once the window is closing.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this, the Close() below would run ViewClosing and overwrite the result with
            // false.
            this.Closing -= ViewClosing;
            
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
