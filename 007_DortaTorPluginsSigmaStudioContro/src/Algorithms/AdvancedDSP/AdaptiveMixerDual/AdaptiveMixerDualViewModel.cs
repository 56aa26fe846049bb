/*
 * Holds the bindable state of a dual mixer view: two editable number tables, two point curves, two
 * line series and several numeric values, some paired with _Max and _Min companions. Each setter
 * raises PropertyChanged with its own name so bound controls refresh. Most setters skip the
 * notification when the value is unchanged. The constructor fills defaults, builds both default
 * curves and then registers every collection with its own lock, so WPF bindings can coordinate
 * with writers on other threads that take the same lock. Host code later pushes saved values in by
 * property name through ConfigureUIPropertiesFromPluginPropertiesOnLoad and replaces the curves
 * through the two UppdateCoordinates methods.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using LiveCharts;
using LiveCharts.Defaults;
using LiveCharts.Wpf;
using System.Windows;
using System.ComponentModel.Design;
using Microsoft.Win32;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    public class AdaptiveMixerDualViewModel : INotifyPropertyChanged
    {


        #region Public Variables

        /// <summary>
        /// Not assigned anywhere in this class, so it stays null until outside code sets it.
        /// </summary>
        public Func<double, string> FormatterXFade { get; set; }

        public ChartValues<ObservablePoint> LineSeries1
        {
            get { return lineSeries1; }
            // Compares by reference, so assigning the same collection instance raises no
            // notification even if its contents have changed.
            set { if (value != lineSeries1) { lineSeries1 = value; Notify("LineSeries1"); } }
        }
        public ChartValues<ObservablePoint> LineSeries2
        {
            get { return lineSeries2; }
            set { if (value != lineSeries2) { lineSeries2 = value; Notify("LineSeries2"); } }
        }
        /// <summary>
        /// Starts at 150. The setter does not clamp against TimeConstant_Min (1) or
        /// TimeConstant_Max (1000); it stores any value it is given.
        /// </summary>
        public double TimeConstant
        {
            get { return handleTimeConstant; }
            set { if (value != handleTimeConstant) { handleTimeConstant = value; Notify("TimeConstant"); } }
        }

        public double TimeConstant_Max
        {
            get { return maxHandleTimeConstant; }
            set { if (value != maxHandleTimeConstant) { maxHandleTimeConstant = value; Notify("TimeConstant_Max"); } }
        }

        public double TimeConstant_Min
        {
            get { return minHandleTimeConstant; }
            set { if (value != minHandleTimeConstant) { minHandleTimeConstant = value; Notify("TimeConstant_Min"); } }
        }

        /// <summary>
        /// Starts at 8, with companions Step_Min 1 and Step_Max 23. Like TimeConstant, it is stored
        /// without clamping.
        /// </summary>
        public double Step
        {
            get { return handleTimeStep; }
            set { if (value != handleTimeStep) { handleTimeStep = value; Notify("Step"); } }
        }

        public double Step_Max
        {
            get { return maxHandleTimeStep; }
            set { if (value != maxHandleTimeStep) { maxHandleTimeStep = value; Notify("Step_Max"); } }
        }

        public double Step_Min
        {
            get { return minHandleTimeStep; }
            set { if (value != minHandleTimeStep) { minHandleTimeStep = value; Notify("Step_Min"); } }
        }




        /// <summary>
        /// Backed by read_times, which the constructor sets to 33.
        /// </summary>
        public int NumPoints
        {
            get { return read_times; }
            set { if (value != read_times) { read_times = value; Notify("NumPoints"); } }
        }

        /// <summary>
        /// Not set by the constructor, so it starts at 0.
        /// </summary>
        public int Editablepoints
        {
            get { return editableNumPoints; }
            set { if (value != editableNumPoints) { editableNumPoints = value; Notify("Editablepoints"); } }
        }

        

        public ObservableCollection<double> TableMixer1
        {
            get { return tableCrossFadeTimes; }
            set { if (value != tableCrossFadeTimes) { tableCrossFadeTimes = value; Notify("TableMixer1"); } }
        }
        

        public ObservableCollection<double> TableMixer2
        {
            get { return tableCrossFadeTimes2; }
            set { if (value != tableCrossFadeTimes2) { tableCrossFadeTimes2 = value; Notify("TableMixer2"); } }
        }

        public bool SoftKnee
        {
            get { return softKnee; }
            set {
                // Unlike most setters here, this one notifies on every assignment, even when the
                // value is unchanged; the default is false.
                softKnee = value; Notify("SoftKnee");     
                  }
        }

        public ChartValues<ObservablePoint> CoordinatesChartValues
        {
            get { return coordinatesChartValues; }
            set
            {
                // Notifies unconditionally and replaces the instance instead of editing it, so
                // bound charts rebind to the new collection.
                coordinatesChartValues = value; Notify("CoordinatesChartValues");
            }
        }

        public ChartValues<ObservablePoint> CoordinatesChartValues2
        {
            get { return coordinatesChartValues2; }
            set
            {
                coordinatesChartValues2 = value; Notify("CoordinatesChartValues2");
            }
        }


        #endregion
        #region Private Variables

        private double handleTimeConstant;
        private double maxHandleTimeConstant;
        private double minHandleTimeConstant;
        private double handleTimeStep;
        private double maxHandleTimeStep;
        private double minHandleTimeStep;
        private int read_times;
        private int editableNumPoints;

        private ObservableCollection<double> tableCrossFadeTimes;
        private ObservableCollection<double> tableCrossFadeTimes2;

        private ChartValues<ObservablePoint> coordinatesChartValues;
        private ChartValues<ObservablePoint> coordinatesChartValues2;

        private bool softKnee;

        private ChartValues<ObservablePoint> lineSeries1;
        private ChartValues<ObservablePoint> lineSeries2;

        /// <summary>
        /// Each lock object guards exactly one collection; the pairing is made by the
        /// EnableCollectionSynchronization calls in the constructor.
        /// </summary>
        private object crossfadeTimeLock = new object();
        private object crossfadeTime2Lock = new object();
        private object mixerOutput1Lock = new object();
        private object mixerOutput2Lock = new object();
        private object mixerOutput1LineSeriesLock = new object();
        private object mixerOutput2LineSeriesLock = new object();
        #endregion


        public event PropertyChangedEventHandler PropertyChanged;
        private void Notify(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// The empty curve collections created here are replaced by FillDefaultCoordinates before
        /// registration, so the locks attach to the filled default curves.
        /// </summary>
        public AdaptiveMixerDualViewModel()
        {
            //Default values
            handleTimeConstant = 150;
            maxHandleTimeConstant = 1000;
            minHandleTimeConstant = 1;
            handleTimeStep = 8;
            maxHandleTimeStep = 23;
            minHandleTimeStep = 1;
            read_times = 33;
            tableCrossFadeTimes = new ObservableCollection<double>();
            tableCrossFadeTimes2 = new ObservableCollection<double>();
            coordinatesChartValues = new ChartValues<ObservablePoint>();
            coordinatesChartValues2 = new ChartValues<ObservablePoint>();

            crossfadeTimeLock = new object();
            crossfadeTime2Lock = new object();
            mixerOutput1Lock = new object();
            mixerOutput2Lock = new object();
            mixerOutput1LineSeriesLock = new object();
            mixerOutput2LineSeriesLock = new object();

            lineSeries1 = new ChartValues<ObservablePoint>();
            lineSeries2 = new ChartValues<ObservablePoint>();
            FillDefaultCoordinates();
            // Registration ties a lock to the collection instance passed, not to the property, so
            // a collection assigned later through a setter is not covered by it.
            BindingOperations.EnableCollectionSynchronization(TableMixer1, crossfadeTimeLock);
            BindingOperations.EnableCollectionSynchronization(TableMixer2, crossfadeTime2Lock);
            BindingOperations.EnableCollectionSynchronization(CoordinatesChartValues, mixerOutput1Lock);
            BindingOperations.EnableCollectionSynchronization(CoordinatesChartValues2, mixerOutput2Lock);
            BindingOperations.EnableCollectionSynchronization(LineSeries1, mixerOutput1LineSeriesLock);
            BindingOperations.EnableCollectionSynchronization(LineSeries2, mixerOutput2LineSeriesLock);
        }
        /// <summary>
        /// Assigns through the setters, so each curve raises PropertyChanged. Both curves have five
        /// points with X rising from -135 to 21. On the first, Y equals X at every point; on the
        /// second, Y falls from 21 to -135 as X rises.
        /// </summary>
        private void FillDefaultCoordinates()
        {
            CoordinatesChartValues = new ChartValues<ObservablePoint>
                    {
                       new ObservablePoint(-135, -135),
                       new ObservablePoint(-72, -72),
                       new ObservablePoint(-45, -45),
                       new ObservablePoint(-20, -20),
                       new ObservablePoint(21, 21)
                    };
            CoordinatesChartValues2 = new ChartValues<ObservablePoint>
                    {
                       new ObservablePoint(-135, 21),
                       new ObservablePoint(-71, -43),
                       new ObservablePoint(-42, -72),
                       new ObservablePoint(-20, -94),
                       new ObservablePoint(21, -135)
                    };

        }

        /// <summary>
        /// Looks up a public property whose name matches exactly. A name with no match is ignored
        /// silently. Int properties are converted first, and every other property receives the
        /// value as given.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(int))
                {
                    // Convert.ToInt32 accepts boxed numbers and numeric strings. For example, a
                    // double 33.5 becomes 34, 32.5 becomes 32 (halves round to even), and "33"
                    // becomes 33.
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // No conversion happens here, so the value must be assignable to the property
                    // type; otherwise SetValue throws ArgumentException.
                    property.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Reads Value as a collection of Position. If Value is some other type, the as-cast yields
        /// null and Any throws ArgumentNullException. An empty collection leaves the current curve
        /// untouched. Each Position is copied into a new ObservablePoint with the same X and Y.
        /// </summary>
        public void UppdateCoordinates(PluginProperty coordinates)
        {
            if ((coordinates.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>).Any())
            {
                var temp = new ChartValues<ObservablePoint>();
                foreach (Position pos in coordinates.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>)
                {
                    temp.Add(new ObservablePoint() { X = pos.X, Y = pos.Y });
                }

                // The points are copied into a second new collection and assigned through the
                // setter, which always notifies. The old instance is dropped rather than cleared.
                CoordinatesChartValues = new ChartValues<ObservablePoint>(temp);
            }
        }

        /// <summary>
        /// Same steps as UppdateCoordinates, but the result replaces the second curve,
        /// CoordinatesChartValues2.
        /// </summary>
        public void UppdateCoordinates2(PluginProperty coordinates)
        {
            if ((coordinates.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>).Any())
            {
                var temp = new ChartValues<ObservablePoint>();
                foreach (Position pos in coordinates.Value as System.Collections.ObjectModel.Collection<DortaTor.TypeDefinitions.Position>)
                {
                    temp.Add(new ObservablePoint() { X = pos.X, Y = pos.Y });
                }

                CoordinatesChartValues2 = new ChartValues<ObservablePoint>(temp);
            }
        }
    }
}
