/*
 * Window code-behind that calls ViewLoaded once on the ViewModelBase in DataContext after loading,
 * and lets that view model veto closing through CanClose.
 */
using System.ComponentModel;
using System.Windows;
using ElneTra.Wpf.Extensions.Base;
using ElneTra.Wpf.Preload;

namespace ElneTra.BimTreeCore.UI.ParametersSelection;

public partial class SelectParametersMainView
{
    public SelectParametersMainView()
    {
        // Handlers are attached before InitializeComponent, so DataContext must be a ViewModelBase
        // before Loaded or Closing fires, or the casts throw.
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;
        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((ViewModelBase)DataContext).ViewLoaded();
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
