/*
 * A configuration dialog that closes the same way as the settings dialog: a Close raised by the
 * view model sets the requested result, and a user close counts as a cancel. It also calls the
 * view model's Load once, after the window has loaded.
 */
using System.Windows;
using System;
using System.ComponentModel;
using MelteTro.Common.UI.ViewInitialization;
using MelteTro.Wpf.Preload;
using MelteTro.Common.UI.ViewInitialization.ViewInitiliazers;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : 
            this(viewModel, new EmptyViewInitializer()){ }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            Loaded += Load;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Removes itself so the cancel path runs at most once.
            this.Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            // Releases the view model from this window's bindings once the window is closing.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Stops the Close() below from running the cancel path and turning the result into
            // false.
            this.Closing -= ViewClosing;
            
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // Loaded can fire again, for example when the window is re-parented, so the handler is
            // removed to keep the view model's Load to a single call.
            Loaded -= Load;
            ((DimensionConfigurationMainViewModel)DataContext).Load();
        }
    }
}
