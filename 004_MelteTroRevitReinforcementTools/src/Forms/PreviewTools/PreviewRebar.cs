using System.Windows.Controls;
using System.Windows.Data;

namespace MelteTro.Revit.ReinforcementTools.Forms.PreviewTools
{
    /// <summary>
    /// Shows the bar item that it is handed as its DataContext.
    /// </summary>
    public class PreviewRebar : ContentControl
    {
        public PreviewRebar()
        {
            SetBinding(ContentProperty, new Binding());
        }
    }
}
