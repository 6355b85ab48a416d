/*
 * WPF user control whose constructor only loads its markup-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using MelteTro.Microsoft.Xaml.Behaviors;


namespace MelteTro.CommonControls.UI.ItemsSelection;

public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Child elements do not exist until this call returns.
        this.InitializeComponent();
    }
}
