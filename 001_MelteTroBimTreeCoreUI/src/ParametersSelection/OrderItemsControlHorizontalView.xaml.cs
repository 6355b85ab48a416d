/*
 * Code-behind for a horizontal user control that only initialises its XAML-defined content.
 */
using System.Windows.Controls;

namespace MelteTro.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    } 
}
