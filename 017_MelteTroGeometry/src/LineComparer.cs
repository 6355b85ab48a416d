using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelteTro.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    /// <summary>
    /// Equals uses tolerance, which no hash of the exact coordinates can follow: lines within it
    /// would hash differently. Every line therefore hashes alike, and sets fall back on Equals.
    /// </summary>
    public int GetHashCode(Line obj)
    {
        return 0;
    }
}
