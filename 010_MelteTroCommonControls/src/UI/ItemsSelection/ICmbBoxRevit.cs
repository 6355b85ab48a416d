namespace MelteTro.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Implemented by a combo box's DataContext to hand its own view model to CmbBoxLoadedCommand.
    /// </summary>
    public interface ICmbBoxRevit
    {
        ComboBoxRevitVM ComboBoxRevitVMDataContext { get; }
    }
}
