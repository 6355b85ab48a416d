/*
 * A dialog window that closes itself with a DialogResult when its view model raises Close. It
 * detaches that handler both when it closes itself and when the user closes it. Both handlers cast
 * DataContext to ConfigurationSelectionMainViewModel, so the view model passed in must be of that
 * type.
 */
using System.Windows;
using System.ComponentModel;
using MelteTro.Common.UI.ViewInitialization;
using MelteTro.Wpf.Preload;
using MelteTro.Common.UI.ViewInitialization.ViewInitiliazers;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView
    {
        /// <summary>
        /// Uses an initializer that is passed the view but, going by its name, has nothing to set
        /// up.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel,
            new EmptyViewInitializer()){ }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            // Runs on the built view before the DataContext is assigned.
            viewInitializer.InitializeView(this);
            DataContext = viewModel;
            viewModel.Close += CloseView;
            this.Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;

            // Close() raises Closing again. ViewClosing then removes a handler that is already
            // gone, which does nothing for a delegate.
            DialogResult = result;
            Close();
        }
    }
}
