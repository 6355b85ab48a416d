using System.Windows;
using System.Windows.Controls;

namespace MelteTro.CommonControls.LoadFamilies;

/// <summary>
///   Логика взаимодействия для MultiSelectItemsControlListView.xaml
/// </summary>
public partial class MultiSelectItemsControlListView : UserControl
{
    /// <summary>
    /// Named controls such as lvProvidedLibraries stay null until InitializeComponent runs.
    /// </summary>
    public MultiSelectItemsControlListView()
    {
        InitializeComponent();
    }
}
