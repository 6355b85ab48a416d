/*
 * Code-behind that constructs a WPF user control whose content is declared in XAML.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWithNewDelete.xaml
    /// </summary>
    public partial class MultiSelectWithNewDelete : UserControl
    {
        public MultiSelectWithNewDelete()
        {
            // Loads the XAML-declared content; without it the control shows nothing.
            InitializeComponent();
        }
    }
}
