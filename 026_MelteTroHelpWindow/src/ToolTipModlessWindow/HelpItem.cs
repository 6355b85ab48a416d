namespace MelteTro.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An item of the modeless help tool-tip window; the suite only constructs it, to load this
    /// library.
    /// </summary>
    public class HelpItem
    {
    }
}
