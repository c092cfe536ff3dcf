/*
 * A user control whose constructor only loads its XAML content.
 */
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.QuickHide.Views;

public partial class QuickHideTreeView : UserControl
{
    public QuickHideTreeView()
    {
        InitializeComponent();
    }
}
