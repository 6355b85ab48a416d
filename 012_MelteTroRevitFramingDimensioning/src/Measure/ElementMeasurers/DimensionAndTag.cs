/*
 * Holds an optional Revit dimension and an optional independent tag together; either may be null,
 * and both stay settable.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag
{
    public Dimension? Dimension { get; set; }
    public IndependentTag? Tag { get; set; }

    public DimensionAndTag(Dimension? dimension, IndependentTag? tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
