/*
 * Builds a Sigma300 biquad filter plugin that registers its user settings, keeps its parameter
 * lists matched to the precision setting and channel count, and picks which generated code block
 * to emit. The constructor passes three new properties through Configure, the same path that later
 * property-change events take. Configure lets the base class handle the event first. It then adds
 * or removes the param_repCount, per-channel coefficient and RightShift parameters depending on
 * whether AlgmPrecisionType reads Single or Double, and ends with a compute/tune notification and
 * fresh parameter comments. The Code getter chooses a primary or secondary code variant from the
 * plugin precision, the base precision and the RepCount values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Channel count last applied from a ModulePropertyNumChannel update. It starts at 1 and is
        /// the reference point for growing or shrinking the per-channel dynamic parameters, and the
        /// loop bound when precision switches.
        /// </summary>
        private int _repCount;

        /// <summary>
        /// Order matters here: index 0 ("Double") is the default of module_twoRep and is what the
        /// Code getter compares the base precision against in Double mode.
        /// </summary>
        private readonly List<string> _supportedPrecisionTypes;

        private string AlgmPrecisionType
        {
            get
            {
                // Single throws unless exactly one property with this name is in
                // _pluginProperties, so reading this before that property is stored fails rather
                // than returning null.
                return _pluginProperties.Single(p => p.Name == "plugin_precisionType").Value.ToString();
            }
        }

        public Sigma300TextInEqSlew()
        {
            _repCount = 1;
            _supportedPrecisionTypes = new List<string> { "Double", "Single" };
            // The base list of precision types is replaced, not extended, so only these two
            // entries remain.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_supportedPrecisionTypes);

            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "plugin_precisionType",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = "Single",
                ItemSource = new List<object>() { "Single", "Double" }
            });

            // This starting value reaches the parameter lists through Configure, which converts it
            // with Convert.ToInt32 into the abstracted param_repCount value.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
            {
                Name = "param_repCount",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = 8330
            });

            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "module_twoRep",
                Value = _supportedPrecisionTypes.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "This module computes the coefficients for a 2nd-,4th-,6th-,or 8th-order cascaded biquad which are the sections of a digital filter realized in the time domain formula.",
                ItemSource = _supportedPrecisionTypes.ToList<object>()
            });

            // The class is sealed, so this runs the Configure override below during construction;
            // the precision-dependent parameter setup therefore happens before param_bypass is
            // added and before isSigma300 is set.
            Configure(this, pluginPropertyChangedEventArgs);
            AddDynamicParameters("param_bypass");
            isSigma300 = true;
        }

        public override EProcessingType ProcessingType => EProcessingType.Block;

        public bool DebugVisible => true;

        string ISigma300Algorithm.Code
        {
            get
            {
                string code = string.Empty;
                // Two precision sources are combined: the plugin_precisionType property picks the
                // outer branch, and the base class precision picks primary or secondary code
                // inside it.
                string precisionType = base.GetAlgmPrecisionType();
                if (AlgmPrecisionType == "Double" || AlgmPrecisionType == "Double")
                {
                    if (precisionType == _supportedPrecisionTypes.ElementAt(0))
                    {
                        // The ladder checks RepCount2 == 1 and == 2 before parity, so those counts
                        // never reach the odd/even variants. For example, RepCount 1 with
                        // RepCount2 5 gives OddReps, RepCount 1 with RepCount2 4 gives EvenReps,
                        // and RepCount 3 with RepCount2 4 falls through to General.
                        if (RepCount2 == 1)
                        {
                            code = GetDoublePrimaryCodeRep1();
                        }
                        else if (RepCount2 == 2)
                        {
                            code = GetDoublePrimaryCodeRep2();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        {
                            code = GetDoublePrimaryCodeOddReps();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        {
                            code = GetDoublePrimaryCodeEvenReps();
                        }
                        else
                        {
                            code = GetDoublePrimaryCodeGeneral();
                        }

                        return code;
                    }

                    // Reached when the base precision is not exactly "Double". This comparison is
                    // case-sensitive, so "double" also lands on the secondary code.
                    if (RepCount2 == 1)
                    {
                        code = GetDoubleSecondaryCodeRep1();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetDoubleSecondaryCodeRep2();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        code = GetDoubleSecondaryCodeOddReps();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = GetDoubleSecondaryCodeEvenReps();
                    }
                    else
                    {
                        code = GetDoubleSecondaryCodeGeneral();
                    }

                    return code;
                }

                if (AlgmPrecisionType == "Single" || AlgmPrecisionType == "Single")
                {
                    // Unlike the Double branch, this comparison lowercases first, so any casing of
                    // "double" selects the primary code.
                    if (precisionType.ToLower(CultureInfo.CurrentCulture) == "double")
                    {
                        if (RepCount2 == 1)
                        {
                            code = GetSinglePrimaryCodeRep1();
                        }
                        else if (RepCount2 == 2)
                        {
                            code = GetSinglePrimaryCodeRep2();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        {
                            code = GetSinglePrimaryCodeOddReps();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        {
                            code = GetSinglePrimaryCodeEvenReps();
                        }
                        else
                        {
                            code = GetSinglePrimaryCodeGeneral();
                        }
                    }
                    else if (RepCount2 == 1)
                    {
                        code = GetSingleSecondaryCodeRep1();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetSingleSecondaryCodeRep2();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        code = GetSingleSecondaryCodeOddReps();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = GetSingleSecondaryCodeEvenReps();
                    }
                    else
                    {
                        code = GetSingleSecondaryCodeGeneral();
                    }
                }

                // Stays the empty string when the precision property is neither "Single" nor
                // "Double".
                return code;
            }
        }

        public override string Name
        {
            get
            {
                return "IIR Biquad";
            }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override string Caption => "IGUI.Sample.Sigma300TextInEQSlew.Caption";

        public override string UiReference => "Sigma300BiquadTime.BiquadTimeIGUI.MainWindow";

        public override string ComputeReference => "Sigma300BiquadTime.BiquadTimeCompute.Compute";

        public override string Description => "IGUI.Sample.Sigma300TextInEQSlew.Description";

        public override int MaxStages => (int)PluginDefaults.FilterMaxStages;

        public override int MaxChannels => (int)PluginDefaults.FilterMaxChannels;

        public override void Configure(object sender, DortaTor.TypeDefinitions.Events.PluginPropertyChangedEventArgs args)
        {
            // Runs first so that the base handling of the event is done before AlgmPrecisionType
            // is read in the loop below.
            base.Configure(sender, args);
            foreach (PluginProperty property in args.NewProperties)
            {
                if (property.Name == "plugin_precisionType")
                {
                    if (AlgmPrecisionType == "Single" || AlgmPrecisionType == "Single")
                    {
                        // In Single mode a plugin_precisionType entry only ensures the
                        // param_repCount pair exists. The continue also skips the "Complex"
                        // handling for this property, whether or not the pair was added.
                        if (_moduleParameters.Any(x => x.Name == "param_repCount"))
                            continue;
                        // The abstracted parameter carries the value and the module parameter
                        // carries only a TargetDefined format. Reading .Value from FirstOrDefault
                        // requires a param_repCount plugin property to exist.
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = "param_repCount",
                            Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "param_repCount").Value),
                            ModuleId = Uid
                        });
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "param_repCount",
                            DataFormat = EDataFormat.TargetDefined,
                            ModuleId = Uid
                        });
                        continue;
                    }
                }

                // Only properties with "Complex" in their name get coefficient and shift
                // parameters; the excluded substrings keep sample-rate, shift, channel-coefficient
                // and precision properties out even if they contain it.
                if (property.Name.Contains("Complex")
                    && !property.Name.Contains("system_sampleRate")
                    && !property.Name.Contains("module_RightShift")
                    && !property.Name.Contains("CoeffType_1")
                    && !property.Name.Contains("plugin_precisionType"))
                {
                    // Coefficient parameters for "Complex" properties are created only in Double
                    // mode; in Single mode such properties add nothing here.
                    if (AlgmPrecisionType == "Double" || AlgmPrecisionType == "Double")
                    {
                        if (!_abstractedParameters.Any(z => z.Name == property.Name))
                            AddNumericParam(property.Name, true, 0, 0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));

                        // The shift parameter's name is the text before the first underscore plus
                        // "_RightShift", so "Gain_Complex" gives "Gain_RightShift". Properties
                        // that share a prefix share one shift parameter.
                        if (!_moduleParameters.Any(z => z.Name == (property.Name.Split(new char[]
                        {
                                '_'
                        })).First<string>() + "_RightShift"))
                        {
                            // Passing false pairs with the _moduleParameters check above. The
                            // First lookups that follow expect the new parameter to be in
                            // _moduleParameters and throw if it is not, then mark it ReadWrite and
                            // put it in the gain group.
                            AddNumericParam((property.Name.Split(new char[]
                            {
                                '_'
                            })).First<string>() + "_RightShift", false, 0, 0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                            (_moduleParameters.First(z => z.Name == 
                            (property.Name.Split(new char[]
                            {
                                '_'
                            })).First<string>() + "_RightShift") as NumericParameter)
                            .Mode = EPackageMode.ReadWrite;
                            (_moduleParameters.First(z => z.Name == 
                            (property.Name.Split(new char[]
                            {
                                '_'
                            })).First<string>() + "_RightShift") as NumericParameter)
                            .Group = GroupNameGain;
                        }
                    }
                }
            }

            foreach (PluginProperty updatingProperty in args.UpdatedProperties)
            {
                if (updatingProperty.Name.Equals(ModulePropertyNumChannel, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Kept so the difference between old and new counts decides which channel
                    // indices to add or remove.
                    int currentRepCount = _repCount;
                    _repCount = Convert.ToInt32(updatingProperty.Value, CultureInfo.CurrentCulture);
                    if (currentRepCount < _repCount)
                    {
                        // Adds one dynamic parameter per new channel index: going from 2 to 4
                        // channels adds Channel2 and Channel3. Indices are zero-based, so the old
                        // count is the first new index.
                        for (int i = currentRepCount; i < _repCount; i++)
                        {
                            AddDynamicParameters("CoeffType_1_Channel" + i.ToString(CultureInfo.CurrentCulture) + ParamFilterTypePostfix);
                        }
                    }

                    if (currentRepCount > _repCount)
                    {
                        // Removes from the highest index down to the new count: going from 4 to 1
                        // channel removes Channel3, Channel2 and Channel1, in that order.
                        for (int i = currentRepCount - 1; i >= _repCount; i--)
                        {
                            RemoveDynamicParameters("CoeffType_1_Channel" + i.ToString(CultureInfo.CurrentCulture) + ParamFilterTypePostfix);
                        }
                    }
                }
                else if (updatingProperty.Name.Equals("plugin_precisionType", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Switching to Single drops each channel's coefficient parameter from both
                    // lists. Missing entries are skipped through the null checks.
                    if (AlgmPrecisionType == "Single" || AlgmPrecisionType == "Single")
                    {
                        for (int i = 0; i < _repCount; i++)
                        {
                            NumericParameter abstractTemp = _abstractedParameters.FirstOrDefault(
                                x => x.Name == "CoeffType_1_Channel" + i + ParamFilterTypePostfix) as NumericParameter;
                            if (abstractTemp != null)
                            {
                                _abstractedParameters.Remove(abstractTemp);
                            }

                            NumericParameter isPeakEnabledTemp = _moduleParameters.FirstOrDefault(
                                x => x.Name == "CoeffType_1_Channel" + i + ParamFilterTypePostfix) as NumericParameter;
                            if (isPeakEnabledTemp != null)
                            {
                                _moduleParameters.Remove(isPeakEnabledTemp);
                            }
                        }

                        // After the per-channel cleanup, the param_repCount pair is added only if
                        // the module list does not already hold it, so repeated switches do not
                        // duplicate it.
                        if (!_moduleParameters.Any(x => x.Name == "param_repCount"))
                        {
                            _abstractedParameters.Add(new NumericParameter
                            {
                                Name = "param_repCount",
                                Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(x => x.Name == "param_repCount").Value),
                                ModuleId = Uid
                            });
                            _moduleParameters.Add(new NumericParameter
                            {
                                Name = "param_repCount",
                                DataFormat = EDataFormat.TargetDefined,
                                ModuleId = Uid
                            });
                        }
                    }
                    else
                    {
                        // Switching to Double removes the param_repCount pair from both lists,
                        // using the module list as the sign that the pair exists.
                        if (_moduleParameters.Any(x => x.Name == "param_repCount"))
                        {
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(x => x.Name == "param_repCount"));
                            _moduleParameters.Remove(_moduleParameters.FirstOrDefault(x => x.Name == "param_repCount"));
                        }

                        // Rebuilds coefficient and shift parameters for every channel up to
                        // _repCount. This relies on _repCount already reflecting any channel-count
                        // update earlier in this loop.
                        for (int i = 0; i < _repCount; i++)
                        {
                            if (!_abstractedParameters.Any(x => x.Name == "CoeffType_1_Channel" + i))
                            {
                                // The new abstracted parameter is named with a "_TwoRepon" suffix.
                                // Its value comes from the channel's plugin property with
                                // ParamFilterTypePostfix, which must exist or reading .Value
                                // throws.
                                base.AddNumericParam("CoeffType_1_Channel" + i + "_TwoRepon", true, 0, 0,
                                    Convert.ToDouble(_pluginProperties.FirstOrDefault(x => x.Name == "CoeffType_1_Channel" + i + ParamFilterTypePostfix).Value,
                                    CultureInfo.CurrentCulture));
                            }

                            // Only one shift parameter is created per channel. Like the "Complex"
                            // path, it is looked up again with First to set ReadWrite mode and the
                            // gain group.
                            if (!_moduleParameters.Any(x => x.Name == "CoeffType_1_Channel" + i + "_RightShift"))
                            {
                                base.AddNumericParam("CoeffType_1_Channel" + i + "_RightShift", false, 0, 0,
                                    Convert.ToDouble(_pluginProperties.FirstOrDefault(x => x.Name == "CoeffType_1_Channel" + i + ParamFilterTypePostfix).Value,
                                    CultureInfo.CurrentCulture));
                                (_moduleParameters.First(x => x.Name == "CoeffType_1_Channel" + i + "_RightShift") as NumericParameter)
                                .Mode = EPackageMode.ReadWrite;
                                (_moduleParameters.First(x => x.Name == "CoeffType_1_Channel" + i + "_RightShift") as NumericParameter)
                                .Group = GroupNameGain;
                            }
                        }
                    }
                }
            }

            // Notification comes only after all new and updated properties have been applied, so
            // listeners see the final parameter lists.
            base.ComputeAndTuneNotify();
            // Comments are regenerated for every module parameter, including any added or removed
            // above, on each Configure call.
            _moduleParameters.ForEach(GenerateParameterComments);
        }
    }
}
