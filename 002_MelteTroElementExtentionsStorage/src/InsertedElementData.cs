/*
 * Keeps a list of pairs that link a Revit element to an element inserted for it. Pairs are added
 * either from two elements or as a ready item, and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;

namespace MelteTro.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// Public and settable, so it may be null; AddItem recreates it and Delete skips it in that
        /// case.
        /// </summary>
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        /// <summary>
        /// Routes through the other overload so the null check on Items applies.
        /// </summary>
        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Autodesk.Revit.DB.Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Matching by UniqueId lets a different Element instance for the same Revit
                    // element match.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove stops the foreach before it advances over
                        // the changed list, which would throw; only the first match is removed,
                        // and duplicates stay.
                        return;
                    }
                }
            }
        }
    }


}
