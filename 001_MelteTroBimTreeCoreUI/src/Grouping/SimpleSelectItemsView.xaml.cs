/*
 * Code-behind for a user control that calls Preloader.Load before its XAML is initialised.
 */
using System.Windows.Controls;
using MelteTro.Wpf.Preload;

namespace MelteTro.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            Preloader.Load();
            InitializeComponent();
        }
    }
}
