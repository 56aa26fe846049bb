/*
 * Holds the observable list of RMSIndexElement rows shown by the minimized view and applies values
 * loaded from plugin properties to it. ConfigureUIPropertiesFromPluginPropertiesOnLoad grows or
 * shrinks the list to a requested count. ConfigureUISubPropertiesFromPluginPropertiesOnLoad routes
 * one named value to one row, taking the row index from the name with a regular expression. Each
 * row's PropertyChanged is forwarded through this view model's own event with the row as sender,
 * and the handler is detached when a row is removed. The collection is registered for cross-thread
 * binding synchronization under a private lock.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using System.Windows.Data;
using DortaTor.TypeDefinitions;
using LiveCharts;
using LiveCharts.Defaults;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.RMSIndexInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock object handed to WPF through EnableCollectionSynchronization for the collection
        /// created on the next line.
        /// </summary>
        private readonly object _lock = new object();
        private ObservableCollection<RMSIndexElement> _rmsIndexCollection = new ObservableCollection<RMSIndexElement>();

        [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
        public ObservableCollection<RMSIndexElement> RMSIndexCollection
        {
            get
            {
                return _rmsIndexCollection;
            }
            set
            {
                _rmsIndexCollection = value;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        public MinimizedViewModel()
        {
            // Registers the initial collection with WPF so bindings can observe changes made on
            // other threads while _lock is held.
            BindingOperations.EnableCollectionSynchronization(RMSIndexCollection, _lock);
        }

        public void _notifyPropertyChange(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards a row's notification unchanged, keeping the row as sender so listeners can tell
        /// which element changed.
        /// </summary>
        private void MinimizedViewModel_PropertyChanged(object sender, PropertyChangedEventArgs pc)
        {
            this.PropertyChanged?.Invoke(sender, pc);
        }
        /// <summary>
        /// Acts only when the name contains Localization.RMSIndex. The value is converted to the
        /// wanted row count.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
            object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains(Localization.RMSIndex))
            {
                int count = Convert.ToInt32(pluginPropertyValue);
                // Rows are appended until the count is reached, and each new row gets its list
                // position as its index.
                while (count > RMSIndexCollection.Count)
                {
                    ChartValues<ObservablePoint> coordinatesTemp = new ChartValues<ObservablePoint>();
                    ObservableCollection<double> tableTemp = new ObservableCollection<double>();
                    int _tableSizeTemp = 32;
                    int _outputMaxTemp = 6;
                    int _outputMinTemp = -90;
                    int _inputMaxTemp = 6;
                    int _inputMinTemp = -90;
                    int _scaleTemp = 6;
                    // step = (6 - (-90)) / 6 = 16, so the loop makes seven identity points at -90,
                    // -74, -58, -42, -26, -10 and 6, a straight 1:1 curve.
                    int step = (_outputMaxTemp - _outputMinTemp) / _scaleTemp;
                    for (int i = _outputMinTemp; i <= _outputMaxTemp; i += step)
                    {
                        ObservablePoint point = new ObservablePoint(i,
                          i);
                        coordinatesTemp.Add(point);
                    }
                    // The bound is inclusive, so the default table holds _tableSizeTemp + 1 = 33
                    // entries, all 1.0.
                    for (int j = 0; j <= _tableSizeTemp; j++)
                    {
                        tableTemp.Add(1.0);
                    }
                    RMSIndexElement o = new RMSIndexElement(_tableSizeTemp, _outputMaxTemp, _outputMinTemp,
                            _inputMaxTemp, _inputMinTemp, _scaleTemp, coordinatesTemp, tableTemp,
                            RMSIndexCollection.Count);
                    // Subscribed so that changes to the row reach this view model's listeners. The
                    // matching unsubscribe happens when a row is removed below.
                    o.PropertyChanged += MinimizedViewModel_PropertyChanged;
                    RMSIndexCollection.Add(o);
                }

                // Surplus rows are removed from the end, so each kept row's index still equals its
                // position.
                while (count < RMSIndexCollection.Count)
                {
                    var last = RMSIndexCollection.Last();
                    last.PropertyChanged -= MinimizedViewModel_PropertyChanged;
                    RMSIndexCollection.Remove(last);
                }
            }
        }

        /// <summary>
        /// Chooses a branch by which known property name the key contains, tested in this order,
        /// and the first match wins. Each branch reads the row index from the key with the
        /// Localization.MinimizedIndexValue pattern.
        /// </summary>
        public void ConfigureUISubPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
            object pluginPropertyValue)
        {
            if (objectNameToUpdate.Contains(Localization.MinimizedCoordinatesProperty))
            {
                // Here the row at that index must already exist. The time-constant branch is the
                // only one that creates missing rows.
                var value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);

                ChartValues<ObservablePoint> coordinates = new ChartValues<ObservablePoint>();
                // The value is read as a List of Position. Each X/Y pair becomes a chart point,
                // and the row is given a fresh ChartValues so that its setter receives a new
                // instance.
                var positions = pluginPropertyValue as System.Collections.Generic.List<Position>;
                foreach (Position position in positions)
                {
                    coordinates.Add(new ObservablePoint { X = position.X, Y = position.Y });
                }
                RMSIndexCollection[value].Coordinates = new ChartValues<ObservablePoint>(coordinates);
            }
            else if (objectNameToUpdate.Contains(Localization.MinimizedTimeConstantProperty))
            {
                int value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);
                // Rows are created on demand up to the index, with the same default curve and
                // 33-entry table as above, so a time constant can arrive before the row count. For
                // example, index 2 on an empty list adds rows 0, 1 and 2.
                while (value >= RMSIndexCollection.Count)
                {
                    ChartValues<ObservablePoint> coordinatesTemp = new ChartValues<ObservablePoint>();
                    ObservableCollection<double> tableTemp = new ObservableCollection<double>();
                    int _tableSizeTemp = 32;
                    int _outputMaxTemp = 6;
                    int _outputMinTemp = -90;
                    int _inputMaxTemp = 6;
                    int _inputMinTemp = -90;
                    int _scaleTemp = 6;
                    int step = (_outputMaxTemp - _outputMinTemp) / _scaleTemp;
                    for (int i = _outputMinTemp; i <= _outputMaxTemp; i += step)
                    {
                        ObservablePoint point = new ObservablePoint(i,
                          i);
                        coordinatesTemp.Add(point);
                    }
                    for (int j = 0; j <= _tableSizeTemp; j++)
                    {
                        tableTemp.Add(1.0);
                    }
                    RMSIndexElement o = new RMSIndexElement(_tableSizeTemp, _outputMaxTemp, _outputMinTemp,
                            _inputMaxTemp, _inputMinTemp, _scaleTemp, coordinatesTemp, tableTemp,
                            RMSIndexCollection.Count);
                    o.PropertyChanged += MinimizedViewModel_PropertyChanged;
                    RMSIndexCollection.Add(o);
                }
                RMSIndexCollection[value].TimeConstant = Convert.ToInt32(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains(Localization.MinimizedDecayTimeConstantProperty))
            {
                int value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);
                RMSIndexCollection[value].Decay = Convert.ToInt32(pluginPropertyValue);

            }
            else if (objectNameToUpdate.Contains(Localization.MinimizedIsDBProperty))
            {
                int value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);
                // The value is cast directly to bool. The unit flag and both display labels are
                // set together, matching what the view's button handler produces.
                if ((bool)pluginPropertyValue)
                {
                    RMSIndexCollection[value].IsDBps = true;
                    RMSIndexCollection[value].RMSTCTypeToDisplay = RMSIndexElement.RMSTCInDBPerSec;
                    RMSIndexCollection[value].DecayTypeToDisplay = RMSIndexElement.DecayInDBPerSec;
                }

                else
                {
                    RMSIndexCollection[value].IsDBps = false;
                    RMSIndexCollection[value].RMSTCTypeToDisplay = RMSIndexElement.RMSTCInMilliSec;
                    RMSIndexCollection[value].DecayTypeToDisplay = RMSIndexElement.DecayInMilliSec;
                }
            }
            else if (objectNameToUpdate.Contains(Localization.MinimizedTableProperty))
            {
                int value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);
                System.Collections.ObjectModel.Collection<double> tempTable = new System.Collections.ObjectModel.Collection<double>();
                foreach (double x in pluginPropertyValue as System.Collections.Generic.IEnumerable<double>)
                {
                    tempTable.Add(x);
                }
                // Only one trailing entry is dropped, so a 34-entry table becomes 33, the size of
                // the default table.
                if (tempTable.Count > 33)
                    tempTable.RemoveAt(tempTable.Count - 1);
                // A new ObservableCollection is assigned so the row's Table setter runs, instead
                // of the existing collection being edited in place.
                RMSIndexCollection[value].Table = new ObservableCollection<double>(tempTable);
            }
            else
            {
                // Fallback for any other key: the text before the first underscore names a public
                // property of the row, found by reflection. Single throws unless exactly one
                // property has that name.
                string propertyName = objectNameToUpdate.Split('_').First();
                int value = Convert.ToInt32(Regex.Match(objectNameToUpdate, Localization.MinimizedIndexValue).Value, CultureInfo.CurrentCulture);
                var p = RMSIndexCollection[value].GetType().GetProperties().Single(t => t.Name == propertyName);
                if (p != null)
                {
                    // int and bool targets get converted values. Any other type receives the raw
                    // value, which must already be assignable to it.
                    if (p.PropertyType == typeof(int))
                    {
                        p.SetValue(RMSIndexCollection[value], Convert.ToInt32(pluginPropertyValue), null);
                    }
                    else if (p.PropertyType == typeof(bool))
                    {
                        p.SetValue(RMSIndexCollection[value], Convert.ToBoolean(pluginPropertyValue), null);
                    }
                    else
                    {
                        p.SetValue(RMSIndexCollection[value], pluginPropertyValue, null);
                    }
                }

            }
        }
    }
}
