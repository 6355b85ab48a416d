/*
 * Supplies a Revit Document's elements for a type fixed at construction, passing the document and
 * that type to CollectorUtils.GetElementsOfCategoryClass on each Provide call.
 */
using System.Collections.Generic;

using MelteTro.Common.ValueProviders.Interfaces;
using MelteTro.ElementUtils;

using Autodesk.Revit.DB;


namespace MelteTro.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        System.Type _type;

        public ElementsProviderOfType(System.Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call queries the document again, because nothing is cached between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
