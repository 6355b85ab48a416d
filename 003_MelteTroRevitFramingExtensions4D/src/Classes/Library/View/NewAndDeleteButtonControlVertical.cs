/*
 * Code-behind for a WPF user control whose constructor builds its elements from the matching XAML.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        public NewAndDeleteButtonControlVertical()
        {
            // Named elements from the XAML stay null until this runs.
            InitializeComponent();
        }
    }
}
