/*
 * Holds the settings for one band of a compressor: its curve points, knee, input gain, attack,
 * hold and release. Every public property raises PropertyChanged when its value changes, so a
 * data-bound view can redraw from it. The two point collections also re-raise their own property
 * name whenever their items change. Attack and Hold are kept in step with each other: their
 * setters keep attack no greater than hold. The constructor fills the defaults, builds the fixed
 * reference line, and only then sets up cross-thread access and item-change handlers on the
 * collections that are in place at that moment.
 */
using LiveCharts;
using LiveCharts.Defaults;
using System.ComponentModel;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public class CompressorCurves : INotifyPropertyChanged
    {
        private int numPoints;
        private ChartValues<ObservablePoint> table;
        public ChartValues<ObservablePoint> Table
        {
            get { return table; }
            set
            {
                // This compares references, so assigning the same collection instance does
                // nothing, while a different collection with equal contents still raises the
                // event.
                if (table != value)
                {
                    table = value;
                    NotifyPropertyChange(nameof(Table));
                }
            }
        }

        private ChartValues<ObservablePoint> coordinatesChartValues;
        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get { return coordinatesChartValues; }
            set
            {
                if (coordinatesChartValues != value)
                {
                    coordinatesChartValues = value;
                    NotifyPropertyChange(nameof(CoordinatesChartValues));
                }
            }
        }

        private double knee;
        public double Knee
        {
            get { return knee; }
            set
            {
                if (knee != value)
                {
                    knee = value;
                    NotifyPropertyChange(nameof(Knee));
                }
            }
        }

        /// <summary>
        /// Lock passed to WPF collection synchronization for Table, so a bound view can read Table
        /// while another thread changes it.
        /// </summary>
        private readonly object itemsLock;

        /// <summary>
        /// Lock passed to WPF collection synchronization for CoordinatesChartValues.
        /// </summary>
        private readonly object tableLock;
        public int NumPoints
        {
            get { return numPoints; }
            set
            {
                if (numPoints != value)
                {
                    numPoints = value;
                    NotifyPropertyChange(nameof(NumPoints));
                }
            }
        }

        private double inputGain;
        public double InputGain
        {
            get { return inputGain; }
            set
            {
                if (inputGain != value)
                {
                    inputGain = value;
                    NotifyPropertyChange(nameof(InputGain));
                }
            }
        }

        private double attack;
        public double Attack
        {
            get { return attack; }
            set
            {
                if (attack != value)
                {
                    attack = value;
                    // A new attack above the current hold pulls hold up to match, so attack never
                    // ends up greater than hold. For example, with hold at 72, setting attack to
                    // 100 sets hold to 100 and raises Hold before Attack.
                    if (value > hold)
                    {
                        hold = value;
                        NotifyPropertyChange(nameof(Hold));
                    }
                    NotifyPropertyChange(nameof(Attack));
                }
            }
        }

        private double hold;
        public double Hold
        {
            get { return hold; }
            set
            {
                if (hold != value)
                {
                    hold = value;
                    // The <= test also matches a hold equal to attack; attack is then rewritten
                    // with the same value and Attack is still raised. For example, with attack at
                    // 72, setting hold to 50 pulls attack down to 50.
                    if (value <= attack)
                    {
                        attack = value;
                        NotifyPropertyChange(nameof(Attack));
                    }
                    NotifyPropertyChange(nameof(Hold));
                }
            }
        }

        private double release;
        public double Release
        {
            get { return release; }
            set
            {
                if (release != value)
                {
                    release = value;
                    NotifyPropertyChange(nameof(Release));
                }
            }
        }

        private int bandNumber;
        public int BandNumber
        {
            get { return bandNumber; }
            set
            {
                if (bandNumber != value)
                {
                    bandNumber = value;
                    NotifyPropertyChange(nameof(BandNumber));
                }
            }
        }

        /// <summary>
        /// The defaults go straight into the backing fields, so they raise no events. Attack and
        /// hold both start at 72, which already satisfies attack &lt;= hold.
        /// </summary>
        public CompressorCurves(int BandNumberInput)
        {
            numPoints = 53;
            knee = 1;
            inputGain = 1;
            attack = 72;
            hold = 72;
            release = 868;
            // These assignments go through the setters, but PropertyChanged has no subscribers yet
            // inside the constructor, so nobody sees the events.
            CoordinatesChartValues = new ChartValues<ObservablePoint>();
            Table = new ChartValues<ObservablePoint>();
            tableLock = new object();
            itemsLock = new object();

            BandNumber = BandNumberInput;

            // This runs before synchronization and the handlers are set up because it replaces
            // CoordinatesChartValues. If it ran later, the lock and the handler would stay on the
            // discarded collection.
            UpdateCoordinatedChartValues();
            // Table is paired with itemsLock and CoordinatesChartValues with tableLock. Any code
            // that changes either collection from another thread must lock on the matching object.
            BindingOperations.EnableCollectionSynchronization(Table, itemsLock);
            BindingOperations.EnableCollectionSynchronization(CoordinatesChartValues, tableLock);
            // The handlers are attached only to the collections present at this point. A
            // collection assigned later through the setter gets neither the handler nor the
            // synchronization.
            Table.CollectionChanged += Table_CollectionChanged;
            CoordinatesChartValues.CollectionChanged += CoordinatesChartValues_CollectionChanged;
        }

        /// <summary>
        /// Re-raises the event under the property name, so a binding to the whole Table property
        /// refreshes when items are added or removed, not only when the collection is replaced.
        /// </summary>
        private void Table_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Table)));
        }

        private void CoordinatesChartValues_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CoordinatesChartValues)));
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Builds five points on the line y = x. The first four run from -135 to -42 in steps of
        /// 31, and the last jumps 63 further to +21.
        /// </summary>
        private void UpdateCoordinatedChartValues()
        {
            ChartValues<ObservablePoint> coord = new ChartValues<ObservablePoint>();

            coord.Add(new ObservablePoint(-135, -135));
            coord.Add(new ObservablePoint(-104, -104));
            coord.Add(new ObservablePoint(-73, -73));
            coord.Add(new ObservablePoint(-42, -42));
            coord.Add(new ObservablePoint(+21, +21));

            // Filling a separate list and then assigning it raises a single CoordinatesChartValues
            // change, instead of one event for each Add.
            CoordinatesChartValues = coord;
        }
    }
}
