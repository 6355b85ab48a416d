using System.Collections.Generic;
using MelteTro.Geometry;
using Autodesk.Revit.DB;

namespace MelteTro.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    /// <summary>
    /// This hash uses exact coordinates, while Equals uses tolerance, so nearly equal lines can
    /// hash differently.
    /// </summary>
    public int GetHashCode(Line obj)
    {
        try
        {
            return $"{CurveUtils.GetEndPoint(obj, 0)}{CurveUtils.GetEndPoint(obj, 1)}".GetHashCode();
        }
        catch
        {
            // ignored
        }

        return obj.GetHashCode();
    }
}
