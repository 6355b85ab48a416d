using System.Windows.Controls;

namespace Ac.WpfControls
{
    /// <summary>
    /// An up-down box for whole numbers; the suite only constructs it, to load this library.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
    }
}
