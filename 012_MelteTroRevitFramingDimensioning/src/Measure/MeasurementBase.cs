/*
 * Holds the state of one dimension measurement: the line it is drawn along, the Revit references
 * it spans, a guid-keyed map used to drop repeated references, a direction, a category and a
 * free-text tag. The constructor leaves the collections empty and the direction at zero, but never
 * sets MeasureLine. MoveTo therefore needs a line assigned first.
 */
#region usings
using Autodesk.Revit.DB;
using MelteTro.Geometry.Extensions;
using MelteTro.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using System.Collections.Generic;
#endregion

namespace MelteTro.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region properties
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        /// <summary>
        /// разное представление данных в разных проекциях.
        /// геометрия выглядит одинакой, 
        /// но отдельные грани для одного конструктива не совпадают.
        /// ключ - GUID видимого конструктива. 
        /// Используем guid, чтобы удалять повторяющиеся ссылки
        /// </summary>
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }
        #endregion
        /// <summary>
        /// Every instance starts with empty References and DuplicateReferences and a zero
        /// Direction, while MeasureLine stays null.
        /// </summary>
        public MeasurementBase() => Initialize();
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }
        /// <summary>
        /// Replaces MeasureLine with the repositioned line returned by the MoveTo extension, so
        /// MeasureLine must already be assigned.
        /// </summary>
        public virtual void MoveTo(XYZ point)
        {
            MeasureLine = MeasureLine.MoveTo(point);
        }
        /// <summary>
        /// True only for the Sloped category; every other category gives false.
        /// </summary>
        public bool IsSlopedStrFraming()
        {
            return MeasurementCategoryType == MeasurementCategory.Sloped;
        }
    }
}
