/*
 * Holds the sweep switch settings, starting from defaults for a 48000 rate, and raises
 * PropertyChanged on each change. The title text also acts as the mode switch. While it reads "Log
 * Step Config", changes to StartFrequency, StopFrequency, Steps or FS run SetMaxValueLog, which
 * can pull StopFrequency down. Otherwise, FS changes set both maximum frequencies to half the
 * rate. Host values arrive by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad and
 * pass through these same setters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.LinerSweepSwitch
{
  public class MinimizedViewModel : INotifyPropertyChanged
  {
    private double _FS;
    private double _startFrequency;
    private double _maxStartFrequency;
    private double _stopFrequency;
    private double _maxStopFrequency;
    private double _steps;
    private double _cycle;
    private bool _enable;
    private string _controlTitle;

    /// <summary>
    /// Constructor
    /// </summary>
    public MinimizedViewModel()
    {
      //set the default values
      _FS = 48000;
      _startFrequency = 20;
      // 24000 is half of the default FS, the same value SetMaxValueLinear produces for that rate.
      _maxStartFrequency = 24000;
      _stopFrequency = 20000;
      _maxStopFrequency = 24000;
      _steps = 4;
      _cycle = 5;
      _enable = true;
      _controlTitle = "Linear Step Config";
    }

    public double StartFrequency {
      get => _startFrequency;
      set {
        if (_startFrequency != value) {
          _startFrequency = value;
          NotifyPropertyChanged(nameof(StartFrequency));

          //set maximum value of Stop Frequency in Log mode
          if (_controlTitle == "Log Step Config") {
            SetMaxValueLog();
          }
        }
      }
    }

    public double StopFrequency {
      get => _stopFrequency;
      set {
        if (_stopFrequency != value) {
          _stopFrequency = value;
          NotifyPropertyChanged(nameof(StopFrequency));

          //set maximum value of Stop Frequency in Log mode
          if (_controlTitle == "Log Step Config") {
            // In log mode, the clamp inside SetMaxValueLog assigns StopFrequency and re-enters
            // this setter once. On that second pass the floored value keeps the increment at or
            // below the limit, so the recursion stops.
            SetMaxValueLog();
          }

        }
      }
    }

    public double Steps {
      get => _steps;
      set {
        if (_steps != value) {
          _steps = value;
          NotifyPropertyChanged(nameof(Steps));

          //set maximum value of Stop Frequency in Log mode
          if (_controlTitle == "Log Step Config") {
            SetMaxValueLog();
          }
        }
      }
    }

    public double Cycle {
      get => _cycle;
      set {
        if (_cycle != value) {
          _cycle = value;
          NotifyPropertyChanged(nameof(Cycle));
        }
      }
    }

    public bool Enable {
      get => _enable;
      set {
        if (_enable != value) {
          _enable = value;
          NotifyPropertyChanged(nameof(Enable));
        }
      }
    }

    public double FS {
      get => _FS;
      set {
        // There is no equality check, so assigning the same rate still raises a notification and
        // recomputes the limits.
        _FS = value;
        NotifyPropertyChanged(nameof(FS));

        if (_controlTitle == "Log Step Config") {
          SetMaxValueLog();
        }
        else {
          // Example: FS = 96000 sets MaxStartFrequency and MaxStopFrequency to 48000. In log mode
          // these maxima are left as they were.
          SetMaxValueLinear();
        }
      }
    }

    public string ControlTitle {
      get => _controlTitle;
      set {
        if (value != _controlTitle) {
          _controlTitle = value;
          NotifyPropertyChanged(nameof(ControlTitle));
        }
      }
    }

    public double MaxStartFrequency {
      get { return this._maxStartFrequency; }
      set {
        if (value != this._maxStartFrequency) {
          this._maxStartFrequency = value;
          NotifyPropertyChanged(nameof(MaxStartFrequency));
        }
      }
    }

    public double MaxStopFrequency {
      get { return this._maxStopFrequency; }
      set {
        if (value != this._maxStopFrequency) {
          this._maxStopFrequency = value;
          NotifyPropertyChanged(nameof(MaxStopFrequency));
        }
      }
    }

    public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
    {
      var uiPropertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
      if (uiPropertyToUpdate != default(PropertyInfo))
      {
        if (uiPropertyToUpdate.PropertyType == typeof(int))
        {
          // Both int and double values are converted with the invariant culture, so a string value
          // parses with a dot as the decimal separator whatever the machine's locale.
          uiPropertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue, System.Globalization.CultureInfo.InvariantCulture));
        }
        else if (uiPropertyToUpdate.PropertyType == typeof(double))
        {
          uiPropertyToUpdate.SetValue(this, Convert.ToDouble(pluginPropertyValue, System.Globalization.CultureInfo.InvariantCulture));
        }
        else
        {
          uiPropertyToUpdate.SetValue(this, pluginPropertyValue);
        }
      }
    }

    /// <summary>
    /// Calculates the maximum value of Stop Frequency (rad/s) in log mode
    /// </summary>
    public void SetMaxValueLog()
    {
      // Frequencies are taken as fractions of FS / 2. With the defaults, 20 / 24000 = 1/1200.
      var currentStartFrequency = this.StartFrequency / ((double)this.FS / 2);
      // incrementFrequency is the log10 spacing per step between start and stop. With the defaults
      // it is (log10(20000/24000) - log10(1/1200)) / 3 = log10(1000) / 3 = 1.
      var incrementFrequency = (Math.Log10(this.StopFrequency / ((double)this.FS / 2)) - Math.Log10(currentStartFrequency)) / (this.Steps - 1);

      // limitAddress is log10 of 2^7 - 2^-24, about 2.107. lastValueAddress is the normalized
      // start advanced Steps - 1 times by that largest allowed ratio.
      var limitAddress = Math.Log10(Math.Pow(2, 7) - Math.Pow(2, -24));
      var lastValueAddress = Math.Pow(10, limitAddress * (this.Steps - 1) + Math.Log10(currentStartFrequency));

      // With the defaults, an increment of 1 is below the limit and nothing changes. With Steps =
      // 2 the increment is 3, so StopFrequency becomes Math.Floor of 20 × (128 - 2^-24), just
      // under 2560, which gives 2559.
      if (incrementFrequency > limitAddress)
      {
        this.StopFrequency = Math.Floor(lastValueAddress * (this.FS / 2));
      }
    }

    /// <summary>
    /// Calculates the maximum value of Stop Frequency (rad/s) in linear mode
    /// </summary>
    public void SetMaxValueLinear()
    {
      this.MaxStartFrequency = this.FS / 2;
      this.MaxStopFrequency = this.FS / 2;
    }

    /// <summary>
    /// Update title text for minimized UI
    /// </summary>
    /// <param name="titleName"> Name of control </param>
    public void UpdateControlTitle(string titleName)
    {
      // Titles are matched by substring in the Uid. A Uid containing neither substring leaves the
      // current title, and so the current mode, unchanged.
      if (titleName.Contains("Linear_Switch"))
      {
        ControlTitle = "Linear Step Config";
      }
      else if (titleName.Contains("Log_Switch"))
      {
        ControlTitle = "Log Step Config";
      }

    }
    public event PropertyChangedEventHandler PropertyChanged;
    private void NotifyPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
