using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution.PeakFullRangeInternals;
using LiveCharts;
using LiveCharts.Defaults;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution
{
    /// <summary>
    /// PeakFullRange class used to interface between the SigmaStudio application and the DynamicProcessors.Peak.StandardResolution UI dll
    /// </summary>
    public sealed class PeakFullRange : BaseSigmaStudioControl
    {
        /// <summary>
        /// Private member to hold the view
        /// </summary>
        private PeakFullRangeInternals.Minimized theView;

        /// <summary>
        /// Private member to hold the piNodeUid
        /// </summary>
        private string nodeUid;

        /// <summary>
        /// Default constructor
        /// </summary>
        public PeakFullRange()
        {
            //Instantiate the minimized theView
            this.theView = new PeakFullRangeInternals.Minimized();

            //It is expected developer will use this viewModel property to update properties in the theView
            this.theView.ViewModel.PropertyChanged += this.ViewPropertyChangedHandler;

            //Specify the channels not supported if any
            this.theView.SetChannelModifiable(true, 1, 20);
        }

        /// <summary>
        /// Gets or Sets the Uid of the control.
        /// </summary>
        public override string Uid
        {
            get
            {
                return this.nodeUid;
            }

            set
            {
                this.nodeUid = value;
            }
        }

        /// <summary>
        /// Implements the method responsible for providing the UI part of the plugin
        /// </summary>
        /// <param name="theme">Theme of the view</param>
        /// <returns>UI part </returns>
        public override object GetView(string theme)
        {
            return this.theView;
        }

        /// <summary>
        /// Implements the Name property.
        /// </summary>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.Peak.StandardResolution.PeakFullRange";
            }
        }

        /// <summary>
        /// Implements the VersionNumber property.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // Change for each version
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Implements the method responsible for Configuring the plugin view (supporting DAP)
        /// </summary>
        /// <param name="sender"> Sender object - Usually the DAP instance</param>
        /// <param name="args">Event specific parameter</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Function for configuring the plugin properties from the design
            base.Configure(sender, args);

            // The handler is detached while new and updated properties are applied, so they are
            // not sent back.
            this.theView.ViewModel.PropertyChanged -= this.ViewPropertyChangedHandler;

            // Only entries addressed to this node are applied; if none carries this Uid, every new
            // property is ignored, including entries for other owners in the same batch.
            if (args.NewProperties.Any(x => x.OwnerUid == this.Uid))
            {
                // Once one entry matches, the loop walks every new property and skips entries
                // owned by other nodes in the same batch.
                foreach (var item in args.NewProperties)
                {
                    if (item.OwnerUid != this.Uid)
                    {
                        continue;
                    }

                    if (item.Name == StandardResolutionConstants.Coordinates)
                    {
                        this.UpdateCoordinates(item);
                    }
                    else if (item.Name == StandardResolutionConstants.Decay || item.Name == StandardResolutionConstants.IsDBps)
                    {
                        // Decay and IsDBps go through the unit handler so that the displayed unit
                        // text changes together with the flag.
                        this.UpdateUnitType(item);
                    }
                    else if (item.Name.Equals(StandardResolutionConstants.Table, StringComparison.InvariantCulture))
                    {
                        // DataGrid with IList data type doesn't accept dotnet defined value like double[] or double[][]
                        // Apart from this deep copy is required to avoid UI thread exceptions when the data grid is accessed
                        ObservableCollection<double> temp = new ObservableCollection<double>();
                        object temp1 = new object();
                        BindingOperations.EnableCollectionSynchronization(temp, temp1);
                        // A Table value that is not an IEnumerable<double> makes the cast yield
                        // null, and the foreach then throws a NullReferenceException.
                        foreach (var temp2 in item.Value as IEnumerable<double>)
                        {
                            temp.Add(temp2);
                        }
                        // The view model gets a fresh collection built from the copy, so the view
                        // never shares a list with the value held by the plugin property.
                        this.theView.ViewModel.Table = new ObservableCollection<double>(temp);
                    }
                    else
                    {
                        this.theView.ViewModel.ConfigureUIPropertiesFromPlugin(this.theView.ViewModel, item.Name, item.Value);
                    }
                }
            }

            // The handler is still detached for updated properties, which are not sent back.

            // update viewmodel from plugin values
            if (args.UpdatedProperties.Any(x => x.OwnerUid == this.Uid))
            {
                foreach (var item in args.UpdatedProperties)
                {
                    if (item.OwnerUid != this.Uid)
                    {
                        continue;
                    }

                    if (item.Name == StandardResolutionConstants.Coordinates)
                    {
                        this.UpdateCoordinates(item);
                    }
                    else if (item.Name == StandardResolutionConstants.Decay || item.Name == StandardResolutionConstants.IsDBps)
                    {
                        this.UpdateUnitType(item);
                    }
                    else if (item.Name.Equals(StandardResolutionConstants.Table, StringComparison.InvariantCulture))
                    {
                        // DataGrid with IList data type doesn't accept dotnet defined value like double[] or double[][]
                        // Apart from this deep copy is required to avoid UI thread exceptions when the data grid is accessed
                        ObservableCollection<double> temp = new ObservableCollection<double>();
                        object temp1 = new object();
                        BindingOperations.EnableCollectionSynchronization(temp, temp1);
                        foreach (var temp2 in item.Value as IEnumerable<double>)
                        {
                            temp.Add(temp2);
                        }
                        this.theView.ViewModel.Table = new ObservableCollection<double>(temp);
                    }
                    else
                    {
                        this.theView.ViewModel.ConfigureUIPropertiesFromPlugin(this.theView.ViewModel, item.Name, item.Value);
                    }
                }
            }

            // The handler is attached again for user edits; this pairs with the detach above, so a
            // throw in between leaves it detached.
            this.theView.ViewModel.PropertyChanged += this.ViewPropertyChangedHandler;
        }

        /// <summary>
        /// Stores the decay of the view model in the plugin properties and adds it to the updated properties
        /// </summary>
        /// <param name="args"> Event specific </param>
        private void UpdateUnitType(ref PluginPropertyChangedEventArgs args)
        {
            // SingleOrDefault throws when two Decay properties exist, and the member access throws
            // a NullReferenceException when none exists.
            this._pluginProperties.SingleOrDefault(t => t.Name == StandardResolutionConstants.Decay).Value = this.theView.ViewModel.Decay;

            // The new decay is both written into the stored settings and queued for the host, so
            // the two stay equal.
            args.UpdatedProperties.Add(new PluginProperty()
            {
                Name = StandardResolutionConstants.Decay,
                Value = this.theView.ViewModel.Decay,
                OwnerUid = this.Uid
            });
        }

        /// <summary>
        /// Updates the Coordinates in User interface from the coordinates held by the plugin property
        /// </summary>
        /// <param name="property">The property.</param>
        private void UpdateCoordinates(PluginProperty property)
        {
            // First check if there's any coordinates
            if ((property.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>).Any())
            {
                // Create a temporary chart values
                ChartValues<ObservablePoint> temp = new ChartValues<ObservablePoint>();

                // Copy the value from plugin to viewmodel
                foreach (var coordinate in (property.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>))
                {
                    temp.Add(new ObservablePoint { X = coordinate.X, Y = coordinate.Y });
                }

                // Update the viewmodel
                this.theView.ViewModel.CoordinatesChartValues = new ChartValues<ObservablePoint>(temp);
            }
        }

        /// <summary>
        /// Updates the decay and its unit type in the view model from the plugin property
        /// </summary>
        /// <param name="property">The property.</param>
        private void UpdateUnitType(PluginProperty property)
        {
            // Contains, not equality, is used, so any property name holding the Decay text also
            // takes this branch.
            if (property.Name.Contains(StandardResolutionConstants.Decay))
            {
                // Convert.ToInt32 rounds a fractional value to the nearest integer, with ties
                // going to the even one, and throws on values outside the Int32 range.
                this.theView.ViewModel.Decay = Convert.ToInt32(property.Value);
            }

            if (property.Name.Contains(StandardResolutionConstants.IsDBps))
            {
                // A direct cast, so a value that is not a boxed bool throws InvalidCastException.
                if ((bool)property.Value)
                {
                    this.theView.ViewModel.IsDBps = true;
                    // The flag is set before the label; the IsDBps setter also changes DecayMax,
                    // so both limit and label follow the unit.
                    this.theView.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInDBPerSec;
                }
                else
                {
                    this.theView.ViewModel.IsDBps = false;
                    this.theView.ViewModel.DecayTypeToDisplay = MinimizedViewModel.DecayInMilliSec;
                }
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the ViewModel in theView.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void ViewPropertyChangedHandler(object sender, PropertyChangedEventArgs args)
        {
            // Act on the changed value as required here
            var updateProperties = new PluginPropertyChangedEventArgs();
            // At most one of these is filled per event; whichever is still null is left out of the
            // outgoing update.
            PluginProperty temp = null;
            PluginProperty coordinateProperty = null;
            PluginProperty decayProp = null;

            // Handle update of each property here
            if (args.PropertyName == StandardResolutionConstants.IsDBps)
            {
                // Unregister event to avoid infinite loop of call
                this.theView.ViewModel.PropertyChanged -= this.ViewPropertyChangedHandler;

                // Converts decay between milliseconds and dB per second: 20000 / (stored decay ×
                // ln 10). It always reads the stored decay, not the value shown. For example, a
                // stored 100 gives 20000 / 230.26 ≈ 86.86, which rounds to 87. The formula is its
                // own inverse, so it applies in both directions. A stored decay of 0 divides to
                // infinity, and Convert.ToInt32 then throws OverflowException.
                this.theView.ViewModel.Decay = Convert.ToInt32((20 * 1000) / (Convert.ToInt32(this._pluginProperties.SingleOrDefault(t => t.Name == StandardResolutionConstants.Decay).Value) * Math.Log(10)));

                // Re-register event
                this.theView.ViewModel.PropertyChanged += this.ViewPropertyChangedHandler;

                // This runs after the handler is attached again, but it only reads the view model
                // and raises nothing, so no loop follows.
                this.UpdateUnitType(ref updateProperties);

                updateProperties.UpdatedProperties.Add(new PluginProperty()
                {
                    Name = StandardResolutionConstants.IsDBps,
                    Value = this.theView.ViewModel.IsDBps,
                    OwnerUid = this.Uid
                });
            }
            else if (args.PropertyName == StandardResolutionConstants.Decay)
            {
                // A plain decay edit just copies the value into the stored settings, with no unit
                // conversion.
                this.UpdateUnitType(ref updateProperties);
            }
            else
            {
                if (sender is MinimizedViewModel viewModel)
                {
                    // The chart points are sent to the host as a collection of Position values
                    // rather than as the chart's own type.
                    if (args.PropertyName.Equals("CoordinatesChartValues", StringComparison.InvariantCulture))
                    {
                        coordinateProperty = new PluginProperty()
                        {
                            Name = StandardResolutionConstants.Coordinates,
                            OwnerUid = this.Uid
                        };

                        System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position> position = new System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>();

                        foreach (ObservablePoint point in viewModel.CoordinatesChartValues)
                        {
                            position.Add(new DortaTor.TypeDefinitions.Position(point.X, point.Y));
                        }

                        coordinateProperty.Value = position;
                    }
                    else
                    {
                        // View-model properties are matched to stored settings by name; names with
                        // no stored setting are dropped without notice.
                        temp = this._pluginProperties.SingleOrDefault(a => a.Name == args.PropertyName);

                        if (temp != null)
                        {
                            // Reflection relies on the event name matching a public property. If
                            // GetProperty returns null, the GetValue call throws.
                            PropertyInfo prop = viewModel.GetType().GetProperty(args.PropertyName);

                            // Update internal values
                            temp.Value = prop.GetValue(viewModel);

                            decayProp = new PluginProperty
                            {
                                Name = temp.Name,
                                Value = temp.Value,
                                OwnerUid = temp.OwnerUid
                            };
                        }
                    }

                    if (coordinateProperty != null)
                    {
                        updateProperties.UpdatedProperties.Add(coordinateProperty);
                    }

                    if (decayProp != null)
                    {
                        updateProperties.UpdatedProperties.Add(decayProp);
                    }
                }
            }

            // Raised on every event, even when nothing was queued, so the host may receive an
            // empty update.
            this.NotifyPropertyChanged(updateProperties);
        }
    }
}
