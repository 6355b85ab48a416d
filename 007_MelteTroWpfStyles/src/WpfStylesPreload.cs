namespace MelteTro.Wpf.Styles
{
    /// <summary>
    /// Holds no state; other code references this type to load the assembly.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
