using System.Windows.Controls;

namespace MelteTro.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideTreeView : UserControl
    {
        public QuickHideTreeView()
        {
            InitializeComponent();
        }
    }
}
