/*
 * Defines an abstract voice activity detection block. On construction it declares one input and
 * four output control pins, plus nine tunable properties seeded from private defaults, and then
 * feeds those properties through its own Configure override. Configure gives each property batch
 * to the base class first. It then turns newly added properties into pairs of abstracted and
 * module parameters, passes updated ones to the base update routine, and always ends with
 * ComputeAndTuneNotify. Only ConfigurePropertiesFirstTime fills the two inherited parameter lists,
 * and ClearProperties empties them, so a second first-time pass without a clear appends
 * duplicates.
 */
using System;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Abstract, so only derived types are instantiated, but this constructor still runs for each
    /// of them and registers the pins and properties below.
    /// </summary>
    public abstract class VoiceActivityDetectorwAcc : BaseAlgorithm
    {
        /// <summary>
        /// Defaults copied into the properties of the same meaning in the constructor. These
        /// private fields are read only there, so later tuning changes the parameter lists, not
        /// these fields.
        /// </summary>
        double _maxTriggerAbstractValue = 1000;
        private double _TriggerHold_mS = 20;
        private double _TriggerAttack_mS = 2;
        private double _TriggerDecay_mS = 500;
        private double _TriggerAViadThreshold_dB = 30;
        private double _AConfidence = .5;
        private double _PowerAvgTime_ms = 20;
        private double _AcousticSamplingRate = 1;
        private double _DataPeriod_mS = 8;
        /// <summary>
        /// Pins are configured before properties, and the property batch goes through the virtual
        /// Configure override, so a derived override of Configure also receives this initial batch.
        /// </summary>
        public VoiceActivityDetectorwAcc()
        {
            // Only "Acoustic Modality" is created with true and placed on the left edge (x 0). The
            // four outputs are created with false on the right edge (x 1) at heights 0.2, 0.4, 0.6
            // and 0.8.
            var args = new PinChangedEventArgs();
            //creating a list of pins
            args.NewPins.Add(InsertPin("Acoustic Modality", true, new Position(0, 0.5),
                EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("No Detection", false, new Position(1, 0.2), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("Voice Detection", false, new Position(1, 0.4), EPinType.Analog, EDataType.Control));
            args.NewPins.Add(InsertPin("Presence Detection", false, new Position(1, 0.6), EPinType.Analog, EDataType.Control));

            args.NewPins.Add(InsertPin("Detection Confidence", false, new Position(1, 0.8),  EPinType.Analog,
                EDataType.Control));

            // The argument is a PinChangedEventArgs, so this binds to a Configure overload other
            // than the property override in this class.
            Configure(this, args);

            // Each of the nine properties is PluginSpecific, Samelevel and Tune, and is owned by
            // this instance's Uid, so the ownership checks in Configure match them all.
            var propArgs = new PluginPropertyChangedEventArgs();

            // TriggerAViadThreshold_dB is added before AConfidence. Because both arrive in the
            // same batch, the threshold branch skips its fallback AConfidence entry, and the
            // AConfidence branch adds that parameter instead.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "TriggerAViadThreshold_dB",
                Value = _TriggerAViadThreshold_dB,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "AConfidence",
                Value = _AConfidence,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "PowerAvgTime_ms",
                Value = _PowerAvgTime_ms,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune
            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "AcousticSamplingRate",
                Value = _AcousticSamplingRate,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "DataPeriod_mS",
                Value = _DataPeriod_mS,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            // The property is named MaxTriggerValue while its value comes from
            // _maxTriggerAbstractValue. ConfigurePropertiesFirstTime matches on this Name string,
            // not on the field.
            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "MaxTriggerValue",
                Value = _maxTriggerAbstractValue,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "TriggerHold_mS",
                Value = _TriggerHold_mS,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "TriggerAttack_mS",
                Value = _TriggerAttack_mS,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            propArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "TriggerDecay_mS",
                Value = _TriggerDecay_mS,
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.Tune

            });

            // This batch is a PluginPropertyChangedEventArgs, so it reaches the Configure override
            // in this class, which builds the parameter lists and ends with ComputeAndTuneNotify.
            Configure(this, propArgs);
        }

        /// <summary>
        /// Assembly name for the compute side. UiReference below appends "/" and a full type name
        /// to the same assembly name.
        /// </summary>
        public override string ComputeReference =>
            "RALDAREN.DortaTor.Plugins.Algorithms.NorraTor.dll";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string Caption => "Voice Activity Detector";

        /// <summary>
        /// A new Version object is built on each read, and it always equals 1.0.0.0.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override string UiReference =>
            "RALDAREN.DortaTor.Plugins.Algorithms.NorraTor.dll/RALDAREN.DortaTor.Plugins.Algorithms.NorraTor.VoiceActivityDetectorwAccUi";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => @"2:RALDAREN Algorithms/Activity Detector\Voice Detector";

        public override string Documentation =>
            @"https://wiki.analog.com/resources/tools-software/audioreferencedesigntool/plugins/algorithms/voice_activity_detector";

        public override string Description =>
            @"Contains the logic to detect voice activity using short-time energy and low band to high band ratio.";

        /// <summary>
        /// A batch can carry both new and updated properties, in which case first-time setup runs
        /// before the update step. Each check only needs one property owned by this Uid; after
        /// that, ConfigurePropertiesFirstTime processes every new property in the batch by name,
        /// whoever owns it.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                ConfigurePropertiesFirstTime(args);
            }

            if (args.UpdatedProperties.Any(i => i.OwnerUid == Uid))
            {
                ConfigurePropertiesOnUpdate(args);
            }
            // Runs on every call, even when no property in the batch belongs to this instance.
            ComputeAndTuneNotify();
        }

        /// <summary>
        ///     Clearing all the parameters
        /// </summary>
        public override void ClearProperties()
        {
            // Both inherited lists are cleared along with the base state, so the next first-time
            // configure starts from empty instead of appending to old entries.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        private void ConfigurePropertiesFirstTime(PluginPropertyChangedEventArgs i)
        {
            foreach (var pluginProperty in i.NewProperties)
            {
                // On a new threshold property, one or two abstracted parameters and two module
                // parameters are added. The abstracted threshold is paired here with the
                // "Detection" and "PresenceDetAlpha" module parameters, not with a module
                // parameter of the same name.
                if (pluginProperty.Name.Equals("TriggerAViadThreshold_dB", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Every parameter built in this method uses this instance's Uid as its
                    // ModuleId.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    // AConfidence is added here only when it does not arrive in this batch, where
                    // its own branch adds it. It is looked up in _pluginProperties, not in the
                    // incoming args, so that list must already hold an entry whose name contains
                    // "AConfidence", or FirstOrDefault returns null and .Name throws. Its value
                    // goes through Convert.ToInt32, which rounds to the nearest even integer: .5
                    // becomes 0, which falls below the MinValue of 1.
                    if (!i.NewProperties.Any(x => x.Name.Equals("AConfidence", StringComparison.CurrentCultureIgnoreCase)))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = _pluginProperties.FirstOrDefault(x => x.Name.Contains("AConfidence")).Name,
                            Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name.Contains("AConfidence")).Value, System.Globalization.CultureInfo.CurrentCulture),
                            ModuleId = Uid,
                            MinValue = 1,
                            MaxValue = 100000
                        });
                    }
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Detection", ModuleId = Uid
                    });
                    // A new array is built for each threshold property, so each PresenceDetAlpha
                    // parameter holds its own four values.
                    var arr = new double[4] { 0.25, 0.25, 0.5, 0.5 };
                    _moduleParameters.Add(new NumericArrayParameter
                    {
                        Name = "PresenceDetAlpha",
                        Values = arr,
                        ModuleId = Uid
                    });
                }
                else if (pluginProperty.Name.Equals("MaxTriggerValue", StringComparison.CurrentCultureIgnoreCase))
                {
                    // The abstracted MaxTriggerValue is paired with the module parameter
                    // "TriggerAviadThreshold_dB". Each branch picks its module name as a fixed
                    // string, so property and module names need not match.
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    _moduleParameters.Add(new NumericParameter {Name = "TriggerAviadThreshold_dB", ModuleId = Uid});
                }
                else if (pluginProperty.Name.Equals("TriggerHold_mS", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    // The millisecond property is paired with the module parameter
                    // "TriggerHold_dB". The attack and decay branches below follow the same
                    // pattern.
                    _moduleParameters.Add(new NumericParameter {Name = "TriggerHold_dB", ModuleId = Uid});
                }
                else if (pluginProperty.Name.Equals("TriggerAttack_mS", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    _moduleParameters.Add(new NumericParameter {Name = "TriggerAttack_dB", ModuleId = Uid});
                }
                else if (pluginProperty.Name.Equals("TriggerDecay_mS", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    _moduleParameters.Add(new NumericParameter {Name = "TriggerDecay_dB", ModuleId = Uid});
                }
                else if (pluginProperty.Name.Equals("AConfidence", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    // Only the AConfidence and AcousticSamplingRate module parameters set
                    // DataFormat to Integer32; the rest keep their default format.
                    _moduleParameters.Add(new NumericParameter {Name = "AConfidence", ModuleId = Uid, DataFormat = EDataFormat.Integer32});
                }
                else if (pluginProperty.Name.Equals("PowerAvgTime_ms", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    // PowerAvgTime_ms, AcousticSamplingRate and DataPeriod_mS each use the same
                    // name for the abstracted and the module parameter.
                    _moduleParameters.Add(new NumericParameter {Name = "PowerAvgTime_ms", ModuleId = Uid});
                }
                else if (pluginProperty.Name.Equals("AcousticSamplingRate", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,

                    });
                    _moduleParameters.Add(new NumericParameter {Name = "AcousticSamplingRate", ModuleId = Uid, DataFormat = EDataFormat.Integer32});
                }
                else if (pluginProperty.Name.Equals("DataPeriod_mS", StringComparison.CurrentCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = pluginProperty.Name,
                        Value = Convert.ToDouble(pluginProperty.Value, System.Globalization.CultureInfo.CurrentCulture),
                        ModuleId = Uid,
                    });
                    _moduleParameters.Add(new NumericParameter {Name = "DataPeriod_mS", ModuleId = Uid});
                }
            }
        }

        /// <summary>
        /// Updated properties go straight to the base routine. The module parameter list is not
        /// touched here, so entries built on first-time setup stay as they are.
        /// </summary>
        private void ConfigurePropertiesOnUpdate(PluginPropertyChangedEventArgs i)
        {
            base.UpdateAbstractParameters(i.UpdatedProperties);
        }
    }

}
