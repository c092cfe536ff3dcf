/*
 * Code-behind for a user control with two data grids that handle keys the same way: each key press
 * is passed to SelectRowByKeyPress to pick a row.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using ElneTra.Common.ExtensionMethods;

namespace ElneTra.BimTreeCore.UI.ParametersSelection;

public partial class SelectedParameterView : UserControl
{
    public SelectedParameterView()
    {
        InitializeComponent();
    }

    private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        // Any exception from the row selection is discarded, and the key event is not marked
        // handled here.
        try
        {
            if (sender is DataGrid dataGrid)
                dataGrid.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
        }
    }

    private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
    {
        try
        {
            if (sender is DataGrid dataGrid)
                dataGrid.SelectRowByKeyPress(e.Key);
        }
        catch (Exception)
        {
        }
    }
}
