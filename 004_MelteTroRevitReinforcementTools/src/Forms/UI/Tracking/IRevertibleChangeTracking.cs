/*
 * Adds discarding pending edits to the commit-only change tracking contract.
 */
namespace MelteTro.Revit.ReinforcementTools.Forms.UI.Tracking;

public interface IRevertibleChangeTracking : IChangeTracking
{
    void RejectChanges();
}
