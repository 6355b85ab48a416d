using System.Windows;
using System.Windows.Controls;

namespace MelteTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        /// <summary>
        /// InitializeComponent loads the XAML layout, which declares only an empty Grid.
        /// </summary>
        public FilterSetUserControl()
        {
            InitializeComponent();
        }
    }
}
