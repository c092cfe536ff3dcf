/*
 * Holds one list-view row with its current and default positions and a checked flag, so rows can
 * be sorted back to default order.
 */
using System.Windows.Forms;

namespace ElneTra.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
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
