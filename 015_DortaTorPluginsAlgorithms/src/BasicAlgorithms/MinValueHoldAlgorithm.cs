/*
 * Keeps a diagram plugin's pins in step with its "CFPPropPinCount" property, with one more input
 * pin than output pins. Configure reads the count from new or updated properties, sets the two
 * target counts and runs UpdatePins, then refreshes pin positions and publishes the change.
 * UpdatePins compares those counts with the existing _pinDefinitions, spaces the kept pins evenly
 * down each side, creates missing input/output pairs and marks surplus pins for deletion. The two
 * pin-count fields are the state shared between these steps, and ClearProperties empties the pin
 * list.
 */
using System;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.Plugins.Channels;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// Abstract, so only a derived class is instantiated; this level supplies the pin bookkeeping
    /// and the fixed metadata strings below.
    /// </summary>
    [ModuleId("A07010")]
    public abstract class MinValueHoldAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Target number of input (target) pins, kept at one more than _outputPins_n, so a pin
        /// count of 3 gives 4.
        /// </summary>
        private uint _inputPins_m;
        /// <summary>
        /// Target number of output (source) pins, equal to the pin-count property value.
        /// </summary>
        private uint _outputPins_n;
        //**************************************************************************
        //**************************************************************************
        //protected constructor sets internal data structure
        protected MinValueHoldAlgorithm()
        {
            // These defaults match a pin count of 1: the Input0 pin plus one vector input and one
            // output.
            _inputPins_m = 2;
            _outputPins_n = 1;
        }
        //**************************************************************************
        //**************************************************************************
        //overrides from IPlugin interface
        /// <summary>
        /// gets the reference for the compute of the plugin
        /// </summary>
        public override string ComputeReference => string.Empty;

        //**************************************************************************
        //**************************************************************************
        //overrides from IDiagramPlugin interface
        /// <summary>
        /// gets the category for the shape of the plugin
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// gets the repetition count for the current instance of the plugin.
        /// </summary>
        public override Int32 RepCount => _pluginProperties.Any(t => t.Name == "CFPPropPinCount") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "CFPPropPinCount").Value, CultureInfo.InvariantCulture) : 0;
        /// <summary>
        /// gets a value indicating the proerty to show in the caption of the plugin
        /// </summary>
        public override String Caption => "Sort Array and Hold the Minimum Value";
        //**************************************************************************
        //**************************************************************************
        //overrides from IUIPlugin interface
        /// <summary>
        /// gets a reference to the UI
        /// </summary>
        public override String UiReference => "MinValueHoldUI.xaml";
        /// <summary>
        /// gets a reference to the expanded UI
        /// </summary>
        public override String DefaultExpandedUiReference => string.Empty;
        /// <summary>
        /// gets a value indicating the default tree hierarchy of the plugin
        /// </summary>
        public override String TreeHierarchy => "CBFCaptionAL_BasicAlgorithms";
        //**************************************************************************
        //**************************************************************************
        //overrides from IDiagramPlugin interface
        /// <summary>
        /// gets a HyperLink pointing to documentation for this plugin.
        /// </summary>
        public override String Documentation => "https://wiki.plugins.example/resources/tools-software/CFB/plugins/a07010_minvalueholdalgorithm";
        /// <summary>
        /// gets a description for this plugin.
        /// </summary>
        public override String Description => "There are 2 inputs and 1 output for this plugin. The number of pins can be changed by the user. The first input is the array to be sorted. The second input is the number of values in the upfront of the sorted array. The output is an array of the upfront values of the sorted array.";
        //*****************************************************************************
        //*****************************************************************************
        /// <summary>
        /// this method is responsible for configure the plugin.
        /// </summary>
        /// <param name="sender">the event publisher</param>
        /// <param name="args">the parameter that conveys the information</param>
        public override void Configure(Object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The ownership test only gates the loop; once any new property belongs to this
            // plugin, every entry in the list is scanned for the pin-count name.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var t in args.NewProperties)
                {
                    // Prefix match that ignores case, so any property name beginning with
                    // CFPPropPinCount triggers a rebuild.
                    if (t.Name.StartsWith("CFPPropPinCount", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A negative or non-numeric value makes Convert.ToUInt32 throw here; a
                        // value of 3 gives 4 inputs and 3 outputs.
                        _inputPins_m = Convert.ToUInt32(t.Value, CultureInfo.InvariantCulture)+1;
                        _outputPins_n = Convert.ToUInt32(t.Value, CultureInfo.InvariantCulture);
                        // Order matters: UpdatePins builds the change set from the new counts,
                        // positions are recomputed next, and only then is the change published.
                        var updatedPins = UpdatePins();
                        UpdatePinPositions(true);
                        NotifyPinChange(updatedPins);
                    }
                }
            }
            // Same rebuild for properties that already existed and changed value, such as an
            // edited pin count.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                foreach (var t in args.UpdatedProperties)
                {
                    if (t.Name.StartsWith("CFPPropPinCount", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _inputPins_m = Convert.ToUInt32(t.Value, CultureInfo.InvariantCulture)+1;
                        _outputPins_n = Convert.ToUInt32(t.Value, CultureInfo.InvariantCulture);
                        var updatedPins = UpdatePins();
                        UpdatePinPositions(true);
                        NotifyPinChange(updatedPins);
                    }
                }
            }
        }
        /// <summary>
        /// clears the properties associated with this plugin.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            // With the pin list empty, a later UpdatePins counts zero existing pins and creates
            // the full set again.
            _pinDefinitions.Clear();
        }
        //******************************************************************************
        protected virtual PinChangedEventArgs UpdatePins()
        {
            // Collects repositioned, new and deleted pins so the caller can publish them as one
            // change.
            var pinChangedArgs = new PinChangedEventArgs();

            // Counts existing pins by direction: target pins are inputs, and every other pin is an
            // output.
            var inCount = 0;
            var outCount = 0;
            foreach (var t in _pinDefinitions)
            {
                if (t.IsTarget) inCount++;
                else outCount++;
            }
            // Spaces pins evenly on each side: with 4 inputs stepIn is 0.2, which places them at
            // 0.2, 0.4, 0.6 and 0.8 of the height; outputs use their own step.
            var stepIn = 1.0 / (_inputPins_m + 1.0);
            var stepOut = 1.0 / (_outputPins_n + 1.0);

            //##### reposition existing pins
            var outIndex = -1;
            // Kept input pins are moved in list order; the inner scan resumes after the last index
            // it found, so each target pin is visited once.
            for (var j = 0; j < Math.Min(_inputPins_m, inCount); j++)
            {
                for (var k = outIndex + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        outIndex = k;
                        break;
                    }
                }
                // x 0 is the left edge for inputs; outputs below use x 1, the right edge.
                _pinDefinitions[outIndex].RelativePosition = new Position(0, (j + 1) * stepIn);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[outIndex]);
            }
            // Reset so the output scan starts again from the beginning of the list.
            outIndex = -1;
            for (var j = 0; j < Math.Min(_outputPins_n, outCount); j++)
            {
                for (var k = outIndex + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        outIndex = k;
                        break;
                    }
                }
                _pinDefinitions[outIndex].RelativePosition = new Position(1, (j + 1) * stepOut);
                pinChangedArgs.UpdatedPins.Add(_pinDefinitions[outIndex]);
            }
            //##### add missing input pins
            for (int j = inCount; j < _inputPins_m; j++)
            {
                // The first input, Input0, has no paired output; every later input j gets
                // InputVector(j-1) together with OutputPin(j-1).
                if (j == 0)
                {
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + "0",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (j + 1) * stepIn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "InputVector" + (j - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (j + 1) * stepIn),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    // Placed at j*stepOut, which is its (index+1)*stepOut slot, so OutputPin0
                    // (created at j=1) sits at stepOut. Missing outputs are created only here,
                    // alongside their vector input.
                    pinChangedArgs.NewPins.Add(new PinDefinition
                    {
                        Name = "OutputPin" + (j - 1).ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, j * stepOut),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            //##### delete extra input pins
            var nIndex = _pinDefinitions.Count;
            // Surplus inputs are taken from the end of the list, working backwards; going from a
            // count of 3 to 1 (inCount 4, target 2) marks the last two target pins.
            for (var j = inCount; j > _inputPins_m; j--)
            {
                for (var k = nIndex - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        nIndex = k;
                        break;
                    }
                }
                // The pin is only recorded in DeletedPins; this method leaves _pinDefinitions
                // itself unchanged.
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[nIndex]);
            }
            //##### delete extra output pins
            nIndex = _pinDefinitions.Count;
            // Same backward walk for outputs: with 3 existing outputs and a target of 1, the last
            // two source pins are marked.
            for (var j = outCount; j > _outputPins_n; j--)
            {
                for (var k = nIndex - 1; k >= 0; k--)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        nIndex = k;
                        break;
                    }
                }
                pinChangedArgs.DeletedPins.Add(_pinDefinitions[nIndex]);
            }
            // The collected changes are passed to Configure with this instance as sender, then
            // returned to the caller, which publishes them.
            this.Configure(this, pinChangedArgs);
            return pinChangedArgs;
        }
    }
}
