/*
 * Holds the bindable state of a simulation chart: a LiveCharts series collection, two
 * complex-valued transfer functions, axis limits, detector range values and a list of detector
 * steps. The axis-limit setters keep each minimum below its maximum by clamping. Every setter
 * raises PropertyChanged only when the incoming value differs from the stored one. The constructor
 * repeats the field defaults and registers the series and step collections with their own locks,
 * so WPF bindings can coordinate with writers on other threads. Host code applies saved values by
 * property name through ConfigureUIPropertiesFromPluginPropertiesOnLoad.
 */
using DortaTor.TypeDefinitions.Data;
using LiveCharts;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;


namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.AdaptiveMixerDual
{
    public class SimulationGraphViewModel : INotifyPropertyChanged
    {

        #region Private Variables

        /// <summary>
        /// Series_Lock guards Series and StepDetecotrVal_Lock guards DetectorStepVal; the pairing
        /// is made by the constructor's registration calls.
        /// </summary>
        private object Series_Lock = new object();
        private object StepDetecotrVal_Lock = new object();

        private double xAxisMin = 20;
        private double xAxisMax = 20000;
        private double yAxisMin = -30;
        private double yAxisMax = 5;
        private double maxDetector = 3;
        private double minDetector = -90;
        private double numSteps = 10;
       
        private bool includeDetector = false;

        private ObservableCollection<double> detectorStepVal = new ObservableCollection<double>();
        private SeriesCollection series = new LiveCharts.SeriesCollection();
        private DortaTor.TypeDefinitions.Data.ComplexArray transferFunction1;
        private DortaTor.TypeDefinitions.Data.ComplexArray transferFunction2;

        /// <summary>
        /// Readonly and exposed only through the getter-only Base property.
        /// </summary>
        private readonly double baseDigits = 10;

        #endregion Private Variables

        #region Public Variables

        /// <summary>
        /// Reassigns the same values the field initializers already set, so the constructor leaves
        /// the defaults unchanged.
        /// </summary>
        public SimulationGraphViewModel()
        {
            Series_Lock = new object();
            StepDetecotrVal_Lock = new object();
            xAxisMin = 20;
            xAxisMax = 20000;
            yAxisMin = -30;
            yAxisMax = 5;
            maxDetector = 3;
            minDetector = -90;
            numSteps = 10;
            detectorStepVal = new ObservableCollection<double>();
            series = new LiveCharts.SeriesCollection();
            baseDigits = 10;
            // Registration applies to the collection instances current at construction; a
            // collection assigned later through Series or DetectorStepVal is not covered by it.
            BindingOperations.EnableCollectionSynchronization(Series, Series_Lock);
            BindingOperations.EnableCollectionSynchronization(DetectorStepVal, StepDetecotrVal_Lock);
            
        }

        public DortaTor.TypeDefinitions.Data.ComplexArray TransferFunction1
        {
            get { return transferFunction1; }
            set { if (value != transferFunction1) { transferFunction1 = value; Notify("TransferFunction1"); } }
        }

        public DortaTor.TypeDefinitions.Data.ComplexArray TransferFunction2
        {
            get { return transferFunction2; }
            set { if (value != transferFunction2) { transferFunction2 = value; Notify("TransferFunction2"); } }
        }

        public SeriesCollection Series
        {
            get { return series; }
            set { if(value != series) { series = value; Notify("Series"); } }
        }

        public double XAxisMin { get { return xAxisMin; } set { if (xAxisMin == value) { return; } 
                // An incoming minimum at or above the maximum is clamped to one below it. For
                // example, with XAxisMax at 20000, setting 25000 stores 19999, and PropertyChanged
                // still fires with the clamped value.
                if (value >= xAxisMax) { xAxisMin = xAxisMax - 1; } else { xAxisMin = value; }
                Notify("XAxisMin"); } }
        public double XAxisMax { get { return xAxisMax; } set { if (xAxisMax == value) { return; }
                // An incoming maximum at or below the minimum becomes one above it. For example,
                // with XAxisMin at 20, setting 10 stores 21.
                if (value <= xAxisMin) { xAxisMax = xAxisMin + 1; }
                else { xAxisMax = value; }
                Notify("XAxisMax"); } }
        public double YAxisMin { get { return yAxisMin; } set { if (yAxisMin == value) { return; }
                // Same rule on the Y axis: with YAxisMax at 5, setting YAxisMin to 8 stores 4.
                if (value >= yAxisMax) { yAxisMin = yAxisMax - 1; } else { yAxisMin = value; }
                Notify("YAxisMin"); } }
        public double YAxisMax { get { return yAxisMax; } set { if (yAxisMax == value) { return; }
                // With YAxisMin at -30, setting YAxisMax to -40 stores -29.
                if (value <= yAxisMin) { yAxisMax = yAxisMin + 1;}
                else {yAxisMax = value; }
                Notify("YAxisMax"); } }
        /// <summary>
        /// The detector limits are not clamped against each other, so MaxDetector can be set below
        /// MinDetector.
        /// </summary>
        public double MaxDetector { get { return maxDetector; } set { if (maxDetector == value) { return; } maxDetector = value; Notify("MaxDetector"); } }
        public double MinDetector { get { return minDetector; } set { if (minDetector == value) { return; } minDetector = value; Notify("MinDetector"); } }
        /// <summary>
        /// Stored as a double with a default of 10, so fractional step counts are accepted as
        /// given.
        /// </summary>
        public double NumStepsDetector { get { return numSteps; } set { if (numSteps == value) { return; } numSteps = value; Notify("NumStepsDetector"); } }
        public bool IncludeDetector { get { return includeDetector; } set { if (includeDetector == value) { return; } includeDetector = value; Notify("IncludeDetector"); } }
        public ObservableCollection<double> DetectorStepVal { get { return detectorStepVal; } set { if (value != detectorStepVal) { detectorStepVal = value; Notify("DetectorStepVal"); } } }

        /// <summary>
        /// Has no setter, so naming Base in ConfigureUIPropertiesFromPluginPropertiesOnLoad makes
        /// SetValue throw ArgumentException.
        /// </summary>
        public double Base { get { return baseDigits; } }

        public Func<double, string> FormatterX { get; set; }
        public Func<double, string> FormatterY { get; set; }

        #endregion

       
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void Notify(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        /// <summary>
        /// Works the same way as the mixer view model's method of the same name. No public property
        /// of this class is int-typed, so for this class the Convert.ToInt32 branch is never
        /// reached. Every value arrives unconverted and must be assignable to its property's type.
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            PropertyInfo property = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (property != null)
            {
                if (property.PropertyType == typeof(int))
                {
                    property.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    property.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
