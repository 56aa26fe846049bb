/*
 * Connects the chime frequency/gain view to the host's plugin properties in both directions.
 * Configure copies host properties owned by this block's Uid into the view model while the change
 * handler is detached. After that, the handler turns view model changes back into update events
 * for the host. The handler splits the Resonance_Point and Gain_Point collections into separate Y
 * and X lists plus a count before sending them. Two small X/Y point classes follow that raise a
 * change notification on every assignment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.Sources.ChimeFreqGain;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;
using LiveCharts.Defaults;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms
{
    public sealed class ChimeFreqGain_UI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view and its view model are created once in the constructor, and every GetView call
        /// returns this same instance.
        /// </summary>
        private readonly ChimeFreqGainContentBox _source;
        private string _uid;

        #region Properties

        /// <summary>
        /// Stored as given; Configure filters incoming properties by it, and the Resonance_Time
        /// update is stamped with it.
        /// </summary>
        public override string Uid
        {
            get => _uid;
            set => _uid = value;
        }
        #endregion

        #region Constructor

        public ChimeFreqGain_UI()
        {
            _source = new ChimeFreqGainContentBox();
            _source.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        #endregion

        /// <summary>
        /// The theme argument is not used; the same control comes back for any theme.
        /// </summary>
        public override object GetView(string theme)
        {
            return _source;
        }

        public override string Name => "Chime";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // Detaching first means any PropertyChanged raised while host values are applied never
            // reaches the handler, so host values are not echoed back as updates.
            _source.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            // Properties are applied only when at least one belongs to this block, and then every
            // property of this block in the batch is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.NewProperties.Where(a => a.OwnerUid == Uid))
                    _source.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            // Updated properties are applied after new ones, so a property present in both lists
            // ends with the updated value.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (var prop in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                    _source.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(prop.Name, prop.Value);
            }

            // The handler is attached again only after both batches are applied, so later edits
            // made in the view reach the host.
            _source.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        ///     Update plugin properties depending on the view model data context.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // One event is built per view model change; for the point collections it carries three
            // properties at once.
            var args = new PluginPropertyChangedEventArgs();
            PluginProperty prop = null;

            if (sender is ChimeFreqGainViewModel vm)
            {
                // Only names already present in _pluginProperties are forwarded; SingleOrDefault
                // throws InvalidOperationException if two entries share the name.
                prop = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);
                if (prop != null)
                {
                    var myProperty = vm.GetType().
                        GetProperty(e.PropertyName);
                    // The stored property takes the live view model value (for the point branches,
                    // the chart collection itself) by reflection on the changed property name.
                    prop.Value = myProperty.GetValue(vm);

                    var pXList = new List<double>();
                    var pYList = new List<double>();

                    // Chart points are split by axis; for example, points (100, 0.5) and (200,
                    // 0.8) send Resonance_Point [0.5, 0.8] and X_Resonance_Point [100, 200]. If
                    // the value is not a ChimePoint collection, both lists are sent empty.
                    if (e.PropertyName == "Resonance_Point")
                    {
                        if (prop.Value is ChartValues<ChimePoint> tmp)
                        {
                            foreach (var cp in tmp)
                            {
                                pXList.Add(cp.X);
                                pYList.Add(cp.Y);
                            }
                        }
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Resonance_Point",
                            Value = pYList,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });

                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "X_Resonance_Point",
                            Value = pXList,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });

                        // The count is read from the view model rather than from the list lengths
                        // sent above.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Frequency_Point_Count",
                            Value = _source.ViewModel.FrequencyPointCount,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });

                    }
                    else if (e.PropertyName == "Gain_Point")
                    {
                        // Gain points use LiveCharts ObservablePoint rather than ChimePoint;
                        // otherwise the split into Y and X lists and a count matches the resonance
                        // branch.
                        if (prop.Value is ChartValues<ObservablePoint> tmp)
                        {
                            foreach (var cp in tmp)
                            {
                                pXList.Add(cp.X);
                                pYList.Add(cp.Y);
                            }
                        }

                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Gain_Point",
                            Value = pYList,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });

                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "X_Gain_Point",
                            Value = pXList,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });

                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Gain_Point_Count",
                            Value = _source.ViewModel.GainPointCount,
                            OwnerUid = prop.OwnerUid,
                            PropertyUsage = prop.PropertyUsage
                        });
                    }
                    else if (e.PropertyName == "Resonance_Time")
                    {
                        // This update is stamped with this block's Uid and carries no
                        // PropertyUsage, unlike the point branches, which copy both from the
                        // stored property.
                        args.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "Resonance_Time",
                            Value = _source.ViewModel.MaximumTime,
                            OwnerUid = Uid
                        });
                    }

                    // For a matched name other than the three handled above, the event is still
                    // raised but carries no updated properties.
                    NotifyPropertyChanged(args);
                }
            }
        }
    }

    /// <summary>
    /// An X/Y pair that raises PropertyChanged with the member name on every set, even when the new
    /// value equals the old one.
    /// </summary>
    public class CustomCP : INotifyPropertyChanged
    {
        #region Public Properties
        private double _x;
        public double X
        {
            get => _x;
            set
            {
                _x = value;
                NotifyPropertyChange("X");
            }
        }

        private double _y;
        public double Y
        {
            get => _y;
            set
            {
                _y = value;
                NotifyPropertyChange("Y");
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Values are assigned through the properties, but no handler can be attached yet, so these
        /// notifications reach no one.
        /// </summary>
        public CustomCP(double x, double y)
        {
            X = x;
            Y = y;
        }
        #endregion
        #region Custom Event & Method
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
    /// <summary>
    /// Same shape and behaviour as CustomCP, kept as a separate type.
    /// </summary>
    public class CustomCPGain : INotifyPropertyChanged
    {
        #region Public Properties
        private double _x;
        public double X
        {
            get => _x;
            set
            {
                _x = value;
                NotifyPropertyChange("X");
            }
        }

        private double _y;
        public double Y
        {
            get => _y;
            set
            {
                _y = value;
                NotifyPropertyChange("Y");
            }
        }
        #endregion

        #region Constructor

        public CustomCPGain(double x, double y)
        {
            X = x;
            Y = y;
        }
        #endregion
        #region Custom Event & Method
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
