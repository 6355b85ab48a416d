using System.Windows;
using System.Windows.Controls;

namespace MelteTro.CommonControls.LoadFamilies;

/// <summary>
///   Логика взаимодействия для MultiSelectItemsWithButtonControl.xaml
/// </summary>
public partial class MultiSelectItemsWithButtonControl : UserControl
{
    /// <summary>
    /// The dgPersonalLibrary grid stays null until InitializeComponent has run.
    /// </summary>
    public MultiSelectItemsWithButtonControl()
    {
        InitializeComponent();
    }
}
