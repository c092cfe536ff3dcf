using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElneTra.Common.ExtensionMethods;

public static class DataGridExtensions
{
    /// <summary>
    /// A letter or digit key selects the next row after the selected one (wrapping) whose item's
    /// text starts with that character, and scrolls it into view; other keys change nothing.
    /// </summary>
    public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
    {
        string character = key >= Key.A && key <= Key.Z ? ((char)('A' + (key - Key.A))).ToString()
            : key >= Key.D0 && key <= Key.D9 ? (key - Key.D0).ToString()
            : key >= Key.NumPad0 && key <= Key.NumPad9 ? (key - Key.NumPad0).ToString()
            : null;
        if (character == null)
            return;

        int count = dataGrid.Items.Count;
        for (int step = 1; step <= count; step++)
        {
            object item = dataGrid.Items[(dataGrid.SelectedIndex + step) % count];
            if (item?.ToString()?.StartsWith(character, StringComparison.OrdinalIgnoreCase) == true)
            {
                dataGrid.SelectedItem = item;
                dataGrid.ScrollIntoView(item);
                return;
            }
        }
    }
}
