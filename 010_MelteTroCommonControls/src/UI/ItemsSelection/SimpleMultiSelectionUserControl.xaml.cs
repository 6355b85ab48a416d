/*
 * WPF user control whose code-behind just loads its XAML layout.
 */
using System.Windows.Controls;

namespace MelteTro.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML-defined elements; named children are null before this call.
            InitializeComponent();
        }
    }

}
