using System.Windows.Controls;

namespace MelteTro.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
///   Логика взаимодействия для FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    /// <summary>
    /// InitializeComponent loads the XAML layout, a single empty Grid, here.
    /// </summary>
    public FilterSetUserControlAutoSize()
    {
        InitializeComponent();
    }
}
