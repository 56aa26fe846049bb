using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// A max value hold algorithm, which will find the max value of t he input vector
    /// </summary>
    [ModuleId("A07009")]
    public abstract class MaxValueHoldAlgorithm : BaseAlgorithm
    {
        #region fields
        /// <summary>
        /// _numInputs counts the reset pin plus one input per channel, so it is always one more
        /// than _numOutputs once channels are set.
        /// </summary>
        uint _numInputs;
        uint _numOutputs;
        #endregion

        #region constructors
        /// <summary>
        /// Creates a new max value hold algorithm
        /// </summary>
        protected MaxValueHoldAlgorithm()
        {
            // The defaults of two inputs and one output describe one channel: the reset pin, one
            // input and one output.
            _numInputs = 2;
            _numOutputs = 1;
        }
        #endregion

        #region properties
        /// <summary>
        /// Gets the definition of the reference function to be used to compute the 
        /// desired result for this module
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves the category of this particular block
        /// </summary>
        public override EShapeCategory ShapeCategory
        {
            get
            {
                return EShapeCategory.Processing;
            }
        }

        /// <summary>
        /// Gets the repetition count for this block
        /// </summary>
        public override int RepCount
        {
            get
            {
                // Without an InputChannels property the repetition count is 0.
                if (_pluginProperties.Any((t) => t.Name == "InputChannels"))
                {
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault((t) => t.Name == "InputChannels").Value, CultureInfo.InvariantCulture);
                }

                return 0;
            }
        }

        /// <summary>
        /// The caption for the plugin
        /// </summary>
        public override string Caption
        {
            get
            {
                return "Max Hold";
            }
        }

        /// <summary>
        /// Gets the reference to the user interface XAML.  If the caption is returned, the caption
        /// will be displayed in a semi-transparent overlay over the entire module on the UI
        /// representation
        /// </summary>
        public override string UiReference
        {
            get
            {
                return "Caption";
            }
        }

        /// <summary>
        /// Retrieve the Default Expanded UI Reference
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Retrieves the fully qualified tree hierarchy of where the current shape will be displayed within the toolbox.  The top level
        /// node will be at the beginning of the string with each sub node seperated with the "|"
        /// character.  For instance, Filters\\Lowpass\\ would display the shape in a top level node
        /// named filters.  Inside of the filters category, the shape would be contained within a node
        /// called Lowpass
        /// </summary>
        public override string TreeHierarchy
        {
            get
            {
                return "Algorithm";
            }
        }

        /// <summary>
        /// Retrieves the file to use for the documentation for this plugin.  The root folder for this
        /// will be in the 'Documentation' folder for the assembly
        /// </summary>
        public override string Documentation
        {
            get
            {
                return @"MaxValueHold.htm";
            }
        }

        /// <summary>
        /// Gets the description of the plugin
        /// </summary>
        public override string Description
        {
            get
            {
                return @"The Max Value Hold algorithm will traverse a vector finding the maximum value in the vector and sending it to the output.";
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Configures the plugin based on the sender and the incoming ports
        /// </summary>
        /// <param name="sender">The object or class requesting the configuration change</param>
        /// <param name="args">The new plugin configuration definition including a list of all ports and plugin properties</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            //Call the base function
            base.Configure(sender, args);

            if (args.NewProperties.Any((i) => i.OwnerUid == this.Uid))
            {
                foreach (var plugInProperty in args.NewProperties)
                {
                    if (plugInProperty.Name.StartsWith("InputChannels", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A uint conversion throws on a negative value; a value of uint.MaxValue
                        // wraps the input count to 0 through the +1.
                        _numInputs = Convert.ToUInt32(plugInProperty.Value, CultureInfo.InvariantCulture) + 1;
                        _numOutputs = Convert.ToUInt32(plugInProperty.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs pinEventArgs = UpdatePins();
                        // Positions are updated after UpdatePins, which has already configured the
                        // new pin set, so the layout sees the final pins.
                        base.UpdatePinPositions(true);
                        base.NotifyPinChange(pinEventArgs);
                    }
                }
            }
            if (args.UpdatedProperties.Any((i) => i.OwnerUid == this.Uid))
            {
                foreach (var property in args.UpdatedProperties)
                {
                    if (property.Name.StartsWith("InputChannels", System.StringComparison.InvariantCultureIgnoreCase))
                    {
                        _numInputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture) + 1;
                        _numOutputs = Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                        PinChangedEventArgs pinEventArgs = UpdatePins();
                        base.UpdatePinPositions(true);
                        base.NotifyPinChange(pinEventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Clears all of the existing plugin properties
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();

            this._pinDefinitions.Clear();
        }

        /// <summary>
        /// Updates the pins based upon the currently requested number of pins
        /// </summary>
        /// <returns>The event arguments based upon the change in the pins</returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs retVal = new PinChangedEventArgs();
            int currentInputs = 0;
            int currentOutputs = 0;
            double inputMultiplier;
            double outputMultiplier;
            int pinLocation;

            foreach (PinDefinition pin in _pinDefinitions)
            {
                if (pin.IsTarget)
                {
                    currentInputs++;
                }
                else
                {
                    currentOutputs++;
                }
            }

            // Inputs are spaced evenly with one extra gap; with 3 inputs the multiplier is 0.25
            // and the pins sit at 0.25, 0.5 and 0.75.
            inputMultiplier = (1 / ((double)_numInputs + 1));
            outputMultiplier = (1 / ((double)_numOutputs + 1));
            //compare currently existing inputs to the desired number of inputs
            pinLocation = -1;
            // Existing inputs are repositioned in list order, which assumes the reset pin is the
            // first target, as it is when created by this method.
            for (int i = 0; i < Math.Min(_numInputs, currentInputs); i++)
            {
                for (int j = pinLocation + 1; j < _pinDefinitions.Count; j++)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinLocation = j;
                        break;
                    }
                }
                // If the inner search finds no further target, pinLocation keeps its old value, or
                // stays -1 on the first pass; the count check above normally prevents this.
                _pinDefinitions[pinLocation].RelativePosition = new Position(0d, (i + 1) * inputMultiplier);
                retVal.UpdatedPins.Add(_pinDefinitions[pinLocation]);
            }

            pinLocation = -1;
            for (int i = 0; i < Math.Min(_numOutputs, currentOutputs); i++)
            {
                for (int j = pinLocation + 1; j < _pinDefinitions.Count; j++)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinLocation = j;
                        break;
                    }
                }
                _pinDefinitions[pinLocation].RelativePosition = new Position(1d, ((i + 1) * outputMultiplier));
                retVal.UpdatedPins.Add(_pinDefinitions[pinLocation]);
            }

            // Index 0 is always the reset pin, so input i maps to channel i-1 and the matching
            // output is created in the same step.
            for (int i = currentInputs; i < _numInputs; i++)
            {
                if (i != 0)
                {
                    retVal.NewPins.Add(new PinDefinition() { Name = $"Input{i - 1}", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0d, (i + 1) * inputMultiplier), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                    // The output uses i rather than i+1 because outputs have no reset pin, so
                    // output i-1 sits at slot i of the output spacing.
                    retVal.NewPins.Add(new PinDefinition() { Name = $"Out_{i - 1}", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1d, i * outputMultiplier), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
                else
                {
                    //add the control channel first position
                    retVal.NewPins.Add(new PinDefinition() { Name = "Reset", PinType = EPinType.Analog, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0d, (i + 1) * inputMultiplier), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
                }
            }

            //remove existing inputs/outputs
            pinLocation = _pinDefinitions.Count;
            // Removal scans backwards, so the most recently added channels are removed first and
            // the reset pin, the first target, is kept last.
            for (int i = currentInputs; i > _numInputs; i--)
            {
                for (int j = pinLocation - 1; j >= 0; j--)
                {
                    if (_pinDefinitions[j].IsTarget)
                    {
                        pinLocation = j;
                        break;
                    }
                }

                // The deleted pins are only listed here; _pinDefinitions is not modified, and the
                // removal takes effect when the returned args are applied.
                retVal.DeletedPins.Add(_pinDefinitions[pinLocation]);
            }

            pinLocation = _pinDefinitions.Count;
            // Outputs are trimmed independently of inputs, so the two sides stay paired only if
            // both counts are driven from the same channel value.
            for (int i = currentOutputs; i > _numOutputs; i--)
            {
                for (int j = pinLocation - 1; j >= 0; j--)
                {
                    if (!_pinDefinitions[j].IsTarget)
                    {
                        pinLocation = j;
                        break;
                    }
                }

                retVal.DeletedPins.Add(_pinDefinitions[pinLocation]);
            }

            //Update the context
            this.Configure(this, retVal);

            return retVal;
        }
        #endregion
    }
}
