/*
 * Code-behind for a user control that only builds its XAML content.
 */
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.ParametersSelection;

public partial class AddRemoveItemsControlView : UserControl
{
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
