/*
 * Holds a Revit Element together with a KeyValue as one pair whose public fields callers can read
 * or reassign.
 */
using MelteTro.ElementExtentions.StorageClasses;

using Autodesk.Revit.DB;

namespace MelteTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;



        /// <summary>
        /// Stores both arguments as given, without null checks.
        /// </summary>
        public ElementAndKeyValue(Element element,
                                  KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
