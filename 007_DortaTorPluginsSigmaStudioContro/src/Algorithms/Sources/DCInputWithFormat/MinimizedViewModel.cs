/*
 * Holds the editable state of the DC input panel and raises PropertyChanged for each change, so
 * bindings and the owning control can react. FormatX and FormatY are kept as a pair that sums to
 * 32, and changing either one recomputes the allowed DC range in DCMin and DCMax. Host values
 * arrive by name through ConfigureUIPropertiesFromPluginPropertiesOnLoad. They pass through the
 * same setters and so trigger the same cascades, which means whichever of FormatX, DCMax or DCMin
 * is applied last decides the final range.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.DCInputWithFormat
{
  public class MinimizedViewModel : INotifyPropertyChanged
  {
    private double _dcValue;
    private double _dcMin;
    private double _dcMax;
    private bool _isDouble;
    private bool _isHex;
    private int _formatX;
    private int _formatY;

    /// <summary>
    /// Constructor
    /// </summary>
    public MinimizedViewModel()
    {
      //set the default values
      _dcMin = -128;
      _dcMax = 127;
      _isDouble = true;
      _formatX = 8;
      _formatY = 24;
    }

    public double DCValue {
      get => _dcValue;
      set {
        if (_dcValue != value) {
          _dcValue = value;
          NotifyPropertyChanged(nameof(DCValue));
        }
      }
    }

    public bool IsHex {
      get => _isHex;
      set {
        // There is no equality check here, so assigning the same value still raises a
        // notification.
        _isHex = value;
        NotifyPropertyChanged(nameof(IsHex));
      }
    }

    public bool IsDouble {
      get => _isDouble;
      set {
        if (_isDouble != value) {
          _isDouble = value;
          // IsHex follows as the opposite of IsDouble, but setting IsHex directly does not update
          // IsDouble.
          IsHex = !value;
          NotifyPropertyChanged(nameof(IsDouble));
        }
      }
    }

    public int FormatX {
      get => _formatX;
      set {
        if (value != _formatX) {
          //only the 2, 5 and 8 integer bit formats are supported, anything else falls back to 32
          if (value == 2 || value == 5 || value == 8) {
            _formatX = value;
          }
          else {
            _formatX = 32;
          }
          NotifyPropertyChanged(nameof(FormatX));

          // FormatY's setter calls back into FormatX with 32 - FormatY. By then that equals
          // _formatX, so the recursion stops after one round.
          FormatY = 32 - _formatX;
          // Example: FormatX = 5 gives FormatY = 27, DCMax = 15 + (2^26 - 1) / 2^26, just under
          // 16, and DCMin = -2^4 = -16.
          DCMax = Math.Pow(2, FormatX - 1) - 1 + (Math.Pow(2, FormatY - 1) - 1) / Math.Pow(2, FormatY - 1);
          DCMin = -Math.Pow(2, FormatX - 1);
        }
      }
    }

    public int FormatY {
      get => _formatY;
      set {
        if (value != _formatY) {
          _formatY = value;
          NotifyPropertyChanged(nameof(FormatY));
          // A FormatY whose complement is not 2, 5 or 8 makes FormatX fall back to 32, which in
          // turn sets FormatY to 0. For example, FormatY = 20 ends as FormatX = 32 and FormatY =
          // 0.
          FormatX = 32 - value;
        }
      }
    }

    public double DCMax {
      get => _dcMax;
      set {
        if (_dcMax != value) {
          _dcMax = value;
          NotifyPropertyChanged(nameof(DCMax));
        }
      }
    }

    public double DCMin {
      get => _dcMin;
      set {
        if (_dcMin != value) {
          _dcMin = value;
          NotifyPropertyChanged(nameof(DCMin));
        }
      }
    }

    public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
    {
      // Names that match no public property are ignored.
      var uiPropertyToUpdate = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
      if (uiPropertyToUpdate != default(PropertyInfo))
      {
        if (uiPropertyToUpdate.PropertyType == typeof(int))
        {
          uiPropertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
        }
        else
        {
          // Values that are not int are passed unconverted, so they must already have the
          // property's type for SetValue to accept them.
          uiPropertyToUpdate.SetValue(this, pluginPropertyValue);
        }
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    private void NotifyPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
