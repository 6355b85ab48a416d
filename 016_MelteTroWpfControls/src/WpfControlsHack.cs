/*
 * Declares a public class with no state and an empty parameterless constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace MelteTro.Wpf.Controls
{
    public class WpfControlsHack
    {
        public WpfControlsHack()
        {

        }
    }
}
