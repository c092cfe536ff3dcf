/*
 * Code-behind for a WPF user control whose only logic is loading its XAML-defined layout.
 */
using System.Windows.Controls;

namespace ElneTra.CncWood.ExporterConfiguration.AssemblyStation
{
  /// <summary>
  /// Interaction logic for AssemblyStationConfigurationView.xaml
  /// </summary>
  public partial class AssemblyStationConfigurationView : UserControl
  {
    public AssemblyStationConfigurationView()
    {
      // Builds the child elements declared in the matching XAML; without this call the control
      // shows nothing.
      InitializeComponent();
    }
  }
}
