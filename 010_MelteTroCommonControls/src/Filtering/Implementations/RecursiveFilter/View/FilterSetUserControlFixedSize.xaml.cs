using System.Windows.Controls;

namespace MelteTro.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
///   Логика взаимодействия для FilterSetUserControlFixedSize.xaml
/// </summary>
public partial class FilterSetUserControlFixedSize : UserControl
{
    /// <summary>
    /// InitializeComponent builds the XAML layout, a single empty Grid, here.
    /// </summary>
    public FilterSetUserControlFixedSize()
    {
        InitializeComponent();
    }
}
