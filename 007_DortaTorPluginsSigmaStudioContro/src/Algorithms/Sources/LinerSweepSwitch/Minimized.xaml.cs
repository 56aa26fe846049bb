/*
 * Minimized view for the sweep switch control; it creates its own view model and makes it the data
 * context for its bindings.
 */
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.LinerSweepSwitch
{
  /// <summary>
  /// Interaction logic for Minimized.xaml
  /// </summary>
  public partial class Minimized : UserControl
  {
    public MinimizedViewModel ViewModel { get; set; }
    public Minimized()
    {
      InitializeComponent();
      ViewModel = new MinimizedViewModel();
      DataContext = ViewModel;
    }
  }
}
