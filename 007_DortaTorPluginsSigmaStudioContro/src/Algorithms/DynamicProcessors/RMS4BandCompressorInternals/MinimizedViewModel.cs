/*
 * Acts as the bindable model behind a four-band compressor view, owning four CompressorCurves, one
 * LevelDetector and channel-number entry per channel, a crossover filter, and the currently
 * referenced compressor and detector. Plugin properties arrive by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which routes them by substrings in the name to
 * per-band compressor settings, chart points or per-channel meter levels. The number after the
 * last underscore serves as the index. Any other name sets a same-named property here by
 * reflection or goes to the crossover filter. Setting NumChannels grows or shrinks the detector
 * and channel-number lists together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        private int _numChannels;
        /// <summary>
        /// This is the band currently shown; it is kept in step with BandNumber when a BandNumber
        /// value arrives from the plugin.
        /// </summary>
        private CompressorCurves _referenceCompressors;
        private LevelDetector _referencelevelDetector;
        private XoverFilter _crossOverFilter;
        private ObservableCollection<bool> crossLinkGain;
        private ObservableCollection<CompressorCurves> compressors;
        private ObservableCollection<LevelDetector> levelDetectors;
        /// <summary>
        /// Mirrors LevelDetectors one to one: entry i holds channel number i and is added and
        /// removed in the same steps as detector i.
        /// </summary>
        private ObservableCollection<int> channelNumberItems;
        private int _bandNumber;
        private int _leveldetectorChannelNumberSelec;
        /// <summary>
        /// The constructor passes each lock to BindingOperations.EnableCollectionSynchronization
        /// for its matching collection.
        /// </summary>
        private readonly object _lockCompressors = new object();
        private readonly object locklevelDetectors = new object();
        private readonly object _lockchannelNumberItems = new object();
        private readonly object _lockcrossLinkGain = new object();
        /// <summary>
        /// Order matters because a _DummyTypSel value is used as an index into this list, so 0 is
        /// Dummy, 1 is LPF1 and so on.
        /// </summary>
        private readonly List<string> _filtrTypes;

        public ObservableCollection<int> ChannelNumberItems
        {
            get => channelNumberItems;
            set
            {
                if (channelNumberItems != value)
                {
                    channelNumberItems = value;
                    OnPropertyChanged();
                }
            }
        }

        public int NumChannels
        {
            get => _numChannels;
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    // This runs before PropertyChanged so the lists already match the new count
                    // when listeners react to NumChannels.
                    CheckChannelsDifferences();
                    OnPropertyChanged();
                }
            }
        }

        public int BandNumber
        {
            get => _bandNumber;
            set
            {
                if (_bandNumber != value)
                {
                    _bandNumber = value;
                    OnPropertyChanged();
                }
            }
        }

        public int LevelDetectorChannelNumberSel
        {
            get => _leveldetectorChannelNumberSelec;
            set
            {
                if (_leveldetectorChannelNumberSelec != value)
                {
                    // ReflevelDetector is taken from this index only in SetupCompressorItems, so a
                    // later change here leaves it unchanged.
                    _leveldetectorChannelNumberSelec = value;
                    OnPropertyChanged();
                }
            }
        }

        public List<string> FilterTypes => this._filtrTypes;

        public ObservableCollection<CompressorCurves> Compressors
        {
            get => this.compressors;
            set
            {
                if (this.compressors != value)
                {
                    this.compressors = value;
                    OnPropertyChanged();
                }
            }
        }

        public ObservableCollection<LevelDetector> LevelDetectors
        {
            get => this.levelDetectors;
            set
            {
                if (this.levelDetectors != value)
                {
                    this.levelDetectors = value;
                    OnPropertyChanged();
                }
            }
        }

        public ObservableCollection<bool> CrossLinkGain
        {
            get => this.crossLinkGain;
            set
            {
                if (this.crossLinkGain != value)
                {
                    this.crossLinkGain = value;
                    OnPropertyChanged();
                }
            }
        }

        public XoverFilter CrossOverFilts
        {
            get => _crossOverFilter;
            set
            {
                if (_crossOverFilter != value)
                {
                    _crossOverFilter = value;
                    OnPropertyChanged();
                }
            }
        }

        public CompressorCurves RefCompressors
        {
            get => this._referenceCompressors;
            set
            {
                if (this._referenceCompressors != value)
                {
                    this._referenceCompressors = value;
                    OnPropertyChanged();
                }
            }
        }

        public LevelDetector ReflevelDetector
        {
            get => this._referencelevelDetector;
            set
            {
                if (this._referencelevelDetector != value)
                {
                    this._referencelevelDetector = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
            object pluginPropertyValue)
        {
            // The checks run in order and the first substring match wins, so a name holding both
            // an _Attack_ and an _InDbFs part goes to CompressorActions.
            if (objectNameToUpdate.Contains("_AlgorithmControlCA_"))
            {
                 List_Position(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else if (objectNameToUpdate.Contains("_Attack_") || objectNameToUpdate.Contains("_Release_") ||
                     objectNameToUpdate.Contains("_Hold_") || objectNameToUpdate.Contains("_Knee_") ||
                     objectNameToUpdate.Contains("BandNumber"))
            {
                CompressorActions(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else if (objectNameToUpdate.Contains("_AlgorithmControlCA_"))
            {
                Table_Position(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else if (objectNameToUpdate.Contains("_InDbFs"))
            {
                LevelActions(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else if (objectNameToUpdate.Contains("_OutDbFs"))
            {
                LevelActions(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else if (objectNameToUpdate.Contains("_CompDbFs"))
            {
                LevelActions(objectNameToUpdate, pluginPropertyValue);
                return;
            }
            else
            {
                // SingleOrDefault matches the exact public property name, and no match falls
                // through to the crossover filter. BandNumber never reaches this path because
                // names containing it were routed above.
                PropertyInfo property = GetType().GetProperties()
                    .SingleOrDefault(x => x.Name == objectNameToUpdate);

                if (property != null)
                {
                    if (objectNameToUpdate.Contains("_DummyTypSel"))
                    {
                        // The value is a list index, so 4 selects LPF2; an index beyond the ten
                        // entries throws from ElementAt.
                        property.SetValue(this, FilterTypes.ElementAt(Convert.ToInt32(pluginPropertyValue)));
                    }
                    else if (property.PropertyType == typeof(Int32))
                    {
                        // Plugin values may arrive as another numeric type, so Int32 properties
                        // are converted first; setting NumChannels this way resizes the channel
                        // lists through its setter.
                        property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                    }
                    else
                    {
                        property.SetValue(this, pluginPropertyValue);
                    }
                }
                else
                {
                    CrossOverFilts.ConfigureUIPropertiesFromPluginPropertiesOnLoad(objectNameToUpdate,
                        pluginPropertyValue);
                }   
            }
        }

        private void LevelActions(string objectNameToUpdate, object pluginPropertyValue)
        {
            // The index is the text after the last underscore, parsed with the invariant culture,
            // so a name ending in _InDbFs_2 targets LevelDetectors[2]. A non-numeric tail throws
            // FormatException, and an index at or past the channel count throws from the indexer.
            int myIndex =
                Convert.ToInt32(
                    objectNameToUpdate.Split(new[] {'_'}).Last(),
                    CultureInfo.InvariantCulture);
            if (objectNameToUpdate.Contains("_InDbFs"))
            {
                // LevelDetector ignores this assignment while its indicators are disabled.
                LevelDetectors[myIndex].InputLevel = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("_OutDbFs"))
            {
                LevelDetectors[myIndex].OutputLevel = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("_CompDbFs"))
            {
                LevelDetectors[myIndex].CompressionLevel = Convert.ToDouble(pluginPropertyValue);
            }
        }

        private void CheckChannelsDifferences()
        {            
            // Both LevelDetectors and ChannelNumberItems are indexed by the same i, so this relies
            // on the two lists having the same length.
            if(this.NumChannels > this.LevelDetectors.Count)
            {               
                // Growing from 1 to 3 channels adds detectors and items for 1 and 2, and each
                // detector is built with its own index as its channel number.
                for (int i = LevelDetectors.Count; i < this.NumChannels; i++)
                {                   
                    LevelDetectors.Add(new LevelDetector(i));
                    ChannelNumberItems.Add(i);
                }                
            }            
            else if(this.NumChannels < this.LevelDetectors.Count)
            {                
                // Removes from the end downward so the lower indices stay valid; shrinking from 4
                // to 2 removes index 3 and then index 2.
                for (int i = LevelDetectors.Count - 1; i > this.NumChannels - 1; i--)
                {
                    LevelDetectors.RemoveAt(i);
                    ChannelNumberItems.RemoveAt(i);
                }
            }
        }

        public MinimizedViewModel()
        {
            // Set through the field so the setter does not run before the collections exist;
            // SetupCompressorItems then brings the lists up to one channel.
            _numChannels = 1;
            crossLinkGain = new ObservableCollection<bool>();
            compressors = new ObservableCollection<CompressorCurves>();
            levelDetectors = new ObservableCollection<LevelDetector>();
            channelNumberItems = new ObservableCollection<int>();  

            _lockCompressors = new object();
            locklevelDetectors = new object();
            _lockchannelNumberItems = new object();
            _lockcrossLinkGain = new object();
             this._filtrTypes = new List<string>() { "Dummy", "LPF1", "HPF1", "AllpassFirst", "LPF2", "HPF2", "BPF2", "AllpassSecond", "Linkwitz_LPF", "Linkwitz_HPF" };

            // Needs the collections created above, because it adds detector 0 and four compressors
            // before the references are taken from them.
            SetupCompressorItems();
            // Registers each collection with its lock so the WPF binding engine takes that lock
            // while it reads the collection.
            BindingOperations.EnableCollectionSynchronization(channelNumberItems, _lockchannelNumberItems);
            BindingOperations.EnableCollectionSynchronization(compressors, _lockCompressors);
            BindingOperations.EnableCollectionSynchronization(levelDetectors, locklevelDetectors);
            BindingOperations.EnableCollectionSynchronization(crossLinkGain, _lockcrossLinkGain);
        }

        private void SetupCompressorItems()
        {
            CheckChannelsDifferences();
            // There are always four bands, indexed 0 to 3, and this bounds every band index parsed
            // from property names.
            for (int i = 0; i < 4; i++)
            {
                this.Compressors.Add(new CompressorCurves(i));
            }
            this.CrossOverFilts = new XoverFilter();
            // BandNumber and LevelDetectorChannelNumberSel are still 0 here, so both references
            // start at band 0 and channel 0.
            this.RefCompressors = this.Compressors[this.BandNumber];
            this.ReflevelDetector = this.LevelDetectors[this.LevelDetectorChannelNumberSel];
        }

        private void CollectionObserver_OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                foreach (LevelDetector item in e.OldItems)
                {
                    item.PropertyChanged -= OnLevelDetectorPropertyChanged;
                }
            }
            else if (e.Action == NotifyCollectionChangedAction.Add)
            {
                foreach (LevelDetector item in e.NewItems)
                {
                    item.PropertyChanged += OnLevelDetectorPropertyChanged;
                }
            }
        }

        private void OnLevelDetectorPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(e.PropertyName));
        }

        private void List_Position(string objectNameToUpdate, object pluginPropertyValue)
        {
            int myIndex =
                 Convert.ToInt32(
                        objectNameToUpdate.Split(new[] { '_' }).Last(),
                        CultureInfo.InvariantCulture);
            // A value that is not a Collection<Position>, or is empty, is ignored, and the band
            // keeps its current chart points.
            System.Collections.ObjectModel.Collection<TypeDefinitions.Position> points = pluginPropertyValue as System.Collections.ObjectModel.Collection<TypeDefinitions.Position>;
            if(points != null && points.Any())
            {
                LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint> observablePoints = new LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint>();
                foreach (var point in points)
                {
                    // Each Position is copied into a LiveCharts ObservablePoint with the same X
                    // and Y.
                    observablePoints.Add(new LiveCharts.Defaults.ObservablePoint() { X = point.X, Y = point.Y });
                }
                // The whole series for band myIndex is replaced with a new ChartValues built from
                // these points.
                this.Compressors[myIndex].CoordinatesChartValues = new LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint>(observablePoints);
            }

        }

        private void Table_Position(string objectNameToUpdate, object pluginPropertyValue)
        {
            int myIndex =
                Convert.ToInt32(
                    objectNameToUpdate.Split(new[] { '_' }).Last(),
                    CultureInfo.InvariantCulture);
            System.Collections.ObjectModel.Collection<TypeDefinitions.Position> points = pluginPropertyValue as System.Collections.ObjectModel.Collection<TypeDefinitions.Position>;
            if (points != null && points.Any())
            {
                LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint> observablePoints = new LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint>();
                foreach (var point in points)
                {
                    observablePoints.Add(new LiveCharts.Defaults.ObservablePoint() { X = point.X, Y = point.Y });
                }
                this.Compressors[myIndex].Table = new LiveCharts.ChartValues<LiveCharts.Defaults.ObservablePoint>(observablePoints);
            }
        }

        private void CompressorActions(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Each branch reads the band index from the text after the last underscore, so a name
            // ending in _Attack_3 sets Compressors[3].Attack; valid indices are 0 to 3.
            if (objectNameToUpdate.Contains("_Attack_"))
            {
                int myIndex =
                 Convert.ToInt32(
                        objectNameToUpdate.Split(new[] { '_' }).Last(),
                        CultureInfo.InvariantCulture);
                this.Compressors[myIndex].Attack = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("_Release_"))
            {
                int myIndex =
                 Convert.ToInt32(
                        objectNameToUpdate.Split(new[] { '_' }).Last(),
                        CultureInfo.InvariantCulture);
                this.Compressors[myIndex].Release = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("_Hold_"))
            {
                int myIndex =
                 Convert.ToInt32(
                        objectNameToUpdate.Split(new[] { '_' }).Last(),
                        CultureInfo.InvariantCulture);
                this.Compressors[myIndex].Hold = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("_Knee_"))
            {
                int myIndex =
                 Convert.ToInt32(
                        objectNameToUpdate.Split(new[] { '_' }).Last(),
                        CultureInfo.InvariantCulture);
                this.Compressors[myIndex].Knee = Convert.ToDouble(pluginPropertyValue);
            }
            else if (objectNameToUpdate.Contains("BandNumber"))
            {
                // BandNumber is stored first, and RefCompressors is then pointed at that band so
                // the two stay in step. A value outside 0 to 3 throws from the indexer after
                // BandNumber has already changed.
                this.BandNumber = Convert.ToInt32(pluginPropertyValue);
                this.RefCompressors = this.Compressors[Convert.ToInt32(pluginPropertyValue)];
            }
        }
    }
}
