/*
 * Accepts every curve passed for frame validation, without checking anything.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update;

public class EmptyValidator : IOpeningCurveValidator
{
    public bool IsCurveValidForFrame(Curve c)
    {
        // A null curve also passes, because the argument is never read.
        return true;
    }
}
