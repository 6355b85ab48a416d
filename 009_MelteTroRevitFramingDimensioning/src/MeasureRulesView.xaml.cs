/*
 * WPF user control code-behind; construction loads the XAML layout and adds no behaviour of its
 * own.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelteTro.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRulesView.xaml
    /// </summary>
    public partial class MeasureRulesView : UserControl
    {
        public MeasureRulesView()
        {
            InitializeComponent();
        }
    }
}
