/*
 * Code-behind for a WPF user control that creates its own MinimizedViewModel and makes it the
 * DataContext, so the markup's bindings resolve against that view model's Hold property.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakExtDecayInternals;
using DortaTor.Plugins.SigmaStudioUserControls.CompressorPlot;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakExtDecayInternals
{
  /// <summary>
  /// Interaction logic for Minimized.xaml
  /// </summary>
  public partial class Minimized : UserControl
  {


    #region Properties
    /// <summary>
    /// Gets and sets the viewmodel
    /// </summary>
    public MinimizedViewModel ViewModel { set; get; }
    #endregion

    public Minimized()
    {
      // Loads the control's XAML markup.
      InitializeComponent();
      // Each control instance gets its own view model, so Hold is never shared between controls.
      this.ViewModel = new MinimizedViewModel();
      // Bindings that give no other source read from and write to this view model.
      this.DataContext = this.ViewModel;

    }
  }
}
