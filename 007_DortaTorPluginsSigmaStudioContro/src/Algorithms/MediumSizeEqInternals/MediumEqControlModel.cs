/*
 * Holds the bindable state of one medium EQ stage: filter choice, enable and phase flags, and the
 * value, minimum, maximum and resolution of boost, frequency, gain, Q and slope, each raising a
 * change notice through the inherited _notifyPropertyChange. Setting FilterType looks up its label
 * in FilterTypesKVP, copies it to FilterButtonToolTip and FilterTypeText, and the latter picks
 * FilterButtonImage through GetFilterImageUrl. Setting PeakingShelvingFilterType can push
 * FilterType from 0 to 1 and then raises ShelvingFilterTypeChanged. EnabledOrBypassed and Phase
 * each rewrite a text and a geometry, and Phase also a brush. The geometries they read are parsed
 * by intializeGeometry as the constructor's last step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MediumSizeEqInternals
{
    /// <summary>
    /// This class contains the core logic of the Medium EQ control. The viewmodel data is stored here.
    /// </summary>
    public class MediumEqControlModel : BaseViewModel
    {
        #region Variables
        /// <summary>
        /// Backing text fields; the constructor sets them to empty strings, so the first comparison
        /// in the FilterTypeText and PeakingShelvingFilterType setters is against "" rather than
        /// null.
        /// </summary>
        string enabledOrBypassed;
        string peakingShelvingFilterType;
        string filterTypeText;
        string phase;
        string filterButtonToolTip;
        /// <summary>
        /// isEnabled backs EnabledOrBypassed and isPhaseInverted backs Phase; both start false.
        /// </summary>
        bool isEnabled;
        bool isPhaseInverted;
        /// <summary>
        /// The first two hold the geometry currently shown; the rest are fixed shapes that
        /// intializeGeometry assigns and the setters choose between.
        /// </summary>
        Geometry filterEnabledImage;
        Geometry filterBypassedImage;
        Geometry emptyCircleGeometry;
        Geometry emptyCircleDotGeometry;
        Geometry enabledGeometry;
        Geometry tickSignGeometry;
        Geometry loShelfGeometry;
        Geometry hiShelfGeometry;
        Geometry peakingGeometry;
        public Geometry FilterEnabledImage
        {
            get { return filterEnabledImage; }
            set
            {
                filterEnabledImage = value;
                this._notifyPropertyChange("FilterEnabledImage");
            }
        }
        public string FilterButtonToolTip
        {
            get { return this.filterButtonToolTip; }
            set
            {
                this.filterButtonToolTip = value;
                this._notifyPropertyChange("FilterButtonToolTip");
            }
        }
        public Geometry FilterBypassedImage
        {
            get { return filterBypassedImage; }
            set
            {
                filterBypassedImage = value;
                this._notifyPropertyChange("FilterBypassedImage");
            }
        }
        /// <summary>
        /// Raised by every set of PeakingShelvingFilterType, even when the value is unchanged;
        /// sender is this model and the event args are null.
        /// </summary>
        public event EventHandler ShelvingFilterTypeChanged;
        /// <summary>
        /// For populating FF filter dropdown.
        /// </summary>
        public static List<string> PeakingShelvingFilterTypes
        {
            get
            {
                // A new list is built on every read, so callers each get their own copy; index 0
                // is "Peaking" and index 1 is "Shelving", which
                // SetPeakingShelvingFilterTypeOnUndoRedo relies on.
                return new List<string> { "Peaking", "Shelving" };
            }
        }
        /// <summary>
        /// For populating filter dropdown.
        /// </summary>
        public static List<string> FilterTypes
        {
            get
            {
                // Also rebuilt on every read; the order matters because FilterTypesKVP numbers
                // these entries 1 and 2.
                return new List<string>
                {
                    "Low Shelf",
                    "High Shelf"
                };
            }
        }
        private bool lockFrequency;
        /// <summary>
        /// Each set also writes the inverse into FrequencyEnabled, so the two stay opposite as long
        /// as FrequencyEnabled is not set on its own.
        /// </summary>
        public bool LockFrequency
        {
            get { return this.lockFrequency; }
            set
            {
                this.lockFrequency = value;
                this._notifyPropertyChange("LockFrequency");
                FrequencyEnabled = !LockFrequency;
            }
        }
        private bool frequencyEnabled;
        public bool FrequencyEnabled
        {
            get { return this.frequencyEnabled; }
            set
            {
                this.frequencyEnabled = value;
                this._notifyPropertyChange("FrequencyEnabled");
            }
        }
        Geometry filterButtonImage;
        public Geometry FilterButtonImage
        {
            get { return this.filterButtonImage; }
            set
            {
                this.filterButtonImage = value;
                this._notifyPropertyChange("FilterButtonImage");
            }
        }


        /// <summary>
        /// Plain storage with no change notice, so bindings are not told when it changes.
        /// </summary>
        private string stageNamePrefix;
        public string StageNamePrefix
        {
            get { return stageNamePrefix; }
            set
            {
                this.stageNamePrefix = value;
            }
        }
        /// <summary>
        /// Builds a fresh map on each read: key 0 is "Peaking", followed by each FilterTypes entry
        /// at its index plus one, giving {0:"Peaking", 1:"Low Shelf", 2:"High Shelf"}.
        /// </summary>
        public Dictionary<int, string> FilterTypesKVP
        {
            get
            {
                Dictionary<int, string> popupList = new Dictionary<int, string>();
                // Only the first peaking/shelving entry is used here; "Shelving" is not a key,
                // because the shelf kinds stand for it.
                popupList.Add(0, PeakingShelvingFilterTypes.ElementAt(0));
                for (int i = 0; i < FilterTypes.Count; i++)
                {
                    popupList.Add(i + 1, FilterTypes.ElementAt(i));
                }
                return popupList;


            }
        }
        public string EnabledOrBypassedText
        {
            get { return this.enabledOrBypassed; }
            set
            {
                this.enabledOrBypassed = value;
                this._notifyPropertyChange("EnabledOrBypassedText");
            }
        }
        /// <summary>
        /// Driven by the FilterType setter; its label decides which filter image is shown.
        /// </summary>
        public string FilterTypeText
        {
            get
            {
                return filterTypeText;
            }
            set
            {

                // An equal value is ignored, so re-setting the same label raises no notice and
                // leaves FilterButtonImage as it is.
                if (this.filterTypeText != value)
                {
                    this.filterTypeText = value;
                    this._notifyPropertyChange("FilterTypeText");
                    // Example: "High Shelf" gives hiShelfGeometry, while "Peaking" or any other
                    // text falls to peakingGeometry.
                    this.FilterButtonImage = GetFilterImageUrl(this.FilterTypeText);
                }
            }
        }
        /// <summary>
        /// Holds "Peaking" or "Shelving"; choosing "Shelving" while FilterType is 0 moves
        /// FilterType to 1 ("Low Shelf").
        /// </summary>
        public string PeakingShelvingFilterType
        {
            get
            {
                return peakingShelvingFilterType;
            }
            set
            {

                // The changed and unchanged branches differ only in whether the field is stored
                // and a notice raised; both then run the shelving check and raise
                // ShelvingFilterTypeChanged.
                if (this.peakingShelvingFilterType != value)
                {
                    this.peakingShelvingFilterType = value;
                    this._notifyPropertyChange("PeakingShelvingFilterType");
                    // Setting FilterType here also updates FilterButtonToolTip, FilterTypeText and
                    // the image, so the event below fires after those are already in place.
                    if (this.peakingShelvingFilterType == "Shelving" && this.FilterType == 0)
                    {
                        this.FilterType = 1;
                    }
                    ShelvingFilterTypeChanged?.Invoke(this, null);
                }
                else
                {
                    if (this.peakingShelvingFilterType == "Shelving" && this.FilterType == 0)
                    {
                        this.FilterType = 1;
                    }
                    ShelvingFilterTypeChanged?.Invoke(this, null);
                }
            }
        }
        public string PhaseText
        {
            get { return this.phase; }
            set
            {
                this.phase = value;
                this._notifyPropertyChange("PhaseText");
            }
        }
        /// <summary>
        /// No equality check, so every set raises the notice and rewrites the text and image.
        /// </summary>
        public bool EnabledOrBypassed
        {
            get { return this.isEnabled; }
            set
            {
                this.isEnabled = value;
                this._notifyPropertyChange("EnabledOrBypassed");
                // true gives "Enabled" with enabledGeometry, false gives "Bypassed" with
                // tickSignGeometry.
                this.EnabledOrBypassedText = EnabledOrBypassed ? "Enabled" : "Bypassed";
                this.FilterEnabledImage = (EnabledOrBypassed ? enabledGeometry : tickSignGeometry);
            }
        }
        /// <summary>
        /// true means inverted; every set rewrites PhaseText, FilterBypassedImage and PhaseFill.
        /// </summary>
        public bool Phase
        {
            get { return this.isPhaseInverted; }
            set
            {
                this.isPhaseInverted = value;
                this._notifyPropertyChange("Phase");
                // true gives "Invert" and emptyCircleDotGeometry, false gives "Noninvert" and
                // emptyCircleGeometry.
                this.PhaseText = Phase ? "Invert" : "Noninvert";
                this.FilterBypassedImage = (Phase ? emptyCircleDotGeometry : emptyCircleGeometry);
                // A new brush is parsed from an ARGB hex string on every set, so the reference
                // comparison in PhaseFill always sees a new object and raises its notice.
                this.PhaseFill = Phase ? (SolidColorBrush)new BrushConverter().ConvertFromString("#ff34c53c") : (SolidColorBrush)new BrushConverter().ConvertFromString("#ffc1c1c1");
            }
        }
        /// <summary>
        /// Starts as Brushes.Green from the constructor, written to the field without a notice, and
        /// only changes once Phase is set.
        /// </summary>
        Brush phaseFill;
        public Brush PhaseFill
        {
            get { return this.phaseFill; }
            set
            {
                // Compares references, not colours, so two separate brushes of the same colour
                // still count as a change.
                if (value != this.phaseFill)
                {
                    this.phaseFill = value;
                    this._notifyPropertyChange("PhaseFill");
                }
            }
        }
        /// <summary>
        /// An index into FilterTypesKVP: 0 is peaking, 1 is low shelf, 2 is high shelf.
        /// </summary>
        int filterType;
        public int FilterType
        {
            get { return this.filterType; }
            set
            {
                // Only a real change raises the FilterType notice, but the tooltip and text below
                // are refreshed on every set.
                if (this.filterType != value)
                {
                    this.filterType = value;
                    this._notifyPropertyChange("FilterType");
                }
                // ElementAt works by position, which matches the keys here because they were added
                // in order 0, 1, 2; a value below 0 or above 2 makes ElementAt throw
                // ArgumentOutOfRangeException. Example: 2 gives "High Shelf".
                this.FilterButtonToolTip = FilterTypesKVP.ElementAt(this.filterType).Value;
                this.FilterTypeText = FilterTypesKVP.ElementAt(this.filterType).Value;
            }
        }

        /// <summary>
        /// Boost and each setting below store the value as given and notify only when it differs
        /// exactly as a double; none is clamped to its _Min and _Max, so keeping value and range
        /// consistent is up to the caller.
        /// </summary>
        double boost;
        public double Boost
        {
            get { return boost; }
            set
            {
                if (this.boost != value)
                {
                    boost = value;
                    this._notifyPropertyChange("Boost");
                }
            }
        }

        double boost_min;
        public double Boost_Min
        {
            get { return boost_min; }
            set
            {
                if (boost_min != value)
                {
                    boost_min = value;
                    this._notifyPropertyChange("Boost_Min");
                }
            }
        }

        double boost_max;
        public double Boost_Max
        {
            get { return boost_max; }
            set
            {
                if (boost_max != value)
                {
                    boost_max = value;
                    this._notifyPropertyChange("Boost_Max");
                }
            }
        }

        double frequency;
        public double Frequency
        {
            get { return frequency; }
            set
            {
                if (frequency != value)
                {
                    frequency = value;
                    this._notifyPropertyChange("Frequency");
                }
            }
        }

        double frequency_min;
        public double Frequency_Min
        {
            get { return frequency_min; }
            set
            {
                if (frequency_min != value)
                {
                    frequency_min = value;
                    this._notifyPropertyChange("Frequency_Min");
                }
            }
        }

        double frequency_max;
        public double Frequency_Max
        {
            get { return frequency_max; }
            set
            {
                if (frequency_max != value)
                {
                    frequency_max = value;
                    this._notifyPropertyChange("Frequency_Max");
                }
            }
        }


        double gain;
        public double Gain
        {
            get { return gain; }
            set
            {
                if (gain != value)
                {
                    gain = value;
                    this._notifyPropertyChange("Gain");
                }
            }
        }

        double gain_max;
        public double Gain_Max
        {
            get { return gain_max; }
            set
            {
                if (gain_max != value)
                {
                    this.gain_max = value;
                    this._notifyPropertyChange("Gain_Max");
                }
            }
        }
        double gain_min;
        public double Gain_Min
        {
            get { return gain_min; }
            set
            {
                if (gain_min != value)
                {
                    this.gain_min = value;
                    this._notifyPropertyChange("Gain_Min");
                }
            }
        }

        double q;
        public double Q
        {
            get { return q; }
            set
            {
                if (q != value)
                {
                    q = value;
                    this._notifyPropertyChange("Q");
                }
            }
        }

        double q_min;
        public double Q_Min
        {
            get { return q_min; }
            set
            {
                if (this.q_min != value)
                {
                    this.q_min = value;
                    this._notifyPropertyChange("Q_Min");
                }
            }
        }

        double q_max;
        public double Q_Max
        {
            get { return q_max; }
            set
            {
                if (this.q_max != value)
                {
                    this.q_max = value;
                    this._notifyPropertyChange("Q_Max");
                }
            }
        }

        double slope;
        public double Slope
        {
            get { return slope; }
            set
            {
                if (this.slope != value)
                {
                    this.slope = value;
                    this._notifyPropertyChange("Slope");
                }
            }
        }

        double slope_min;
        public double Slope_Min
        {
            get { return slope_min; }
            set
            {
                if (this.slope_min != value)
                {
                    this.slope_min = value;
                    this._notifyPropertyChange("Slope_Min");
                }
            }
        }

        double slope_max;
        public double Slope_Max
        {
            get { return slope_max; }
            set
            {
                if (this.slope_max != value)
                {
                    this.slope_max = value;
                    this._notifyPropertyChange("Slope_Max");
                }
            }
        }

        /// <summary>
        /// Resolution properties have no equality check and raise their notice on every set.
        /// </summary>
        double slope_resolution;
        public double Slope_Resolution
        {
            get { return this.slope_resolution; }
            set
            {
                this.slope_resolution = value;
                this._notifyPropertyChange("Slope_Resolution");
            }
        }
        double q_resolution;
        public double Q_Resolution
        {
            get { return this.q_resolution; }
            set
            {
                this.q_resolution = value;
                this._notifyPropertyChange("Q_Resolution");
            }
        }

        double gain_resolution;
        public double Gain_Resolution
        {
            get { return this.gain_resolution; }
            set
            {
                this.gain_resolution = value;
                this._notifyPropertyChange("Gain_Resolution");
            }
        }

        double boost_resolution;
        public double Boost_Resolution
        {
            get { return this.boost_resolution; }
            set
            {
                this.boost_resolution = value;
                this._notifyPropertyChange("Boost_Resolution");
            }
        }

        double frequency_resolution;
        public double Frequency_Resolution
        {
            get { return this.frequency_resolution; }
            set
            {
                this.frequency_resolution = value;
                this._notifyPropertyChange("Frequency_Resolution");
            }
        }

        /// <summary>
        /// One lock object per dropdown list, passed to WPF in the constructor so bindings can take
        /// it when the list is reached from another thread.
        /// </summary>
        readonly object lock_filterTypes = new object();
        readonly object lock_ffFilterTypes = new object();
        #endregion
        /// <summary>
        /// This is the constructor. In this we have enabled the synchronization of the collection in the filter types dropdown box.
        /// </summary>
        public MediumEqControlModel() : base()
        {
            // Empty strings give the text setters a non-null starting value to compare against.
            this.enabledOrBypassed = string.Empty;
            this.peakingShelvingFilterType = string.Empty;
            this.filterTypeText = string.Empty;
            this.phase = string.Empty;
            this.filterButtonToolTip = string.Empty;
            // Each call reads the static property, which builds a new list, so the list registered
            // here is the one that read returned.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(FilterTypes, lock_filterTypes);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(PeakingShelvingFilterTypes, lock_ffFilterTypes);
            this.phaseFill = Brushes.Green;
            // Runs last, so the setters pick up their geometries only after the constructor has
            // finished.
            this.intializeGeometry();
        }
        /// <summary>
        /// This peakingShelvingFilterType is used for undo/redo operations.
        /// </summary>
        public void SetPeakingShelvingFilterTypeOnUndoRedo()
        {
            // Skipped while the filter-type popup button flag on Minimized.Instance is set, so
            // only changes made outside that popup are mapped back here.
            if (!Minimized.Instance.FilterTypePopupBtnClicked)
            {
                // FilterType 1 or 2 (either shelf) maps to "Shelving", anything else to "Peaking";
                // because the shelving case only arises when FilterType is already 1 or 2, the
                // setter's shelving check never changes FilterType from here.
                if (FilterType == 1 || FilterType == 2)
                {
                    PeakingShelvingFilterType = PeakingShelvingFilterTypes.ElementAt(1);
                }
                else
                {
                    PeakingShelvingFilterType = PeakingShelvingFilterTypes.ElementAt(0);
                }
                

            }

        }
        /// <summary>
        /// This function will return the imageURL of filter images based on stage item.
        /// </summary>
        /// <param name="stageItem">The type of the medium eq stage item.</param>
        /// <returns>The image url of the filter buttons in medium Eq.</returns>
        public Geometry GetFilterImageUrlForControlModel(MediumEqControlModel stageItem)
        {
            // Computes the image from another stage's current FilterTypeText, not from this
            // instance's, using this instance's geometries.
            return GetFilterImageUrl(stageItem.FilterTypeText);
        }
        /// <summary>
        /// This function will return the image url for peaking shelving filter button.
        /// </summary>
        /// <param name="stageItem"></param>
        /// <returns>The image url of the filter buttons.</returns>
        public Geometry GetFilterImageUrlForPeakingFilter(MediumEqControlModel stageItem)
        {
            // The value passed on is "Peaking", "Shelving" or empty, and none of these matches a
            // shelf case in GetFilterImageUrl, so the result is peakingGeometry.
            return GetFilterImageUrl(stageItem.PeakingShelvingFilterType);
        }

        /// <summary>
        /// Matches the exact, case-sensitive labels "Low Shelf" and "High Shelf"; every other
        /// string, including null or empty, falls to the default branch.
        /// </summary>
        private Geometry GetFilterImageUrl(string peakingShelvingOrfilterType)
        {
            switch (peakingShelvingOrfilterType)
            {
                case "Low Shelf":
                    return loShelfGeometry;
                case "High Shelf":
                    return hiShelfGeometry;
                default:
                    return peakingGeometry;
            }
        }
        void intializeGeometry()
        {
           // Each shape is parsed from path markup once per model; until this runs, the geometry
           // fields are null.
           emptyCircleDotGeometry = Geometry.Parse("F1 M39.5007,80.501C65.9681,80.501,79.5007,61.3379,79.5007,41.0007L79.5007,16.0007 39.5007,16.0006C12.5029,16.0006,14.5006,13.5,14.5006,41.0006,14.5006,56.7817,28.9692,80.501,39.5007,80.501");
           emptyCircleGeometry = Geometry.Parse("F1 M80,80.5C80,44.3776,51.6223,15.5,16,15.5 C15.9823,15.5 38.5 15.5 38.5 15.5 C74.1776,15.5 80.5,44.3776 80.5,80.5 C80.5 80.5 80.5 38.5177 80.5 38.5 C80.5,80,38.5,80,16,80.5 L80.5,80.5 80,80.5z");
           enabledGeometry = Geometry.Parse("F1 M110.334,59.0007C110.334,31.5006,112.332,34.0007,85.334,34.0006L59.1514,34.0006 85.334,60.1832 85.334,86C85.334,82.2725,108.105,64.279,110.241,59.861z");
           tickSignGeometry = Geometry.Parse("F1 M81.334,33.9994L46.8782,33.9994 81.334,68.4552 81.334,84C81.334,79.6701,85.3082,62.2428,80.3164,58.7822z");
           loShelfGeometry = Geometry.Parse("F1 M81.334,46.5L42.1184,46.5 48.6525,52.7094C50.5666,49.433,61.7135,42.8171,66.5971,38.1727L80.316,48.1619 80.334,60.8035C80.334,62.1809 78.8643,65.4154 79.334,66.568 84.8829,73.6454 94.6755,55.9717 81.334,46.5M110.334,59C110.334,34.5,105.449,34,78.334,34L59.1514,34.0006C86.6226,34.0007,61.9142,49.8869,60.334,50.0007L74.8359,64.5019C80.8962,56.7036 90.7802,54.024 110.241,59.861 110.241,59.861 110.334,55.5 110.334,59M104.2,41.6357L119.334,26.5L104.2,26.5C102.684,26.5,99.9471,26.1451,95.334,30.3C91.5749,33.6815,110,53.8135,110,59 110,56.9398,117.372,47.326,104.2,41.6357");
           hiShelfGeometry = Geometry.Parse("F1 M41,81L16,81 38.5,103.5 79.8925,103.5C80.2265,81,53.8568,81,41,81M110.334,59C110.334,34.5,105.449,34,78.334,34L59.1514,34.0006C86.6226,34.0007,61.9136,49.887,60.334,50.0007L74.8359,64.5019C80.8962,56.7036 90.7802,54.024 110.241,59.861 110.241,59.861 110.334,55.5 110.334,59M104.2,41.6357L119.334,26.5L104.2,26.5C102.684,26.5,99.9471,26.1451,95.334,30.3C91.5749,33.6815,110,53.8135,110,59 110,56.9398,117.372,47.326,104.2,41.6357");
           peakingGeometry = Geometry.Parse("F1 M16.4672,57L41.4672,82C40.3347,80.681,61.0001,83,40.4672,81 40.4672,81 40.5049,81.3156 40.5049,81.9696 40.5049,103.6339 15.4672,103.53 15.4672,81.9696L15.4672,57z");
        }
    }
}
