/*
 * Builds an abstract audio-processing plugin that turns user settings into two lists of parameters
 * for a compute step. The constructor fills a five-value coefficient array, declares one input and
 * one output pin, then hands 21 default settings to Configure. Configure sends new settings to
 * AddParameters and changed ones to UpdateParameters. Each path ends in NotifyCompute, which
 * publishes the shared _abstractedParameters and _moduleParameters lists. Module parameters are
 * memory writes at fixed offsets: 0 for wait, 1–3 and 4–5 for masks, 6 for start point, 7–11 for
 * LogCoeffs and 12 onward for GainMask. ReplaceProperties can rename three incoming settings.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    [ModuleId("A09005")]
    public abstract class DynamicBassBoostMonoAlgorithm : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Backing store for LogCoeffs, sized to five entries in the constructor. Its length also
        /// fixes where GainMask starts in module memory.
        /// </summary>
        private double[] _logCoeffs;

        /// <summary>
        /// Passed with both parameter lists in every ComputeEventArgs that NotifyCompute raises.
        /// </summary>
        public override string ComputeReference => "ALG_2INOUT127.023";

        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        public override string LicenseCategory => "Audio";

        public override string Caption => "Dynamic Bass Boost mono";

        public override string Documentation => "# Adaptive Bass Boost (ALG_2INOUT127.023) Mono\n\n## Description\nThe Dynamic Bass Boost mono (ALG_2INOUT127.023) applies a variable frequency boost mono channel below a threshold frequency.  Simply set the threshold switch points and the dynamic gain set points then run your program. The Dynamic Bass Boost mono takes a stereo input signal and generates a mono output signal.\n\n\nSignal-to-signal iterations do not include internal dynamic range optimization or initial I/O eight bit rotation. If your design requires cascading two or more signal-to-signal processing algorithms, there may be a high likelihood of clipping between the processing stages. This reference design should only be used to cascade two or more signal-to-signal iterations by linearly mapping the input and output ports. Please contact the Sigma Studio Forum for advice if there is a need to cascade two or more signal-to-signal iterations in this manner.\n\nThis reference is also available for Stereo input and output.\n\n## Usage Instructions\n\n- Connect your input and output signals to the input and output ports. Soft connections can be used.\n- Enter your desired switch points and boost gain values.\n- The Dynamic Bass Boost mono algorithm only functions properly with a sampling frequency of 48kHz.\n\n## Properties\n\n| Field | Description |\n|-------|-------------|\n| Switch Point 1 (Hz) | Low threshold frequency below which a dynamic boost is applied. Values range from 0 to 1300 Hz. |\n| Switch Point 2 (Hz) | High threshold frequency below which a dynamic boost is applied. Values range from 0 to 3000 Hz. |\n| Max Low Frequency Gain | Gain value for fluctuating boost below the low threshold. Values range from -45 to -5 dB. |\n| Boost Gain Level 1 | Minimum boost level gain value. Values range from -10 to -6 dB. |\n| Start Point(Hz) | Frequency cutoff for bypass. Gain reduces between this and stop point. Values range from 20 to 120 Hz. |\n| Stop Point(Hz) | Frequency above which algorithm fully bypassed. Values range from 50 to 300 Hz. |\n";

        public override string UiReference => "DynamicBassBoostGround_mono";

        public override string DefaultExpandedUiReference => string.Empty;

        public override string TreeHierarchy => "Algorithms.RALDAREN.Dynamic Bass Boost mono";

        public override string Description => "The ALG_2INOUT127.023 takes a stereo input signal and generates a mono output signal. It is the Dynamic Bass Boost (ALG_2INOUT006.023) plus a summer node for converting stereo input to mono output. The ALG_2INOUT127.023 applies a frequency dependent boost of the  signal to sub 150Hz low level sounds.\nIt requires 2 input and 3 output ports if run independently. If attached to an external mixer, it requires 2 input ports (left and right input). The Static Bass Boost algorithm supports signal-to-signal programs.";

        protected double[] LogCoeffs { get => _logCoeffs; set => _logCoeffs = value; }

        protected static int TableSize => 33;

        public DynamicBassBoostMonoAlgorithm()
        {
            // The array must exist before InitializeLogCoeffs writes indices 0 to 4. It must also
            // exist before the property Configure call below, because AddGainMask reads
            // LogCoeffs.Length to place GainMask.
            LogCoeffs = new double[5];
            InitializeLogCoeffs();
            // Declares exactly two pins. The target "Input" sits at the left edge (0, 0.5) and the
            // source "Output" at the right edge (1, 0.5). Each pin registers the name of a fresh
            // AudioChannel.
            PinChangedEventArgs enginePinChangedEvent = new PinChangedEventArgs();
            enginePinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "Input",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            enginePinChangedEvent.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // Pins are applied before any property is added, so the parameter building below runs
            // on a plugin whose pins already exist.
            Configure(this, enginePinChangedEvent);
            // Of these 21 defaults, seven match the names AddParameters turns into parameters:
            // Switch Point 1, Max Low Frequency Gain, Maximum Boost, Gain Mask Number, IIR Filter
            // Number, Start Point and Peak Detector Wait. The rest are stored as properties only.
            PluginPropertyChangedEventArgs propertyChangedEvent = new PluginPropertyChangedEventArgs();
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Switch Point 1 (Hz)",
                Value = 250,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Switch Gain Factor",
                Value = 20,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Switch Point 2 (Hz)",
                Value = 250,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Max Low Frequency Gain (dB)",
                Value = -5,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Boost Gain Level 1",
                Value = -45,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Boost Gain Level 2",
                Value = 10,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // Because this name is matched in AddParameters, the default 100 also becomes a packed
            // module value at offset 6.
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Start Point(Hz)",
                Value = 100,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Mid Point(Hz)",
                Value = 0,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Stop Point(Hz)",
                Value = 500,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Maximum Boost(dB)",
                Value = -25,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Minimum Boost(dB)",
                Value = -100,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Low Level(dB)",
                Value = -20,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Gain Mask Number",
                Value = 3,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Control Bit",
                Value = 1,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Peak Detector Attack",
                Value = 15,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "IIR Filter Number",
                Value = 6,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Band Number",
                Value = 0,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Peak Detector Hold",
                Value = 16,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // Because this name is matched in AddParameters, the default 60 also becomes a packed
            // module value at offset 0.
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Peak Detector Wait",
                Value = 60,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Peak Detector Release",
                Value = 20,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            propertyChangedEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Detector Time Constant",
                Value = 300,
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific
            });
            // AddParameters runs here only if at least one of these properties has OwnerUid equal
            // to this plugin's Uid when Configure checks it.
            Configure(this, propertyChangedEvent);
        }

        /// <summary>
        /// Both checks are independent. An event carrying owned new and owned updated properties
        /// builds, then updates, and notifies twice. Properties owned by another Uid are left to
        /// base.Configure alone.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call runs first, so the property list, which AddParameters reads for
            // "Frequency Mode", is handled by the base before the parameter lists here are rebuilt
            // or updated.
            base.Configure(sender, args);
            if (args.NewProperties.Any((PluginProperty p) => p.OwnerUid == base.Uid))
            {
                AddParameters(args);
                NotifyCompute();
            }
            if (args.UpdatedProperties.Any((PluginProperty p) => p.OwnerUid == base.Uid))
            {
                UpdateParameters(args);
                NotifyCompute();
            }
        }

        /// <summary>
        /// Emptying both lists removes the once-only entries (LogCoeffs, Frequency Mode, the five
        /// masks and GainMask). The next AddParameters call therefore creates them again.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Renames only the first property with each exact name, matched case-sensitively. If this
        /// runs before AddParameters, "Switch Point 2 (Hz)" becomes "IIR Filter Number", which is a
        /// matched name. "Max Low Frequency Gain (dB)" becomes "Band Number" and "Boost Gain Level
        /// 1" becomes "Peak Detector Hold", which are not matched, so neither yields an abstracted
        /// parameter.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            PluginProperty pluginProperty = args.NewProperties.FirstOrDefault((PluginProperty t) => t.Name == "Switch Point 2 (Hz)");
            if (pluginProperty != null)
            {
                pluginProperty.Name = "IIR Filter Number";
            }
            PluginProperty pluginProperty2 = args.NewProperties.FirstOrDefault((PluginProperty t) => t.Name == "Max Low Frequency Gain (dB)");
            if (pluginProperty2 != null)
            {
                pluginProperty2.Name = "Band Number";
            }
            PluginProperty pluginProperty3 = args.NewProperties.FirstOrDefault((PluginProperty t) => t.Name == "Boost Gain Level 1");
            if (pluginProperty3 != null)
            {
                pluginProperty3.Name = "Peak Detector Hold";
            }
        }

        /// <summary>
        /// Fixed constants written as one block of five values starting at module offset 7.
        /// </summary>
        private void InitializeLogCoeffs()
        {
            LogCoeffs[0] = 0.86858896;
            LogCoeffs[1] = 1.0857362;
            LogCoeffs[2] = 1.4476482666666666;
            LogCoeffs[3] = 2.1714724;
            LogCoeffs[4] = 4.3429448;
        }

        /// <summary>
        /// Builds the parameter lists from new properties. Some entries are added at most once
        /// because each is guarded by a name check on the current list. Each matching property also
        /// adds its own entries, so the same args passed twice would duplicate them.
        /// </summary>
        private void AddParameters(PluginPropertyChangedEventArgs args)
        {
            // LogCoeffs is packed only when the plugin Name does not contain "2INOUT". A name
            // containing "2IN2OUT" does not contain that substring, so it still gets LogCoeffs.
            if (!_moduleParameters.Any((IParameter x) => x.Name == "LogCoeffs") && !Name.Contains("2INOUT"))
            {
                _moduleParameters.Add(new NumericArrayParameter
                {
                    Name = "LogCoeffs",
                    Values = LogCoeffs,
                    ModuleId = base.Uid,
                    Offset = 7u,
                    Mode = EPackageMode.MemWrite,
                    Group = "Switch Point 1 (Hz)"
                });
            }
            if (!_abstractedParameters.Any((IParameter x) => x.Name == "Frequency Mode"))
            {
                // The first plugin property named "Frequency Mode" supplies the value when
                // parameters are first added. If there is none, the value converts from null.
                _abstractedParameters.Add(new NumericParameter
                {
                    Name = "Frequency Mode",
                    Value = Convert.ToDouble(_pluginProperties.FirstOrDefault((PluginProperty x) => x.Name == "Frequency Mode")?.Value, CultureInfo.CurrentCulture),
                    ModuleId = base.Uid
                });
            }
            // Property names are compared case-insensitively against seven names. Each match adds
            // one abstracted NumericParameter carrying the property's value.
            foreach (PluginProperty newProperty in args.NewProperties)
            {
                // The Min and Max lookups use an exact, case-sensitive name such as "Start
                // Point(Hz) Min", searched only within this same args. If a bound is absent it
                // falls back to double.MinValue or double.MaxValue, so the parameter is
                // effectively unbounded on that side.
                if (newProperty.Name.Equals("Switch Point 1 (Hz)", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("Max Low Frequency Gain (dB)", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("Maximum Boost(dB)", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("Gain Mask Number", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("IIR Filter Number", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("Start Point(Hz)", StringComparison.InvariantCultureIgnoreCase) || newProperty.Name.Equals("Peak Detector Wait", StringComparison.InvariantCultureIgnoreCase))
                {
                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture),
                        MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault((PluginProperty t) => t.Name == newProperty.Name + " Min")?.Value ?? double.MinValue, CultureInfo.CurrentCulture),
                        MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault((PluginProperty t) => t.Name == newProperty.Name + " Max")?.Value ?? double.MaxValue, CultureInfo.CurrentCulture),
                        ModuleId = base.Uid
                    });
                    // The five masks are added together as a group the first time any matched
                    // property is seen. Later matches find one of the names present and skip the
                    // call.
                    if (!_moduleParameters.Any((IParameter x) => x.Name == "GAIN_BIT_SHIFT_RIGHT_RELEASE_MASK" || x.Name == "GAIN_BIT_SHIFT_RIGHT_HOLD_MASK" || x.Name == "GAIN_BIT_SHIFT_RIGHT_ATTACK_MASK" || x.Name == "BandNumberMaskRight" || x.Name == "BandNumberMaskLeft"))
                    {
                        AddBandNumberMasks();
                    }
                    // GainMask is likewise created once, on the first matched property.
                    if (!_moduleParameters.Any((IParameter x) => x.Name == "GainMask"))
                    {
                        AddGainMask();
                    }
                }
                // Start Point is the only setting besides Peak Detector Wait that is also packed
                // directly into module memory. Its value goes to offset 6, for example the default
                // 100.
                if (newProperty.Name.Equals("Start Point(Hz)", StringComparison.InvariantCultureIgnoreCase))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = base.Uid,
                        Offset = 6u,
                        Mode = EPackageMode.MemWrite
                    });
                }
                // Peak Detector Wait is packed at offset 0, the first slot of the module block.
                if (newProperty.Name.Equals("Peak Detector Wait", StringComparison.InvariantCultureIgnoreCase))
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = newProperty.Name,
                        Value = Convert.ToDouble(newProperty.Value, CultureInfo.CurrentCulture),
                        ModuleId = base.Uid,
                        Offset = 0u,
                        Mode = EPackageMode.MemWrite
                    });
                }
            }
        }

        /// <summary>
        /// Each updated property with one of the seven names must already have exactly one
        /// abstracted parameter of that name. Single throws when there is none or there are
        /// duplicates, and the NumericParameter cast must succeed.
        /// </summary>
        private void UpdateParameters(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty updatedProperty in args.UpdatedProperties)
            {
                if (updatedProperty.Name.Equals("Switch Point 1 (Hz)", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("Max Low Frequency Gain (dB)", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("Maximum Boost(dB)", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("Gain Mask Number", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("IIR Filter Number", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("Start Point(Hz)", StringComparison.InvariantCultureIgnoreCase) || updatedProperty.Name.Equals("Peak Detector Wait", StringComparison.InvariantCultureIgnoreCase))
                {
                    (_abstractedParameters.Single((IParameter t) => t.Name == updatedProperty.Name) as NumericParameter).Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single((IParameter t) => t.Name == updatedProperty.Name) as NumericParameter).ModuleId = base.Uid;
                    // Only Start Point and Peak Detector Wait have module entries named after the
                    // property. For the other five names this lookup returns null and only the
                    // abstracted value changes.
                    NumericParameter packedParameter = _moduleParameters.FirstOrDefault((IParameter t) => t.Name == updatedProperty.Name) as NumericParameter;
                    if (packedParameter != null)
                    {
                        packedParameter.Value = Convert.ToDouble(updatedProperty.Value, CultureInfo.CurrentCulture);
                    }
                }
            }
            // Packed module values named after a property are rewritten above. The ModuleId of
            // every module parameter is refreshed, so the packed entries follow the current Uid.
            UpdateModuleIds();
        }

        /// <summary>
        /// Stamps the current Uid on every numeric and numeric-array module parameter. Any other
        /// parameter type in the list keeps its ModuleId.
        /// </summary>
        private void UpdateModuleIds()
        {
            foreach (IParameter moduleParameter in _moduleParameters)
            {
                if (moduleParameter is NumericParameter)
                {
                    ((NumericParameter)moduleParameter).ModuleId = base.Uid;
                }
                if (moduleParameter is NumericArrayParameter)
                {
                    ((NumericArrayParameter)moduleParameter).ModuleId = base.Uid;
                }
            }
        }

        /// <summary>
        /// Creates the five mask slots at offsets 1 to 5 with no Value set: release 1, hold 2,
        /// attack 3, right band 4 and left band 5. All are grouped under "Switch Point 1 (Hz)",
        /// like LogCoeffs and GainMask.
        /// </summary>
        private void AddBandNumberMasks()
        {
            NumericParameter item = new NumericParameter
            {
                Name = "BandNumberMaskRight",
                ModuleId = base.Uid,
                Offset = 4u,
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            NumericParameter item2 = new NumericParameter
            {
                Name = "BandNumberMaskLeft",
                ModuleId = base.Uid,
                Offset = 5u,
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            NumericParameter item3 = new NumericParameter
            {
                Name = "GAIN_BIT_SHIFT_RIGHT_RELEASE_MASK",
                ModuleId = base.Uid,
                Offset = 1u,
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            NumericParameter item4 = new NumericParameter
            {
                Name = "GAIN_BIT_SHIFT_RIGHT_HOLD_MASK",
                ModuleId = base.Uid,
                Offset = 2u,
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            NumericParameter item5 = new NumericParameter
            {
                Name = "GAIN_BIT_SHIFT_RIGHT_ATTACK_MASK",
                ModuleId = base.Uid,
                Offset = 3u,
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            _moduleParameters.Add(item);
            _moduleParameters.Add(item2);
            _moduleParameters.Add(item3);
            _moduleParameters.Add(item4);
            _moduleParameters.Add(item5);
        }

        /// <summary>
        /// GainMask starts as an all-zero table whose length depends on the plugin Name. The
        /// contents are left for later packing.
        /// </summary>
        private void AddGainMask()
        {
            double[] array = null;
            // A Name containing "2IN2OUT" gives 33 entries, and any other Name gives 40.
            array = (Name.Contains("2IN2OUT") ? new double[33] : ((!Name.Contains("2INOUT")) ? new double[40] : new double[40]));
            // The offset is 7 plus LogCoeffs.Length, so 7 + 5 = 12, just after LogCoeffs at 7–11.
            // A 40-entry mask then spans offsets 12–51 and a 33-entry one spans 12–44. This offset
            // applies whether or not LogCoeffs itself was added.
            NumericArrayParameter item = new NumericArrayParameter
            {
                Name = "GainMask",
                Values = array.ToList(),
                ModuleId = base.Uid,
                Offset = (uint)(7 + LogCoeffs.Length),
                Mode = EPackageMode.MemWrite,
                Group = "Switch Point 1 (Hz)"
            };
            _moduleParameters.Add(item);
        }

        /// <summary>
        /// Sends the abstracted and module lists together with ComputeReference in one compute
        /// event. It then raises a tune event carrying the module list only, after the compute
        /// event.
        /// </summary>
        private void NotifyCompute()
        {
            ComputeEventArgs e = new ComputeEventArgs(_abstractedParameters, _moduleParameters, ComputeReference);
            NotifyComputeEvent(e);
            NotifyTuneEvent(_moduleParameters);
        }
    }
}
