/*
 * Keeps a per-channel list of gain entries for binding, sized by a channel count and filled from
 * named plugin properties on load. Setting NumChannels resizes the collection, adding missing
 * indices and removing out-of-range ones. Each added entry has its PropertyChanged re-raised
 * through this view model's own event, with the entry as sender. Load calls arrive as name/value
 * pairs: NumChannels goes through reflection to its property setter, while names ending in a
 * channel number are parsed and routed to the matching Update method. Max, min, resolution and dB
 * values need their channel to exist first, but a gain creates its channel if it is absent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MultipleVolumeControlInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        
        #region Property Changed Handling
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Starts at zero, so the collection stays empty until NumChannels is set.
        /// </summary>
        private int _numChannels;
        /// <summary>
        /// Inclusive bounds of the choices offered by ChannelList, fixed at 1 and 16 by the
        /// constructor.
        /// </summary>
        private int lowerLimit;
        private int upperLimit;

        /// <summary>
        /// Lock object handed to WPF for GainCollection; this class takes no lock on it itself.
        /// </summary>
        private readonly object mLock;

        /// <summary>
        /// Setting this raises no PropertyChanged.
        /// </summary>
        public ObservableCollection<GainClass> GainCollection
        {
            get
            {
                return mGainCollection;
            }
            set
            {
                mGainCollection = value;
            }
        }

        private ObservableCollection<GainClass> mGainCollection;

        public MinimizedViewModel()
        {
            lowerLimit = 1;
            upperLimit = 16;
            mLock = new object();
            mGainCollection = new ObservableCollection<GainClass>();
            // Registers mLock so WPF takes that lock whenever bindings read the collection, which
            // lets the collection be changed on a thread other than the UI thread.
            BindingOperations.EnableCollectionSynchronization(GainCollection, mLock);
        }

        public int NumChannels
        {
            get
            {
                return _numChannels;
            }
            set
            {
                // An equal value returns early, so neither a resize nor a notification happens.
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // Resizing before notifying means listeners to NumChannels see a collection
                    // that already matches the new count.
                    _resizeGainCollection();
                    _notifyPropertyChange("NumChannels");
                }
            }
        }

        public List<int> ChannelList
        {
            get
            {
                // A new list is built on every read; with limits 1 and 16 it holds 1 through 16.
                List<int> lst = new List<int>();
                for (int i = lowerLimit; i <= upperLimit; i++)
                {
                    lst.Add(i);
                }
                return lst;
            }
        }

        /// <summary>
        /// Grows by adding every missing index below the channel count, and shrinks by removing the
        /// channels whose index is at or above it, so indices stay 0..N-1 also when a saved gain
        /// created a higher channel first.
        /// </summary>
        private void _resizeGainCollection()
        {
            // Example: entries with indices 0 and 5 (5 created by a loaded gain) and NumChannels
            // 4; since 4 > 2, indices 1, 2 and 3 are added, then the loop below removes 5, leaving
            // 0 to 3.
            if (_numChannels > GainCollection.Count)
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    // Existing indices are skipped so no channel is duplicated.
                    if (GainCollection.Any(t => t.Index == i))
                        continue;
                    GainClass gc = new GainClass(0, i, 0, -80, 1, true);
                    // Subscribing here makes the entry's changes surface on this view model's
                    // PropertyChanged.
                    gc.PropertyChanged += new PropertyChangedEventHandler(_forwardPropertyChangeEvents);
                    GainCollection.Add(gc);
                }
            }
            // ToList copies the matches first, because removing from the collection while
            // enumerating it would throw.
            foreach (GainClass last in GainCollection.Where(t => t.Index >= _numChannels).ToList())
            {
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added when the entry was created.
                last.PropertyChanged -= new PropertyChangedEventHandler(_forwardPropertyChangeEvents);
                GainCollection.Remove(last);
            }
        }

        /// <summary>
        /// Re-raises a gain entry's event unchanged with the entry as sender, so subscribers must
        /// check the sender to tell a channel change from one of the view model's own.
        /// </summary>
        private void _forwardPropertyChangeEvents(object obj, PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(obj, e);
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Only names containing NumChannels are handled, and any other top-level property is
            // ignored here.
            if (objectNameToUpdate.Contains("NumChannels"))
            {
                // Retrieving the property by name
                PropertyInfo p = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
                // The value goes through the property setter so that the resize and notification
                // run; for example, a stored 8 creates channels 0 to 7.
                p.SetValue(this, Convert.ToInt32(pluginPropertyValue));
            }
        }

        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            int channelIndex = 0;
            if (objectNameToUpdate.StartsWith("_changeGain_", StringComparison.CurrentCulture))
            {
                // The trailing digits give the channel index, so "_changeGain_3" gives 3.
                Match match = Regex.Match(objectNameToUpdate, @"\d+$");
                channelIndex = Convert.ToInt32(match.Value, CultureInfo.CurrentCulture);
                // Only gain values create a missing channel, so a gain can load before
                // NumChannels; a later resize keeps it if its index is below the count.
                if (GainCollection.FirstOrDefault(t => t.Index == channelIndex) == null)
                {
                    GainClass gc = new GainClass(0, channelIndex, 0, -80, 1, true);
                    gc.PropertyChanged += new PropertyChangedEventHandler(_forwardPropertyChangeEvents);
                    GainCollection.Add(gc);
                }

                UpdateGain(channelIndex, Convert.ToDouble(pluginPropertyValue));
            }

            // None of the prefixes is the start of another, so at most one of these independent
            // branches matches a given name.
            if (objectNameToUpdate.StartsWith("_max_", StringComparison.CurrentCulture))
            {
                Match match = Regex.Match(objectNameToUpdate, @"\d+$");
                channelIndex = Convert.ToInt32(match.Value, CultureInfo.CurrentCulture);
                // Unlike gain, this branch and those below expect the channel to be present
                // already, created by the count or by an earlier gain.
                UpdateMax(channelIndex, Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith("_min_", StringComparison.CurrentCulture))
            {
                Match match = Regex.Match(objectNameToUpdate, @"\d+$");
                channelIndex = Convert.ToInt32(match.Value, CultureInfo.CurrentCulture);
                UpdateMin(channelIndex, Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith("_resolution_", StringComparison.CurrentCulture))
            {
                Match match = Regex.Match(objectNameToUpdate, @"\d+$");
                channelIndex = Convert.ToInt32(match.Value, CultureInfo.CurrentCulture);
                UpdateResolution(channelIndex, Convert.ToDouble(pluginPropertyValue));
            }

            if (objectNameToUpdate.StartsWith("_isDB_", StringComparison.CurrentCulture))
            {
                Match match = Regex.Match(objectNameToUpdate, @"\d+$");
                channelIndex = Convert.ToInt32(match.Value, CultureInfo.CurrentCulture);
                // Convert.ToBoolean accepts a bool or the strings True and False in any case.
                UpdateIsDB(channelIndex, Convert.ToBoolean(pluginPropertyValue));
            }
        }
        /// <summary>
        /// Each Update method finds the first entry with the given index and sets one property on
        /// it. That change then reaches this view model's PropertyChanged through the forwarding
        /// handler, and callers must pass an index that is in the collection.
        /// </summary>
        public void UpdateGain(int channelIndex, double gain)
        {
            GainClass gc = GainCollection.FirstOrDefault(x => x.Index == channelIndex);
            gc.Gain = gain;
        }

        public void UpdateMax(int channelIndex, double max)
        {
            GainClass gc = GainCollection.FirstOrDefault(x => x.Index == channelIndex);
            gc.Max = max;
        }

        public void UpdateMin(int channelIndex, double min)
        {
            GainClass gc = GainCollection.FirstOrDefault(x => x.Index == channelIndex);
            gc.Min = min;
        }

        public void UpdateResolution(int channelIndex, double resolution)
        {
            GainClass gc = GainCollection.FirstOrDefault(x => x.Index == channelIndex);
            gc.Resolution = resolution;
        }

        public void UpdateIsDB(int channelIndex, bool isDB)
        {
            GainClass gc = GainCollection.FirstOrDefault(x => x.Index == channelIndex);
            gc.IsDBChosen = isDB;
        }
        /// <summary>
        /// Raises PropertyChanged with this view model as sender.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
