/*
 * Code-behind for a user control that only initialises its XAML-defined content.
 */
using System.Windows.Controls;

namespace MelteTro.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
