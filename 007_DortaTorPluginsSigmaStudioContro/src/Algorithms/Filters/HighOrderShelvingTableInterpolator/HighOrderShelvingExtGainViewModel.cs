/*
 * Drives a list of filter stages from one shared frequency span. NumStages grows or shrinks
 * FilterStages at its end, and this object re-raises each new stage's change events.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad copies named values onto its own properties, or
 * onto one stage's property, creating stages as needed. Calculate spaces the first NumStages
 * centre frequencies evenly in octaves from BWFirstFreq to BWLastFreq and derives each bandwidth.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Data;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Globalization;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.HighOrderShelvingTableInterpolator
{
    public class HighOrderShelvingExtGainViewModel : INotifyPropertyChanged
    {
        private BWControl bwfreqcontrol;
        private int numstages;
        private readonly object _FilterLock;
        private ObservableCollection<HOrdFilter> filterstages;

        public event PropertyChangedEventHandler PropertyChanged;

        public HighOrderShelvingExtGainViewModel()
        {
            bwfreqcontrol = new BWControl();
            _FilterLock = new object();
            filterstages = new ObservableCollection<HOrdFilter>();
            // Registers _FilterLock so WPF data binding takes it when reading this collection,
            // letting it change off the UI thread. The registration belongs to this instance, not
            // to one later assigned through the FilterStages setter.
            BindingOperations.EnableCollectionSynchronization(FilterStages, _FilterLock);
            
        }

        #region UI Properties (com_Name == plg_Name)
        public BWControl BWFreqControl
        {
            get
            {
                return bwfreqcontrol;
            }
            set
            {
                bwfreqcontrol = value;
                NotifyPropertyChanged("BWFreqControl");
            }
        }

        public ObservableCollection<HOrdFilter> FilterStages
        {
            get
            {
                return filterstages;
            }
            set
            {
                filterstages = value;
                NotifyPropertyChanged("FilterStages");
            }
        }

        /// <summary>
        /// Going from 2 to 5 appends stages with Index 2, 3 and 4 and subscribes to each; shrinking
        /// removes from the end, so Index keeps matching position.
        /// </summary>
        public int NumStages { get { return numstages; } set { if (numstages != value) { numstages = value; NotifyPropertyChanged("NumStages"); while (FilterStages.Count < numstages) { var filter = new HOrdFilter(FilterStages.Count); filter.PropertyChanged += OnFilterPropertyChanged; FilterStages.Add(filter); } while (FilterStages.Count > numstages) { FilterStages.Remove(FilterStages.Last()); } } } }
        #endregion

        /// <summary>
        /// The name is first matched against this class's properties. An int target gets
        /// Convert.ToInt32 because PropertyInfo.SetValue needs the exact type; any other type must
        /// already match.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            //this is where we hook up our plugin's properties to our UI properties
            var cls_Properties = GetType().GetProperties();


            PropertyInfo pi_PropertyToUpdate = cls_Properties.SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (pi_PropertyToUpdate != null)
            {
                if (pi_PropertyToUpdate.PropertyType == typeof(int))
                {
                    pi_PropertyToUpdate.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    pi_PropertyToUpdate.SetValue(this, pluginPropertyValue);
                }
            }


            // The name splits at '_': the first piece names an HOrdFilter property and the first
            // digit run of the second piece is the stage index. So 'FilterFC_FilterStages3' sets
            // stage 3's FilterFC. A second piece without digits makes Convert.ToInt32 fail on an
            // empty string.
            if (objectNameToUpdate.Contains("FilterStages"))
            {
                var objs = objectNameToUpdate.Split('_');
                var i = Convert.ToInt32(Regex.Match(objs[1], @"\d+").Value, CultureInfo.CurrentCulture);
                // Creates stages up to index i so that FilterStages[i] exists; NumStages is not
                // updated here.
                while (i >= FilterStages.Count)
                {
                    var filter = new HOrdFilter(FilterStages.Count);
                    filter.PropertyChanged += OnFilterPropertyChanged;
                    FilterStages.Add(filter);
                }

                pi_PropertyToUpdate = FilterStages[i].GetType().GetProperties().SingleOrDefault(t => t.Name == objs[0]);
                if (pi_PropertyToUpdate != null)
                {
                    // FilterType arrives as an integer enum value and PrecisionType as a boolean,
                    // where true means DoublePrecision. Both return early.
                    if ((pi_PropertyToUpdate.Name) == "FilterType") { FilterStages[i].FilterType = (FilterType)Convert.ToInt32(pluginPropertyValue); return;}
                    if ((pi_PropertyToUpdate.Name) == "PrecisionType") { if (Convert.ToBoolean(pluginPropertyValue)) FilterStages[i].PrecisionType = FilterPrecisionType.DoublePrecision; else FilterStages[i].PrecisionType = FilterPrecisionType.SinglePrecision; return; }
                    if (pi_PropertyToUpdate.PropertyType == typeof(int))
                    {
                        pi_PropertyToUpdate.SetValue(FilterStages[i], Convert.ToInt32(pluginPropertyValue));
                    }
                    else if (pi_PropertyToUpdate.PropertyType == typeof(Boolean))
                    {
                        pi_PropertyToUpdate.SetValue(FilterStages[i], Convert.ToBoolean(pluginPropertyValue));
                    }
                    else
                    {
                        pi_PropertyToUpdate.SetValue(FilterStages[i], pluginPropertyValue);
                    }
                }
            }
        }

        public void Calculate()
        {
            // Octave step between neighbouring centre frequencies: log2(last / first) / (NumStages
            // − 1). With the defaults and 4 stages this is log2(40) / 3 ≈ 1.774. NumStages of 1
            // uses the whole span, and it must not exceed FilterStages.Count.
            var interval = Math.Log(BWFreqControl.BWLastFreq / BWFreqControl.BWFirstFreq, 2) / Math.Max(NumStages - 1, 1);
            for (var k = 0; k < NumStages; k++)
            {
                // Both flags stop the OctaveSpacing and FilterFC setters from converting, which
                // would recompute spacing from the old FilterBW. ConvertOctavetoBW then sets
                // FilterBW from the final centre and spacing. With the defaults and 4 stages the
                // centres are 30, ≈102.6, ≈351 and 1200.
                FilterStages[k].IsHzModified = true;
                FilterStages[k].IsOctaveModified = true;
                FilterStages[k].OctaveSpacing = interval;
                FilterStages[k].FilterFC = BWFreqControl.BWFirstFreq * Math.Pow(2, k * interval);
                FilterStages[k].ConvertOctavetoBW();
                FilterStages[k].IsHzModified = false;
                FilterStages[k].IsOctaveModified = false;
            }
        }

        private void NotifyPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Stage events reach this object's listeners with the stage as sender and the stage's
        /// property name. Listeners must check the sender to tell them apart from view-model
        /// changes.
        /// </summary>
        private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
    }
}
