using System;
using System.Diagnostics;
using System.Linq;
using Autodesk.Revit.DB;
using MelteTro.CollectionExtensions;

namespace MelteTro.Geometry;

/// <summary>
/// Helpers for comparing Revit lines by end points and for lengthening a line in the XY plane.
/// </summary>
public static class LineUtils
{
    /// <summary>
    /// Check whether two lines are equal.
    /// </summary>
    public static bool AreLinesEqual(Line? line1, Line? line2)
    {
        if (line1 == null && line2 == null)
        {
            return true;
        }

        if (line1 == null || line2 == null)
        {
            return false;
        }

        // Direction matters: a line and its reversed copy share end points but compare unequal,
        // since start is checked against start and end against end.
        if (!GeometryTests.ArePointsWithinResolution(CurveUtils.GetEndPoint(line1, 0),
                CurveUtils.GetEndPoint(line2, 0)) ||
            !GeometryTests.ArePointsWithinResolution(CurveUtils.GetEndPoint(line1, 1),
                CurveUtils.GetEndPoint(line2, 1)))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Extend lines to the maximum length of the window dimensions.
    /// </summary>
    public static Line? ExtendLine(Line line)
    {
        try
        {
            //get all points from the Line
            var lineStartPoint = CurveUtils.GetEndPoint(line, 0);
            var lineEndPoint = CurveUtils.GetEndPoint(line, 1);

            //determine the length of the line in XYZ
            var lineLength = GeometryMethods.GetDistance(lineStartPoint, lineEndPoint);

            //calculate the ratio of the window dimensions to the length of the line
            var lambda = GeometryConstants.WindowDimensions / lineLength;

            //apply the ratio to the direction of the line
            var dX = lineEndPoint.X - lineStartPoint.X;
            var dY = lineEndPoint.Y - lineStartPoint.Y;

            //calculate the new windows coordinates
            var newStartX = lineStartPoint.X - (lambda * dX);
            var newStartY = lineStartPoint.Y - (lambda * dY);
            var newEndX = lineEndPoint.X + (lambda * dX);
            var newEndY = lineEndPoint.Y + (lambda * dY);

            // Only X and Y are scaled; each end keeps its own Z.
            var newStartPoint = new XYZ(newStartX, newStartY, lineStartPoint.Z);
            var newEndPoint = new XYZ(newEndX, newEndY, lineEndPoint.Z);

            return Line.CreateBound(newStartPoint, newEndPoint);
        }
        catch (Exception e)
        {
            // Any failure, including a zero-length line or a too-short result rejected by
            // CreateBound, ends up here and yields null.
            Debug.Print($"Linie ist null.\n{e.ReturnAllNestedMessages()}");
        }

        return null;
    }
}
