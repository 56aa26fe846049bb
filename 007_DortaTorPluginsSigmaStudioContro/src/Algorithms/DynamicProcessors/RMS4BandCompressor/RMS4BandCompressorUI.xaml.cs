/*
 * Connects the four-band RMS compressor's view model to the host's plugin property system, in both
 * directions. The constructor attaches one change handler to the main view model, to each
 * compressor and level detector, and to the reference compressor, reference detector and crossover
 * filter objects. It also follows detectors as they are added to or removed from the collection.
 * Configure detaches these handlers, pushes the host's owned new and updated properties into the
 * view model, and then attaches them again. ViewModel_PropertyChanged looks up the stored plugin
 * property for each change, copies the current value into it, and raises NotifyPropertyChanged
 * with a copy of that property.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressor
{
    public class RMS4BandCompressorUI : BaseSigmaStudioControl
    {
        /// <summary>
        /// The view returned by GetView; its ViewModel is the source of every event this class
        /// handles.
        /// </summary>
        private Minimized _minimized;
        private string _uid; //instance UID
        /// <summary>
        /// Set by the first Dispose call, so later calls do nothing.
        /// </summary>
        private bool _disposed;

        public RMS4BandCompressorUI()
        {
            _minimized = new Minimized();

            // All sources share one handler, which works out what changed from the sender's type
            // and the property name.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            
            foreach (var compressor in _minimized.ViewModel.Compressors)
            {
                compressor.PropertyChanged += ViewModel_PropertyChanged;
            }

            // Detectors added later are subscribed through this collection handler instead of by
            // the loop below.
            _minimized.ViewModel.LevelDetectors.CollectionChanged += Rms5BandLevelDetectors_CollectionChanged;
            _minimized.ViewModel.RefCompressors.PropertyChanged += ViewModel_PropertyChanged;
            foreach (var level in _minimized.ViewModel.LevelDetectors)
            {
                level.PropertyChanged += ViewModel_PropertyChanged;
            }
            _minimized.ViewModel.ReflevelDetector.PropertyChanged += ViewModel_PropertyChanged;

            _minimized.ViewModel.CrossOverFilts.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// On Remove the handler is detached from each old detector, and on Add it is attached to
        /// each new one. Other collection actions leave subscriptions unchanged.
        /// </summary>
        private void Rms5BandLevelDetectors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
                foreach (LevelDetector item in e.OldItems)
                    item.PropertyChanged -= ViewModel_PropertyChanged;
            else if (e.Action == NotifyCollectionChangedAction.Add)
                foreach (LevelDetector item in e.NewItems)
                    item.PropertyChanged += ViewModel_PropertyChanged;
        }

        public override string Uid
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// The theme argument is ignored, and the same view instance is returned on every call.
        /// </summary>
        public override object GetView(string theme) => _minimized;

        public override string Name => "4 Band Compressor 2.0";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        public override void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs args)
        {
            // Only the first key/value pair of the message is applied; First throws
            // InvalidOperationException if Messages is empty.
            _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(args.Messages.First().Key, args.Messages.First().Value);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base implementation runs before any handler is detached or any value is applied.
            base.Configure(sender, args);

            // Handlers come off before values are applied, so the view model's own change events
            // during loading do not reach ViewModel_PropertyChanged and get sent back to the host
            // as edits.
            _minimized.ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
             
            _minimized.ViewModel.RefCompressors.PropertyChanged -= ViewModel_PropertyChanged;
            _minimized.ViewModel.ReflevelDetector.PropertyChanged -= ViewModel_PropertyChanged;
            foreach (var compressor in _minimized.ViewModel.Compressors)
            {
                compressor.PropertyChanged -= ViewModel_PropertyChanged;
            }

            foreach (var level in _minimized.ViewModel.LevelDetectors)
            {
                level.PropertyChanged -= ViewModel_PropertyChanged;
            }

            _minimized.ViewModel.CrossOverFilts.PropertyChanged -= ViewModel_PropertyChanged;

            _minimized.ViewModel.LevelDetectors.CollectionChanged -= Rms5BandLevelDetectors_CollectionChanged;

            // One property owned by this instance is enough to apply the entries of the NewProperties
            // list that this instance owns. When no entry carries this Uid, nothing is applied.
            if (args.NewProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.NewProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // Updated properties are applied after the new ones, each list in its own order.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == Uid))
            {
                foreach (PluginProperty property in args.UpdatedProperties.Where(a => a.OwnerUid == Uid))
                {
                    _minimized.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(property.Name, property.Value);
                }
            }

            // The collection handler is re-attached before the loops run. Any detector added while
            // it was detached is still picked up by the detector loop, which subscribes every
            // detector currently in the collection.
            _minimized.ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            _minimized.ViewModel.LevelDetectors.CollectionChanged += Rms5BandLevelDetectors_CollectionChanged;
            foreach (var compressor in _minimized.ViewModel.Compressors)
            {
                compressor.PropertyChanged += ViewModel_PropertyChanged;
            }
            foreach (var level in _minimized.ViewModel.LevelDetectors)
            {
                level.PropertyChanged += ViewModel_PropertyChanged;
            }
            _minimized.ViewModel.CrossOverFilts.PropertyChanged += ViewModel_PropertyChanged;
            _minimized.ViewModel.RefCompressors.PropertyChanged += ViewModel_PropertyChanged;
            _minimized.ViewModel.ReflevelDetector.PropertyChanged += ViewModel_PropertyChanged;
        }

        /// <summary>
        /// Each sender is checked against four types, and each matching block finds a stored
        /// property, updates its Value and sends a copy. If no stored property has the derived
        /// name, nothing is sent for that change.
        /// </summary>
        private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MinimizedViewModel minVM;
            PluginPropertyChangedEventArgs changedArgs = null;
            PluginProperty property = null;

            minVM = sender as MinimizedViewModel;
            if (minVM != null)
            {
                // SingleOrDefault throws InvalidOperationException if two stored properties share
                // the name, and returns null if there is none.
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (property != null)
                {
                    var propertyInfo = minVM.GetType().GetProperty(e.PropertyName);

                    // Filter selections are stored as their index in FilterTypes rather than as
                    // text; a selection at position 1 of that list is stored as 1. If the text is
                    // not in the list, the property keeps its previous Value, but it is still
                    // sent.
                    if (e.PropertyName.Contains("Filt1Sel") || e.PropertyName.Contains("Filt2Sel"))
                    {
                        var filter = propertyInfo.GetValue(minVM).ToString();
                        if (_minimized.ViewModel.FilterTypes.IndexOf(filter) != -1)
                            property.Value = _minimized.ViewModel.FilterTypes.IndexOf(filter);
                    }
                    else
                    {
                        property.Value = propertyInfo.GetValue(minVM);
                    }

                    // A new PluginProperty is sent, so the receiver does not hold the instance
                    // kept in _pluginProperties.
                    var p = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };
                    
                    // Only the outgoing copy is marked UserSetting; the stored property keeps its
                    // own usage.
                    if (e.PropertyName.Contains("Filt1Sel") || e.PropertyName.Contains("Filt2Sel"))
                        p.PropertyUsage = EPropertyUsage.UserSetting;

                    changedArgs = new PluginPropertyChangedEventArgs();
                    changedArgs.UpdatedProperties.Add(p);
                    NotifyPropertyChanged(changedArgs);

                }
            }

            // Compressor properties carry their band in the stored name. For BandNumber 2,
            // "CompressorGraph" is looked up as "CompressorGraph_CompressorGraphV2".
            CompressorCurves compressor = sender as CompressorCurves;
            if (compressor != null)
            {
                if (e.PropertyName == "CompressorGraph" || e.PropertyName == "GainReductionGraph")
                {
                    if (e.PropertyName == "CompressorGraph")
                        property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName +
                            "_CompressorGraphV" + compressor.BandNumber.ToString());
                    else if (e.PropertyName == "GainReductionGraph")
                        property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName +
                        "_GainReductionGraphV" + compressor.BandNumber.ToString());

                    if (property != null)
                    {
                        var propertyInfo = compressor.GetType().GetProperty(e.PropertyName);
                        property.Value = propertyInfo.GetValue(compressor);

                        // The graph value is read as LiveCharts ChartValues of ObservablePoint,
                        // and each point's X and Y become one Position in the payload sent to the
                        // host.
                        Collection<Position> positions = new Collection<Position>();

                        foreach (var item in property.Value as ChartValues<LiveCharts.Defaults.ObservablePoint>)
                        {
                            positions.Add(new Position(item.X, item.Y));
                        }

                        // An empty graph sends nothing and ends the handler. The stored property
                        // has already been given the empty chart values by this point.
                        if(positions.Count == 0)
                        {
                            return;
                        }

                        var p = new PluginProperty
                        {
                            Name = property.Name,
                            Value = positions,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };
                        changedArgs = new PluginPropertyChangedEventArgs();
                        changedArgs.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(changedArgs);
                    }
                }
                else
                {
                    // Any other compressor property P on band 3 is looked up as "P_CompressorV3",
                    // and its value is sent unchanged.
                    property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName +
                        "_CompressorV" + compressor.BandNumber.ToString());

                    if (property != null)
                    {
                        var propertyInfo = compressor.GetType().GetProperty(e.PropertyName);
                        property.Value = propertyInfo.GetValue(compressor);

                        var p = new PluginProperty
                        {
                            Name = property.Name,
                            Value = property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };
                        changedArgs = new PluginPropertyChangedEventArgs();
                        changedArgs.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(changedArgs);
                    }
                }
            }           


            LevelDetector level = sender as LevelDetector;
            if (level != null)
            {
                // These two names are meter readings. They go out together with the current
                // metering selection.
                if (e.PropertyName.Equals("DetectorLevel",StringComparison.CurrentCulture) 
                    || e.PropertyName.Equals("CompressorGainOut",StringComparison.CurrentCulture))
                {
                    property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (property != null)
                    {
                        var propertyInfo = level.GetType().GetProperty(e.PropertyName);
                        property.Value = propertyInfo.GetValue(level);

                        var p = new PluginProperty
                        {
                            Name = property.Name,
                            Value = property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };
                        changedArgs = new PluginPropertyChangedEventArgs();

                        // Detector level readings are marked as not needing undo.
                        // CompressorGainOut keeps the default setting of the new args.
                        if (property.Name.Equals("DetectorLevel", StringComparison.CurrentCulture))
                            changedArgs.IsUndoRequired = false;

                        changedArgs.UpdatedProperties.Add(p);
                        // The current channel selection and band number go out in the same event,
                        // so the host gets three properties: the reading, the channel and the
                        // band.
                        changedArgs.UpdatedProperties.Add(new PluginProperty 
                        {
                            Name = "MeteringRMSDetector1Select_Level",
                            Value = _minimized.ViewModel.LevelDetectorChannelNumberSel,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        });
                        changedArgs.UpdatedProperties.Add(new PluginProperty
                        {
                            Name = "MeteringRMSDetector1BandSelect_Level",
                            Value = _minimized.ViewModel.BandNumber,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        });
                        NotifyPropertyChanged(changedArgs);
                    }
                }
                else
                {
                    // Other detector properties use the plain property name, with no band suffix.
                    property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                    if (property != null)
                    {
                        var propertyInfo = level.GetType().GetProperty(e.PropertyName);
                        property.Value = propertyInfo.GetValue(level);

                        var p = new PluginProperty
                        {
                            Name = property.Name,
                            Value = property.Value,
                            OwnerUid = property.OwnerUid,
                            PropertyUsage = property.PropertyUsage
                        };
                        changedArgs = new PluginPropertyChangedEventArgs();
                        changedArgs.UpdatedProperties.Add(p);
                        NotifyPropertyChanged(changedArgs);
                    }
                }
            }

            // Crossover changes follow the same path as the main view model, including the
            // conversion of filter selections to indexes and the UserSetting usage.
            XoverFilter xover = sender as XoverFilter;
            if (xover != null)
            {
                property = _pluginProperties.SingleOrDefault(t => t.Name == e.PropertyName);

                if (property != null)
                {
                    var propertyInfo = xover.GetType().GetProperty(e.PropertyName);

                    if (e.PropertyName.Contains("Filt1Sel") || e.PropertyName.Contains("Filt2Sel"))
                    {
                        var filter = propertyInfo.GetValue(xover).ToString();
                        if (_minimized.ViewModel.FilterTypes.IndexOf(filter) != -1)
                            property.Value = _minimized.ViewModel.FilterTypes.IndexOf(filter);
                    }
                    else
                    {
                        property.Value = propertyInfo.GetValue(xover);
                    }

                    var p = new PluginProperty
                    {
                        Name = property.Name,
                        Value = property.Value,
                        OwnerUid = property.OwnerUid,
                        PropertyUsage = property.PropertyUsage
                    };

                    if (e.PropertyName.Contains("Filt1Sel") || e.PropertyName.Contains("Filt2Sel"))
                        p.PropertyUsage = EPropertyUsage.UserSetting;

                    changedArgs = new PluginPropertyChangedEventArgs();
                    changedArgs.UpdatedProperties.Add(p);
                    NotifyPropertyChanged(changedArgs);
                }
            }
        }
        /// <summary>
        /// The view is disposed only when disposing is true. The flag is set in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                    _minimized.Dispose();

                _disposed = true;
            }
        }
    }
}
