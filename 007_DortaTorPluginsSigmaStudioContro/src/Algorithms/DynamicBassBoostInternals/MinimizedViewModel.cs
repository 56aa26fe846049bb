/*
 * Holds seven numeric parameters, each with a value, a minimum and a maximum, for a WPF view to
 * bind to. All of them raise PropertyChanged through one shared helper. The value setters raise
 * the event on every assignment, even when the value is unchanged. The _Min and _Max setters raise
 * it only when the value differs. Initial values arrive by name through
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad, which finds the property by reflection and goes
 * through its setter, so each load also notifies. Nothing in the class keeps a value inside its
 * bounds.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicBassBoostInternals
{
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor assigns none of these fields, so all start at 0.0 and every range reads
        /// 0 to 0 until values are loaded.
        /// </summary>
        private double _lowPassFrequency;
        private double _lowPassFrequency_Min;
        private double _lowPassFrequency_Max;
        private double _highThreshold;
        private double _highThreshold_Min;
        private double _highThreshold_Max;
        private double _timeConstant;
        private double _timeConstant_Min;
        private double _timeConstant_Max;
        /// <summary>
        /// Nothing requires LowThreshold to stay below HighThreshold; each threshold is stored on
        /// its own.
        /// </summary>
        private double _lowThreshold;
        private double _lowThreshold_Min;
        private double _lowThreshold_Max;
        private double _compressorRatio;
        private double _compressorRatio_Min;
        private double _compressorRatio_Max;
        private double _boost;
        private double _boost_Min;
        private double _boost_Max;
        private double _bassFrequency;
        private double _bassFrequency_Min;
        private double _bassFrequency_Max;

        public MinimizedViewModel()
        {
        }

        /// <summary>
        /// Raised with the property name as a string, so each name passed by the setters must match
        /// its property exactly or bound controls will not refresh.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null-conditional invoke does nothing when no handler is attached, so setters can run
        /// safely before any binding exists.
        /// </summary>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public double LowPassFrequency
        {
            get { return this._lowPassFrequency; }
            set
            {
                this._lowPassFrequency = value;
                this._notifyPropertyChange("LowPassFrequency");
            }
        }
        public double LowPassFrequency_Min
        {
            get { return this._lowPassFrequency_Min; }
            // The comparison is exact double equality. NaN never equals itself, so assigning NaN
            // twice notifies both times.
            set { if (this._lowPassFrequency_Min != value) { this._lowPassFrequency_Min = value; this._notifyPropertyChange("LowPassFrequency_Min"); } }
        }
        public double LowPassFrequency_Max
        {
            get { return this._lowPassFrequency_Max; }
            set { if (this._lowPassFrequency_Max != value) { this._lowPassFrequency_Max = value; this._notifyPropertyChange("LowPassFrequency_Max"); } }
        }

        public double HighThreshold
        {
            get { return this._highThreshold; }
            set
            {
                this._highThreshold = value;
                this._notifyPropertyChange("HighThreshold");
            }
        }
        public double HighThreshold_Min
        {
            get { return this._highThreshold_Min; }
            set { if (this._highThreshold_Min != value) { this._highThreshold_Min = value; this._notifyPropertyChange("HighThreshold_Min"); } }
        }
        public double HighThreshold_Max
        {
            get { return this._highThreshold_Max; }
            set { if (this._highThreshold_Max != value) { this._highThreshold_Max = value; this._notifyPropertyChange("HighThreshold_Max"); } }
        }

        public double TimeConstant
        {
            get { return this._timeConstant; }
            set
            {
                this._timeConstant = value;
                this._notifyPropertyChange("TimeConstant");
            }
        }
        public double TimeConstant_Min
        {
            get { return this._timeConstant_Min; }
            set { if (this._timeConstant_Min != value) { this._timeConstant_Min = value; this._notifyPropertyChange("TimeConstant_Min"); } }
        }
        public double TimeConstant_Max
        {
            get { return this._timeConstant_Max; }
            set { if (this._timeConstant_Max != value) { this._timeConstant_Max = value; this._notifyPropertyChange("TimeConstant_Max"); } }
        }

        public double LowThreshold
        {
            get { return this._lowThreshold; }
            set
            {
                this._lowThreshold = value;
                this._notifyPropertyChange("LowThreshold");
            }
        }
        public double LowThreshold_Min
        {
            get { return this._lowThreshold_Min; }
            set { if (this._lowThreshold_Min != value) { this._lowThreshold_Min = value; this._notifyPropertyChange("LowThreshold_Min"); } }
        }
        public double LowThreshold_Max
        {
            get { return this._lowThreshold_Max; }
            set { if (this._lowThreshold_Max != value) { this._lowThreshold_Max = value; this._notifyPropertyChange("LowThreshold_Max"); } }
        }

        public double CompressorRatio
        {
            get { return this._compressorRatio; }
            set
            {
                this._compressorRatio = value;
                this._notifyPropertyChange("CompressorRatio");
            }
        }
        public double CompressorRatio_Min
        {
            get { return this._compressorRatio_Min; }
            set { if (this._compressorRatio_Min != value) { this._compressorRatio_Min = value; this._notifyPropertyChange("CompressorRatio_Min"); } }
        }
        public double CompressorRatio_Max
        {
            get { return this._compressorRatio_Max; }
            set { if (this._compressorRatio_Max != value) { this._compressorRatio_Max = value; this._notifyPropertyChange("CompressorRatio_Max"); } }
        }

        /// <summary>boost</summary>
        public double Boost
        {
            get { return this._boost; }
            set
            {
                this._boost = value;
                this._notifyPropertyChange("Boost");
            }
        }
        public double Boost_Min
        {
            get { return this._boost_Min; }
            set { if (this._boost_Min != value) { this._boost_Min = value; this._notifyPropertyChange("Boost_Min"); } }
        }
        public double Boost_Max
        {
            get { return this._boost_Max; }
            set { if (this._boost_Max != value) { this._boost_Max = value; this._notifyPropertyChange("Boost_Max"); } }
        }

        public double BassFrequency
        {
            get { return this._bassFrequency; }
            set
            {
                this._bassFrequency = value;
                this._notifyPropertyChange("BassFrequency");
            }
        }
        public double BassFrequency_Min
        {
            get { return this._bassFrequency_Min; }
            set { if (this._bassFrequency_Min != value) { this._bassFrequency_Min = value; this._notifyPropertyChange("BassFrequency_Min"); } }
        }
        public double BassFrequency_Max
        {
            get { return this._bassFrequency_Max; }
            set { if (this._bassFrequency_Max != value) { this._bassFrequency_Max = value; this._notifyPropertyChange("BassFrequency_Max"); } }
        }

        /// <summary>
        /// This method allows for the initial property values for a given instance of the plugin in SigmaStudio to carry over to the UI.
        /// It sets the property of this view model whose name matches the given name.
        /// </summary>
        /// <param name="objectNameToUpdate">The name of the property on the object</param>
        /// <param name="pluginPropertyValue">the value of the plugin property</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // GetProperties returns the public properties, so the lookup covers the 21 double
            // properties declared here and no private field.
            PropertyInfo[] allProperties = this.GetType().GetProperties();

            // The name match is ordinal and case-sensitive: "boost" finds nothing and "Boost"
            // finds the property. An unmatched name yields null and the call does nothing.
            PropertyInfo matchingProperty = allProperties.SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (matchingProperty != null)
            {
                // Int32 properties get their value through Convert.ToInt32, which rounds half to
                // even, so 2.5 becomes 2 and 3.5 becomes 4.
                if (matchingProperty.PropertyType == typeof(Int32))
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException for a value outside the int range.
                    matchingProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    // Any other type receives the object unconverted, so it must already be a
                    // value SetValue can store. Text such as "100" given to a double property
                    // throws ArgumentException.
                    matchingProperty.SetValue(this, pluginPropertyValue);
                }
            }
        }
    }
}
