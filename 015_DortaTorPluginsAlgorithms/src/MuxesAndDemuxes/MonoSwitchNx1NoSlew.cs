/*
 * Models an N-input, one-output switch block. The constructor registers the user properties
 * Input_Count and Selector and passes them through Configure, which builds the abstracted and
 * module parameters, sizes and places the pins, and then asks for a recompute. Changing
 * Input_Count adds, moves or removes input pins through ModifyPinDefinitions, which passes its pin
 * changes back into Configure. CalculateTF reads the NumSource module parameter as the selected
 * input index and combines the input pins' transfer functions into the output pin's, weighting
 * only the selected input by one. It then raises a transfer-function event for that output pin.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    [ModuleId("A04010")]
    /// <summary>
    /// 
    /// Required: TF of each source pin
    /// Output : TF of target pin,number of pins
    /// Compute : output TF 
    /// </summary>
    public abstract class MonoSwitchNx1NoSlew : BaseAlgorithm
    {
        #region protected
        /// <summary>
        /// Number of input pins that ModifyPinDefinitions sizes the block to. It starts at 2 and is
        /// overwritten whenever an Input_Count property is added or updated.
        /// </summary>
        int _targetPins;
        #endregion
        #region ctor
        public MonoSwitchNx1NoSlew()
        {
            // Matches the Input_Count default of 2 below, so the first pin layout agrees with the
            // property value.
            _targetPins = 2;

            // Both properties are handed to Configure as new properties owned by this Uid. They
            // therefore take the same path as any later addition: Input_Count creates the
            // parameters and pins, and Selector fills its abstracted parameter.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Input_Count",
                Value = 2,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = GenerateUIntCollection(2, 20),
                Description = "Number of inputs",
            });

            // The Selector abstracted parameter is only created while an Input_Count property is
            // being handled. A Selector property reaching Configure without an earlier or
            // accompanying Input_Count finds no parameter, and its Single lookup throws.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Selector",
                Value = 0,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            Configure(this, args);
        }
        #endregion

        #region Public override properties
        /// <summary>
        /// Same identifier as the ModuleId attribute on the class.
        /// </summary>
        public override string ComputeReference => "A04010";
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;
        /// <summary>
        /// Input count taken from the stored Input_Count property and converted with the invariant
        /// culture. It is 0 when the property is absent, and then CalculateTF scans no inputs.
        /// </summary>
        public override int RepCount
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == "Input_Count"))
                {
                    return 0;
                }
                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Input_Count").Value, CultureInfo.InvariantCulture);
            }
        }
        #endregion
        #region Protected methods
        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            ComplexArray _TransferFunction = null;
            ComplexArray temp = null;

            // The selected index comes from the NumSource module parameter, not from the Selector
            // user property. If NumSource is missing or not numeric, the cast yields null and this
            // line throws.
            double _selector = (_moduleParameters.FirstOrDefault(t => t.Name == "NumSource") as NumericParameter).Value;
            double demi = 0;

            // Input i sits at pin index i + 1 because index 0 is used as the output. For example,
            // Input_Count 3 with NumSource 1 gives demi values 0, 1, 0 for pins 1, 2 and 3.
            for (int i = 0; i < RepCount; i++)
            {
                // The integer index is compared exactly with the double selector. A value such as
                // 1.5 matches no input, so every demi is 0.
                if (Convert.ToDouble(i) == _selector)
                    demi = 1;
                else
                    demi = 0;
                // Inputs without a transfer function are skipped. The first input that has one
                // seeds the accumulator, so the output stays null when no input has a transfer
                // function.
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {
                    temp = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    temp += _pinDefinitions[i + 1].TransferFunction;
                    if (_TransferFunction == null)
                        _TransferFunction = new ComplexArray(temp);
                    ComplexArray tempcopy = new ComplexArray(temp, 0);
                    _TransferFunction += demi * tempcopy * temp;
                }
            }
            // The output pin receives the accumulated result, possibly null, and it is the only
            // pin reported in the event.
            _pinDefinitions[0].TransferFunction = _TransferFunction;
            args.Pins.Add(_pinDefinitions[0]);
            NotifyTransferFunctionEvent(args);
        }
        #endregion

        #region Public override properties 
        public override string Caption => "Mono Switch";
        public override string UiReference => "MonoSwitchNx1NoSlew.png";
        public override string DefaultExpandedUiReference => string.Empty;
        public override string TreeHierarchy => @"Signal Chain/SW & RF/Mux and Demux/";
        public override string Documentation => @"Block diagrams/Mux and demux/A04010.html";
        public override string Description => "This plugin represents an N×1 switch. This block is "
                                              + "also known as an N-channel multiplexer.\r\nNote that the selec"
                                              + "tor signal must be discrete valued ranging from 0 to  where"
                                              + " N is the number of inputs.\r\nAlso, the output signal will be "
                                              + "delayed by a number of samples equal to d, where d is the de"
                                              + "lay associated with the s signal.";
        #endregion
        #region Public override methos
        /// <summary>
        /// Runs the base handling first, then reacts only to properties owned by this Uid. New
        /// properties go through handlePropertyInvokation and updated ones through
        /// handleUserPropertyUpdate. In both cases a Selector value is then copied into its
        /// abstracted parameter.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                handlePropertyInvokation(args);
                foreach (PluginProperty c in args.NewProperties)
                {
                    if (c.Name == "Selector")
                    {
                        (_abstractedParameters.Single(t => t.Name == c.Name) as NumericParameter).Value = Convert.ToInt32(c.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == c.Name) as NumericParameter).ModuleId = Uid;
                    }
                       
                }
            }
            // ON USERPROPERTY UPDATE
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                handleUserPropertyUpdate(args);
                foreach (PluginProperty c in args.UpdatedProperties)
                {
                    if (c.Name == "Selector")
                    {
                        (_abstractedParameters.Single(t => t.Name == c.Name) as NumericParameter).Value = Convert.ToInt32(c.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == c.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }
            // Runs on every call, whether or not any property belonged to this plugin.
            ComputeAndTuneNotify();
        }
        /// <summary>
        /// Empties the parameter and pin lists after the base clear. A later Input_Count addition
        /// rebuilds them through handlePropertyInvokation.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
            _pinDefinitions.Clear();
        }

        #endregion
        #region Private methods

        /// <summary>
        /// For a newly added Input_Count (matched ignoring case), records the count and refreshes
        /// the property's description and its 2 to 20 choices. It creates the Input_Count and
        /// Selector abstracted parameters and the NumSource module parameter, then rebuilds the
        /// pins and announces the pin change. Each pass adds these parameters again, so name
        /// lookups with Single expect this to run once per ClearProperties.
        /// </summary>
        private void handlePropertyInvokation(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name.Equals("Input_Count", StringComparison.CurrentCultureIgnoreCase))
                {
                    _targetPins = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                    // Single needs exactly one Input_Count entry in _pluginProperties by the time
                    // this runs, which is after base.Configure.
                    _pluginProperties.Single(t => t.Name == "Input_Count").Description = "Number of inputs";
                    _pluginProperties.Single(t => t.Name == "Input_Count").ItemSource = GenerateUIntCollection(2, 20);

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = property.Name,
                        Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = "Selector",
                        Value = 0,
                        ModuleId = Uid,
                    });

                    // NumSource is the value CalculateTF reads as the selector. It starts at 0,
                    // which selects the first input, and nothing in this class changes it.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "NumSource",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                        DataFormat = EDataFormat.TargetDefined,
                    });

                    PinChangedEventArgs pinChangedArgs = ModifyPinDefinitions();
                    NotifyPinChange(pinChangedArgs);
                }
            }
        }
        /// <summary>
        /// Copies each updated value onto the stored property of the same name. For Input_Count it
        /// also updates the abstracted parameter, resizes the pins and re-raises the property
        /// change.
        /// </summary>
        private void handleUserPropertyUpdate(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty property in args.UpdatedProperties)
            {
                // The Any check guards SingleOrDefault, so updates for unknown names are ignored
                // here.
                if (_pluginProperties.Any(t => t.Name == property.Name))
                    _pluginProperties.SingleOrDefault(t => t.Name == property.Name).Value = property.Value;

                if (property.Name.Equals("Input_Count", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;

                    _targetPins = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs pinChangedArgs = ModifyPinDefinitions();
                    NotifyPinChange(pinChangedArgs);

                    PluginPropertyChangedEventArgs evtArgs = new PluginPropertyChangedEventArgs();
                    evtArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(evtArgs);
                }
            }
        }
        /// <summary>
        /// Counts the existing target (input) and non-target (output) pins, repositions the ones
        /// that stay, creates missing inputs and marks surplus inputs for deletion. All of these
        /// changes are collected in one PinChangedEventArgs.
        /// </summary>
        private PinChangedEventArgs ModifyPinDefinitions()
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int inputPins = 0, outputPins = 0;

            foreach (PinDefinition item in _pinDefinitions)
            {
                if (item.IsTarget)
                    inputPins += 1;
                else
                    outputPins += 1;
            }

            // Inputs are spaced evenly down the left edge at heights (i + 1) / (N + 1). For
            // example, N = 3 gives a step of 0.25, which places the inputs at 0.25, 0.5 and 0.75.
            double relPosInput = 1.0 / (_targetPins + 1), relPosOutput = 1.0 / (_targetPins + 1);

            int j = -1;
            // Each pass scans forward from just after the previous match to the next target pin,
            // and j remembers where that pin was found.
            for (int i = 0; i < Math.Min(_targetPins, inputPins); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(0, (i + 1) * relPosInput);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            j = -1;
            // Every output pin is placed at the middle of the right edge.
            for (int i = 0; i < Math.Min(_targetPins, outputPins); i++)
            {
                for (int k = j + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }

                _pinDefinitions[j].RelativePosition = new Position(1, 0.5);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // Creates pins for indices from the current input count up to N. Only when no inputs
            // exist yet (i == 0) is the Output pin also created, so a fresh block with N = 2 gets
            // Output, Input0 and Input1. Going from 2 to 4 adds Input2 at 0.6 and Input3 at 0.8.
            for (int i = inputPins; i < _targetPins; i++)
            {
                if (i == 0)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Output",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, 0.5),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * relPosOutput),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Input" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Complex,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * relPosOutput),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            j = _pinDefinitions.Count;
            // When shrinking, scans backward and marks the last remaining target pins, one per
            // surplus input. For example, going from 5 to 3 marks the last two input pins in the
            // list.
            for (int i = inputPins; i > _targetPins; i--)
            {
                for (int k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }

            // This is important!
            Configure(this, args);
            // The same arguments, already passed to Configure, go back to the caller, which raises
            // them through NotifyPinChange.
            return args;
        }
        #endregion
    }
}
