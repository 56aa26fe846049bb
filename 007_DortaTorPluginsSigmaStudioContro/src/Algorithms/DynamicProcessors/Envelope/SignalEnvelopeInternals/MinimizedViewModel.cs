/*
 * View model for a minimized signal envelope control, holding RmsTCinDBps, Hold, Decay and Title.
 * Each setter notifies through the inherited _notifyPropertyChange only when the value changes.
 * The RmsTCinDBps and Decay setters together keep Decay no greater than RmsTCinDBps.
 */
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.SignalEnvelopeInternals;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Envelope.SignalEnvelopeInternals
{
  /// <summary>
  /// ViewModel class for signal envelope.
  /// </summary>
  public class MinimizedViewModel : BaseViewModel
  {
    #region Data Members
    private double _rmsTimeInMSec;
    private double _holdTimeInMSec;
    private double _decayTimeInMSec;
    /// <summary>
    /// Starts empty rather than null.
    /// </summary>
    private string _title;
    #endregion

    #region Properties
    /// <summary>
    /// Rms time in mili seconds.
    /// </summary>
    public double RmsTCinDBps
    {
      set
      {
        if (this._rmsTimeInMSec != value)
        {
          this._rmsTimeInMSec = value;
          this._notifyPropertyChange("RmsTCinDBps");

          // Lowering the RMS value pulls Decay down with it. Example: Decay 100, RmsTCinDBps set
          // to 50, so Decay becomes 50 through its setter and raises a Decay notification.
          if( Decay > _rmsTimeInMSec )
          {
            Decay = _rmsTimeInMSec;
          }
        }
      }
      get
      {
        return _rmsTimeInMSec;
      }
    }

    /// <summary>
    /// Hold time in mili seconds.
    /// </summary>
    public double Hold
    {
      set
      {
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
        if (this._decayTimeInMSec != value)
        {
          this._decayTimeInMSec = value;
          this._notifyPropertyChange("Decay");

          // Clamps by reassigning through the setter. Example: RmsTCinDBps 120 and Decay set to
          // 200, so the field holds 200 and notifies, then Decay is set to 120 and notifies again.
          // The nested call stops because 120 is not greater than 120, so views briefly see 200.
          if (Decay > _rmsTimeInMSec)
          {
            Decay = _rmsTimeInMSec;
          }
        }
      }
      get
      {
        return _decayTimeInMSec;
      }
    }

    /// <summary>
    /// Title of the GUI control.
    /// </summary>
    public string Title
    {
      set
      {
        if (this._title != value)
        {
          this._title = value;
          this._notifyPropertyChange("Title");
        }
      }
      get
      {
        return _title;
      }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    public MinimizedViewModel()
    {
      // Defaults already satisfy Decay ≤ RmsTCinDBps (10 ≤ 120), so no clamp is needed at
      // construction.
      this._rmsTimeInMSec = 120;
      this._decayTimeInMSec = 10;
      this._title = string.Empty;
    }
    #endregion
  }
}
