using System;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic
{
    /// <summary>
    /// The computations performed under stand alone mode
    /// </summary>
    public abstract class ZeroComparator : BaseAlgorithm
    {
        /// <summary>
        /// Channel count, kept in step with "Ref_txt_number" by ParsePluginProperty; the UI list
        /// offers 1 to 20.
        /// </summary>
        private int iChannelNumber;

        public ZeroComparator()
        {
            // One channel before any property is parsed, matching the initial value of
            // "Ref_txt_number".
            iChannelNumber = 1;
            //Module parameter representing double value of Ref_txt
            AddNumericParam("Ref_txt",
                   true,
                   0,
                   30,
                   0);

            //Algo parameter for Ref_txt gets stored in _moduleParameters, offset value as 0
            _moduleParameters.Add(new NumericParameter()
            {
                Name = "Ref_txt",
                Value = 1,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                DataFormat = EDataFormat.Integer32,
                Group = "Zero Comparator"
            });

            PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            // "Diff" carries the reference value; ParsePluginProperty copies it into the "Ref_txt"
            // parameters.
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Diff", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            //PluginProperty to update the value to RepCount is used to heap the space allocated for the algorithm after computation 
            //and has to allocate according to the no of channels selected 
            pluginPropertyChangedEventArgs.NewProperties.Add(AddPluginProperty("Ref_txt_number", iChannelNumber, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Parsing "Ref_txt_number" here calls UpdatePins, which creates the first input/output
            // pair because the pin list starts empty.
            this.Configure(this, pluginPropertyChangedEventArgs);


            // Single throws if the property was not registered by the Configure call above.
            _pluginProperties.Single(t => t.Name == "Ref_txt_number").Description = "Decimal";
            // Restricts the selectable channel count to 1 through 20.
            _pluginProperties.Single(t => t.Name == "Ref_txt_number").ItemSource = GenerateUIntCollection(1, 20);
        }
        /// <summary>
        /// Unique id of the UI module to be displayed
        /// </summary>
        public override string ComputeReference => "ArithmeticAndLogic";

        /// <summary>
        /// Catogories of the modules is stand alone,algorithm or sensor module
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// For setting the InOut pins to be created on the UI Side (Stand alone module)
        /// </summary>
        public override int RepCount
        {
            // Derived from "Ref_txt_number", so it reflects the current channel count.
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Ref_txt_number"))
                {
                    // Returns 0 while the property is not yet registered, for example during base
                    // construction.
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Ref_txt_number").Value, CultureInfo.InvariantCulture);
            }
        }
        /// <summary>
        /// Caption of the module to be displayed
        /// </summary>
        public override string Caption => "Cross_UI_Display_Zero_Comparator";

        /// <summary>
        /// The UI methode is describing the UI Functionality
        /// </summary>
        public override string UiReference => "DortaTor.Plugins.ArithmeticAndLogic.ZeroComparator.StandAloneParam, DortaTor.Plugins.ArithmeticAndLogic";

        /// <summary>
        /// It consists of the Extended UI Features
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// Help Documentaiton to be displayed on the UI help Module
        /// </summary>
        public override string Documentation => "Zero_Comparator_UI_Display";

        /// <summary>
        ///  Path of the module in the tree
        /// </summary>
        public override string TreeHierarchy => "Arithmetic_And_Logic";

        /// <summary>
        /// it contains the notes to be displayed on the UI 
        /// </summary>
        public override string Description => "This StandAlone module performs Zero Comparatoration on the Input";

        /// <summary>Configures the specified sender.</summary>
        /// <param name="sender">The sender.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base runs first so new properties are registered before ParsePluginProperty
            // reads them.
            base.Configure(sender, args);

            // New and updated properties are parsed the same way, so a channel change rebuilds the
            // pins either way.
            foreach (var prop in args.NewProperties)
            {
                ParsePluginProperty(prop);
            }

            //Update when the UI starts doing an update to the property values. Example: Channel address
            foreach (var prop in args.UpdatedProperties)
            {
                ParsePluginProperty(prop);
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Matches the channel-count name ignoring case, but "Diff" only by exact name.
        /// </summary>
        private void ParsePluginProperty(PluginProperty parameter)
        {
            if (parameter.Name.Equals("Ref_txt_number", StringComparison.CurrentCultureIgnoreCase))
            {
                // A value of 0 leads UpdatePins to remove every pin; a negative value changes no
                // pin count.
                iChannelNumber = Convert.ToInt32(parameter.Value, CultureInfo.CurrentCulture);
                var pinChangedEventArgs = UpdatePins();

                //update the no of pins on the UI screen
                NotifyPinChange(pinChangedEventArgs);
                // A channel-count property never falls through to the "Diff" handling.
                return;
            }

            if (parameter.Name == "Diff")
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Ref_txt") as NumericParameter).Value = Convert.ToDouble(parameter.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == "Ref_txt") as NumericParameter).ModuleId = Uid;
                (_moduleParameters.SingleOrDefault(t => t.Name == "Ref_txt") as NumericParameter).ModuleId = Uid;
            }
        }

        /// <summary>
        ///This method updates no of pins of the module at run time, helps in adding and deleting the module pins to match the function requirement  
        /// </summary>
        /// <returns>PinChangedEventArgs</returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // Collects moved, added and removed pins so one notification can describe the whole
            // change.
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();

            int _inputPinCount = 0;    // Current no of input pins of the module
            int _outputPinCount = 0;   // Current no of Output pins of the module

            // For getting the exact no of input and output pins of the module from the pinDefinitions list
            foreach (PinDefinition pin in _pinDefinitions)
            {
                // Pins are counted by direction only and not by name.
                if (pin.IsTarget)
                {
                    _inputPinCount++;
                }
                else
                {
                    _outputPinCount++;
                }
            }

            // Spaces pins evenly over the height, for example 3 channels give 0.25 with pins at
            // 0.25, 0.5 and 0.75.
            double _inputPinPosition = (double)1 / (iChannelNumber + 1);  // Value for giving a gap between each input pin
            double _outputPinPosition = (double)1 / (iChannelNumber + 1);  // Value for giving a gap between each output pin

            int _currentArrayPosition = -1;

            // Pins that remain are repositioned in list order. Each search resumes after the last
            // pin found, so every pin is moved once.
            for (int arrayPosition = 0; arrayPosition < Math.Min(iChannelNumber, _inputPinCount); arrayPosition++)
            {
                for (int i = _currentArrayPosition + 1; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        _currentArrayPosition = i;
                        break;
                    }
                }

                // The first kept pin goes to 1/(n+1) and the last to n/(n+1), leaving equal space
                // at the top and bottom.
                _pinDefinitions[_currentArrayPosition].RelativePosition = new Position(0, (arrayPosition + 1) * _inputPinPosition);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[_currentArrayPosition]);
            }

            _currentArrayPosition = -1;

            for (int arrayPosition = 0; arrayPosition < Math.Min(iChannelNumber, _outputPinCount); arrayPosition++)
            {
                for (int i = _currentArrayPosition + 1; i < _pinDefinitions.Count; i++)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        _currentArrayPosition = i;
                        break;
                    }
                }

                _pinDefinitions[_currentArrayPosition].RelativePosition = new Position(1, (arrayPosition + 1) * _outputPinPosition);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[_currentArrayPosition]);
            }

            // New pairs are only added while inputs and outputs are balanced, so each new channel
            // has one input and one matching output.
            if (_inputPinCount == _outputPinCount)
            {
                // New names continue from the current count, so going from 2 to 4 channels adds
                // "Input_2", "Input_3", "Output_2" and "Output_3".
                for (int arrayPosition = _inputPinCount; arrayPosition < iChannelNumber; arrayPosition++)
                {
                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Input_" + arrayPosition.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (arrayPosition + 1) * _inputPinPosition),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });

                    pinChangedEventArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Output_" + arrayPosition.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, (arrayPosition + 1) * _outputPinPosition),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Deletion scans backwards from the end of the list, so the last input pins are the
            // ones removed.
            _currentArrayPosition = _pinDefinitions.Count;

            // Only the counter drops here; the pin list itself is changed by Configure below.
            for (; _inputPinCount > iChannelNumber; _inputPinCount--)
            {
                for (int i = _currentArrayPosition - 1; i >= 0; i--)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        _currentArrayPosition = i;
                        break;
                    }
                }
                // The scan resumes just before the pin found last time, so the same pin is never
                // listed twice.
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[_currentArrayPosition]);
            }

            _currentArrayPosition = _pinDefinitions.Count;

            // Output pins are removed from the end in the same way as the inputs.
            for (; _outputPinCount > iChannelNumber; _outputPinCount--)
            {
                for (int i = _currentArrayPosition - 1; i >= 0; i--)
                {
                    if (!_pinDefinitions[i].IsTarget)
                    {
                        _currentArrayPosition = i;
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[_currentArrayPosition]);
            }

            // The change is applied to the module before the caller sends the same arguments to
            // the UI.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }
    }
}
