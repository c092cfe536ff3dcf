/*
 * Adds no members; closing and load hooks come from ViewModelBase.
 */
using ElneTra.Wpf.Extensions.Base;

namespace ElneTra.CncWood.ExporterConfiguration.CncMachineSelection
{
  public class CncTypeSelectionMainViewModel : ViewModelBaseWithUIValidation
  {
  }
}
