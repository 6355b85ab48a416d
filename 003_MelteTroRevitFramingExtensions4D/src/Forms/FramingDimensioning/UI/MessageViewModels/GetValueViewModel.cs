/*
 * Holds one editable string for a small dialog and enables OK only when the value has changed from
 * its starting value, is not one of the reserved values, and passes FileNameUtils.IsFileNameValid.
 * Every Value change raises PropertyChanged, and the handler wired in the constructor then asks
 * OkCommand to re-query CanExecute. OK closes the view with true through the base class's
 * CloseView.
 */
using System;
using System.Linq;
using MelteTro.Common.UI.ViewInitialization;
using MelteTro.Common.UI.ViewInitialization.ViewInitiliazers;
using MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using MelteTro.Utilities.Progressbar;
using MelteTro.Wpf.Extensions.Base;
using MelteTro.Revit.Extentions.Utilities;

namespace MelteTro.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.MessageViewModels
{
    public class GetValueViewModel: ViewModelBaseForDetails
    {
        private string _initialValue;
        private string _value;
        private string[]? _reservedValues; 

        /// <summary>
        /// Chains with an empty initial value, so any non-empty entry counts as changed.
        /// </summary>
        public GetValueViewModel() : this("")
        {
        }

        /// <summary>
        /// The list is only read when CanExecute is next queried, which happens on the next Value
        /// change.
        /// </summary>
        public void SetReservedValues(string[] reservedValues)
        {
            _reservedValues = reservedValues;
        }

        public GetValueViewModel(string initialValue)
        {
            _initialValue = initialValue;
            // Set before InitializeHandlers runs, so this first PropertyChanged does not reach
            // OkCommand, which is still null at this point.
            Value = _initialValue;
            InitializeCommands();
            InitializeHandlers();
        }

        public string Value
        {
            get => _value;
            set
            {
                _value = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        public RelayCommand OkCommand { get; private set; }

        private void ExecuteOkCommand(object parameter)
        {
            CloseView(true);
        }

        private bool CanExecuteOkCommand(object parameter)
        {
            if (_reservedValues != null)
            {
                // The reserved check comes first. For example, with reserved {"A","B"} and the
                // value "A", OK is disabled whatever the other checks say.
                if (_reservedValues.Contains(_value))
                {
                    return false;
                }
            }
            // Uses plain string equality, so a value that is typed away and then typed back to the
            // initial text disables OK again.
            return _initialValue != Value && FileNameUtils.IsFileNameValid(_value, false);
        }

        private void InitializeCommands()
        {
            OkCommand = new RelayCommand(ExecuteOkCommand, CanExecuteOkCommand);
        }

        private void InitializeHandlers()
        {
            PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Value))
                {
                    OkCommand.OnCanExecuteChanged();
                }
            };
        }
    }
}
