/*
 * Pairs list view rows with two stored positions and a checked flag, maps three fixed group names
 * to localized labels unless the language is "en", and supplies a comparer that orders the rows by
 * their default position.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace MelteTro.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        /// <summary>
        /// Each row holds the item plus its current and default positions and its checked state.
        /// </summary>
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // With "en", every value comes back unchanged, skipping the lookups.
            if (Ac.Mui.Localization.Language == "en")
                return value;

            if (value == "Identity Data")
                return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");

            if (value == "Other")
                return Ac.Mui.Localization.GetString("labelOther", "Other.");

            if (value == "Graphics")
                return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");

            // Any other name, including null, falls through unchanged.
            return value;
        }
    }

    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            // Sorts ascending by default index; rows with defaultIndex 3 and 1 come out as 1 then
            // 3.
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
