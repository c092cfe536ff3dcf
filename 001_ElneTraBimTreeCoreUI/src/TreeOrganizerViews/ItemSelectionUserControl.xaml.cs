/*
 * A user control that only loads its XAML when constructed.
 */
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.TreeOrganizerViews;

public partial class ItemSelectionUserControl : UserControl
{
    public ItemSelectionUserControl()
    {
        InitializeComponent();
    }
}
