using System.Windows;
using System.Windows.Controls;

namespace MelteTro.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        /// <summary>
        /// cbSearchBy, cbFilterCriterias and tbSearch are null until InitializeComponent runs.
        /// </summary>
        public FilterRuleUserControl()
        {
            InitializeComponent();
        }
    }
}
