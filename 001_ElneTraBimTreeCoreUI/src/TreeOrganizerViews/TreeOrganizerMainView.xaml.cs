/*
 * The main tree organizer window. On its first load it is placed by the mouse position and tells
 * its ViewModelBase that it is loaded. Closing is cancelled while the model's CanClose returns
 * false.
 */
using System.ComponentModel;

namespace ElneTra.BimTreeCore.UI.TreeOrganizerViews;



using System.Windows.Controls;


using ElneTra.Wpf.Extensions.Base;

using ElneTra.Wpf.Preload;

/// <summary>
/// Interaction logic for TreeOrganizerMainView.xaml
/// </summary>
public partial class TreeOrganizerMainView
{

    public TreeOrganizerMainView()
    {
        ElneTra.Wpf.Preload.Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        ElneTra.Common.UI.WindowStateSettingsHelper.SetFormLocationByMouse(this);
        ((ElneTra.Wpf.Extensions.Base.ViewModelBase)this.DataContext).ViewLoaded();



        Loaded -= MainView_Loaded;

    }





    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ViewModelBase vm = (ViewModelBase)DataContext;
        // CanClose is called with a null argument, and a false answer keeps the window open.
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }



        // The handler is unsubscribed before CloseView(true). If the model then raises Close, this
        // window is no longer listening.
        vm.Close -= CloseView;
        vm.CloseView(true);

    }
    public void CloseView(bool b)
    {
        this.DialogResult = b;

        ((ViewModelBase)this.DataContext).Close -= CloseView;

        this.Close();
    }

}
