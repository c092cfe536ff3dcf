/*
 * Code-behind for a horizontal user control that only builds its XAML.
 */
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.ParametersSelection;

public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
