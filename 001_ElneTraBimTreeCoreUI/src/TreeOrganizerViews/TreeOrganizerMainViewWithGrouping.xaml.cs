/*
 * The grouping variant of the tree organizer window. Its load and close handling match
 * TreeOrganizerMainView, and it is bound to a ViewModelBase through DataContext.
 */
using System.ComponentModel;
using System.Windows.Controls;

namespace ElneTra.BimTreeCore.UI.TreeOrganizerViews;







using ElneTra.Wpf.Extensions.Base;

using ElneTra.Wpf.Preload;

/// <summary>
/// Interaction logic for TreeOrganizerMainViewWithGrouping.xaml
/// </summary>
public partial class TreeOrganizerMainViewWithGrouping
{

    public TreeOrganizerMainViewWithGrouping()
    {
        ElneTra.Wpf.Preload.Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        // DataContext must already hold a ViewModelBase when Loaded fires. Otherwise the cast or
        // the call throws.
        ElneTra.Common.UI.WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ElneTra.Wpf.Extensions.Base.ViewModelBase)this.DataContext).ViewLoaded();



        Loaded -= MainView_Loaded;

    }





    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ViewModelBase vm = (ViewModelBase)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }



        vm.Close -= CloseView;
        // vm.CloseView(true) runs from inside Closing, after this window's own CloseView has been
        // detached from Close.
        vm.CloseView(true);

    }
    public void CloseView(bool b)
    {
        // A DialogResult of true reports success to the ShowDialog caller. A window that was not
        // shown modally throws here.
        this.DialogResult = b;

        ((ViewModelBase)this.DataContext).Close -= CloseView;

        this.Close();
    }
}
