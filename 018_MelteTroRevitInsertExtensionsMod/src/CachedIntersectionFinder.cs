/*
 * Memoizes the two element searches of IntersectionsFinder for the lifetime of one instance. Each
 * override runs the base search once, turns its result into a list, and returns that same list on
 * every later call.
 */
using Autodesk.Revit.DB;
using MelteTro.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using MelteTro.Revit.InsertExtensions.Model.Base;
using MelteTro.Revit.InsertExtensions.Searching.ElementSearchers;
using System.Collections.Generic;
using System.Linq;

namespace MelteTro.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        private List<System.Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<System.Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
            :base(elementHost, rule, elementSearcher)
        { }

        /// <summary>
        /// The arguments only matter on the first call, so later calls with a different line,
        /// planes or directions still get the first result. An empty result is cached as well,
        /// because an empty list is not null.
        /// </summary>
        protected override IEnumerable<System.Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            if(_cachedAroundElements == null)
            {
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        /// <summary>
        /// Uses the same pattern with its own field, so the light cache and the full cache fill
        /// independently of each other.
        /// </summary>
        protected override IEnumerable<System.Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if(_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
