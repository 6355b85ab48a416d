/*
 * Holds six string values for one sort-mark row, settable freely, and formats them all into one
 * labeled line for display or logging.
 */
namespace MelteTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;

public class SortMarkViewItem {
    public string CurrentMark { get; set; }
    public string NewMark { get; set; }
    public string SortMarkId { get; set; }
    public string LastSortMarkId { get; set; }
    public string CalculatedSortMarkId { get; set; }
    public string LastCalculatedSortMarkId { get; set; }

    public override string ToString() {
        // Null properties print as empty text; the two calculated ids appear under "Index" labels.
        return $"CurrentMark : {this.CurrentMark}, New Mark : {this.NewMark}, Sort Mark Id : {this.SortMarkId}, Last Sort Mark Id : {this.LastSortMarkId}, Calculated Index : {this.CalculatedSortMarkId}, Last Calculated Index : {this.LastCalculatedSortMarkId}";
    }
}
