/*
 * Holds the WAV player's settings as bindable properties, and each setter stores the value and
 * raises PropertyChanged. Some setters enforce rules between properties: pitch shifting caps
 * NumChannels at one, and NumFiles drives NumOutputs, which grows or trims the Outputs list of
 * FileDetail entries. Changes inside any FileDetail are forwarded through this class's
 * PropertyChanged with the FileDetail as sender, so one listener can tell both kinds apart.
 * ConfigureUIPropertiesFromPluginPropertiesOnLoad writes values in by property name through
 * reflection, using a "Name_index" form for per-output fields.
 */
using MathNet.Numerics.LinearAlgebra;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.MasterControlPort.WavPlayer
{
    public class WavPlayerViewModel : INotifyPropertyChanged
    {
        private double _SPIBitrate;
        public double SPIBitrate
        {
            get { return _SPIBitrate; }
            set
            {
                _SPIBitrate = value;
                RaisePropertyChanged(nameof(SPIBitrate));
            }
        }

        private double _SPISlaveSelect;
        public double SPISlaveSelect
        {
            get { return _SPISlaveSelect; }
            set
            {
                _SPISlaveSelect = value;
                RaisePropertyChanged(nameof(SPISlaveSelect));
            }
        }

        private double _SubAddressBytes;
        public double SubAddressBytes
        {
            get { return _SubAddressBytes; }
            set
            {
                _SubAddressBytes = value;
                RaisePropertyChanged(nameof(SubAddressBytes));
            }
        }

        private double _SPIReadInstruction;
        public double SPIReadInstruction
        {
            get { return _SPIReadInstruction; }
            set
            {
                _SPIReadInstruction = value;
                RaisePropertyChanged(nameof(SPIReadInstruction));
            }
        }

        private double _SPICommandLength;
        public double SPICommandLength
        {
            get { return _SPICommandLength; }
            set
            {
                _SPICommandLength = value;
                RaisePropertyChanged(nameof(SPICommandLength));
            }
        }

        private double _NumChannels;
        public double NumChannels
        {
            get { return _NumChannels; }
            set
            {
                // Only allow one channel if pitch shift algorithm is included
                if (IsPitchShiftingEnabled && value > 1)
                    return;

                // A rejected value returns before this point without raising PropertyChanged, so
                // with pitch shifting on, setting 2 leaves the stored 1 in place.
                _NumChannels = value;
                RaisePropertyChanged(nameof(NumChannels));
            }
        }

        private double _NumFiles;
        public double NumFiles
        {
            get { return _NumFiles; }
            set
            {
                _NumFiles = value;

                // Both branches come to the integer part of NumFiles. 3 gives three outputs, 2.7
                // truncates to 2, and 0 removes every entry from Outputs through
                // UpdateOutputProperties.
                if (_NumFiles == 1)
                {
                    NumOutputs = 1;
                }
                else
                {
                    NumOutputs = (int)_NumFiles;
                }

                RaisePropertyChanged(nameof(NumFiles));
            }
        }

        private bool _IsPitchShiftingEnabled;
        public bool IsPitchShiftingEnabled
        {
            get { return _IsPitchShiftingEnabled; }
            set
            {
                // Turning pitch shifting on while NumChannels is 2 lowers it to 1 through the
                // NumChannels setter, which raises its own change. Turning it off leaves
                // NumChannels as it is.
                _IsPitchShiftingEnabled = value;
                RaisePropertyChanged(nameof(IsPitchShiftingEnabled));

                // Make sure that if pitch shifting is enabled, NumChannels is limited to one
                if (_IsPitchShiftingEnabled && NumChannels > 1)
                    NumChannels = 1;
            }
        }

        private bool _IsLoopbackEnabled;
        public bool IsLoopbackEnabled
        {
            get { return _IsLoopbackEnabled; }
            set
            {
                _IsLoopbackEnabled = value;
                RaisePropertyChanged(nameof(IsLoopbackEnabled));
            }
        }

        private string _SPIMode;
        public string SPIMode
        {
            get { return _SPIMode; }
            set
            {
                _SPIMode = value;
                RaisePropertyChanged(nameof(SPIMode));
            }
        }

        /// <summary>
        /// Lock object that InitializeModels passes to EnableCollectionSynchronization for
        /// SPIModeItems.
        /// </summary>
        private readonly object ListLock = new object();

        private ObservableCollection<string> _SPIModeItems;
        public ObservableCollection<string> SPIModeItems
        {
            get { return _SPIModeItems; }
            set
            {
                _SPIModeItems = value;
                RaisePropertyChanged(nameof(SPIModeItems));
            }
        }

        private string _AudioFileFormat;
        public string AudioFileFormat
        {
            get { return _AudioFileFormat; }
            set
            {
                _AudioFileFormat = value;
                RaisePropertyChanged(nameof(AudioFileFormat));
            }
        }

        /// <summary>
        /// Lock object that InitializeModels passes to EnableCollectionSynchronization for both
        /// AudioFileFormatItems and BitsPerSampleItems.
        /// </summary>
        private readonly object SecondListLock = new object();

        private ObservableCollection<string> _AudioFileFormatItems;
        public ObservableCollection<string> AudioFileFormatItems
        {
            get { return _AudioFileFormatItems; }
            set
            {
                _AudioFileFormatItems = value;
                RaisePropertyChanged(nameof(AudioFileFormatItems));
            }
        }

        private int _BitsPerSample;
        public int BitsPerSample
        {
            get { return _BitsPerSample; }
            set
            {
                _BitsPerSample = value;
                RaisePropertyChanged(nameof(BitsPerSample));
            }
        }

        private readonly object ThirdListLock = new object();

        private ObservableCollection<int> _BitsPerSampleItems;
        public ObservableCollection<int> BitsPerSampleItems
        {
            get { return _BitsPerSampleItems; }
            set
            {
                _BitsPerSampleItems = value;
                RaisePropertyChanged(nameof(BitsPerSampleItems));
            }
        }

        private int _NumOutputs;
        public int NumOutputs
        {
            get { return _NumOutputs; }
            set
            {
                _NumOutputs = value;
                RaisePropertyChanged(nameof(NumOutputs));
                

                // Every assignment, even of the current value, raises the change and then resizes
                // Outputs to match.
                UpdateOutputProperties();
            }
        }

        /// <summary>
        /// Per-output settings. The entry at index i corresponds to plugin properties with the
        /// suffix "_i", as read by ConfigureUIPropertiesFromPluginPropertiesOnLoad and written by
        /// WavPlayer_UI.
        /// </summary>
        private ObservableCollection<FileDetail> _Outputs;
        public ObservableCollection<FileDetail> Outputs
        {
            get { return _Outputs; }
            set {
                _Outputs = value;
            }
        }

        public WavPlayerViewModel()
        {


            // Defaults go straight into the backing fields, so no PropertyChanged fires and no
            // setter rule runs while the object is being built.
            _SPIBitrate = 10000;

            _SubAddressBytes = 2;

            _SPICommandLength = 1;

            _NumChannels = 2;

            _NumFiles = 1;

            _SPIMode = "SPI 0: Clock Idle Low, Latch Rising Edge";

            _AudioFileFormat = "PCM 32-bit";

            _BitsPerSample = 32;

            // This must exist before InitializeModels runs, because its NumOutputs = 1 calls
            // UpdateOutputProperties, which reads Outputs.Count.
            _Outputs = new ObservableCollection<FileDetail>();

            InitializeModels();

        }

        /// <summary>
        /// Appends default entries until Outputs.Count equals NumOutputs, then removes entries from
        /// the end while the list is longer. Both loops do nothing when the sizes already match.
        /// </summary>
        private void UpdateOutputProperties()
        {
            while (Outputs.Count < NumOutputs)
            {
                // New entries are named after their position: with two entries present, the next
                // gets "OutputFileName2.wav" and "OutputPhysicalAddress2". The other arguments are
                // the same for every entry.
                var output = new FileDetail("OutputFileName" + Outputs.Count.ToString() + ".wav", 0, "OutputPhysicalAddress" + Outputs.Count.ToString(), 192000);
                // Subscribing here lets edits inside an entry reach listeners of this view model
                // through PropertyHandler.
                output.PropertyChanged += PropertyHandler;
                Outputs.Add(output);
            }

            while (Outputs.Count > NumOutputs)
                Outputs.Remove(Outputs.Last());
        }

        /// <summary>
        /// Applies one stored plugin property by name. A name matching a public property of this
        /// class goes through that property's setter, so side effects such as NumFiles resizing
        /// Outputs still run. A name containing an underscore is treated as a per-output field:
        /// "Prop_3" pads Outputs to four entries and sets Prop on Outputs[3].
        /// </summary>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            var myPropInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);

            if (myPropInfo != null)
            {
                // Int properties get Convert.ToInt32 first, so a stored 24L or 24.0 becomes 24.
                // Other types are passed as they are, and SetValue throws ArgumentException if the
                // stored type does not match the property.
                if (myPropInfo.PropertyType == typeof(int))
                {
                    myPropInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    myPropInfo.SetValue(this, pluginPropertyValue);
                }
            }

            if (objectNameToUpdate.Contains("_"))
            {
                //Grab the integer from the OuputProperty
                var index = Convert.ToInt32(Regex.Match(objectNameToUpdate, @"\d+$").Value, CultureInfo.CurrentCulture);

                // Padding adds entries without changing NumOutputs, so a later, smaller NumOutputs
                // or NumFiles assignment trims them again.
                while (Outputs.Count <= index)
                {
                    var output = new FileDetail("OutputFileName" + Outputs.Count.ToString() + ".wav", 0, "OutputPhysicalAddress" + Outputs.Count.ToString(), 192000);
                    output.PropertyChanged += PropertyHandler;
                    Outputs.Add(output);
                }

                // Everything before the first underscore names the FileDetail property, so
                // "Prop_12" sets Prop.
                var splitName = objectNameToUpdate.Split('_').First();

                myPropInfo = Outputs[index].GetType().GetProperties().SingleOrDefault(t => t.Name == splitName);
                myPropInfo.SetValue(Outputs[index], pluginPropertyValue);
            }
        }

        /// <summary>
        /// Fills the three option lists, creates the first output through NumOutputs = 1, and then
        /// registers the lists for cross-thread use. With EnableCollectionSynchronization, WPF
        /// takes the given lock before reading a collection, so code that changes it from another
        /// thread must hold the same lock.
        /// </summary>
        private void InitializeModels()
        {
            ObservableCollection<string> localSPIModeItems = new ObservableCollection<string>();
            localSPIModeItems.Add("SPI 0: Clock Idle Low, Latch Rising Edge");
            localSPIModeItems.Add("SPI 1: Clock Idle Low, Latch Falling Edge");
            SPIModeItems = localSPIModeItems;

            ObservableCollection<string> localAudioFileFormatItems = new ObservableCollection<string>();
            localAudioFileFormatItems.Add("PCM 32-bit");
            localAudioFileFormatItems.Add("IEEE 32-bit FP");
            localAudioFileFormatItems.Add("IEEE 64-bit FP");
            AudioFileFormatItems = localAudioFileFormatItems;

            ObservableCollection<int> localBitsPerSampleItems = new ObservableCollection<int>();
            localBitsPerSampleItems.Add(8);
            localBitsPerSampleItems.Add(16);
            localBitsPerSampleItems.Add(24);
            localBitsPerSampleItems.Add(32);
            BitsPerSampleItems = localBitsPerSampleItems;

            NumOutputs = 1;

            BindingOperations.EnableCollectionSynchronization(SPIModeItems, ListLock);
            BindingOperations.EnableCollectionSynchronization(AudioFileFormatItems, SecondListLock);
            BindingOperations.EnableCollectionSynchronization(BitsPerSampleItems, SecondListLock);
        }

        #region INotifyProperty members (for handling UI Updates)
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reports this view model as the sender. WavPlayer_UI relies on that to tell its own
        /// properties apart from FileDetail ones.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Forwards a FileDetail change unchanged, keeping the FileDetail as sender along with its
        /// property name. Listeners must therefore check the sender type before looking the name up
        /// on the view model.
        /// </summary>
        private void PropertyHandler(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(sender, e);
        }
        #endregion
    }   
}
