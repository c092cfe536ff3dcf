/*
 * Code-behind for a window that hands its lifecycle to the ViewModelBase in DataContext: the first
 * Loaded event calls ViewLoaded once, and a close request is cancelled unless the view model's
 * CanClose allows it.
 */
using System.ComponentModel;
using System.Windows;
using ElneTra.Wpf.Extensions.Base;
using ElneTra.Wpf.Preload;

namespace ElneTra.BimTreeCore.UI.Grouping;

public partial class SimpleSelectItemsMainWindow
{
    public SimpleSelectItemsMainWindow()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
        // Unsubscribing makes ViewLoaded run only for the first Loaded event.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var viewModel = (ViewModelBase)DataContext;
        if (!viewModel.CanClose(null))
        {
            e.Cancel = true;
        }
        else
        {
            viewModel.Close -= CloseView;
            viewModel.CloseView(true);
        }
    }

    public void CloseView(bool b)
    {
        DialogResult = b;
        ((ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
