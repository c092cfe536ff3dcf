using System.Windows.Controls;

namespace ElneTra.CncWood.ExporterConfiguration.CncMachineSelection
{
  /// <summary>
  /// Interaction logic for CncTypeSelectionView.xaml
  /// </summary>
  public partial class CncTypeSelectionView : UserControl
  {
    /// <summary>
    /// This only loads the XAML. No DataContext is set in this code.
    /// </summary>
    public CncTypeSelectionView()
    {
      InitializeComponent();
    }
  }
}
