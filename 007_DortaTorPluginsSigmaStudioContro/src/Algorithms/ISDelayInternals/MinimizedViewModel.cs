using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.ISDelayInternals
{
    /// <summary>
    /// Test Reference UI for Polling Utility Mode.
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Maximum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        private double maxDelay;

        /// <summary>
        /// Minimum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        private double maxDelayMinIn;

        /// <summary>
        /// Maximum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        private double maxDelayMaxIn;

        /// <summary>
        /// Resolution of the maximum delay. 
        /// This property is UI only.
        /// </summary>
        private double maxDelayResolution;
        
        /// <summary>
        /// Number of delays.
        /// </summary>
        private int delayCount;

        /// <summary>
        /// Displayed as millisecond (0.00) or sample (0)
        /// </summary>
        private bool timeformat;

        /// <summary>
        /// Base sampling rate.
        /// Stored when async received is triggered so the change in fs doesn't happen when 
        /// triggered from the app, but happens when background algorithm changed the fs.
        /// </summary>
        private double BASE_FS;

        /// <summary>
        /// Synchronizes access to the useful data.
        /// </summary>
        private readonly object _lock;

        /// <summary>
        /// Max delay in sample and millisecond.
        /// </summary>
        private double MaxDelaySamplein;

        /// <summary>
        /// Toggle button text.
        /// </summary>
        private string displaystr;

        /// <summary>
        /// True when format change in progress due to the radiobutton toggle.
        /// </summary>
        private bool _formatChangeInProgress;

        /// <summary>
        /// Collection of delays.
        /// </summary>
        private ObservableCollection<DelayClass> delaycollection;

        /// <summary>
        /// Toggle button text.
        /// </summary>
        public string DisplayString
        {
            get { return displaystr; }
            set
            {
                if (displaystr != value)
                {
                    displaystr = value;
                    _notifyPropertyChange("DisplayString");
                }
            }
        }

        /// <summary>
        /// Number of delays.
        /// </summary>
        public int DelayCount
        {
            get { return delayCount; }
            set
            {
                if (delayCount != value)
                {
                    delayCount = value;
                    // Raised before the collection is resized, so listeners see the new count
                    // before any DelayClass is added or removed.
                    _notifyPropertyChange("DelayCount");
                    // Growing appends items with indices Count..DelayCount-1; shrinking removes
                    // from the end, so indices stay contiguous from 0.
                    processdelaycollectionchange();
                }
            }
        }

        /// <summary>
        /// Maximum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        public double MaxDelay
        {
            get
            {
                return maxDelay;
            }
            set
            {
                if (maxDelay != value)
                {
                    maxDelay = value;
                    _notifyPropertyChange("MaxDelay");
                    // MaxDelaySample must be refreshed before the per-delay maxima are pushed,
                    // since both derive from the new maxDelay.
                    recalculateMaxDelaySample();
                    setIndividualMaxDelay();
                }
            }
        }

        /// <summary>
        /// Maximum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        public double MaxDelaySample
        {
            get
            {
                return MaxDelaySamplein;
            }
            set
            {
                if (MaxDelaySamplein != value)
                {
                    MaxDelaySamplein = value;
                    _notifyPropertyChange("MaxDelaySample");
                }
            }
        }

        /// <summary>
        /// Minimum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        public double MaxDelayMin
        {
            get
            {
                return maxDelayMinIn;
            }
            set
            {
                if (maxDelayMinIn != value)
                {
                    maxDelayMinIn = value;
                    _notifyPropertyChange("MaxDelayMin");
                }
            }
        }

        /// <summary>
        /// Maximum amount of delay allowed. 
        /// This property is UI only.
        /// </summary>
        public double MaxDelayMax
        {
            get
            {
                return maxDelayMaxIn;
            }
            set
            {
                if (maxDelayMaxIn != value)
                {
                    maxDelayMaxIn = value;
                    _notifyPropertyChange("MaxDelayMax");
                }
            }
        }

        /// <summary>
        /// Resolution of the maximum delay. 
        /// This property is UI only.
        /// </summary>
        public double MaxDelayResolution
        {
            get
            {
                return maxDelayResolution;
            }
            set
            {
                if (maxDelayResolution != value)
                {
                    maxDelayResolution = value;
                    _notifyPropertyChange("MaxDelayResolution");
                }
            }
        }

        /// <summary>
        /// Time format used in the UI. Sample or Millisecond
        /// </summary>
        public bool IsSample
        {
            get
            {
                return timeformat;
            }
            set
            {
                if (timeformat != value)
                {
                    timeformat = value;
                    _notifyPropertyChange("IsSample");
                    // While this flag is set, setIndividualMaxDelay only updates
                    // DelayMaxFormatChange and leaves each DelayMax untouched.
                    _formatChangeInProgress = true;
                    // Order matters: the range and MaxDelay are converted using the old
                    // MaxDelaySamplein before the delays switch unit, then the button text
                    // follows.
                    settimedisplayformat();
                    prepareIndividualDelayintervals();
                    change_edittimedisplayforamt();
                    _formatChangeInProgress = false;
                }
                // Setting the same unit again does nothing, so no conversion runs twice.
                return;
            }
        }

        /// <summary>
        /// Collection of delays.
        /// </summary>
        public ObservableCollection<DelayClass> DelayCollection
        {
            get { return delaycollection; }
            set
            {
                delaycollection = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public MinimizedViewModel()
        {
            // Defaults describe sample mode at 48000 Hz: a max delay of 1 sample within 1..2500.
            maxDelay = 1;
            maxDelayMinIn = 1;
            maxDelayMaxIn = 2500;
            maxDelayResolution = 1;
            timeformat = true;
            BASE_FS = 48000;
            displaystr = "SAMPLE EDIT";
            _lock = new object();
            MaxDelaySamplein = 1;
            delaycollection = new ObservableCollection<DelayClass>();
            // Lets the collection be changed from a non-UI thread while bindings read it, with
            // _lock guarding both sides.
            BindingOperations.EnableCollectionSynchronization(DelayCollection, _lock);
        }

        /// <summary>
        /// Configure individual delay maxim as well as Max delay based on Polling Config property change.
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {

            // Contains, not equality, is used, so any name that includes "DelayCount" is taken as
            // the count, and that test runs before the MaxDelay and IsSample tests.
            if (objectNameToUpdate.Contains("DelayCount"))
            {
                DelayCount = Convert.ToInt32(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("MaxDelay"))
            {
                MaxDelay = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("IsSample"))
            {
                IsSample = Convert.ToBoolean(pluginPropertyValue);
            }
            else if (objectNameToUpdate == "fs")
            {
                // Only the exact name "fs" updates the rate; the stored rate is used for new
                // delays and for later unit conversions.
                BASE_FS = Convert.ToDouble(pluginPropertyValue);
                change_basefs(BASE_FS);
            }
        }

        /// <summary>
        /// If Delay N change, update delaycollectionwith the N index.
        /// </summary>
        /// <param name="objectNameToUpdate"></param>
        /// <param name="pluginPropertyValue"></param>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Names such as "Delay3" are handled here, but "DelayCount" is excluded because it
            // also starts with "Delay".
            if (objectNameToUpdate.StartsWith("Delay", StringComparison.CurrentCulture) && objectNameToUpdate != "DelayCount")
            {
                int articode;
                // The first run of digits in the name is the delay index, e.g. "Delay12" gives 12.
                articode = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, CultureInfo.CurrentCulture);
                // A delay reported before DelayCount has grown the collection is created here so
                // the value has somewhere to go.
                if (DelayCollection.FirstOrDefault(t => t.Index == articode) == null)
                {
                    DelayClass y = new DelayClass(0, articode, maxDelay, BASE_FS, timeformat);
                    y.PropertyChanged += delaydelaytoplugin;
                    DelayCollection.Add(y);
                }
                change_delays(articode, Convert.ToDouble(pluginPropertyValue));
            }
        }

        /// <summary>
        /// Depending on the DelayCount UI Property, update DelayCollection to active delay count.
        /// </summary>
        private void processdelaycollectionchange()
        {

            if (delayCount > DelayCollection.Count(t => t.Index < delayCount))
            {

                for (int i = 0; i < delayCount; i++)
                {
                    if (DelayCollection.Any(t => t.Index == i))
                    {
                        continue;
                    }
                    DelayClass y = new DelayClass(0, i, maxDelay, BASE_FS, timeformat);
                    y.PropertyChanged += delaydelaytoplugin;
                    DelayCollection.Insert(DelayCollection.Count(t => t.Index < i), y);
                }
            }
            // Removed items are unsubscribed first so a dropped delay can no longer forward
            // changes.
            while (delayCount < DelayCollection.Count)
            {
                DelayClass last = DelayCollection.Last();
                last.PropertyChanged -= delaydelaytoplugin;
                DelayCollection.Remove(last);
            }
        }

        /// <summary>
        /// Max delay val in Sample
        /// </summary>
        private void recalculateMaxDelaySample()
        {
            if (timeformat)
            {
                MaxDelaySample = maxDelay;
                return;
            }
            // In millisecond mode maxDelay is converted to samples and rounded, e.g. 10 ms at
            // 48000 Hz gives 480 samples.
            MaxDelaySample = Math.Round(maxDelay * BASE_FS / 1000);
            return;
        }

        /// <summary>
        /// Based on the format (Sample/Milliseconds), displays Max dekay resolution and Max Delay Max.
        /// </summary>
        private void settimedisplayformat()
        {
            if (timeformat)
            {
                MaxDelayMax = 2500;
                // Back in sample mode, MaxDelay is restored from the stored sample count, so no
                // rounding error builds up across toggles.
                MaxDelay = MaxDelaySamplein;
                MaxDelayMin = 1;
                MaxDelayResolution = 1;
                return;
            }
            MaxDelayResolution = 0.01;
            // One sample expressed in milliseconds, rounded to two places: 1000 / 48000 gives
            // 0.02.
            MaxDelayMin = Math.Round(1000 / BASE_FS, 2);
            // Sample count to milliseconds, e.g. 480 samples at 48000 Hz gives 10 ms.
            MaxDelay = MaxDelaySamplein * 1000 / BASE_FS ;
            // The 2500-sample upper limit expressed in milliseconds: 2500000 / 48000 is about
            // 52.08 ms.
            MaxDelayMax = 2500000 / BASE_FS;

        }

        /// <summary>
        /// Pushes the current maxDelay to every delay as its format-change limit and, outside a
        /// unit toggle, as its DelayMax.
        /// </summary>
        private void setIndividualMaxDelay()
        {
            foreach (DelayClass item in DelayCollection)
            {
                item.DelayMaxFormatChange = maxDelay;
                if (!_formatChangeInProgress)
                {
                    item.DelayMax = maxDelay;
                }
            }
        }

        /// <summary>
        /// Update the individual delay with the valur obtained from async.
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void change_delays(int a, double b)
        {
            // The delay with this index must already exist;
            // ConfigureUISubPropertiesFromPluginPropertiesOnLoad creates it first.
            DelayCollection.FirstOrDefault(t => t.Index == a).Delay = b;
        }

        /// <summary>
        /// Update the internal base fs in each individual delay.
        /// </summary>
        /// <param name="a"></param>
        private void change_basefs(double a)
        {
            foreach (DelayClass item in DelayCollection)
            {
                item.FS = a;
            }
        }

        private void change_edittimedisplayforamt()
        {
            if (timeformat)
            {
                DisplayString = "SAMPLE EDIT";
            }
            else
            {
                DisplayString = "MS EDIT";

            }
        }

        private void prepareIndividualDelayintervals()
        {
            foreach (DelayClass item in DelayCollection)
            {
                item.IsSample = timeformat;
            }
        }

        /// <summary>
        /// Transfer the individual delay change to Main ViewModel, so the Main ViewModel can submit async
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void delaydelaytoplugin(object sender, PropertyChangedEventArgs args)
        {
            // The DelayClass stays the sender, so listeners can tell an individual delay change
            // from a change to this view model.
            PropertyChanged?.Invoke(sender, args);
        }

        /// <summary>
        /// INotifyPropertyChanged
        /// Helper
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// INotifyPropertyChange Helper
        /// </summary>
        /// <param name="propertyName"></param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
