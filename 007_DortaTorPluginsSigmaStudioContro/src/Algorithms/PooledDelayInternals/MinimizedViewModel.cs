/*
 * Keeps a collection of PooledDelay items, keyed by their Index, in step with NumChannels. The
 * plugin loader pushes stored values in by name through the two Configure methods, which create
 * items on demand and set Delay or MaxDelay. Each item's PropertyChanged is forwarded through this
 * view model's own event, with the item still as sender. The collection's lock is registered with
 * WPF's binding system so bindings can observe it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls
{
    namespace Algorithms.PooledDelayInternals
    {
        public class MinimizedViewModel : INotifyPropertyChanged
        {
            /// <summary>
            /// The constructor registers this lock with BindingOperations for DelayCollection.
            /// </summary>
            private readonly object _locker = new object();
            #region Properties
            private int _numChannels;
            /// <summary>
            /// Items are found by Index, not by position, so the order in the collection is only
            /// the order in which they were created.
            /// </summary>
            public ObservableCollection<PooledDelay> DelayCollection { get; set; } = new ObservableCollection<PooledDelay>();
            public int NumChannels
            {
                get { return _numChannels; }
                set
                {
                    // Assigning the current value does nothing, so there is no rebuild and no
                    // notification.
                    if (_numChannels != value)
                    {
                        _numChannels = value;
                        // The collection is resized before the notification, so listeners already
                        // see the new item count.
                        UpdateCollection();
                        _notifyPropertyChange("NumChannels");
                    }
                }
            }
            #endregion
            #region Events

            public event PropertyChangedEventHandler PropertyChanged;
            public void _notifyPropertyChange(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            /// <summary>
            /// The item stays the sender and the property name is the item's, so a listener must
            /// check the sender to tell item changes from view model changes.
            /// </summary>
            private void OnDelayPropertyChagned(object sender, PropertyChangedEventArgs e)
            {
                PropertyChanged?.Invoke(sender, e);
            }
            #endregion
            #region Constructors
            public MinimizedViewModel()
            {
                BindingOperations.EnableCollectionSynchronization(DelayCollection, _locker);
            }
            #endregion
            #region UI_LINK
            public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
            {
                System.Reflection.PropertyInfo propertyInfo;
                // The match is by exact name among the public properties, but only the NumChannels
                // branch below uses it.
                propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

                if (objectNameToUpdate.Contains("NumChannels"))
                {
                    // The value goes through the NumChannels setter, which resizes
                    // DelayCollection.
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
            }
            public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
            {
                int index = 0;
                // The two prefixes never both match: "PooledDelay_DelayInSamples_Index_" differs
                // from "PooledDelay_Index_" just after "PooledDelay_".
                if (objectNameToUpdate.StartsWith("PooledDelay_Index_", StringComparison.CurrentCulture))
                {
                    // The index is the first run of digits in the name, so "PooledDelay_Index_3"
                    // gives 3.
                    index = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                    // A missing item is created with arguments 0.0, 1.0 and the index, even at or
                    // above NumChannels. It stays until a later NumChannels change removes it.
                    if (DelayCollection.FirstOrDefault(t => t.Index == index) == null)
                    {
                        PooledDelay pd = new PooledDelay(0.0d, 1.0d, index);
                        pd.PropertyChanged += OnDelayPropertyChagned;
                        DelayCollection.Add(pd);
                    }
                    DelayCollection.FirstOrDefault(t => t.Index == index).Delay = Convert.ToDouble(pluginPropertyValue);
                }
                else if (objectNameToUpdate.StartsWith("PooledDelay_DelayInSamples_Index_", StringComparison.CurrentCulture))
                {
                    index = Convert.ToInt32(System.Text.RegularExpressions.Regex.Match(objectNameToUpdate, @"\d+").Value, System.Globalization.CultureInfo.CurrentCulture);
                    if (DelayCollection.FirstOrDefault(t => t.Index == index) == null)
                    {
                        PooledDelay pd = new PooledDelay(0.0d, 1.0d, index);
                        pd.PropertyChanged += OnDelayPropertyChagned;
                        DelayCollection.Add(pd);
                    }
                    // Names with the DelayInSamples prefix set MaxDelay, not Delay.
                    DelayCollection.FirstOrDefault(t => t.Index == index).MaxDelay = Convert.ToDouble(pluginPropertyValue);
                }
            }
            #endregion
            #region Update_Collections
            /// <summary>
            /// Grows or shrinks DelayCollection to _numChannels. Every index in 0.._numChannels-1
            /// that has no item yet gets one. Example: with Indexes 0 and 3 present and 5 channels,
            /// Indexes 1, 2 and 4 are added.
            /// </summary>
            private void UpdateCollection()
            {
                for (int i = 0; i < _numChannels; i++)
                {
                    if (DelayCollection.Any(t => t.Index == i))
                        continue;
                    // New items are appended at the end, so the collection is not kept sorted by
                    // Index.
                    PooledDelay pd = new PooledDelay(0.0d, 1.0d, i);
                    pd.PropertyChanged += OnDelayPropertyChagned;
                    DelayCollection.Add(pd);
                }
                // Items whose Index is at or above the channel count are removed. Each is
                // unsubscribed first, so a removed item no longer raises events through this view model.
                foreach (PooledDelay pd in DelayCollection.Where(t => t.Index >= _numChannels).ToList())
                {
                    pd.PropertyChanged -= OnDelayPropertyChagned;
                    DelayCollection.Remove(pd);
                }

            }
            #endregion
        }
    }
}
