/*
 * Orders ListViewFieldsOrderListClass entries ascending by defaultIndex.
 */
using System;
using System.Collections.Generic;

namespace ElneTra.Revit.Extentions.Common.Controls;


public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        // For example, defaultIndex 2 against 5 gives a negative result; equal indexes give 0.
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
