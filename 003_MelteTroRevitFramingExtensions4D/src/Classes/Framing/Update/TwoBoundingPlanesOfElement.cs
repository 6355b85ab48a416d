/*
 * Pairs two PlannarFaceData planes as the two bounding sides of one element, and either side can
 * be replaced later.
 */
namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class TwoBoundingPlanesOfElement
    {
        private PlannarFaceData _side1;
        private PlannarFaceData _side2;

        public PlannarFaceData Side1 { get => _side1; set => _side1 = value; }
        public PlannarFaceData Side2 { get => _side2; set => _side2 = value; }

        /// <summary>
        /// Either side may be null, since neither argument is checked.
        /// </summary>
        public TwoBoundingPlanesOfElement(PlannarFaceData side1, PlannarFaceData side2)
        {
            Side1 = side1;
            Side2 = side2;
        }
    }
}
