/*
 * Holds the parameters of the first-order filter family shared by the compact control and its
 * graph window, and reports changes through PropertyChanged. The scalar parameter setters return
 * early when the value is unchanged, so listeners such as the graph redraw only on real edits.
 * FrequencyMin and FrequencyMax clamp against each other to keep at least 1 between them, and
 * FrequencyMax also drives FrequencyMaxMinus1. ConfigureUIPropertiesFromPluginPropertiesOnLoad
 * sets properties by name through reflection, and the axis formatters are set once at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FirstOrderXVarParamLookupSlewInternals
{
    public class FirstOrderViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members
        /// <summary>
        /// The defaults give four curves with cutoffs from 100 to 300 at a sample rate of 48000.
        /// </summary>
        double _noOfCurves = 4;
        double _slewStep = 12;
        double _frequencyMin = 100;
        double _frequencyMax = 300;
        double _gain = -5;
        string _filterSubType = "1ST LOWPASS";
        double _fS = 48000;
        private List<string> filterSubTypeItems = new List<string> { "1ST LOWPASS", "1ST HIGHPASS" };
        /// <summary>
        /// Starts at its own value rather than FrequencyMax minus one, and only follows
        /// FrequencyMax once that setter runs.
        /// </summary>
        double _FrequencyMaxMinus1 = 100;
        private readonly object Lock = new object();
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(string PropertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertyName));
        }
        #endregion
        #region Constructor
        public FirstOrderViewModel()
        {
            // Runs before any listener can subscribe, so the notifications raised by
            // filterConstructor reach no one.
            filterConstructor();
            // Registers the list instance present at this point with Lock, which lets WPF bindings
            // read it from other threads.
            BindingOperations.EnableCollectionSynchronization(FilterSubTypeItems, Lock);
        }
        #endregion

        #region Properties
        /// <summary>
        ///     Gets or sets the  NoOfCurves
        /// </summary>
        public double NoOfCurves
        {
            get { return _noOfCurves; }
            // Stored as a double; the graph loops while its index is below this value.
            set
            {
                if (value == _noOfCurves) return;
                _noOfCurves = value;
                NotifyPropertyChanged("NoOfCurves");
            }
        }
        /// <summary>
        /// Gets or sets the SlewStep
        /// </summary>
        public double SlewStep
        {
            get { return _slewStep; }
            set
            {
                if (value == _slewStep) return;
                _slewStep = value;
                NotifyPropertyChanged("SlewStep");
            }
        }
        /// <summary>
        ///     Gets or sets the  FrequencyMin
        /// </summary>
        public double FrequencyMin
        {
            get { return _frequencyMin; }
            set
            {
                if (value == _frequencyMin) return;
                // Clamps to one below FrequencyMax, so with max 300, setting 500 stores 299. The
                // unchanged-value check runs before clamping, so the event is still raised when
                // the clamped value equals the current one.
                if (value >= _frequencyMax)
                {
                    value = (_frequencyMax - 1);
                }
                _frequencyMin = value;
                NotifyPropertyChanged("FrequencyMin");
            }
        }
        /// <summary>
        ///     Gets or sets the FrequencyMax
        /// </summary>
        public double FrequencyMax
        {
            get { return _frequencyMax; }
            set
            {
                if (value == _frequencyMax) return;
                // Clamps to one above FrequencyMin, so with min 100, setting 50 stores 101.
                if (value <= _frequencyMin)
                {
                    value = (_frequencyMin + 1);
                }
                _frequencyMax = value;
                // FrequencyMaxMinus1 is updated and announced before FrequencyMax, so its
                // listeners fire first.
                FrequencyMaxMinus1 = (_frequencyMax-1);
                NotifyPropertyChanged("FrequencyMax");
            }
        }
        /// <summary>
        ///     Gets or sets the FrequencyMaxMinus1
        /// </summary>
        public double FrequencyMaxMinus1
        {
            get { return _FrequencyMaxMinus1; }
            set
            {
                if (_FrequencyMaxMinus1 != value)
                {
                    _FrequencyMaxMinus1 = value;
                    NotifyPropertyChanged("FrequencyMaxMinus1");
                }
            }
        }
        /// <summary>
        ///     Gets or sets the Gain
        /// </summary>
        public double Gain
        {
            get { return _gain; }
            set
            {
                if (value == _gain) return;
                _gain = value;
                NotifyPropertyChanged("Gain");
            }
        }
        /// <summary>
        ///     Gets or sets the FS
        /// </summary>
        public double FS
        {
            get { return _fS; }
            set
            {
                if (value == _fS) return;
                _fS = value;
                NotifyPropertyChanged("FS");
            }
        }
        /// <summary>
        ///     Gets or sets the FilterSubType
        /// </summary>
        public string FilterSubType
        {
            get { return _filterSubType; }
            set
            {
                // Uses string comparison; the graph treats any value other than 1ST LOWPASS as a
                // highpass.
                if (value == _filterSubType) return;
                _filterSubType = value;
                NotifyPropertyChanged("FilterSubType");
            }
        }
        public List<string> FilterSubTypeItems
        {
            get { return filterSubTypeItems; }
            set
            {
                // Replaces the list and always notifies, even when the same list is assigned
                // again.
                filterSubTypeItems = value;
                NotifyPropertyChanged("FilterSubTypeItems");
            }
        }
        private Func<double, string> _formatterX;
        public Func<double, string> FormatterX
        {
            get { return _formatterX; }
            set
            {
                _formatterX = value;
                NotifyPropertyChanged("FormatterX");
            }
        }

        private Func<double, string> _formatterY;
        public Func<double, string> FormatterY
        {
            get { return _formatterY; }
            set
            {
                _formatterY = value;
                NotifyPropertyChanged("FormatterY");
            }
        }

        private double _base;
        public double Base
        {
            get { return _base; }
            set
            {
                // FormatterX reads Base on every call, so a new Base changes the text it produces
                // without rebuilding the formatter.
                _base = value;
                NotifyPropertyChanged("Base");
            }
        }
        #endregion
        #region Public functions
        /// <summary>
        /// This functions will configure UI when widget loaded from old schematics.
        /// </summary>
        /// <param name="objectNameToUpdate"> property name as string</param>
        /// <param name="pluginPropertyValue">property object value</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Looks up a public property by exact name; a name with no match leaves the call doing
            // nothing.
            PropertyInfo propertyInfo = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyInfo != null)
            {
                if (objectNameToUpdate == "FilterSubType")
                {
                    if (FilterSubTypeItems != null)
                    {
                        if (FilterSubTypeItems.Count() > 0)
                        {
                            // For FilterSubType the value is an index into FilterSubTypeItems.
                            // With the default list, 0 selects 1ST LOWPASS and 1 selects 1ST
                            // HIGHPASS, and an index outside the list throws.
                            FilterSubType = FilterSubTypeItems[Convert.ToInt32(pluginPropertyValue)];
                        }
                    }
                }
                else
                {
                    // No property of this class is an int, so every other name takes the else
                    // branch. There the value is passed to SetValue unconverted and must fit the
                    // property's type, or the call throws.
                    if (propertyInfo.PropertyType == typeof(int))
                    {
                        int temp = Convert.ToInt32(pluginPropertyValue);
                        propertyInfo.SetValue(this, temp);
                    }
                    else
                    {
                        propertyInfo.SetValue(this, pluginPropertyValue);
                    }
                }
            }
        }

        #endregion
        #region private function
        private void filterConstructor()
        {
            Base = 10;
            // The chart's X values are log10 exponents, so FormatterX raises Base to them: 2.5
            // becomes about 316.2 before ToString.
            FormatterX = x => Math.Pow(Base, x).ToString();
            FormatterY = value => value.ToString();
        }
        #endregion

    }
}
