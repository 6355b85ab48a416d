/*
 * Code-behind for a WPF user control; constructing it builds its elements from XAML.
 */
using System.Windows.Controls;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        public NewAndDeleteButtonControl()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
