/*
 * Gain plugin base class that publishes a fixed set of user properties and turns some of them into
 * tunable and module parameters. It also lays out one input and one output pin per channel, and
 * builds each output's transfer function from its input and the "AttenuatedValue" parameter. The
 * constructor passes its default property batch to Configure. Configure lets the base class handle
 * that batch first, then routes new and updated properties to ProcessNewProperties and
 * ProcesseUpdatedProperty, and ends with ComputeAndTuneNotify. A "NumChannels" change drives
 * UpdatePins, whose pin changes are passed to Configure and then returned for NotifyPinChange.
 * _abstractedParameters and _moduleParameters get entries only from new properties, so updates
 * expect the matching entries to exist already.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.Gain
{
    /// <summary>
    /// Abstract, so concrete plugins derive from it; RepCount, the pin layout and CalculateTF all
    /// treat the plugin as one input/output pin pair per channel.
    /// </summary>
    public abstract class SingleVolumeRCAccurateAdjust : BaseAlgorithm
    {
        /// <summary>
        /// Last channel count applied to the pins, set by both the new and the updated
        /// "NumChannels" paths.
        /// </summary>
        private int _channelNum = 1;
        /// <summary>
        /// Set only when "GainNumBits" arrives as a new property; updates to it do not change this
        /// field.
        /// </summary>
        private double _numBits = 12;

        public SingleVolumeRCAccurateAdjust()
        {
            _channelNum = 1;
            _numBits = 12;
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();

            // Of these defaults, only "AttenuatedValue", "NumChannels", "GainNumBits" and
            // "LocalMute" create parameters in ProcessNewProperties. Keeping "Gain" ahead of
            // "MinimumGain" and "GainNumBits" matters, because the NumChannels handler takes the
            // first property whose name contains "Gain".
            args.NewProperties.Add(new PluginProperty()
            {
                Name = "NumChannels",
                Value = _channelNum,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                Description = "Number of channels.",
                ItemSource = BaseAlgorithm.GenerateUIntCollection(1, 20),
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "AttenuatedValue",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "Gain",
                Value = 0,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "MinimumGain",
                Value = -80,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "LocalVolume",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "LocalMute",
                Value = true,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "UseLocalVolume",
                Value = false,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "GainNumBits",
                Value = 12,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "AttenuatedNumBits",
                Value = 23,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "UseAttenNumBits",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });

            args.NewProperties.Add(new PluginProperty()
            {
                Name = "LocalVolumeNumBits",
                Value = 1,
                OwnerUid = this.Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
            });
            // Applying the defaults through Configure builds the parameter lists and the initial
            // single-channel pins by the same path a loaded property batch takes.
            Configure(this, args);
        }

        #region IPlugin Generated Functions

        public override string ComputeReference => @"Gain.SingleVolumeRCAccurateAdjust";

        public override int RepCount
        {
            get
            {
                // Returns 0 before the properties are configured, in which case CalculateTF loops
                // zero times and raises an event with no pins.
                if (!_pluginProperties.Any(t => t.Name == "NumChannels"))
                    return 0;

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "NumChannels").Value, CultureInfo.InvariantCulture);
            }
        }

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        protected override void CalculateTF()
        {
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(Uid);
            // Pins are read in pairs: index 2*i is the channel's input and 2*i+1 its output, the
            // same In-then-Out order UpdatePins uses for new pairs. A channel is skipped while its
            // input has no transfer function yet.
            for (int i = 0; i < RepCount; i++)
            {
                if ((_pinDefinitions.Count > 2 * i) && (_pinDefinitions[2 * i].TransferFunction != null))
                {
                    // The value is read from the abstracted parameters by name, and the cast result is
                    // dereferenced with no null check, so a missing "AttenuatedValue" entry there
                    // throws.
                    double localVolume = (_abstractedParameters.FirstOrDefault(t => t.Name == "AttenuatedValue") as NumericParameter).Value;

                    ComplexArray target = new ComplexArray(_pinDefinitions[2 * i].TransferFunction);

                    // target is the input transfer function with the input added to it once more.
                    // The output becomes target times (target plus the second ComplexArray built
                    // from target and 0.0, scaled by the attenuated value).
                    target += _pinDefinitions[2 * i].TransferFunction;
                    ComplexArray leftExpression = new ComplexArray(target);
                    ComplexArray rightExpression = new ComplexArray(target, 0.0);
                    leftExpression += rightExpression * localVolume;
                    _pinDefinitions[2 * i + 1].TransferFunction = target * leftExpression;
                    args.Pins.Add(_pinDefinitions[2 * i + 1]);
                }
            }
            // Raised even when no channel produced an output, in which case the pin list is empty.
            NotifyTransferFunctionEvent(args);
        }
        #endregion IPlugin Generated Functions

        #region IPlugin Editable Fields

        public override string Caption => "Volume RC Accurate";
        public override string UiReference => "Gain.SingleVolumeRCAccurateAdjust.xaml";
        public override string DefaultExpandedUiReference => String.Empty;
        public override string TreeHierarchy => "Gain";
        public override string Documentation => @"Gain";
        public override string Description => "Accurate Attenuated";

        #endregion IPlugin Editable Fields

        #region ISerializable Implementations

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the batch first. The NumChannels handler reads "Gain" from
            // _pluginProperties rather than from this batch, so that entry must already be there
            // when the handlers run.
            base.Configure(sender, args);

            // The batch is handled only if at least one property belongs to this Uid, but then
            // every property in it is examined, whatever its owner.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcessNewProperties(args);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                ProcesseUpdatedProperty(args);
            }
            // Runs on every Configure call, including calls that carry nothing for this plugin.
            ComputeAndTuneNotify();
        }

        public override void ClearProperties()
        {
            base.ClearProperties();
            // Emptying both lists lets the next batch of new properties rebuild them. Otherwise
            // the Adds would duplicate entries and the Single lookups in ProcesseUpdatedProperty
            // would throw.
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #endregion ISerializable Implementations

        #region SingleVolumeRCAccurateAdjust Specific Functions

        private void ProcessNewProperties(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.NewProperties)
            {
                // Names match here ignoring case, but the parameter keeps the property's own
                // spelling, which the exact-case lookups in CalculateTF and
                // ProcesseUpdatedProperty need. With CurrentCulture, a string value is parsed
                // using the local decimal separator.
                if (j.Name.Equals("AttenuatedValue", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Expects companion properties "<name>MinValue" and "<name>MaxValue" in the
                    // same batch. If either is absent, that bound is left unrestricted.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = j.Name,
                        Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MinValue = Convert.ToDouble(i.NewProperties.FirstOrDefault(t => t.Name == j.Name + "MinValue")?.Value ?? double.MinValue, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToDouble(i.NewProperties.FirstOrDefault(t => t.Name == j.Name + "MaxValue")?.Value ?? double.MaxValue, CultureInfo.CurrentCulture)
                    });
                    // Each new "AttenuatedValue" also adds a "LocalVolumeValue" module parameter
                    // fixed at 1 as a single-precision float. Updates to AttenuatedValue only
                    // restamp this parameter's ModuleId, never its value.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "LocalVolumeValue",
                        Value = 1,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                }

                if (j.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The pins are updated and announced before the Gain parameter below is added.
                    _channelNum = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs ar = UpdatePins(_channelNum);
                    NotifyPinChange(ar);

                    // Named after the first property in _pluginProperties whose name contains
                    // "Gain" (case-sensitive match), which is "Gain" given the constructor order.
                    // If no such property exists, FirstOrDefault yields null and the member access
                    // throws. Its value is converted to Int32 and bounded 1 to 100000, and each
                    // new "NumChannels" adds another such parameter.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = _pluginProperties.FirstOrDefault(t => t.Name.Contains("Gain")).Name,
                        Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name.Contains("Gain")).Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MaxValue = 100000,
                        MinValue = 1
                    });
                }

                if (j.Name.Equals("GainNumBits", StringComparison.CurrentCultureIgnoreCase))
                {
                    _numBits = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
                    _abstractedParameters.Add(new NumericParameter()
                    {
                        Name = j.Name,
                        Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                        MaxValue = 23,
                        MinValue = 1
                    });

                    // Coefficient alpha = exp(-1/(lambda*FS)) with lambda = 0.05. For FS = 48000,
                    // lambda*FS = 2400, so alpha = exp(-1/2400) ≈ 0.999583 and 1 - alpha ≈
                    // 0.000417. If FS is 0, -1/0.0 is negative infinity and alpha is 0. FS is read
                    // at the moment GainNumBits arrives as a new property.
                    double lambda = 0.05;
                    double alpha = Math.Exp(-1 / (lambda * FS));
                    // alpha itself, not lambda, is stored under the name "AttenFilterLambda",
                    // paired with its complement below.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "AttenFilterLambda",
                        Value = alpha,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "AttenFilterOneMinusLambda",
                        Value = 1 - alpha,
                        ModuleId = Uid,
                        DataFormat = EDataFormat.SinglePrecisionFloat
                    });
                }

                if (j.Name.Equals("LocalMute", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Convert.ToBoolean accepts bool values and the strings "True"/"False" in any
                    // case; other strings throw.
                    _abstractedParameters.Add(new BooleanParameter()
                    {
                        Name = j.Name,
                        Value = Convert.ToBoolean(j.Value, CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                }
            }
        }

        /// <summary>
        /// Updates only change parameters that ProcessNewProperties created. Each Single throws
        /// unless exactly one parameter with that exact-case name exists, so an update for a name
        /// never added, or added twice, fails.
        /// </summary>
        private void ProcesseUpdatedProperty(PluginPropertyChangedEventArgs i)
        {
            foreach (var j in i.UpdatedProperties)
            {
                if (j.Name.Equals("AttenuatedValue", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == "LocalVolumeValue") as NumericParameter).ModuleId = Uid;
                }

                if (j.Name.Equals("GainNumBits", StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).Value = Convert.ToDouble(j.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == j.Name) as NumericParameter).ModuleId = Uid;
                }

                // A channel count update only reshapes the pins; the Gain parameter added on the
                // new-property path is left as it is.
                if (j.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase))
                {
                    _channelNum = Convert.ToInt32(j.Value, CultureInfo.CurrentCulture);
                    PinChangedEventArgs ar = UpdatePins(_channelNum);
                    NotifyPinChange(ar);
                }
            }

            // After any update batch, every module parameter of these three types is restamped
            // with the current Uid; parameters of other types are left as they are.
            foreach (var t in _moduleParameters)
                if (t is BooleanParameter) (t as BooleanParameter).ModuleId = Uid;
                else if (t is NumericParameter) (t as NumericParameter).ModuleId = Uid;
                else if (t is NumericArrayParameter) (t as NumericArrayParameter).ModuleId = Uid;
        }

        /// <summary>
        /// Computes pin changes for numChannel channels. Inputs (IsTarget) sit on the left edge at
        /// x = 0 and outputs on the right at x = 1, spaced at y = (i+1)/(numChannel+1). Existing
        /// pins are repositioned in place; additions and deletions are only listed in the returned
        /// args.
        /// </summary>
        protected PinChangedEventArgs UpdatePins(int numChannel)
        {
            PinChangedEventArgs args = new PinChangedEventArgs();
            int tNum = 0;
            int rNum = 0;
            foreach (PinDefinition p in _pinDefinitions)
            {
                if (p.IsTarget) tNum++;
                else rNum++;
            }

            // For numChannel = 3 the step is 0.25, giving y = 0.25, 0.5 and 0.75.
            double offsetLeft = 1.0 / (numChannel + 1.0);
            double offsetRight = 1.0 / (numChannel + 1.0);


            int j = -1;
            // Each pass resumes scanning after the previous match, so the first min(numChannel,
            // tNum) target pins in list order are repositioned.
            for (int i = 0; i < Math.Min(numChannel, tNum); i++)
            {
                for (j = j + 1; j < _pinDefinitions.Count; j++)
                    if (_pinDefinitions[j].IsTarget)
                        break;

                _pinDefinitions[j].RelativePosition = new Position(0.0, (i + 1) * offsetLeft);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }
            j = -1;
            // The same scan for non-target pins, placing them on the right edge.
            for (int i = 0; i < Math.Min(numChannel, rNum); i++)
            {
                for (j = j + 1; j < _pinDefinitions.Count; j++)
                    if (!_pinDefinitions[j].IsTarget)
                        break;

                _pinDefinitions[j].RelativePosition = new Position(1.0, (i + 1) * offsetRight);
                args.UpdatedPins.Add(_pinDefinitions[j]);
            }

            // New pairs are listed only when inputs and outputs are balanced. Going from 2 pairs
            // to 4, the step is 0.2: the old pins move to y = 0.2 and 0.4, and In2/Out2 are added
            // at 0.6 and In3/Out3 at 0.8. With unequal counts no pins are added.
            if (tNum == rNum)
            {
                for (int i = tNum; i < numChannel; i++)
                {
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0.0, (i + 1) * offsetLeft),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                    args.NewPins.Add(new PinDefinition
                    {
                        Name = "Out" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1.0, (i + 1) * offsetRight),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // Lists tNum - numChannel inputs for deletion, scanning backward from the last index
            // found so the highest-index targets go first. Going from 2 channels to 1, this runs
            // once and lists the last input.
            j = _pinDefinitions.Count;
            for (int i = tNum; i > numChannel; i--)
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

            // Same backward scan for surplus output pins.
            j = _pinDefinitions.Count;
            for (int i = rNum; i > numChannel; i--)
            {
                for (int k = j - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget == false)
                    {
                        j = k;
                        break;
                    }
                }
                args.DeletedPins.Add(_pinDefinitions[j]);
            }
            // Configure receives the changes before the caller gets them back to pass to
            // NotifyPinChange.
            Configure(this, args);

            return args;
        }

        #endregion SingleVolumeRCAccurateAdjust Specific Functions
    }
}
