/*
 * View model holding Hold and Decay for a minimized envelope control. Each setter stores the value
 * and passes the property's name to the inherited _notifyPropertyChange, but only when the value
 * differs from the stored one. Decay starts at 1 and Hold at 0.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.EnvelopePeakInternals
{
  /// <summary>
  /// ViewModel class for signal envelope.
  /// </summary>
  public class MinimizedViewModel : BaseViewModel
  {
    #region Data Members
    private double _holdTimeInMSec;
    /// <summary>
    /// Decay time in milliseconds. The constructor sets it to 1.
    /// </summary>
    private double _decayTimeInMSec;
    #endregion

    #region Properties
    /// <summary>
    /// Hold time in mili seconds.
    /// </summary>
    public double Hold
    {
      set
      {
        // A write of the same value is ignored, so no notification is raised.
        if (this._holdTimeInMSec != value)
        {
          this._holdTimeInMSec = value;
          this._notifyPropertyChange("Hold");
        }
      }
      get
      {
        return _holdTimeInMSec;
      }
    }

    /// <summary>
    /// Decay time in mili seconds.
    /// </summary>
    public double Decay
    {
      set
      {
        // Same change check as Hold. Decay has no lower or upper limit here.
        if (this._decayTimeInMSec != value)
        {
          this._decayTimeInMSec = value;
          this._notifyPropertyChange("Decay");
        }
      }
      get
      {
        return _decayTimeInMSec;
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public MinimizedViewModel()
    {
      // Writes the field directly, so construction raises no Decay notification.
      _decayTimeInMSec = 1;
    }
    #endregion
  }
}
