/*
 * Holds one plane of a face as a Revit normal vector and origin point, which the constructor sets
 * and the two properties can replace.
 */
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class PlannarFaceData
    {
        private Transform _t;
        private XYZ _normal;
        private XYZ _origin;

        public XYZ Normal { get => _normal; set => _normal = value; }
        public XYZ Origin { get => _origin; set => _origin = value; }

        /// <summary>
        /// Null arguments are stored as given, and the normal is not normalised here.
        /// </summary>
        public PlannarFaceData(XYZ normal, XYZ origin)
        {
            _normal = normal;
            _origin = origin;
        }
    }
}
