using System.ComponentModel;
using ElneTra.Wpf.Extensions.Base;

namespace ElneTra.CncWood.ExporterConfiguration.CncMachineSelection
{
  /// <summary>
  /// Interaction logic for CncTypeSelectionMainView.xaml
  /// </summary>
  public partial class CncTypeSelectionMainView
  {
    public CncTypeSelectionMainView(CncTypeSelectionMainViewModel viewModel)
    {
      DataContext = viewModel;

      Closing += ViewClosing;
      Loaded += MainView_Loaded;

      viewModel.Close += CloseView;

      InitializeComponent();
    }

    /// <summary>
    /// View Loaded
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
    {
      var vm = (CncTypeSelectionMainViewModel)DataContext;
      vm.ViewLoaded();

      // Detached after the first run so ViewLoaded is called only once, even if Loaded fires
      // again.
      Loaded -= MainView_Loaded;
    }

    /// <summary>
    /// Check possibility to Close
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ViewClosing(object sender, CancelEventArgs e)
    {
      var vm = (ViewModelBaseWithUIValidation)DataContext;

      // If the view model refuses, cancelling keeps the window open.
      if (!vm.CanClose(null))
      {
        e.Cancel = true;
        return;
      }

      // Detached first so that a Close raised by vm.CloseView cannot re-enter CloseView and call
      // Close() while the window is already closing.
      vm.Close -= CloseView;
      vm.CloseView(true);
    }

    /// <summary>
    /// Close View
    /// </summary>
    /// <param name="b"></param>
    private void CloseView(bool b)
    {
      // This is the value ShowDialog returns to the caller.
      DialogResult = b;
      var vm = (CncTypeSelectionMainViewModel)DataContext;
      vm.Close -= CloseView;
      Close();
    }
  }
}
