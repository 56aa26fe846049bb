/*
 * Holds the bindable state for a single filter stage: its type, enabled and phase flags, and
 * boost, frequency, gain and Q values with their limits and step sizes. The type is an integer
 * position in a shared static list of fifteen names. Setting FilterType derives the type text, the
 * button geometry and whether the Q and Boost text boxes show. Setting EnabledOrBypassed or Phase
 * derives text, an icon geometry from iconResource and, for Phase, a brush. FilterTypeChanged
 * steps FilterType through the list. The static constructor fills the list, and the instance
 * constructor loads iconResource before any derived setter can read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Windows.Shapes;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.IndexSelectableIndpMultipleBandInternals
{
  /// <summary>
  /// Some setters return early when the value is unchanged and others notify on every assignment,
  /// so repeated writes behave differently per property.
  /// </summary>
  public class MaximizedModel : BaseViewModel
  {
    /// <summary>
    /// Assigned in the constructor; EnabledOrBypassed and Phase look up keys here, cast each entry
    /// to Path and take its Data.
    /// </summary>
    public ResourceDictionary iconResource;
    /// <summary>
    /// Filled by the static constructor and shared by every instance; the position of a name is the
    /// integer stored in FilterType.
    /// </summary>
    public static List<string> FilterTypes;
    private Geometry _filterButtonImage;
    private Geometry _filterEnabledImage;
    private Geometry _filterBypassedImage;
    /// <summary>
    /// Step sizes for the four numeric values; the constructor sets Boost 1.0, Q 0.1, Frequency 1.0
    /// and Gain 0.1.
    /// </summary>
    private double _qResolution;
    private double _gainResolution;
    private double _boostResolution;
    private double _frequencyResolution;
    private string _enabledOrBypassedText;
    private string _filterTypeText;
    private string _phaseText;
    private double _boost;
    private double _boostMin;
    private double _boostMax;
    private double _frequency;
    private double _frequencyMin;
    private double _frequencyMax;
    private double _q;
    private double _qMin;
    private double _qMax;
    private double _gain;
    private double _gainMin;
    private double _gainMax;
    /// <summary>
    /// Written only by the FilterType setter, from the selected type's name.
    /// </summary>
    private bool _boostTextboxVisibility;
    private bool _qTextboxVisibility;
    /// <summary>
    /// Scratch value used only inside FilterTypeChanged; it is reloaded from _filterType on each
    /// call.
    /// </summary>
    private int _filterTypeIndex;
    /// <summary>
    /// Position in FilterTypes; 0 after construction, though FilterTypeText stays empty until
    /// FilterType is assigned.
    /// </summary>
    private int _filterType;
    private bool _enabledOrBypassed;
    private bool _phase;
    private string _stageNamePrefix;
    private Brush _phaseFill;

    public Geometry FilterButtonImage
    {
      get
      {
        return this._filterButtonImage;
      }
      set
      {
        this._filterButtonImage = value;
        this._notifyPropertyChange(nameof (FilterButtonImage));
      }
    }

    public string StageNamePrefix
    {
      get
      {
        return this._stageNamePrefix;
      }
      // Unlike most setters, this one raises no change notification.
      set
      {
        this._stageNamePrefix = value;
      }
    }

    public Dictionary<int, string> FilterTypesKVP
    {
      // Builds a new dictionary on every read, keyed by list position: 0 maps to "Tunnel Filter"
      // and 14 to "Low Shelf 4", so the key at each position equals that position.
      get
      {
        Dictionary<int, string> dictionary = new Dictionary<int, string>();
        for (int index = 0; index < MaximizedModel.FilterTypes.Count; ++index)
          dictionary.Add(index, MaximizedModel.FilterTypes.ElementAt<string>(index));
        return dictionary;
      }
    }

    public bool BoostTextboxVisibility
    {
      get
      {
        return this._boostTextboxVisibility;
      }
      set
      {
        this._boostTextboxVisibility = value;
        this._notifyPropertyChange(nameof (BoostTextboxVisibility));
      }
    }

    public bool QTextboxVisibility
    {
      get
      {
        return this._qTextboxVisibility;
      }
      set
      {
        this._qTextboxVisibility = value;
        this._notifyPropertyChange(nameof (QTextboxVisibility));
      }
    }

    public string EnabledOrBypassedText
    {
      get
      {
        return this._enabledOrBypassedText;
      }
      set
      {
        this._enabledOrBypassedText = value;
        this._notifyPropertyChange(nameof (EnabledOrBypassedText));
      }
    }

    public string FilterTypeText
    {
      get
      {
        return this._filterTypeText;
      }
      set
      {
        this._filterTypeText = value;
        this._notifyPropertyChange(nameof (FilterTypeText));
      }
    }

    public string PhaseText
    {
      get
      {
        return this._phaseText;
      }
      set
      {
        this._phaseText = value;
        this._notifyPropertyChange(nameof (PhaseText));
      }
    }

    public bool EnabledOrBypassed
    {
      get
      {
        return this._enabledOrBypassed;
      }
      set
      {
        // The field is stored and notified first, so the derived text and image read the new
        // value.
        this._enabledOrBypassed = value;
        this._notifyPropertyChange(nameof (EnabledOrBypassed));
        // For example, true yields "Enabled" and the "iconResonanceEnabled" geometry; false yields
        // "Bypassed" and "iconResonance".
        this.EnabledOrBypassedText = this.EnabledOrBypassed ? "Enabled" : "Bypassed";
        this.FilterEnabledImage = this._enabledOrBypassed ? (((this.iconResource["iconResonanceEnabled"] as Path).Data)) : (((this.iconResource["iconResonance"] as Path).Data));
      }
    }

    public bool Phase
    {
      get
      {
        return this._phase;
      }
      set
      {
        // The field is set before PhaseText, FilterBypassedImage and PhaseFill are derived from
        // it.
        this._phase = value;
        this._notifyPropertyChange(nameof (Phase));
        this.PhaseText = this.Phase ? "Inverted" : "Normal";
        this.FilterBypassedImage = this.Phase ? (((this.iconResource["iconCutInverted"] as Path).Data)) : (((this.iconResource["iconCut"] as Path).Data));
        // True gives "Inverted", the "iconCutInverted" geometry and a brush from the hex string;
        // false gives "Normal", "iconCut" and a brush from the named color. A new brush instance
        // is made each time, so PhaseFill's reference check never matches and it always notifies.
        this.PhaseFill = this.Phase ? ((SolidColorBrush) new BrushConverter().ConvertFromString("#006EFA")) : ((SolidColorBrush) new BrushConverter().ConvertFromString("GREEN"));
      }
    }

    public Brush PhaseFill
    {
      get
      {
        return this._phaseFill;
      }
      set
      {
        // Brush is compared by reference, so only the same instance counts as unchanged.
        if (this._phaseFill== value)
          return;
        this._phaseFill= value;
        this._notifyPropertyChange(nameof (PhaseFill));
      }
    }

    public Geometry FilterEnabledImage
    {
      get
      {
        return this._filterEnabledImage;
      }
      set
      {
        this._filterEnabledImage = value;
        this._notifyPropertyChange(nameof (FilterEnabledImage));
      }
    }

    public Geometry FilterBypassedImage
    {
      get
      {
        return this._filterBypassedImage;
      }
      set
      {
        this._filterBypassedImage = value;
        this._notifyPropertyChange(nameof (FilterBypassedImage));
      }
    }

    public int FilterType
    {
      get
      {
        return this._filterType;
      }
      set
      {
        // The value must be 0 through 14; anything else makes ElementAt throw
        // ArgumentOutOfRangeException after the field is already stored and notified.
        this._filterType = value;
        this._notifyPropertyChange(nameof (FilterType));
        // Looks up the name by position, for example 4 gives "High Shelf 1".
        this.FilterTypeText = this.FilterTypesKVP.ElementAt<KeyValuePair<int, string>>(this._filterType).Value;
        // Every name in FilterTypes has a case in GetFilterImage, so the image is null only for
        // names outside that list.
        this.FilterButtonImage = this.GetFilterImage(this.FilterTypeText);
        // Hides Q for five names. Case-insensitive invariant comparison, so casing in the list
        // does not matter. For example, "High Shelf 1" hides Q but leaves Boost shown.
        if (this.FilterTypeText.Equals("High Shelf 1", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 1", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("High Shelf 2", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 4", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Low Shelf 4", StringComparison.InvariantCultureIgnoreCase))
          this.QTextboxVisibility = false;
        else
          this.QTextboxVisibility = true;
        // Hides Boost for the listed names. For example, "Low Shelf 3" shows Q but hides Boost,
        // "High Shelf 2" hides both, and "Tunnel Filter" shows both.
        if (this.FilterTypeText.Equals("Low Shelf 3", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("High Shelf 3", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 5", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Low Shelf 1", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 3", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Low Shelf 2", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 2", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("High Shelf 2", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Tone Control 4", StringComparison.InvariantCultureIgnoreCase) || this.FilterTypeText.Equals("Low Shelf 4", StringComparison.InvariantCultureIgnoreCase))
          this.BoostTextboxVisibility = false;
        else
          this.BoostTextboxVisibility = true;
      }
    }

    /// <summary>
    /// The numeric values and their Min and Max bounds skip notification on an exactly equal
    /// double. No setter clamps a value to its bounds.
    /// </summary>
    public double Boost
    {
      get
      {
        return this._boost;
      }
      set
      {
        if (this._boost== value)
          return;
        this._boost= value;
        this._notifyPropertyChange(nameof (Boost));
      }
    }

    public double Boost_Min
    {
      get
      {
        return this._boostMin;
      }
      set
      {
        if (this._boostMin== value)
          return;
        this._boostMin= value;
        this._notifyPropertyChange(nameof (Boost_Min));
      }
    }

    public double Boost_Max
    {
      get
      {
        return this._boostMax;
      }
      set
      {
        if (this._boostMax== value)
          return;
        this._boostMax= value;
        this._notifyPropertyChange(nameof (Boost_Max));
      }
    }

    public double Frequency
    {
      get
      {
        return this._frequency;
      }
      set
      {
        if (this._frequency== value)
          return;
        this._frequency= value;
        this._notifyPropertyChange(nameof (Frequency));
      }
    }

    public double Frequency_Min
    {
      get
      {
        return this._frequencyMin;
      }
      set
      {
        if (this._frequencyMin== value)
          return;
        this._frequencyMin= value;
        this._notifyPropertyChange(nameof (Frequency_Min));
      }
    }

    public double Frequency_Max
    {
      get
      {
        return this._frequencyMax;
      }
      set
      {
        if (this._frequencyMax== value)
          return;
        this._frequencyMax= value;
        this._notifyPropertyChange(nameof (Frequency_Max));
      }
    }

    public double Gain
    {
      get
      {
        return this._gain;
      }
      set
      {
        if (this._gain== value)
          return;
        this._gain= value;
        this._notifyPropertyChange(nameof (Gain));
      }
    }

    public double Gain_Max
    {
      get
      {
        return this._gainMax;
      }
      set
      {
        if (this._gainMax== value)
          return;
        this._gainMax= value;
        this._notifyPropertyChange(nameof (Gain_Max));
      }
    }

    public double Gain_Min
    {
      get
      {
        return this._gainMin;
      }
      set
      {
        if (this._gainMin== value)
          return;
        this._gainMin= value;
        this._notifyPropertyChange(nameof (Gain_Min));
      }
    }

    public double Q
    {
      get
      {
        return this._q;
      }
      set
      {
        if (this._q== value)
          return;
        this._q= value;
        this._notifyPropertyChange(nameof (Q));
      }
    }

    public double Q_Min
    {
      get
      {
        return this._qMin;
      }
      set
      {
        if (this._qMin== value)
          return;
        this._qMin= value;
        this._notifyPropertyChange(nameof (Q_Min));
      }
    }

    public double Q_Max
    {
      get
      {
        return this._qMax;
      }
      set
      {
        if (this._qMax== value)
          return;
        this._qMax= value;
        this._notifyPropertyChange(nameof (Q_Max));
      }
    }

    public double Q_Resolution
    {
      get
      {
        return this._qResolution;
      }
      set
      {
        // Resolution setters have no equality check and notify on every assignment.
        this._qResolution = value;
        this._notifyPropertyChange(nameof (Q_Resolution));
      }
    }

    public double Gain_Resolution
    {
      get
      {
        return this._gainResolution;
      }
      set
      {
        this._gainResolution = value;
        this._notifyPropertyChange(nameof (Gain_Resolution));
      }
    }

    public double Boost_Resolution
    {
      get
      {
        return this._boostResolution;
      }
      set
      {
        this._boostResolution = value;
        this._notifyPropertyChange(nameof (Boost_Resolution));
      }
    }

    public double Frequency_Resolution
    {
      get
      {
        return this._frequencyResolution;
      }
      set
      {
        this._frequencyResolution = value;
        this._notifyPropertyChange(nameof (Frequency_Resolution));
      }
    }

    public MaximizedModel()
    {
      // Text fields start empty rather than null; they get real text only once EnabledOrBypassed,
      // FilterType or Phase is set.
      this._enabledOrBypassedText = string.Empty;
      this._filterTypeText = string.Empty;
      this._phaseText = string.Empty;
      // Set through the field, so no notification is raised for the initial brush.
      this._phaseFill = Brushes.Green;
      // Must be assigned before EnabledOrBypassed or Phase is set, since both setters index into
      // this dictionary.
      this.iconResource = DortaTor.Plugins.SigmaStudioControls.Resources.DictionaryExtensions.ResCommonDictionary;
      // These go through the setters, so each raises a notification during construction.
      this.Boost_Resolution = 1.0;
      this.Q_Resolution = 0.1;
      this.Frequency_Resolution = 1.0;
      this.Gain_Resolution = 0.1;
      // The setter does not notify, so this default is only read, never pushed.
      this.StageNamePrefix = "Peq";
    }

    /// <summary>
    /// Steps to the next filter type on each call and wraps around. The counter _filterTypeIndex
    /// starts from the current _filterType, so after FilterType = 5 the next call goes to 6.
    /// </summary>
    public void FilterTypeChanged()
    {
      // Starts from the stored position rather than the last value of the counter. For example, at
      // 14, which is Count - 1, it wraps to 0.
      this._filterTypeIndex = this._filterType;
      if (this._filterTypeIndex == this.FilterTypesKVP.Count - 1)
        this._filterTypeIndex = 0;
      else
        ++this._filterTypeIndex;
      // Because keys equal positions, this assigns the new index to FilterType, which runs the
      // whole setter chain: text, image and text box visibility.
      this.FilterType = this.FilterTypesKVP.ElementAt<KeyValuePair<int, string>>(this._filterTypeIndex).Key;
    }

    /// <summary>
    /// Parses path markup into a new Geometry on each call. Several names share one case and so one
    /// shape. Matching is exact and case-sensitive, unlike the checks in the FilterType setter.
    /// </summary>
    private Geometry GetFilterImage(string filterType)
    {
      switch (filterType)
      {
        case "Tunnel Filter":
        case "High Shelf 1":
          return Geometry.Parse("m0,30.375l60,0l0,-1.5l-60,0l0,1.5z");
        case "Notch Filter":
        case "Tone Control 1":
          return Geometry.Parse("m66.05849,16.1255l-22.45559,-9.175l1.75691,-1.7015l-1.23916,-1.20601l-1.75591,1.70198l-9.15601,-9.175l-0.769,0.769l4.71297,4.7225l-44.38526,0l0,1.08l45.034243,0.000534378111l4.46903,4.4804l0.769,-0.769l-1.73302,-1.738l22.19201,9.06897l1.073,-2.627z");
        case "High Shelf 4":
        case "Low Shelf 2":
          return Geometry.Parse("m66.05841,16.1255l-22.45552,-9.175l1.75692,-1.7015l-1.23916,-1.20603l-1.75598,1.70198l-9.15595,-9.175l-0.769,0.769l4.71289,4.7225l-44.38513,0l0,1.08l45.04303,0l0,0l4.46899,0.00371l0.76898,-0.769l-1.73303,-1.738l22.19205,9.069l1.073,-2.62701z");
        case "Low Shelf 3":
          return Geometry.Parse("m66.05841,16.1255l-22.45552,-9.175l1.75692,-1.7015l-1.23916,-1.20603l-1.75598,1.70198l-9.15595,-9.175l-0.769,0.769l4.71289,4.7225l-44.38513,0l0,1.08l45.04303,0l0,0l4.46899,0.00371l0.76898,-0.769l-1.73303,-1.738l22.19205,9.069l1.073,-2.62701z");
        case "High Shelf 3":
        case "High Shelf 2":
          return Geometry.Parse("m45.864,10.603l-2.627,-0.901l-1.462,4.204l-42.962,0l0,1.487l43.971,0l0,0l4.46899,0.00371l0.769,-0.769l-1.733,-1.738l20.096,25.057l0.936,-0.75l-17.293,-21.554z");
        case "Tone Control 5":
        case "Tone Control 4":
          return Geometry.Parse("m62.056,22.669l-0.915,2.655l-4.196,-1.493l0,-43.069l-1.5,0l0,43.918l-4.457,0l-4.481,4.488l0.769,0.769l1.738,-1.731l9.177,22.165l2.655,-1.098l-8.833,-21.634z");
        case "Low Shelf 1":
          return Geometry.Parse("m62.056,8.269l-9.175,22.451l-1.702,-1.75l-1.206,1.238l1.701,1.755l-9.175,9.157l0.769,0.768l4.722,-4.7l0,44.233l1.5,0l0,-44.081l4.459,0l4.481,-4.481l-0.769,-0.769l-1.738,1.731l-9.067,-22.192l2.627,-1.073l-9.176,-22.45z");
        case "Tone Control 2":
        case "Low Shelf 4":
          return Geometry.Parse("m65.843,21.468l-2.655,-0.899l-1.493,4.206l-43.068,0l0,1.473l43.917,0l0,0l1.44599,-0.000747681l2.57495,2.57001l0.769,-0.769l-1.732,-1.738l9.178,-22.164l-1.608,-0.665l-8.763,21.622z");
        case "Tone Control 3":
          return Geometry.Parse("m65.843,21.471l-2.655,-0.901l-1.493,4.204l-43.068,0l0,1.486l43.917,0l0,0l1.441,0l0.769,-0.769l-1.733,-1.732l9.178,-22.165l-1.607,-0.669l-8.762,21.623z");
        default:
          // Reached for any name outside the cases, including an empty string; the button image
          // then becomes null.
          return null;
      }
    }

    /// <summary>
    /// Runs once before the type is first used, so FilterTypes exists before any instance reads
    /// FilterTypesKVP.
    /// </summary>
    static MaximizedModel()
    {
      // The order of this list fixes the integer for each type; reordering it changes which name
      // every stored FilterType value selects.
      MaximizedModel.FilterTypes = new List<string>()
      {
        "Tunnel Filter",
        "Notch Filter",
        "High Shelf 4",
        "Low Shelf 3",
        "High Shelf 1",
        "Tone Control 1",
        "High Shelf 3",
        "Tone Control 5",
        "Low Shelf 1",
        "Tone Control 3",
        "Low Shelf 2",
        "Tone Control 2",
        "High Shelf 2",
        "Tone Control 4",
        "Low Shelf 4"
      };
    }
  }
}
