/*
 * Stores a list view row together with its current position, default position and check state, and
 * provides a comparer that sorts these records back into default order. It also has a helper that
 * maps three known property group labels to localized text whenever the language is not "en".
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace ValmeLia.Revit.Extentions.Common.Controls {
    public class ListViewFieldsOrderListClass {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check) {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation {
        public static string TranslateGroupField(string value) {
            // English skips the lookup, so every label passes through unchanged.
            if (Ac.Mui.Localization.Language == "en") return value;

            if (value == "Identity Data") return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
            if (value == "Other") return Ac.Mui.Localization.GetString("labelOther", "Other.");
            if (value == "Graphics") return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
            // Labels other than the three listed ones come back unchanged in any language.
            return value;
        }
    }

    /// <summary>
    /// Sorts in ascending defaultIndex order. Equal indexes compare as zero, so an unstable sort
    /// such as List.Sort may swap those records.
    /// </summary>
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass> {
        // Instances of this class represent comparison methods that are used to sort a ListView.

        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2) {
            // Compare the two default indexes
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
