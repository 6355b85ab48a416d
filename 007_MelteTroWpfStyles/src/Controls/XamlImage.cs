using System.Windows.Controls;

namespace MelteTro.Wpf.Styles.Controls
{
    /// <summary>
    /// An image drawn in XAML: it takes its look from the template resource that it is given, so a
    /// view swaps the picture with SetResourceReference(TemplateProperty, key).
    /// </summary>
    public class XamlImage : Control
    {
    }
}
