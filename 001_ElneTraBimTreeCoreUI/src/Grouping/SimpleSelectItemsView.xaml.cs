/*
 * Code-behind for a user control that runs Preloader.Load before building its XAML.
 */
using System.Windows.Controls;
using ElneTra.Wpf.Preload;

namespace ElneTra.BimTreeCore.UI.Grouping;

public partial class SimpleSelectItemsView: UserControl
{
    public SimpleSelectItemsView()
    {
        Preloader.Load();
        InitializeComponent();
    }
}
