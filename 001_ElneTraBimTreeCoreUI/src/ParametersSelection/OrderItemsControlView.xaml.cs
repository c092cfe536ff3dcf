/*
 * Code-behind for a user control that only builds its XAML.
 */
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.ParametersSelection;

public partial class OrderItemsControlView : UserControl
{
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
