/*
 * WPF user control code-behind holding no logic beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelteTro.Revit.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        public MeasureDetailsSectionView()
        {
            // Parses the paired XAML; fields for named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
