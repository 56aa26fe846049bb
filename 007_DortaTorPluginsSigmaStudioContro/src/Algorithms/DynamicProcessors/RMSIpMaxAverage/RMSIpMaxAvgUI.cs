/*
 * Connects a block's plugin properties with the `Minimized` view and its view model for the "RMS
 * Ip and Max Average" control. `Configure` takes the new and updated properties owned by this
 * block's `Uid` and routes each one to a setter by name: coordinate lists, the table, time and
 * decay settings, or a generic name-based configurator. In the other direction, `PropertyChanged`
 * events from the view model are turned into `PluginPropertyChangedEventArgs` and passed to
 * `NotifyPropertyChanged`, and edited values are written back into `_pluginProperties`. The
 * handler is detached only around the updated-property pass, so those writes are not echoed back;
 * new properties are applied while it stays attached.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMSIpMaxAverageInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMSIpMaxAverage
{
    /// <summary>
    /// Plugin control that owns one view instance and converts property traffic in both directions
    /// between the plugin model and that view's view model.
    /// </summary>
    public sealed class RMSIpMaxAvgUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// Created once in the constructor and returned by every `GetView` call, so all callers
        /// share the same view and view-model state.
        /// </summary>
        private Minimized _rmsIpMaxAvgUIElement;

        public RMSIpMaxAvgUI()
        {
            this._rmsIpMaxAvgUIElement = new Minimized();
            // Subscribing here means view-model changes are reported from construction onward,
            // before any `Configure` call.
            this._rmsIpMaxAvgUIElement.ViewModel.PropertyChanged += this.RMSIpMaxAvgUIElementOnPropertyChanged;
            this._rmsIpMaxAvgUIElement.SetChannelModifiable(true, 1, 20);
        }

        /// <summary>
        /// The theme argument is not used; the same instance is returned every time.
        /// </summary>
        public override object GetView(string theme) => this._rmsIpMaxAvgUIElement;

        public override string Name => "RMS Ip and Max Average";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Configure method will be called when the properties of the node are updated from the model
        /// </summary>
        /// <param name="sender">The object that invoked the configure method</param>
        /// <param name="args">The arguments containing information on new and updated properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first, then this block applies only the
            // properties whose `OwnerUid` matches its own `Uid`.
            base.Configure(sender, args);

            // The properties of this block in the batch are applied once any single property belongs
            // to it; properties owned by other blocks in the same batch are skipped.
            if (args.NewProperties.Any(n => n.OwnerUid == this.Uid))
            {
                foreach (PluginProperty newProperty in args.NewProperties.Where(n => n.OwnerUid == this.Uid))
                {
                    // Checks run in a fixed order, so each property reaches exactly one branch:
                    // coordinates, then the four time and decay names, then the table, and
                    // otherwise the generic configurator.
                    if (newProperty.Name == Tags.RmsCrestFactorCoordinates)
                    {
                        this.SetCoordinateValues(newProperty);
                    }
                    else if (newProperty.Name == Tags.RmsTimeConstant || newProperty.Name == Tags.RmsDecay || newProperty.Name == Tags.IsRMSMaxEnable || newProperty.Name == Tags.IsTimeInDBps)
                    {
                        this.SetRMSMaxValues(newProperty);
                    }
                    else if (newProperty.Name.Equals(Tags.Table, StringComparison.InvariantCulture))
                    {
                        this.SetTable(newProperty);
                    }
                    else
                    {
                        // Any remaining name is handed to the view model's own configurator
                        // together with the raw value.
                        this._rmsIpMaxAvgUIElement.ViewModel.ConfigureUIPropertiesFromPlugin(
                            this._rmsIpMaxAvgUIElement.ViewModel,
                            newProperty.Name,
                            newProperty.Value);
                    }
                }
            }

            // Detaching here stops the updated-property writes below from raising
            // `PropertyChanged` and being sent back as user edits.
            this._rmsIpMaxAvgUIElement.ViewModel.PropertyChanged -= this.RMSIpMaxAvgUIElementOnPropertyChanged;

            //Update
            if (args.UpdatedProperties.Any(n => n.OwnerUid == this.Uid))
            {
                foreach (PluginProperty updatedProperty in args.UpdatedProperties.Where(n => n.OwnerUid == this.Uid))
                {
                    if (updatedProperty.Name == Tags.RmsCrestFactorCoordinates)
                    {
                        this.SetCoordinateValues(updatedProperty);
                    }
                    else if (updatedProperty.Name == Tags.RmsTimeConstant || updatedProperty.Name == Tags.RmsDecay || updatedProperty.Name == Tags.IsRMSMaxEnable || updatedProperty.Name == Tags.IsTimeInDBps)
                    {
                        this.SetRMSMaxValues(updatedProperty);
                    }
                    else if (updatedProperty.Name.Equals(Tags.Table, StringComparison.InvariantCulture))
                    {
                        this.SetTable(updatedProperty);
                    }
                    else
                    {
                        this._rmsIpMaxAvgUIElement.ViewModel.ConfigureUIPropertiesFromPlugin(
                        this._rmsIpMaxAvgUIElement.ViewModel,
                        updatedProperty.Name,
                        updatedProperty.Value);
                    }
                }
            }

            // Reattached after the update pass so that later user edits are reported again.
            this._rmsIpMaxAvgUIElement.ViewModel.PropertyChanged += this.RMSIpMaxAvgUIElementOnPropertyChanged;
        }

        private void SetRMSMaxValues(PluginProperty newProperty)
        {
            // Each tag is matched with `Contains` rather than equality, and the four checks are
            // independent, so a name that contains more than one tag sets each matching field.
            if (newProperty.Name.Contains(Tags.RmsTimeConstant))
            {
                // `Convert.ToInt32` rounds a double to the nearest even integer, so 12.5 becomes
                // 12 and 13.5 becomes 14.
                this._rmsIpMaxAvgUIElement.ViewModel.TimeConstant = Convert.ToInt32(newProperty.Value);
            }

            if (newProperty.Name.Contains(Tags.RmsDecay))
            {
                this._rmsIpMaxAvgUIElement.ViewModel.Decay = Convert.ToInt32(newProperty.Value);
            }

            if (newProperty.Name.Contains(Tags.IsRMSMaxEnable))
            {
                this._rmsIpMaxAvgUIElement.ViewModel.MaxEnable = Convert.ToBoolean(newProperty.Value);
            }

            if (newProperty.Name.Contains(Tags.IsTimeInDBps))
            {
                // This is a direct cast, so the value must be a boxed `bool`; any other type
                // throws `InvalidCastException`.
                if ((bool)newProperty.Value)
                {
                    this._rmsIpMaxAvgUIElement.ViewModel.IsDBps = true;
                    // The flag and both display labels switch together, so dB/s mode and
                    // milliseconds mode each show matching units for the time constant and decay.
                    this._rmsIpMaxAvgUIElement.ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInDBPerSec;
                    this._rmsIpMaxAvgUIElement.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInDBPerSec;
                }
                else
                {
                    this._rmsIpMaxAvgUIElement.ViewModel.IsDBps = false;
                    this._rmsIpMaxAvgUIElement.ViewModel.RMSTCTypeToDisplay = MinimizedViewModel.RMSTCInMilliSec;
                    this._rmsIpMaxAvgUIElement.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInMilliSec;
                }
            }
        }

        private void SetCoordinateValues(PluginProperty newProperty)
        {
            // The value must be a `Collection<Position>`: with an empty collection the chart keeps
            // its current points, and a value of another type gives null, which makes `Any` throw.
            if ((newProperty.Value as Collection<Position>).Any())
            {
                var coodinateChartvalues = new ChartValues<ObservablePoint>();

                foreach (var value in newProperty.Value as Collection<Position>)
                {
                    coodinateChartvalues.Add(new ObservablePoint { X = value.X, Y = value.Y });
                }

                // Assigning a new `ChartValues` instance replaces the view model's reference
                // instead of editing the existing series in place.
                this._rmsIpMaxAvgUIElement.ViewModel.CoordinatesChartValues = new ChartValues<ObservablePoint>(coodinateChartvalues);
            }
        }

        private void SetTable(PluginProperty property)
        {
            // Follows the same rule as the coordinates: the value must be an
            // `IEnumerable<double>`, and an empty sequence leaves the current table unchanged.
            if ((property.Value as IEnumerable<double>).Any())
            {
                var table = new Collection<double>();
                var lockObject = new object();
                // Registers the temporary collection with a new lock object for WPF collection
                // synchronization; the view model then receives a separate `ObservableCollection`
                // copy of it.
                BindingOperations.EnableCollectionSynchronization(table, lockObject);
                foreach (var value in property.Value as IEnumerable<double>)
                {
                    table.Add(value);
                }

                this._rmsIpMaxAvgUIElement.ViewModel.Table = new ObservableCollection<double>(table);
            }
        }

        [SuppressMessage("ReSharper", "ExceptionNotDocumented")]
        private void RMSIpMaxAvgUIElementOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A fresh argument object is built for each change and is always sent at the end, even
            // when no branch added anything to it.
            PluginPropertyChangedEventArgs property = new PluginPropertyChangedEventArgs();
            PluginProperty updatedProperty = null;
            PluginProperty updatedIpPlugProperty = null;

            // The three tag checks run before the sender-type test, so these names are handled
            // whatever the sender is.
            if (e.PropertyName == Tags.IsTimeInDBps)
            {
                property.UpdatedProperties.Add(new PluginProperty { Name = Tags.IsTimeInDBps, Value = this._rmsIpMaxAvgUIElement.ViewModel.IsDBps, OwnerUid = this.Uid });
            }

            else if (e.PropertyName == Tags.RmsTimeConstant)
            {
                this.UpdateRmsTimeConstant(ref property);
            }

            else if (e.PropertyName == Tags.RmsDecay)
            {
                this.UpdateRmsDecay(ref property);
            }

            else if (sender is MinimizedViewModel minimizedViewModel)
            {
                if (e.PropertyName.Equals(Tags.RmsCrestFactorCoordinates, StringComparison.InvariantCulture))
                {
                    updatedIpPlugProperty = new PluginProperty { Name = Tags.RmsCrestFactorCoordinates, OwnerUid = this.Uid };
                    var coordinates = new Collection<Position>();
                    // Converts the chart points back into `Position` items so the outgoing value
                    // has the same shape that `SetCoordinateValues` accepts.
                    foreach (var chartvalue in minimizedViewModel.CoordinatesChartValues)
                    {
                        coordinates.Add(new Position(chartvalue.X, chartvalue.Y));
                    }

                    updatedIpPlugProperty.Value = coordinates;
                }
                else
                {
                    // `SingleOrDefault` throws if two stored properties share this name; a name
                    // that is not stored is skipped and sends nothing.
                    var pluginProperty = this._pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                    if (pluginProperty != null)
                    {
                        // Reflection reads the view-model property with the same name as the
                        // event, so the stored plugin property and the view-model property must
                        // share that name.
                        var info = minimizedViewModel.GetType().GetProperty(e.PropertyName);
                        pluginProperty.Value = info.GetValue(minimizedViewModel);
                        // A copy is sent, while the stored entry in `_pluginProperties` has
                        // already been updated in place.
                        updatedProperty = new PluginProperty
                        {
                            Name = pluginProperty.Name, Value = pluginProperty.Value, OwnerUid = pluginProperty.OwnerUid
                        };
                    }
                }

                if (updatedIpPlugProperty != null)
                {
                    property.UpdatedProperties.Add(updatedIpPlugProperty);
                }


                if (updatedProperty != null)
                {
                    property.UpdatedProperties.Add(updatedProperty);
                }
            }

            // When nothing matched, listeners receive arguments with an empty `UpdatedProperties`
            // list.
            this.NotifyPropertyChanged(property);
        }

        private void UpdateRmsDecay(ref PluginPropertyChangedEventArgs property)
        {
            // Exactly one stored property named `RmsDecay` must exist, or dereferencing `.Value`
            // fails; the stored value is updated first and then the same decay is appended for
            // sending.
            this._pluginProperties.SingleOrDefault(t => t.Name == Tags.RmsDecay).Value = this._rmsIpMaxAvgUIElement.ViewModel.Decay;
            property.UpdatedProperties.Add(new PluginProperty { Name = Tags.RmsDecay, Value = this._rmsIpMaxAvgUIElement.ViewModel.Decay, OwnerUid = this.Uid });
        }

        private void UpdateRmsTimeConstant(ref PluginPropertyChangedEventArgs property)
        {
            // Works like `UpdateRmsDecay`, using the time-constant entry, which must also exist
            // exactly once.
            this._pluginProperties.SingleOrDefault(t => t.Name == Tags.RmsTimeConstant).Value = this._rmsIpMaxAvgUIElement.ViewModel.TimeConstant;
            property.UpdatedProperties.Add(new PluginProperty { Name = Tags.RmsTimeConstant, Value = this._rmsIpMaxAvgUIElement.ViewModel.TimeConstant, OwnerUid = this.Uid });
        }
    }
}
