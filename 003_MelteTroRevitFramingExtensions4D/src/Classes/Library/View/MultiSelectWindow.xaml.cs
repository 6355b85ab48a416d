using MelteTro.Wpf.Preload;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Логика взаимодействия для MultiSelectWindow.xaml
    /// </summary>
    public partial class MultiSelectWindow
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MultiSelectWindow"/> class.
        /// </summary>
        public MultiSelectWindow()
        {
            // Preloader runs before InitializeComponent so the resources the layout refers to are
            // already loaded when the XAML is parsed.
            Preloader.Load();
            InitializeComponent();
        }
    }
}
