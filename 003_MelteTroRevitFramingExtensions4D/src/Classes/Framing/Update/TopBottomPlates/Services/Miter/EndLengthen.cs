using MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening;
using MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using Autodesk.Revit.DB;
using MelteTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model.JoinType;
using MelteTro.Utilities.Extentions;

namespace MelteTro.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    /// <summary>
    /// Класс, закрепляющий элемент framing в его месте присоединения к рамочному элементу
    /// </summary>
    public class EndLengthen
    {
        /// <summary>
        /// тип, каким образом конец будет удлиняться
        /// </summary>
        public EndLengthenType LengthenType;


        /// <summary>
        /// дополнительные настройки
        /// </summary>
        public AdditionalSerializableSettingsBase Settings { get; set; } = null;

        /// <summary>
        /// Плоскость, проходящая через точку присоединения,
        /// которую закрепит данный объект
        /// </summary>
        public readonly Plane Plane;

        public EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            // Plane is readonly and set only here or in the other constructor.
            Plane = plane; LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;
        }


        /// <summary>
        /// создать удлиннение конца элемента framing по точке, смещённой вдоль вектора на заданное расстояние.
        /// Тип удлиннения конца задаётся как удлиннение другими элементами.
        /// </summary>       
        /// <param name="origin">точка присоединения</param>
        /// <param name="normal">вектор присоединения</param>
        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen,
            XYZ origin, XYZ normal, double distance)
        {
            // The plane passes through origin moved along normal by distance, so an unnormalised
            // normal scales the shift. For example, origin (0,0,0), normal (1,0,0) and distance 2
            // give a plane through (2,0,0).
            return new EndLengthen(normal, origin + normal * distance,
                EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings is created only on the first write, so an end that never had a setting
            // keeps Settings null and readers must allow for that.
            if (Settings == null) Settings = new AdditionalSerializableSettingsBase();
            Settings.SetSerializedSetting(key, value);
        }
    }
}
