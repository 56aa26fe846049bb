/*
 * Keeps the host's properties for an RMS block with external input in sync with the view model of
 * a Minimized view. Configure pushes host values into the view model while the change handler is
 * detached. Edits made in the view model come back through ViewModel_PropertyChanged, which builds
 * PluginPropertyChangedEventArgs and raises them through NotifyPropertyChanged. Time constant,
 * decay and the dB-per-second mode get their own handling. The coordinate array and table are
 * copied into new collections, and all other names go to the view model by name. The view and the
 * base class's _pluginProperties list are the state shared by both directions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS.StandardResolution.RMSExtInputInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS.StandardResolution
{
    public sealed class RMSExtInputUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and returned by GetView for every theme, so each caller
        /// sees the same view and view model.
        /// </summary>
        private Minimized _theView;

        public RMSExtInputUI()
        {
            _theView = new Minimized();
            // Configure removes and re-adds this same subscription, so it is the only path by
            // which view-model edits reach the host.
            _theView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            _theView.SetChannelModifiable(true, 1, 20);
        }

        public override object GetView(string theme)
        {
            return _theView;
        }

        public override string Name
        {
            get { return "RMS External Input"; }
        }

        public override Version VersionNumber
        {
            get { return new Version("1.0.0.0"); }
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base processing runs before any value reaches the view model.
            base.Configure(sender, args);
            PluginProperty pluginProperty = new PluginProperty();

            // The handler is detached while the host's values are applied, so none of them is
            // reported back to the host as an edit.
            _theView.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            // As with updates, the properties of this Uid in the batch are applied once any property
            // in it belongs to this Uid.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.NewProperties.Where(t => t.OwnerUid == Uid))
                {
                    // Names are routed as follows: CoordinateArray goes to the chart,
                    // TimeConstant, Decay and IsDBps go to RMSTCAndDecay, Table goes to
                    // UpdateTable, and any other name is handed to the view model's generic
                    // setter.
                    if (property.Name == "CoordinateArray")
                    {
                        UpdateFrequencyResponseChart(property);
                    }

                    else if (property.Name == "TimeConstant" || property.Name == "Decay" || property.Name == "IsDBps")
                    {
                        RMSTCAndDecay(property);
                    }

                    else if (property.Name.Equals("Table", StringComparison.InvariantCulture))
                    {

                        UpdateTable(property);

                    }


                    else
                    {
                        _theView.ViewModel.ConfigureUIPropertiesFromPlugin(_theView.ViewModel, property.Name, property.Value);
                    }

                }
            }


            // Updated properties are applied after new ones, so if a name appears in both lists,
            // the updated value is the one left in the view model.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var property in args.UpdatedProperties.Where(t => t.OwnerUid == Uid))
                {
                    if (property.Name == "CoordinateArray")
                    {
                        UpdateFrequencyResponseChart(property);
                    }

                    else if (property.Name == "TimeConstant" || property.Name == "Decay" || property.Name == "IsDBps")
                    {
                        RMSTCAndDecay(property);
                    }
                    else if (property.Name.Equals("Table", StringComparison.InvariantCulture))
                    {

                        UpdateTable(property);

                    }


                    else
                    {

                        _theView.ViewModel.ConfigureUIPropertiesFromPlugin(_theView.ViewModel, property.Name, property.Value);
                    }
                }
            }
            // Re-attached only after both loops, so later user edits are forwarded to the host
            // again.
            _theView.ViewModel.PropertyChanged += ViewModel_PropertyChanged;

        }


        /// <summary>
        /// Matches with Contains, so a single call sets every field whose name occurs in the
        /// property name. Convert.ToInt32 rounds fractional input to the nearest even integer, so
        /// 2.5 gives 2 and 3.5 gives 4, and it throws on non-numeric strings.
        /// </summary>
        private void RMSTCAndDecay(PluginProperty property)
        {
            if (property.Name.Contains("TimeConstant"))
            {
                _theView.ViewModel.TimeConstant = Convert.ToInt32(property.Value);
            }
            if (property.Name.Contains("Decay"))
            {
                _theView.ViewModel.Decay = Convert.ToInt32(property.Value);
            }
            if (property.Name.Contains("IsDBps"))
            {

                // Both display labels switch with the flag: true selects the dB-per-second
                // constants and false selects the millisecond ones.
                if (Convert.ToBoolean(property.Value, CultureInfo.InvariantCulture))
                {
                    _theView.ViewModel.IsDBps = true;
                    _theView.ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInDBPerSec;
                    _theView.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInDBPerSec;



                }
                else
                {
                    _theView.ViewModel.IsDBps = false;
                    _theView.ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInMilliSec;
                    _theView.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInMilliSec;


                }
            }
        }

        /// <summary>
        /// Only a non-empty Collection&lt;Position&gt; replaces the chart. A null value, another
        /// type or an empty collection leaves the previous chart values in place.
        /// </summary>
        private void UpdateFrequencyResponseChart(PluginProperty property)
        {
            if (property.Value as Collection<Position> is Collection<Position> val &&
                val.Any())
            {
                var coordinateChartValues = new ChartValues<ObservablePoint>();
                foreach (var coordinate in val)
                {
                    coordinateChartValues.Add(new ObservablePoint() { X = coordinate.X, Y = coordinate.Y });
                }
                // A new ChartValues instance is assigned each time, so the view model's setter
                // always receives a new reference.
                _theView.ViewModel.CoordinatesChartValues = new ChartValues<ObservablePoint>(coordinateChartValues);
            }
        }


        /// <summary>
        /// Only a non-empty sequence of doubles replaces the table; a null, non-matching or empty
        /// value keeps the current table.
        /// </summary>
        private void UpdateTable(PluginProperty property)
        {

            if (property.Value as IEnumerable<Double> is IEnumerable<Double> newValue && newValue.Any())
            {
                Collection<Double> table = new Collection<double>();
                object lockObj = new object();
                BindingOperations.EnableCollectionSynchronization(table, lockObj);
                foreach (Double val in newValue)
                {
                    table.Add(val);

                }

                // The values are copied into a fresh ObservableCollection, so Table always gets a
                // new instance rather than a change to the old one.
                _theView.ViewModel.Table = new ObservableCollection<double>(table);

            }


        }

        /// <summary>
        /// Each edit raises exactly one NotifyPropertyChanged. If no branch applies, for example
        /// when the name is not found in _pluginProperties, the raised args carry an empty
        /// UpdatedProperties list.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PluginPropertyChangedEventArgs result = new PluginPropertyChangedEventArgs();
            PluginProperty plugin = null;

            PluginProperty pluginCoordinatePoints = null;
            PluginProperty pluginProperty = null;
            if (e.PropertyName == "IsDBps")
            {
                // Sends the current flag under this control's Uid, read from the view model at the
                // time of the event.
                result.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = "IsDBps",
                    Value = _theView.ViewModel.IsDBps,
                    OwnerUid = Uid,
                });
            }

            else if (e.PropertyName == "TimeConstant")
            {
                // The out call replaces result with fresh args that hold only the TimeConstant
                // update.
                RMSTCPluginProperties(out result);
            }

            else if (e.PropertyName == "Decay")
            {
                DecayPluginProperties(out result);
            }

            else if (sender is MinimizedViewModel viewModel)
            {


                // A table edit sends two updates in order: first CoordinateArray, built from the
                // current chart points (each ObservablePoint's X and Y becomes a Position), then
                // Table if it is present in _pluginProperties.
                if (e.PropertyName.Equals("Table", StringComparison.InvariantCulture))
                {
                    pluginCoordinatePoints = new PluginProperty()
                    {
                        Name = "CoordinateArray",
                        OwnerUid = Uid
                    };
                    Collection<Position> value = new Collection<Position>();
                    foreach (var item in viewModel.CoordinatesChartValues)
                    {
                        value.Add(new Position(item.X, item.Y));
                    }
                    pluginCoordinatePoints.Value = value;

                    // SingleOrDefault returns null when no entry has this name, and then only
                    // CoordinateArray is sent. It throws if two entries share the name.
                    plugin = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (plugin != null)
                    {
                        // Reflection reads the view-model property with the same name as the
                        // change. The value is stored on the cached entry and copied into a new
                        // PluginProperty with the same name and owner.
                        var viewModelPropInfo = viewModel.GetType().GetProperty(e.PropertyName);

                        plugin.Value = viewModelPropInfo.GetValue(viewModel);

                        pluginProperty = new PluginProperty()
                        {
                            Name = plugin.Name,

                            Value = plugin.Value,

                            OwnerUid = plugin.OwnerUid
                        };
                    }
                }
                else
                {

                    // Any other property is forwarded only if _pluginProperties has an entry of
                    // that name; otherwise the args stay empty.
                    plugin = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (plugin != null)
                    {
                        var viewModelPropInfo = viewModel.GetType().GetProperty(e.PropertyName);

                        plugin.Value = viewModelPropInfo.GetValue(viewModel);

                        pluginProperty = new PluginProperty()
                        {
                            Name = plugin.Name,

                            Value = plugin.Value,

                            OwnerUid = plugin.OwnerUid
                        };
                    }
                }
                if (pluginCoordinatePoints != null)
                {
                    result.UpdatedProperties.Add(pluginCoordinatePoints);

                }
                if (pluginProperty != null)
                {
                    result.UpdatedProperties.Add(pluginProperty);
                }
            }

            NotifyPropertyChanged(result);
        }

        /// <summary>
        /// Needs exactly one cached entry named Decay. With none, the Value assignment throws
        /// NullReferenceException; with several, SingleOrDefault throws. The cache is written
        /// before the update is added to args.
        /// </summary>
        private void DecayPluginProperties(out PluginPropertyChangedEventArgs args)
        {
            args = new PluginPropertyChangedEventArgs();
            var pluginDecayPropertyUpdate = new PluginProperty()
            {
                Name = "Decay",
                Value = _theView.ViewModel.Decay,
                OwnerUid = Uid
            };

            _pluginProperties.SingleOrDefault(t => t.Name == "Decay").Value = _theView.ViewModel.Decay;

            args.UpdatedProperties.Add(pluginDecayPropertyUpdate);
        }


        /// <summary>
        /// Mirrors DecayPluginProperties for TimeConstant and has the same precondition of exactly
        /// one cached entry with that name.
        /// </summary>
        private void RMSTCPluginProperties(out PluginPropertyChangedEventArgs args)
        {
            args = new PluginPropertyChangedEventArgs();
            var pluginTimeConstantPropertyUpdate = new PluginProperty()
            {
                Name = "TimeConstant",
                Value = _theView.ViewModel.TimeConstant,
                OwnerUid = Uid
            };

            _pluginProperties.SingleOrDefault(t => t.Name == "TimeConstant").Value = _theView.ViewModel.TimeConstant;

            args.UpdatedProperties.Add(pluginTimeConstantPropertyUpdate);
        }
    }
}
