/*
 * Defines an abstract delay processing block that keeps its tap count, delay settings and pin
 * layout in step with the plugin properties the host edits. The constructor registers abstracted
 * and module parameters and inserts one input/output pin pair. It then pushes the initial property
 * set through Configure, so each of those properties passes through Update once at creation. A
 * change to the taps property makes ConfigureNumberOfPins reposition, add or delete pin pairs and
 * report them to the host. Other property changes are copied into the matching abstracted
 * parameters and tagged with this module's Uid. CalculateTF reads pins as input/output pairs at
 * indices 2k and 2k+1 and derives each output's transfer function from its input and the module
 * delay parameter.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms
{
    /// <summary>
    /// The block is abstract, and delayTaps sets how many input/output pin pairs it exposes.
    /// </summary>
    [ModuleId("A07006")]
    public abstract class DelayAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// N delay taps
        /// </summary>
        private int delayTaps = 1;

        /// <summary>
        /// Seeds the Delay and DelayInMs property values in the constructor; nothing in this class
        /// assigns it afterwards.
        /// </summary>
        private UInt32 delay = 1;

        /// <summary>
        /// Holds the last DelayLog property value seen by Update, which is also written into the
        /// abstracted DelayLog parameter.
        /// </summary>
        private bool delayInSamples;

        /// <summary>
        /// Parameters are registered before the property event is configured because Update looks
        /// them up with Single or SingleOrDefault and casts the result, so a missing entry would
        /// throw; the pins must likewise exist before the taps property reaches
        /// ConfigureNumberOfPins.
        /// </summary>
        public DelayAlgorithm()
            : base()
        {
            // Boolean - Delay unit in samples.
            this.AddBooleanParam(Constants.ParameterDelayLog, true, true);

            // NumericParameter 
            this.AddNumericParam(Constants.ParameterModuleDelay, true, 1, 1500, 1);

            // NumericParameter - Delay in Samples.
            this.AddNumericParam(Constants.ParameterDelay, true, 1, 1500, 1);

            // Numeric parameter - Sampling
            this.AddNumericParam(Constants.ParameterSampling, true, 1, 768000, this.FS);

            // 'Delay' module param. Removed from Pro dynamic steering properties.
            // Irrelevant if timing delay is enabled.
            // Should use 'Delay' dynamic param from AMF Pro if TD is disabled.
            _moduleParameters.Add(new NumericParameter
            {
                Name = Constants.ParameterModuleDelay,
                Value = 1,
                ModuleId = Uid,
                Offset = 0,
                Mode = EPackageMode.MemWrite,
                Group = Constants.GroupIdSourceSink,
                DataFormat = EDataFormat.TargetDefined
            });

            // The second module parameter, at offset 1, exists only when the name contains
            // Constants.AlgoName; Update tags its ModuleId under the same condition, so the two
            // checks must stay in step.
            if (Name.Contains(Constants.AlgoName))
            {
                // Special handling for Delay Hook AUAC
                _moduleParameters.Add(new NumericParameter
                {
                    Name = Constants.ParameterDelay,
                    Value = 1,
                    ModuleId = Uid,
                    Offset = 1,
                    DataFormat = EDataFormat.TargetDefined
                });
            }

            // Pins
            var configureEvent = new PinChangedEventArgs();
            // The input sits at height 0.5, the same position ConfigureNumberOfPins computes for
            // one tap (1 / (1 + 1)); inserting the input before the output gives the index 0/1
            // pair that CalculateTF expects.
            configureEvent.NewPins.Add(this.InsertPin(Constants.PinInput0, true, new Position(0, 0.5), EPinType.SampleAnalog, EDataType.Control));
            configureEvent.NewPins.Add(this.InsertPin(Constants.PinOutput0, false, new Position(1, 0.5), EPinType.SampleAnalog, EDataType.Control));
            Configure(this, configureEvent);

            // Adding delay taps
            var configureEvent2 = new PluginPropertyChangedEventArgs();
            // Taps starts at the field default of 1, and the dropdown offers 1 to 20; Update turns
            // this value into the number of pin pairs.
            configureEvent2.NewProperties.Add(
                new PluginProperty
                {
                    Name = Constants.ParameterTaps,
                    Value = delayTaps,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Description = "Valid for BFin target only",
                    ItemSource = GenerateUIntCollection(1, 20)     // List of values limited to 20 in the dropdown
                });
            configureEvent2.NewProperties.Add(
                new PluginProperty
                {
                    Name = Constants.ParameterDelay,
                    Value = delay,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

            // The ms variant is seeded from the same delay field as the Delay property; Update has
            // no branch for this name, so edits to it change no parameter here.
            configureEvent2.NewProperties.Add(
                new PluginProperty
                {
                    Name = Constants.ParameterDelayInMs,
                    Value = delay,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.ModuleSettings
                });

            configureEvent2.NewProperties.Add(AddPluginProperty(Constants.ParameterDelayLog, true, EPluginPropertyType.PluginSpecific, EPropertyUsage.ModuleSettings));
            configureEvent2.NewProperties.Add(AddPluginProperty(Constants.ParameterModuleDelay, 1, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            // Runs each property through Update. With one tap and the one existing pair,
            // ConfigureNumberOfPins adds and deletes nothing and only re-reports both pins at
            // height 0.5.
            Configure(this, configureEvent2);

        }

        public override string ComputeReference
        {
            get { return Constants.UidDelay; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override int RepCount
        {
            get
            {
                // Without a taps property the count is 0, so the loop body in CalculateTF never
                // runs.
                if (_pluginProperties.Any(t => t.Name == Constants.ParameterTaps))
                {
                    // Parsed with the invariant culture, while Update parses the same property
                    // with the current culture.
                    return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.ParameterTaps).Value, CultureInfo.InvariantCulture);
                }
                else
                    return 0;
            }
        }

        protected override void CalculateTF()
        {
            // All updated output pins are gathered into this one event, which is sent after the
            // loop even when no pin was added.
            TransferFunctionEventArgs transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);
            for (int reps = 0; reps < RepCount; reps++)
            {
                // Pins are taken as alternating input and output in the order they were added, so
                // rep k reads index 2k and writes index 2k+1; a pair whose input has no transfer
                // function yet is skipped.
                if (_pinDefinitions.Count > 2 * reps)
                {
                    if (_pinDefinitions[2 * reps].TransferFunction != null)
                    {
                        // The delay value comes from the module delay parameter, not from the
                        // Delay property.
                        double uint32delay = (_moduleParameters.FirstOrDefault(t => t.Name == Constants.ParameterModuleDelay) as NumericParameter).Value;

                        ComplexArray temp = new ComplexArray(_pinDefinitions[2 * reps].TransferFunction);
                        // temp ends up as the input transfer function added to itself, which is
                        // twice the input.
                        temp = temp + _pinDefinitions[2 * reps].TransferFunction;

                        ComplexArray delayTransferfunction = new ComplexArray(temp);
                        // The second array is built from temp and the negated delay; the output
                        // becomes temp multiplied by the sum of temp and this array.
                        ComplexArray backTransferfunction = new ComplexArray(temp, -uint32delay);
                        delayTransferfunction = delayTransferfunction + backTransferfunction;

                        _pinDefinitions[2 * reps + 1].TransferFunction = temp * delayTransferfunction;
                        transferFunctionEventArgs.Pins.Add(_pinDefinitions[2 * reps + 1]);
                    }
                }
            }
            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

        public override string Caption
        {
            get { return Constants.ParameterModuleDelay; }
        }

        public override string UiReference
        {
            get { return Constants.UiReferenceDelay; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return Constants.DelayTreeHierarchy; }
        }

        public override string Documentation
        {
            get { return Constants.DocDelay; }
        }

        public override string Description
        {
            get { return Constants.DocDelayDescription; }
        }

        /// <summary>
        /// Configure the block and attributes when its properties have been changed.
        /// </summary>
        /// <param name="args"></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handler runs first, new properties are applied before updated ones, and the
            // compute-and-tune notification fires once per event rather than once per property.
            base.Configure(sender, args);
            foreach (var variable in args.NewProperties)
            {
                Update(variable);
            }

            foreach (var variable in args.UpdatedProperties)
            {
                Update(variable);
            }

            ComputeAndTuneNotify();
        }
        
        protected UInt32 GetMaxDelay()
        {
            // Single throws unless exactly one property with each of these names exists.
            double delayValue = Convert.ToDouble(_pluginProperties.Single(t => t.Name == Constants.ParameterDelay).Value, CultureInfo.InvariantCulture);
            bool inms = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == Constants.ParameterDelayLog).Value, CultureInfo.InvariantCulture);
            double fs = Convert.ToDouble(_pluginProperties.Single(t => t.Name == Constants.ParameterSampling).Value, CultureInfo.InvariantCulture);
            // When the flag is true the value is used as samples; otherwise it is treated as
            // milliseconds and scaled by fs/1000, so 10 at 48000 gives 480. Convert.ToUInt32
            // rounds to the nearest integer (halves to even) and throws on negative results.
            return Convert.ToUInt32(inms ? delayValue : delayValue * fs / (1000));
        }

        /// <summary>
        /// Update block and attributes.
        /// </summary>
        /// <param name="property">The property to be updated.</param>
        private void Update(PluginProperty property)
        {
            // Only the taps name is matched case-insensitively; the other branches compare names
            // exactly.
            if (property.Name.Equals(Constants.ParameterTaps, StringComparison.CurrentCultureIgnoreCase))
            {
                delayTaps = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);

                // Update the I/O pin definations.
                var pinConfig = ConfigureNumberOfPins();
                // ConfigureNumberOfPins has already passed this event to Configure, and the same
                // event then goes to the host through NotifyPinChange.
                NotifyPinChange(pinConfig);
            }
            else if (property.Name == Constants.ParameterDelayLog)    /// In ms checkbox value change
            {
                // The abstracted DelayLog parameter must exist, because SingleOrDefault would
                // return null and the cast member access would then throw.
                delayInSamples = Convert.ToBoolean(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == Constants.ParameterDelayLog) as BooleanParameter).Value = delayInSamples;
                (_abstractedParameters.SingleOrDefault(t => t.Name == Constants.ParameterDelayLog) as BooleanParameter).ModuleId = Uid;
                return;
            }
            else if (property.Name == Constants.ParameterModuleDelay)
            {
                (_abstractedParameters.Single(t => t.Name == Constants.ParameterModuleDelay) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.Single(t => t.Name == Constants.ParameterModuleDelay) as NumericParameter).ModuleId = Uid;
                (_moduleParameters.Single(t => t.Name == Constants.ParameterModuleDelay) as NumericParameter).ModuleId = Uid;      /// Need it here too to be written to file
                return;
            }
            else if (property.Name == Constants.ParameterDelay)     /// In delay samps or ms value change
            {
                (_abstractedParameters.SingleOrDefault(t => t.Name == Constants.ParameterDelay) as NumericParameter).Value = Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                (_abstractedParameters.SingleOrDefault(t => t.Name == Constants.ParameterDelay) as NumericParameter).ModuleId = Uid;

                // Same name test as the constructor, which added the offset-1 module parameter
                // only in this case.
                if (Name.Contains(Constants.AlgoName))          /// Special handling for Delay Hook AUAC
                {
                    (_moduleParameters.SingleOrDefault(t => t.Name == Constants.ParameterDelay) as NumericParameter).ModuleId = Uid;
                }

                Convert.ToUInt32(property.Value, CultureInfo.InvariantCulture);
                return;
            }
        }

        /// <summary>
        /// Configure amount of pins based on number of delay taps configured.
        /// </summary>
        private PinChangedEventArgs ConfigureNumberOfPins()
        {
            var pinChangedEventArgs = new PinChangedEventArgs();
           
            // How many targetPins and sourcePins are defined ? If not same, then stop updating.
            int targetPins = 0;
            // Every pin that is not a target counts as a source.
            int sourcePins = 0;
            foreach (var pinDefinition in _pinDefinitions)
            {
                if (pinDefinition.IsTarget) targetPins++;
                else sourcePins++;
            }

            // Position the source and target pins
            double delta = 1.0 / (delayTaps + 1.0);
            // Pins are spread evenly on each edge. With 3 taps both steps are 0.25, giving heights
            // 0.25, 0.5 and 0.75. With 0 taps the step is 1, nothing is moved or added, and every
            // pin is listed for deletion.
            double increment = 1.0 / (delayTaps + 1.0);

            // Update the existing pin position
            int pinCounter = -1;
            // The first Math.Min(delayTaps, targetPins) inputs, in list order, move to the left
            // edge; each scan starts after the previously found pin, so no pin is visited twice.
            for (int da = 0; da < Math.Min(delayTaps, targetPins); da++)
            {
                for (int p = pinCounter + 1; p < _pinDefinitions.Count; p++)
                {
                    if (_pinDefinitions[p].IsTarget)
                    {
                        pinCounter = p;
                        break;
                    }
                }

                _pinDefinitions[pinCounter].RelativePosition = new Position(0, (da + 1) * delta);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinCounter]);
            }

            pinCounter = -1;
            // Repeats the same pass for outputs on the right edge, with pinCounter reset so the
            // scan starts from the top of the list.
            for (int da = 0; da < Math.Min(delayTaps, sourcePins); da++)
            {
                for (int p = pinCounter + 1; p < _pinDefinitions.Count; p++)
                {
                    if (!_pinDefinitions[p].IsTarget)
                    {
                        pinCounter = p;
                        break;
                    }
                }

                _pinDefinitions[pinCounter].RelativePosition = new Position(1, (da + 1) * increment);
                pinChangedEventArgs.UpdatedPins.Add(_pinDefinitions[pinCounter]);
            }

            // Add new pins
            if (targetPins == sourcePins)
            {
                // Pairs are added only when input and output counts match, and they are numbered
                // from the current count. Going from 1 to 3 taps adds pairs 1 and 2 at heights 0.5
                // and 0.75, while the existing pair moves to 0.25.
                for (int dt = targetPins; dt < delayTaps; dt++)
                {
                    pinChangedEventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = Constants.PinSourcePrefix + dt.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.SampleAnalog,
                            DataType = EDataType.Control,
                            IsTarget = true,
                            IsSource = false,
                            IsEnabled = true,
                            RelativePosition = new Position(0, (dt + 1) * delta),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        });

                    // Each input is added before its output, so the new pair keeps the 2k, 2k+1
                    // order that CalculateTF relies on.
                    pinChangedEventArgs.NewPins.Add(
                        new PinDefinition
                        {
                            Name = Constants.PinSinkPrefix + dt.ToString(CultureInfo.CurrentCulture),
                            PinType = EPinType.SampleAnalog,
                            DataType = EDataType.Control,
                            IsTarget = false,
                            IsSource = true,
                            IsEnabled = true,
                            RelativePosition = new Position(1, (dt + 1) * increment),
                            ChannelName = PluginHelper.RegisterName(new Channels.AudioChannel()),
                            type = typeof(IChannel),
                        });
                }
            }

            // Remove extra pins
            pinCounter = _pinDefinitions.Count;
            // Extra inputs are taken from the end of the list by scanning backwards; 4 inputs with
            // 2 taps lists the last two inputs. This loop only adds them to DeletedPins and does
            // not touch _pinDefinitions.
            for (; targetPins > delayTaps; targetPins--)
            {
                for (int p = pinCounter - 1; p >= 0; p--)
                {
                    if (_pinDefinitions[p].IsTarget)
                    {
                        pinCounter = p;
                        break;
                    }
                }

                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[pinCounter]);
            }

            pinCounter = _pinDefinitions.Count;
            // Repeats the same backward pass for extra outputs, starting again from the end of the
            // list.
            for (; sourcePins > delayTaps; sourcePins--)
            {
                for (int p = pinCounter - 1; p >= 0; p--)
                {
                    if (!_pinDefinitions[p].IsTarget)
                    {
                        pinCounter = p;
                        break;
                    }
                }

                pinChangedEventArgs.DeletedPins.Add(_pinDefinitions[pinCounter]);
            }

            // Update Host
            Configure(this, pinChangedEventArgs);

            // The repositioned, new and deleted pins all travel in one event, which Update
            // forwards to NotifyPinChange.
            return pinChangedEventArgs;
        }
    }
}
