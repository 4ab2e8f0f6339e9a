/*
 * Keeps a list of pairs linking a related element to an inserted element; pairs are added from two
 * elements or prebuilt, and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ValmeLia.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            // Goes through the other overload so its null-list check applies.
            this.AddItem(item);
            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and may have been set to null after construction.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();

            }
            Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items != null) {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Matching by UniqueId lets a different Element instance of the same element
                    // match.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {

                        Items.Remove(item);
                        // Returning right after Remove stops enumeration of the changed list,
                        // which would throw, and removes only the first match.
                        return;
                    }
                }
                    
                }


        }
    }
}
