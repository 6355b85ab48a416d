/*
 * Configures the base rebar mass calculator with the slip length parameter allowed, and supplies
 * the document's active view as its 3D view.
 */
namespace MelteTro.Revit.Extentions.GravityPoint.Rebar;

using global::Revit.Core.Rebar.Solids;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
{
    public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, allowSlipLengthParameter: true)
    {
    }
    // Получить вид 3D
    protected override View3D GetView()
    {
        // The cast returns null when the active view is not a 3D view.
        return new UIDocument(_doc).ActiveView as View3D;
    }
}
