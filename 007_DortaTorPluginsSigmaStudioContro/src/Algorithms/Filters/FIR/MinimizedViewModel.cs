namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.Filters.FIR
{
    using System.Collections.Generic;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;

    using DortaTor.Plugins.SigmaStudioUserControls.Table;
    using System.Windows.Data;
    using System.Windows;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// ViewModel of the FIR filter UI
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        #region Variable(s)
        private double noOfTableValues;
        private double maxValue;
        private double minValue;
        private readonly object tableValuesUpdateLock;
        private List<double> tableValues;
        private uint _numChannels;
        private bool _isByPassEnabled;
        private uint _startChannelValue;
        private uint _endChannelValue;
        private string _toolTipString;
        private string _title;
        private bool _enableUpDown;
        private Visibility _visibility;
        #endregion

        #region Property/Properties
        /// <summary>
        /// Gets or sets the table values.
        /// </summary>
        /// <value>
        /// The table values.
        /// </value>
        public List<double> TableValues
        {
            get
            {
                return tableValues;
            }

            set
            {
                // A null value throws on the Count check below, so callers must pass a list.
                tableValues = value;

                // Keeps the list length equal to the tap count: longer input is cut, shorter input
                // is padded with the default value. With NoOfTableValues 4, [1,2,3,4,5,6] becomes
                // [1,2,3,4] and [1,2] becomes [1,2,d,d].
                if (tableValues.Count > noOfTableValues)
                {
                    // The cast truncates, so a fractional tap count such as 4.7 keeps 4 entries.
                    List<double> newListValues = tableValues.Take((int)noOfTableValues).ToList();

                    tableValues = newListValues;
                }
                else
                {
                    List<double> newListValues = tableValues.Take((int)noOfTableValues).ToList();
                    int currentCount = newListValues.Count();
                    for (int i = currentCount; i <= (int)noOfTableValues - 1; i++)
                    {
                        newListValues.Add(Convert.ToDouble(ControlUiConstants.DefaultTableValue));
                    }

                    tableValues = newListValues;
                }

                // Every assignment replaces the list instance, so collection synchronization set
                // up in the constructor does not carry over to later lists.
                _notifyPropertyChange(Resources.TableValues);
            }
        }

        /// <summary>
        /// Gets or sets the number of table values.
        /// </summary>
        /// <value>
        /// The number of table values.
        /// </value>
        public double NoOfTableValues
        {
            get
            {
                return noOfTableValues;
            }

            set
            {
                // Raises FilterLen rather than the C# property name; the FIR control relays this
                // only if a stored property with that name exists.
                if (noOfTableValues != value)
                {
                    noOfTableValues = value;

                    _notifyPropertyChange(Resources.FilterLen);

                    // Before any table exists only the count is stored; the table is shaped when
                    // TableValues is next assigned.
                    if (tableValues != null)
                    {
                        var result = tableValues.Take((int)noOfTableValues).ToList();

                        if (result.Count() < noOfTableValues)
                        {
                            for (int i = result.Count(); i <= (int)noOfTableValues - 1; i++)
                            {
                                result.Add(Convert.ToDouble(ControlUiConstants.DefaultTableValue));
                            }
                        }

                        // The setter pads and trims again; the work done above already produces
                        // the right length, so that pass leaves it unchanged.
                        this.TableValues = result;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the is by pass enabled.
        /// </summary>
        /// <value>
        /// The is by pass enabled.
        /// </value>
        public bool ByPassEnable
        {
            get
            {
                return _isByPassEnabled;
            }

            set
            {
                if (_isByPassEnabled != value)
                {
                    _isByPassEnabled = value;
                    _notifyPropertyChange(Resources.ByPassEnable);
                }
            }
        }

        /// <summary>
        /// Gets or sets the numeric up down maximum.
        /// </summary>
        /// <value>
        /// The numeric up down maximum.
        /// </value>
        public double NumericUpDownMax
        {
            get
            {
                return maxValue;
            }

            set
            {
                if (maxValue != value)
                {
                    maxValue = value;
                    _notifyPropertyChange(ControlPropertyConstants.NumericUpDownMax);
                }
            }
        }

        /// <summary>
        /// Gets or sets the numeric up down minimum.
        /// </summary>
        /// <value>
        /// The numeric up down minimum.
        /// </value>
        public double NumericUpDownMin
        {
            get
            {
                return minValue;
            }

            set
            {
                if (minValue != value)
                {
                    minValue = value;
                    _notifyPropertyChange(ControlPropertyConstants.NumericUpDownMin);
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of channels.
        /// </summary>
        /// <value>
        /// The number of channels.
        /// </value>
        public uint NumChannels
        {
            get { return _numChannels; }
            set
            {
                if (_numChannels != value)
                {
                    _numChannels = value;
                    _notifyPropertyChange(Resources.NumChannels);
                }
            }
        }

        /// <summary>
        /// Gets the list of available channels.
        /// </summary>
        /// <value>
        /// The list of channels.
        /// </value>
        public List<uint> ChannelList
        {
            get
            {
                var channelList = new List<uint>();
                // Inclusive range, so with the defaults 1 and 15 the list holds 15 channels.
                // _endChannelValue must stay below uint.MaxValue or the loop never ends.
                for (uint i = _startChannelValue; i <= _endChannelValue; i++)
                {
                    channelList.Add(i);
                }

                return channelList;
            }
        }

        /// <summary>
        /// Gets or sets the tool tip string.
        /// </summary>
        /// <value>
        /// The tool tip string.
        /// </value>
        public string ToolTipString
        {
            get { return _toolTipString; }
            set
            {
                _toolTipString = value;
                _notifyPropertyChange(ControlPropertyConstants.ToolTipString);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance up down is enabled.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is up down enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsUpDwnEnabled
        {
            get { return _enableUpDown; }
            set
            {
                // Table visibility follows this flag: false gives Hidden, which keeps its layout
                // space, not Collapsed. IsVisible's own notification is raised here as well.
                _enableUpDown = value;

                if (_enableUpDown)
                {
                    _visibility = Visibility.Visible;
                }
                else
                {
                    _visibility = Visibility.Hidden;
                }

                _notifyPropertyChange(Resources.IsUpDwnEnabled);
                _notifyPropertyChange(Resources.Visibility);
            }
        }

        /// <summary>
        /// Gets or sets the Visibility of the FIR Table.
        /// </summary>
        public Visibility IsVisible
        {
            get { return _visibility; }
            set
            {
                _visibility = value;
                _notifyPropertyChange(Resources.Visibility);
            }
        }

        /// <summary>
        /// Gets or sets the control title.
        /// </summary>
        /// <value>
        /// The control title.
        /// </value>
        public string ControlTitle
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    _notifyPropertyChange(Resources.TitleStackLabel);
                }
            }
        }
        #endregion

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="MinimizedViewModel"/> class.
        /// </summary>
        public MinimizedViewModel()
        {
            // The lock is created before the first table list so it can be handed to WPF
            // collection synchronization.
            tableValuesUpdateLock = new object();
            _startChannelValue = 1;
            _endChannelValue = 15;
            _title = Resources.FIRFilter;
            _enableUpDown = true;

            // Assigned through the setter so the list is padded to the current tap count, which is
            // zero at this point.
            TableValues = new List<double>();
            BindingOperations.EnableCollectionSynchronization(TableValues, tableValuesUpdateLock);
        }
        #endregion

        #region Event(s)

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Event Handler(s)

        /// <summary>
        /// Notifies the property change.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void _notifyPropertyChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Method(s)

        /// <summary>
        /// Configures the UI properties from plugin properties on loading of algorithm.
        /// </summary>
        /// <param name="objectNameToUpdate">The object name to update.</param>
        /// <param name="pluginPropertyValue">The plugin property value.</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches on exact property name. A name that is not found, or one containing the
            // NumChannels text, is skipped.
            PropertyInfo propertyInfoToShowOnPluginUI = GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (propertyInfoToShowOnPluginUI != null && !objectNameToUpdate.Contains(Resources.NumChannels))
            {
                if (propertyInfoToShowOnPluginUI.Name == Resources.TableValues)
                {
                    // A value that is not a List<double> becomes null through the as cast, and the
                    // TableValues setter then throws.
                    TableValues = pluginPropertyValue as List<double>;
                }
                else
                {
                    // SetValue throws if the stored value's type does not match the property type,
                    // for example a double sent to a uint property.
                    propertyInfoToShowOnPluginUI.SetValue(this, pluginPropertyValue);
                }
            }
        }
        #endregion
    }
}
