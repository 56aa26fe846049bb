/*
 * Keeps an observable list of HOrdFilter stages sized by NumStages, along with a shared BWControl
 * band and a precision flag pushed down to every stage. Each stage is created with its list
 * position as index and hooked so its property changes are re-raised by the view model with the
 * stage as sender. Stored plugin values arrive by name: a name matching a view-model property sets
 * that property, and a name like Gain_3 sets Gain on stage 3, creating stages up to it. Calculate
 * spreads the stages' centre frequencies at equal octave steps across the band.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelving
{
    public class HighOrderShelvingViewModel : INotifyPropertyChanged
    {
        #region PrivateVariables  
        private BWControl bWFreqControl;
        private int numStages;
        private bool isPrecisionEnabled;
        private readonly object _syncLock;
        private ObservableCollection<HOrdFilter> filterStages;

        #endregion

        #region Constructor

        public HighOrderShelvingViewModel()
        {
            bWFreqControl = new BWControl();
            _syncLock = new object();
            //Filters (UI Controls)
            filterStages = new ObservableCollection<HOrdFilter>();
            // Registers _syncLock with WPF so bound views lock on it when they read FilterStages,
            // which lets the collection be changed from a non-UI thread.
            BindingOperations.EnableCollectionSynchronization(FilterStages, _syncLock);
        }
        #endregion

        #region PROPERTYCHANGED_NOTIFY

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region ControlProperties
        public BWControl BWFreqControl
        {
            get => bWFreqControl;
            set
            {
                bWFreqControl = value;
                OnNotifyPropertyChanged(nameof(HighOrderShelvingViewModel.BWFreqControl));
            }
        }

        public bool IsPrecisionEnabled
        {
            get => isPrecisionEnabled;
            set
            {
                isPrecisionEnabled = value;
                OnNotifyPropertyChanged(nameof(HighOrderShelvingViewModel.IsPrecisionEnabled));
                // Existing stages are updated here; stages created later receive the flag through
                // their constructor.
                PropagatePrecisionChange();
            }
        }

        private void PropagatePrecisionChange()
        {
            foreach (HOrdFilter hOrdFilter in FilterStages)
            {
                hOrdFilter.IsPrecisionEnabled = IsPrecisionEnabled;
            }
        }

        public ObservableCollection<HOrdFilter> FilterStages
        {
            get => filterStages;
            set
            {
                filterStages = value;
                OnNotifyPropertyChanged(nameof(HighOrderShelvingViewModel.FilterStages));
            }
        }

        public int NumStages
        {
            get => numStages;
            set
            {
                if (numStages != value)
                {
                    numStages = value;
                    OnNotifyPropertyChanged(nameof(HighOrderShelvingViewModel.NumStages));
                    // Growing appends stages whose index equals their position, so going from 2 to
                    // 4 adds stages 2 and 3. Each new stage is hooked so its changes reach this
                    // view model's listeners.
                    while (numStages > FilterStages.Count)
                    {
                        HOrdFilter newFilter = new HOrdFilter(FilterStages.Count, IsPrecisionEnabled);
                        newFilter.PropertyChanged += FilterStage_PropertyChanged;
                        FilterStages.Add(newFilter);
                    }

                    // Shrinking removes from the end, so the remaining stages keep indexes that
                    // match their positions.
                    while (FilterStages.Count > numStages)
                    {
                        FilterStages.Remove(FilterStages.Last());
                    }
                }
            }
        }
        #endregion

        #region PublicMethods        

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Stage names of the form PropertyName_index do not match a view-model property, so p
            // is null for them and only the stage branch below applies.
            PropertyInfo p = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (p != null)
            {
                // Integer properties such as NumStages go through Convert.ToInt32, so a stored
                // value of another numeric type still assigns.
                if (p.PropertyType == typeof(Int32))
                {
                    p.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    p.SetValue(this, pluginPropertyValue);
                }

            }
            // The pattern allows exactly one underscore followed by digits, so "Gain_3" matches
            // while "Order_Max" and "OctaveSpacing_Max_3" do not.
            if (p == null && Regex.IsMatch(objectNameToUpdate, @"^[^_]+_\d+$"))
            {
                string[] p_string = objectNameToUpdate.Split('_');

                // get the object id
                Int32 objID = Convert.ToInt32(Regex.Match(p_string[1], @"\d+").Value, CultureInfo.CurrentCulture);

                // create if needed
                while (objID >= FilterStages.Count)
                {
                    HOrdFilter f = new HOrdFilter(FilterStages.Count, IsPrecisionEnabled);
                    f.PropertyChanged += FilterStage_PropertyChanged;
                    FilterStages.Add(f);
                }
                // set the object
                p = FilterStages[objID].GetType().GetProperties().SingleOrDefault(t => t.Name == p_string[0]);
                if (p != null)
                {
                    if (p.Name == "FilterType")
                    {
                        // The stored integer is cast to the FilterType enum.
                        FilterStages[objID].FilterType = (FilterType)Convert.ToInt32(pluginPropertyValue);
                    }
                    else if (p.Name == nameof(HOrdFilter.PrecisionType))
                    {
                        // A stored true selects double precision and false selects single
                        // precision.
                        FilterStages[objID].PrecisionType = Convert.ToBoolean(pluginPropertyValue) ? FilterPrecisionType.DoublePrecision : FilterPrecisionType.SinglePrecision;
                    }
                    else if (p.PropertyType == typeof(Int32))
                    {
                        p.SetValue(FilterStages[objID], Convert.ToInt32(pluginPropertyValue));
                    }
                    else if (p.PropertyType == typeof(bool))
                    {
                        p.SetValue(FilterStages[objID], Convert.ToBoolean(pluginPropertyValue));
                    }
                    else
                    {
                        p.SetValue(FilterStages[objID], pluginPropertyValue);
                    }
                }
            }
        }

        public void Calculate()
        {
            double BWoctave;
            double KdBFirst = BWFreqControl.BWFirstFreq;
            double KdBLast = BWFreqControl.BWLastFreq;


            // Stages sit at equal octave steps from first to last. With 30 to 1200 and 4 stages
            // the step is 5.32/3 ≈ 1.77 octaves, giving 30, about 102, 351 and 1200 Hz. A single
            // stage takes the whole span as its spacing.
            BWoctave = (Math.Log(KdBLast / KdBFirst, 2)) / Math.Max(NumStages - 1, 1);
            // FilterStages is indexed directly, so it must hold at least NumStages stages, which
            // the NumStages setter keeps true. With NumStages 0 the loop does nothing.
            for (int count = 0; count < NumStages; count++)
            {
                // Both flags are raised so that setting OctaveSpacing and FilterFC triggers no
                // conversion. Without them, the OctaveSpacing assignment would recompute FilterBW
                // from the old centre frequency.
                FilterStages[count].IsHzModified = true;
                FilterStages[count].IsOctaveModified = true;
                FilterStages[count].OctaveSpacing = BWoctave;
                FilterStages[count].FilterFC = KdBFirst * (Math.Pow(2.0, count * BWoctave));
                // The bandwidth is computed once, after the new spacing and centre are both in
                // place. For stage 1 with 30 to 1200 Hz over 4 stages, FC ≈ 102.6 and BW ≈ 102.6 ×
                // (2^0.887 − 2^−0.887) ≈ 134 Hz.
                FilterStages[count].ConvertOctavetoBW();
                FilterStages[count].IsHzModified = false;
                FilterStages[count].IsOctaveModified = false;
            }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// PropertyChange Notification
        /// </summary>
        /// <param name="sNotifyProperty"></param>
        private void OnNotifyPropertyChanged(string sNotifyProperty)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(sNotifyProperty));
        }

        private void FilterStage_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the stage's event unchanged, so listeners get the stage as sender along
            // with its own property name.
            PropertyChanged?.Invoke(sender, e);
        }
        #endregion
    }
}
