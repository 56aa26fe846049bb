/*
 * Holds the state of an I2C read block for binding: bitrate, device address with its width and
 * display format, sub-address bytes, data length, periodic reading and a list of read outputs.
 * Each setter raises PropertyChanged, and change events from ReadDetail entries added here are
 * forwarded through this object's own event with the detail as sender. NumOutputs resizes Outputs,
 * and ConfigureUIPropertiesFromPluginPropertiesOnLoad restores values by property name via
 * reflection, growing Outputs on demand. Switching the address width rescales the stored address,
 * so the order in which values are set matters.
 */
using System.Collections.ObjectModel;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.I2CRead
{
    public class I2CReadViewModel : INotifyPropertyChanged
    {
        /// <summary>
        ///     Event to be raised when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="I2CReadViewModel" /> class.
        /// </summary>
        public I2CReadViewModel()
        {
            // Backing fields are set directly so no notifications fire and the address-width
            // setter does not rescale the starting address of 2.
            _i2CBitrate = 400;
            _resolutionValue = 2;
            _dataLength = 4;
            _subAddressBytes = 2;
            _i2CDeviceAddress = 2;
            _i2CDeviceAddressBitsFormat = "7 Bits";
            _i2CDeviceAddressFormat = "Hex";
            OutputsCollectionLockObject = new object();
            I2CBitrateLockObject = new object();
            // Outputs must exist before InitializeI2CReadValues, which registers it for
            // cross-thread binding.
            Outputs = new ObservableCollection<ReadDetail>();
            InitializeI2CReadValues();
        }

        #endregion

        #region private variables

        private const string ReadDataNameSuffix = "READ_DATA_NAME_SUFFIX";

        private int _numOutputs;

        private int _i2CBitrate;

        private double _resolutionValue;

        private readonly object OutputsCollectionLockObject;

        private readonly object I2CBitrateLockObject;

        private ObservableCollection<ReadDetail> _outputs;

        private ObservableCollection<int> _i2CBitrateValues;

        private double _dataLength;

        private double _subAddressBytes;

        private double _i2CDeviceAddress;

        private string _i2CDeviceAddressFormat;

        private string _i2CDeviceAddressBitsFormat;

        private bool _isPeriodic;

        private int _readInterval;

        #endregion

        public string I2CDeviceAddressBits
        {
            get => _i2CDeviceAddressBitsFormat;
            set
            {
                // Setting the same width again does nothing, so the address is rescaled only on a
                // real change.
                if (_i2CDeviceAddressBitsFormat != value)
                {
                    _i2CDeviceAddressBitsFormat = value;
                    OnPropertyChanged("I2CDeviceAddressBits");
                    // Switching to "7 Bits" doubles the address and sets the resolution step to 2;
                    // switching to "8 Bits" halves it, rounding up, with step 1. Example: 5
                    // becomes ceil(2.5) = 3 on switching to "8 Bits", and 3 becomes 6 on switching
                    // back. Width values other than these two change neither address nor
                    // resolution.
                    if (I2CDeviceAddressBits == "7 Bits")
                    {
                        ResolutionValue = 2;
                        I2CDeviceAddress = _i2CDeviceAddress * 2;
                    }
                    else if (I2CDeviceAddressBits == "8 Bits")
                    {
                        ResolutionValue = 1;
                        I2CDeviceAddress = Math.Ceiling(_i2CDeviceAddress / 2);
                    }
                }
            }
        }

        public string I2CDeviceAddressFormat
        {
            get => _i2CDeviceAddressFormat;
            set
            {
                _i2CDeviceAddressFormat = value;
                OnPropertyChanged("I2CDeviceAddressFormat");
            }
        }

        public int NumOutputs
        {
            get => _numOutputs;

            set
            {
                // Setting the count grows or trims Outputs to match before the change is
                // announced.
                _numOutputs = value;
                UpdateLength(_numOutputs);
                OnPropertyChanged("NumOutputs");
            }
        }

        public ObservableCollection<ReadDetail> Outputs
        {
            get => _outputs;

            set { _outputs = value; }
        }

        public int I2CBitrate
        {
            get => _i2CBitrate;

            set
            {
                _i2CBitrate = value;
                OnPropertyChanged("I2CBitrate");
            }
        }

        public ObservableCollection<int> I2CBitrateItems
        {
            get => _i2CBitrateValues;

            set
            {
                _i2CBitrateValues = value;
                OnPropertyChanged("I2CBitrateItems");
            }
        }

        public double DataLength
        {
            get => _dataLength;

            set
            {
                _dataLength = value;
                OnPropertyChanged("DataLength");
            }
        }

        public double I2CDeviceAddress
        {
            get => _i2CDeviceAddress;

            set
            {
                _i2CDeviceAddress = value;
                OnPropertyChanged("I2CDeviceAddress");
            }
        }


        public double ResolutionValue
        {
            get => _resolutionValue;
            set
            {
                _resolutionValue = value;
                OnPropertyChanged("ResolutionValue");
            }
        }

        public double SubAddressBytes
        {
            get => _subAddressBytes;

            set
            {
                _subAddressBytes = value;
                OnPropertyChanged("SubAddressBytes");
            }
        }

        public bool IsPeriodic
        {
            get => _isPeriodic;

            set
            {
                _isPeriodic = value;
                OnPropertyChanged("IsPeriodic");
            }
        }

        public int ReadInterval
        {
            get => _readInterval;

            set
            {
                if (_readInterval != value)
                {
                    _readInterval = value;
                    OnPropertyChanged("ReadInterval");
                }
            }
        }

        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate,
            object pluginPropertyValue)
        {
            // If no public property has that name, this step is skipped.
            var pluginProperty =
                GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (pluginProperty != null)
            {
                // The loaded address is already in the saved mode, so it is put back after the
                // mode's setter has rescaled it.
                var loadedAddress = _i2CDeviceAddress;
                // Int32 properties take the value through Convert.ToInt32, so a stored value of
                // another numeric or string type is converted; other properties get the value as
                // is.
                if (pluginProperty.PropertyType == typeof(Int32))
                    pluginProperty.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                else
                    pluginProperty.SetValue(this, pluginPropertyValue);
                if (objectNameToUpdate == "I2CDeviceAddressBits")
                    I2CDeviceAddress = loadedAddress;
            }

            // Keys containing "Readdata" target one ReadDetail: the first digit run in the key is
            // the index, and the part before the first underscore is the ReadDetail property name.
            // Example: "Value_Readdata3" gives index 3 and property Value, and Outputs is first
            // filled with new entries up to index 3 so that index exists.
            if (objectNameToUpdate.Contains("Readdata"))
            {
                var index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"(\d+)").Value,
                    CultureInfo.CurrentCulture);
                while (Outputs.Count <= index)
                {
                    var readoutput = new ReadDetail("R" + Outputs.Count + " [Read Data]", 1, "Read Data" + Outputs.Count + ReadDataNameSuffix, 0);
                    // New entries are hooked to the forwarding handler, like those made by
                    // UpdateLength.
                    readoutput.PropertyChanged += OnPropertyChanged;
                    Outputs.Add(readoutput);
                }

                var split = objectNameToUpdate.Split('_').First();
                var outputdetailProperty =
                    Outputs[index].GetType().GetProperties().SingleOrDefault(t => t.Name == split);
                outputdetailProperty.SetValue(Outputs[index], pluginPropertyValue);
            }
        }

        #region static methods

        public static string DecimalToHexadecimal(int dec)
        {
            var hexResult = string.Empty;

            // Builds digits from least to most significant by inserting each remainder at the
            // front; uppercase letters come from offset 65 for values 10 to 15. Example: 255 gives
            // remainder 15, 'F', then 15 gives 'F', so "FF". Zero or negative input skips the loop
            // and returns an empty string.
            while (dec > 0)
            {
                int modulusResult = dec % 16;

                if (modulusResult < 10)
                    hexResult = hexResult.Insert(0, Convert.ToChar(modulusResult + 48).ToString());
                else
                    hexResult = hexResult.Insert(0, Convert.ToChar(modulusResult + 65 - 10).ToString());
                dec /= 16;
            }

            return hexResult;
        }

        #endregion

        #region private methods

        /// <summary>
        ///     Notifies UI that a property has changed
        /// </summary>
        /// <param name="propertyName">The property name that changed</param>
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards a ReadDetail's change event unchanged, so subscribers see the detail as sender
        /// along with its own property name.
        /// </summary>
        private void OnPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }

        private void UpdateLength(int count)
        {
            // Adds entries named after their position until the count is reached, then drops
            // entries from the end; existing entries below the count keep their values.
            while (count > Outputs.Count)
            {
                var newOutput = new ReadDetail("R" + Outputs.Count + " [Read Data]", 1, "Read Data" + Outputs.Count + ReadDataNameSuffix, 0);
                newOutput.PropertyChanged += OnPropertyChanged;
                Outputs.Add(newOutput);
            }

            while (count < Outputs.Count)
            {
                Outputs.Remove(Outputs.Last());
            }
        }

        private void InitializeI2CReadValues()
        {
            var i2cbitratevalues = new ObservableCollection<int>
            {
                400,
                800,
                1000
            };
            I2CBitrateItems = i2cbitratevalues;
            // Both collections are registered with their own lock objects so WPF bindings accept
            // changes made on other threads that take the same lock.
            BindingOperations.EnableCollectionSynchronization(I2CBitrateItems, I2CBitrateLockObject);
            BindingOperations.EnableCollectionSynchronization(Outputs, OutputsCollectionLockObject);
        }

        #endregion
    }
}
