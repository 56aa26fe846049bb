/*
 * View model that holds one value, Hold, for a minimized envelope control. The setter passes the
 * name "Hold" to the inherited _notifyPropertyChange only when the value actually changes.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakExtDecayInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakExtDecayInternals
{
  /// <summary>
  /// ViewModel class for signal envelope.
  /// </summary>
  public class MinimizedViewModel : BaseViewModel
  {
    #region Data Members
    /// <summary>
    /// Starts at 0 because no constructor assigns it.
    /// </summary>
    private double _holdTimeInMSec;
    #endregion

    #region Properties
    /// <summary>
    /// Hold time in mili seconds.
    /// </summary>
    public double Hold
    {
      set
      {
        // Writing the same value again neither stores it nor notifies. NaN never equals itself, so
        // assigning NaN always notifies.
        if (this._holdTimeInMSec != value)
        {
          this._holdTimeInMSec = value;
          // The name string must match the property name for notifications to reach bindings on
          // Hold.
          this._notifyPropertyChange("Hold");
        }
      }
      get
      {
        return _holdTimeInMSec;
      }
    }
    #endregion
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public MinimizedViewModel()
    { }
    #endregion
  }
}
