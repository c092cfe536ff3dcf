/*
 * Keeps a list of items, each pairing a Revit element with an element inserted into it. Items are
 * added from two elements or as a prebuilt item, and removed by matching the inserted element's
 * UniqueId.
 */
using System.Collections.Generic;

namespace ElneTra.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// Public and settable to null from outside, so AddItem recreates it and Delete skips a
        /// null list.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Routes through the other overload so the null-list check applies.
            this.AddItem(item);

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
                    // Compares UniqueId strings, so a different Element object for the same Revit
                    // element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Only the first match is removed, and the break ends the loop before the
                        // changed list's enumerator would throw.
                        break;
                    }
                }
            }
        }
    }
}
