/*
 * Holds a left and a right segment count, set once in the constructor, and reports whether
 * together they make exactly one segment on a single side.
 */
namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;
        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            _leftSegmentsCount= leftSegmentsCount;
            _rightSegmentsCount= rightSegmentsCount;
        }

        /// <summary>
        /// Returns true only for the count pairs (1,0) and (0,1); pairs such as (1,1), (2,0), (0,0)
        /// or any negative count fall through to false.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (_leftSegmentsCount == 1 && _rightSegmentsCount == 0)
                {
                    return true;
                }
                if (_leftSegmentsCount == 0 && _rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch
            {

            }

            return false;
        }
    }
}
