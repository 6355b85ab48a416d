/*
 * Compares Revit lines only by their direction vectors, handing both equality and hashing to a
 * ParallelVectorEqualityComparer, so hash collections group lines the same way Equals does.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashing the same Direction that Equals compares keeps equal lines in one hash
            // bucket.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
