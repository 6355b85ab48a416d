using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Autodesk.Revit.DB;

namespace MelteTro.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// View model of a combo box of Revit elements. The elements are collected from the source only
    /// when the combo box has loaded.
    /// </summary>
    public class ComboBoxRevitVM
    {
        private readonly Func<IEnumerable<Element>> _elementsSource;

        public ComboBoxRevitVM(Func<IEnumerable<Element>> elementsSource)
        {
            _elementsSource = elementsSource;
            LoadedCommand = new CmbBoxLoadedCommand(this);
        }

        /// <summary>
        /// The view binds it to the combo box's Loaded event, with the combo box as its parameter.
        /// </summary>
        public ICommand LoadedCommand { get; }

        /// <summary>
        /// True while the elements are still to be loaded.
        /// </summary>
        public bool CanBeLoaded { get; private set; } = true;

        public void ComboRevitElements_Loaded(object? comboBox)
        {
            var box = (ComboBox)comboBox!;
            box.DisplayMemberPath = nameof(Element.Name);
            box.ItemsSource = _elementsSource().ToList();
            CanBeLoaded = false;
        }
    }
}
