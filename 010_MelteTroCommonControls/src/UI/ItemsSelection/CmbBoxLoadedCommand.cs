/*
 * Routes a combo box's loaded handling through a WPF command to the view model of an ICmbBoxRevit
 * data context, or else to the constructor-supplied one.
 */
#nullable enable
using System;
using Autodesk.Revit.UI;
using System.Windows.Input;

namespace MelteTro.CommonControls.UI.ItemsSelection
{
    internal class CmbBoxLoadedCommand : ICommand
    {
        ComboBoxRevitVM _viewModel;
        public CmbBoxLoadedCommand(ComboBoxRevitVM viewModel)
        {
            _viewModel = viewModel;
        }
        public event EventHandler? CanExecuteChanged
        {
            // Handlers hook into WPF's global requery signal, so CanLoaded changes surface only
            // when WPF requeries.
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object? parameter)
        {
            return _viewModel.CanBeLoaded;
        }

        public void Execute(object? parameter)
        {
            // The parameter must be a ComboBox, or the DataContext access throws.
            if ((parameter as System.Windows.Controls.ComboBox)!.DataContext is ICmbBoxRevit owner)
            {
                owner.ComboBoxRevitVMDataContext.ComboRevitElements_Loaded(parameter);
            }
            else
            {
                _viewModel.ComboRevitElements_Loaded(parameter);
            }
        }
    }
}
