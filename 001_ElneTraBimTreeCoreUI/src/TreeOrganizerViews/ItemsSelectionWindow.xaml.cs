/*
 * A selection dialog whose closing is controlled by its ViewModelBase. The Closing event is
 * cancelled unless CanClose allows it. CloseView sets the dialog result and closes the window.
 */
using System.ComponentModel;

namespace ElneTra.BimTreeCore.UI.TreeOrganizerViews;

using ElneTra.Wpf.Extensions.Base;
using ElneTra.Wpf.Preload;

/// <summary>
/// Interaction logic for ItemsSelectionWindow.xaml
/// </summary>
public partial class ItemsSelectionWindow
{
    public ItemsSelectionWindow()
    {
        ElneTra.Wpf.Preload.Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
        // Placing the window and calling the model's ViewLoaded happen only on the first Loaded,
        // because the handler then detaches itself.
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
        vm.CloseView(true);

    }
    public void CloseView(bool b)
    {
        // Setting DialogResult is only valid for a window opened with ShowDialog. Otherwise WPF
        // throws InvalidOperationException.
        this.DialogResult = b;

        ((ViewModelBase)this.DataContext).Close -= CloseView;

        this.Close();
    }
}
