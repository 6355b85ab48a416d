namespace MelteTro.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's behavior for text changes; the suite only constructs it, to load this
    /// library.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
