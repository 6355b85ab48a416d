/*
 * Pairs a Revit XYZ point with a boolean flag marking whether an element created at that position
 * by opening protection boxes should be kept.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        /// <summary>
        /// Stores both values exactly as given, with no null or range checks.
        /// </summary>
        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
