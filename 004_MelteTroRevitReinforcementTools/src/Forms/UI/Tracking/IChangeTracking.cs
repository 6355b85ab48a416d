/*
 * Contract for objects that report unsaved edits and can commit them.
 */
namespace MelteTro.Revit.ReinforcementTools.Forms.UI.Tracking;

public interface IChangeTracking
{
    bool HasChanges { get; }
    void AcceptChanges();
}
