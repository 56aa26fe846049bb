/*
 * Configures a slew variant of the medium-size equalizer module and picks the code text it emits.
 * The constructor replaces the precision choices, declares the slew-mode, nonSlewNumChan and
 * precision properties, and sends them through Configure before adding the slew output channel.
 * Configure keeps the abstracted and module parameter lists in step with the slew mode and channel
 * count. In "Fast" or "Low Latency" mode it holds a shared nonSlewNumChan and IC_0_PARAM_ADDR
 * pair; in any other mode it holds per-channel Bulk_Load and Bypass parameters. Each Configure
 * call ends by recomputing, notifying and packaging the module parameters, and the Code getter
 * picks a code text from the slew mode, precision type and two repeat counts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region ClassMembers

        /// <summary>
        /// Number of channels the module currently tracks. It starts at 1, and each new
        /// Channel_Count value is compared with it so that Configure adds or removes only the
        /// difference.
        /// </summary>
        private int _channelCount;

        /// <summary>
        /// The two precision choices this variant offers. Element 0, "Fast", is the default
        /// precision and is the value the Code getter compares against to choose the primary
        /// precision code.
        /// </summary>
        private readonly List<string> _slewPrecisionTypes;

        private string GetSlewMode()
        {
            // Single matches the name ignoring case and throws if the slew-mode property is
            // missing or appears more than once, so every caller depends on it being in
            // _pluginProperties. The value is turned into text, and callers compare it as an
            // exact, case-sensitive string.
            return _pluginProperties.Single(p => p.Name.Equals("NUM_BITS_Before_Slew_Rate_Null", StringComparison.InvariantCultureIgnoreCase)).Value.ToString();
        }

        #endregion



        #region Constructor

        public Sigma300MediumSizeEqSlew()
        {
            _channelCount = 1;

            _slewPrecisionTypes = new List<string> { "Fast", "Low Latency" };
            // The inherited precision list is emptied and refilled, so only "Fast" and "Low
            // Latency" are offered here.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_slewPrecisionTypes);

            var args = new PluginPropertyChangedEventArgs();
            // Slew-mode setting, starting at "Low Latency". Configure and the Code getter both
            // branch on its value.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "NUM_BITS_Before_Slew_Rate_Null",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.None,
                Value = "Low Latency",
                ItemSource = new List<object> { "Low Latency", "Fast" },
            });
            // User-editable value that Configure copies into the nonSlewNumChan abstracted
            // parameter through Convert.ToInt32.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "nonSlewNumChan",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = 8330,
            });
            // Precision setting, starting at the first slew precision type and offering only the
            // two slew types.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "PrecisionType",
                Value = _slewPrecisionTypes.ElementAt(0),
                PropertyUsage = EPropertyUsage.None,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                Description = "PropertyTypeStringDescription",
                ItemSource = _slewPrecisionTypes.ToList<object>(),
            });
            // Sending the initial properties through Configure builds the starting parameter set
            // with the same code that handles later edits.
            Configure(this, args);
            AddChannel(EAudioOutputTypes.GenericSlew.ToString());
        }

        #endregion

        #region Plugin Overrides
        /// <summary>Gets the processing type of the plugin</summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>Unique name of the Plugin.</summary>
        public override string Name => "Sigma300_ModuleEqualizerSlew";

        /// <summary>Plugin version</summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>caption string (short description) of the module.</summary>
        public override string Caption => "Slew";

        /// <summary>Gets the user interface refernce</summary>
        public override string UiReference => "Filters/Sigma300MediumSizeEqSlew.xaml";

        /// <summary>Gets the assembly refernce</summary>
        public override string ComputeReference => "Filters/Sigma300MediumSizeEqSlew.dll";

        /// <summary>Plugin description.</summary>
        public override string Description => "Provides medium size (MaxBitsPerSection = 2.31)\n" +
                   "(125Mhz) Parametric EQ filter.  We Also\n" +
                   "have small (MaxBitsPerSection = 2.97) 10\n" +
                   "millisecond, and large size. (MaxBitsPerSection = 1.81)\n" +
                   "(100Mhz) Parametric EQ filters.\n" +
                   "@author Jordan Smith/Casey Brown/Riley Green\n" +
                   "@version 1.0.0.0, Date Mar 8, 2013\n" +
                   "@category Filter\n" +
                   "@zone 5\n" +
                   "@exclude_channels Sub\n" +
                   "@features GenericSlew \n" +
                   "@rom_dependent false";

        /// <summary> MaxStages </summary>
        public override int MaxStages => base.MaxStages;

        /// <summary>The maximum number of channels that can be used.</summary>
        public override int MaxChannels => base.MaxChannels;

        /// <summary> Configure the plugin with user edits </summary>
        /// <param name="sender"> event sender</param>
        /// <param name="args"> event args</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handling runs first, so anything it does to the shared lists is in place
            // before the slew-specific checks below read them.
            base.Configure(sender, args);

            foreach (var property in args.NewProperties)
            {
                if (property.Name == "NUM_BITS_Before_Slew_Rate_Null")
                {
                    // In either slew mode the shared pair is added only once; if nonSlewNumChan
                    // already exists, the property is skipped. Reading Value needs a
                    // nonSlewNumChan property to be present, because FirstOrDefault returns null
                    // when it is absent.
                    if (GetSlewMode() == "Fast" || GetSlewMode() == "Low Latency")
                    {
                        if (_abstractedParameters.Any(parameter => parameter.Name == "nonSlewNumChan")) continue;
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = "nonSlewNumChan",
                            Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == "nonSlewNumChan").Value),
                            ModuleId = Uid,
                        });
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "IC_0_PARAM_ADDR",
                            DataFormat = EDataFormat.TargetDefined,
                            ModuleId = Uid,
                        });
                        // continue keeps the slew-mode property out of the channel check below.
                        // The slew-mode exclusion in that check also covers a mode that is neither
                        // value.
                        continue;
                    }
                }

                // Only names containing "Channel" qualify, and names that also contain
                // ModuleLevel, Limiter, Compressor or the slew-mode name are left out. All of
                // these matches are case-sensitive.
                if (property.Name.Contains("Channel") && !property.Name.Contains("ModuleLevel") && !property.Name.Contains("Limiter") && !property.Name.Contains("Compressor") && !property.Name.Contains("NUM_BITS_Before_Slew_Rate_Null"))
                {
                    if (GetSlewMode() == "Low Latency" || GetSlewMode() == "Fast")
                    {
                        // A property whose name already exists as an abstracted parameter is not
                        // added again, so repeating a property creates no duplicate.
                        if (!_abstractedParameters.Any(parameter => parameter.Name == property.Name))
                        {
                            AddNumericParam(property.Name, true, 0, 0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                        }

                        // The bypass name is built from the text before the second underscore. For
                        // example, "Channel_3_Gain" gives "Channel_3_Bypass".
                        if (!_moduleParameters.Any(parameter => parameter.Name == string.Join("_", property.Name.Split('_').Take(2)) + "_Bypass"))
                        {
                            // A name with no underscore is kept whole, so "ChannelMix" gives
                            // "ChannelMix_Bypass". Several properties of one channel share a
                            // single bypass, which is created only for the first of them.
                            AddNumericParam(string.Join("_", property.Name.Split('_').Take(2)) + "_Bypass", false, 0, 0, Convert.ToDouble(property.Value, CultureInfo.CurrentCulture));
                            // The bypass is looked up again after the add so its mode and group
                            // can be set. First throws if the add did not place it in
                            // _moduleParameters.
                            var parameter = _moduleParameters.First(moduleParameter => moduleParameter.Name == string.Join("_", property.Name.Split('_').Take(2)) + "_Bypass") as NumericParameter;
                            parameter.Mode = EPackageMode.ReadRequest;
                            parameter.Group = "Bypass";
                        }

                    }
                }
            }

            foreach (var property in args.UpdatedProperties)
            {
                if (property.Name.Equals("Channel_Count", StringComparison.InvariantCultureIgnoreCase))
                {
                    var previousChannelCount = _channelCount;
                    // The value is converted with the current culture. Growing from 1 to 3 adds
                    // Channel_1_Bulk_Load and Channel_2_Bulk_Load. Shrinking from 3 to 1 removes
                    // Channel_2 and then Channel_1, highest index first. An unchanged count does
                    // nothing.
                    _channelCount = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    if (previousChannelCount < _channelCount)
                    {
                        for (var i = previousChannelCount; i < _channelCount; i++)
                        {
                            AddChannel("Channel_" + i.ToString(CultureInfo.CurrentCulture) + "_Bulk_Load");
                        }
                    }

                    if (previousChannelCount > _channelCount)
                    {
                        for (var i = previousChannelCount - 1; i >= _channelCount; i--)
                        {
                            RemoveChannel("Channel_" + i.ToString(CultureInfo.CurrentCulture) + "_Bulk_Load");
                        }
                    }
                }

                else if (property.Name.Equals("NUM_BITS_Before_Slew_Rate_Null", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Switching into a slew mode removes each Bulk_Load and Bypass parameter for
                    // indices below _channelCount. It then adds the shared nonSlewNumChan and
                    // IC_0_PARAM_ADDR pair, but only when IC_0_PARAM_ADDR is not already a module
                    // parameter.
                    if (GetSlewMode() == "Fast" || GetSlewMode() == "Low Latency")
                    {
                        for (var i = 0; i < _channelCount; i++)
                        {
                            var bulkLoadParameter = _abstractedParameters.FirstOrDefault(w => w.Name == "Channel_" + i + "_Bulk_Load") as NumericParameter;
                            if (bulkLoadParameter != null)
                            {
                                _abstractedParameters.Remove(bulkLoadParameter);
                            }

                            var bypassModuleControl = _moduleParameters.FirstOrDefault(parameter => parameter.Name == "Channel_" + i + "_Bypass") as NumericParameter;
                            if (bypassModuleControl != null)
                            {
                                _moduleParameters.Remove(bypassModuleControl);
                            }
                        }

                        if (!_moduleParameters.Any(parameter => parameter.Name == "IC_0_PARAM_ADDR"))
                        {
                            _abstractedParameters.Add(new NumericParameter
                            {
                                Name = "nonSlewNumChan",
                                Value = Convert.ToInt32(_pluginProperties.FirstOrDefault(p => p.Name == "nonSlewNumChan").Value),
                                ModuleId = Uid,

                            });
                            _moduleParameters.Add(new NumericParameter
                            {
                                Name = "IC_0_PARAM_ADDR",
                                DataFormat = EDataFormat.TargetDefined,
                                ModuleId = Uid,
                            });
                        }
                    }

                    else if (!(GetSlewMode() == "Fast" || GetSlewMode() == "Low Latency"))
                    {
                        // Any other mode reverses this. The shared pair is removed, and each
                        // channel gets Bulk_Load and Bypass parameters seeded from its
                        // Channel_i_Limit_Max property, which must exist for every index below
                        // _channelCount.
                        if (_moduleParameters.Any(parameter => parameter.Name == "IC_0_PARAM_ADDR"))
                        {
                            // When FirstOrDefault returns null, List.Remove finds nothing to
                            // remove and returns false, so a missing nonSlewNumChan does not stop
                            // the IC_0_PARAM_ADDR removal.
                            _abstractedParameters.Remove(_abstractedParameters.FirstOrDefault(parameter => parameter.Name == "nonSlewNumChan"));
                            _moduleParameters.Remove(_moduleParameters.FirstOrDefault(parameter => parameter.Name == "IC_0_PARAM_ADDR"));
                        }

                        for (var i = 0; i < _channelCount; i++)
                        {
                            if (!_abstractedParameters.Any(parameter => parameter.Name == "Channel_" + i + "_Bulk_Load"))
                            {
                                AddNumericParam("Channel_" + i + "_Bulk_Load", true, 0, 0, Convert.ToDouble(_pluginProperties.FirstOrDefault(p => p.Name == "Channel_" + i + "_Limit_Max").Value, CultureInfo.CurrentCulture));
                            }

                            if (!_moduleParameters.Any(parameter => parameter.Name == "Channel_" + i + "_Bypass"))
                            {
                                AddNumericParam("Channel_" + i + "_Bypass", false, 0, 0, Convert.ToDouble(_pluginProperties.FirstOrDefault(p => p.Name == "Channel_" + i + "_Limit_Max").Value, CultureInfo.CurrentCulture));
                                // As in the new-property path, the bypass is marked ReadRequest
                                // and placed in the Bypass group.
                                var bypassParameter = _moduleParameters.First(parameter => parameter.Name == "Channel_" + i + "_Bypass") as NumericParameter;
                                bypassParameter.Mode = EPackageMode.ReadRequest;
                                bypassParameter.Group = "Bypass";
                            }

                        }
                    }
                }
            }

            // Recomputing and notifying wait until both property lists are processed. Every
            // current module parameter is then added to the package, including those added in
            // earlier calls.
            ComputeAndTuneNotify();
            _moduleParameters.ForEach(parameter => _modulePackage.Add(parameter));
        }

        #endregion

        #region ISigma300Algorithm

        /// <summary>Gets the code for the selected slew mode, precision type and repeat counts.</summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = string.Empty;
                // Every branch tests repeat counts in the same order: RepCount2 of 1, then 2,
                // then, when RepCount is 1, odd or even RepCount2, and otherwise the "other"
                // variant. For example, RepCount 1 with RepCount2 5 gives odd, RepCount2 4 gives
                // even, and RepCount 3 with RepCount2 4 gives other.
                var precisionType = GetAlgmPrecisionType();
                if (GetSlewMode() == "Low Latency" || GetSlewMode() == "Fast")
                {
                    // The "Fast" precision selects the primary code and returns at once. Any other
                    // precision falls through to the secondary code below.
                    if (precisionType == _slewPrecisionTypes.ElementAt(0))
                    {
                        if (RepCount2 == 1)
                        {
                            code = GetPrimaryPrecisionCodeForOneRepeat();
                        }
                        else if (RepCount2 == 2)
                        {
                            code = GetPrimaryPrecisionCodeForTwoRepeats();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        {
                            code = GetPrimaryPrecisionCodeForOddRepeats();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        {
                            code = GetPrimaryPrecisionCodeForEvenRepeats();
                        }
                        else
                        {
                            code = GetPrimaryPrecisionCodeForOtherRepeats();
                        }
                        return code;
                    }

                    // The secondary code uses the same repeat-count order as the primary code and
                    // also returns directly.
                    if (RepCount2 == 1)
                    {
                        code = GetSecondaryPrecisionCodeForOneRepeat();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetSecondaryPrecisionCodeForTwoRepeats();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        code = GetSecondaryPrecisionCodeForOddRepeats();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = GetSecondaryPrecisionCodeForEvenRepeats();
                    }
                    else
                    {
                        code = GetSecondaryPrecisionCodeForOtherRepeats();
                    }
                    return code;
                }

                if (GetSlewMode() == "Fast" || GetSlewMode() == "Low Latency")
                {
                    if (precisionType.ToLower(CultureInfo.CurrentCulture) == "low latency")
                    {
                        if (RepCount2 == 1)
                        {
                            code = GetLowLatencyCodeForOneRepeat();
                        }
                        else if (RepCount2 == 2)
                        {
                            code = GetLowLatencyCodeForTwoRepeats();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 != 0)
                        {
                            code = GetLowLatencyCodeForOddRepeats();
                        }
                        else if (RepCount == 1 && RepCount2 % 2 == 0)
                        {
                            code = GetLowLatencyCodeForEvenRepeats();
                        }
                        else
                        {
                            code = GetLowLatencyCodeForOtherRepeats();
                        }
                    }
                    else if (RepCount2 == 1)
                    {
                        code = GetStandardLatencyCodeForOneRepeat();
                    }
                    else if (RepCount2 == 2)
                    {
                        code = GetStandardLatencyCodeForTwoRepeats();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 != 0)
                    {
                        code = GetStandardLatencyCodeForOddRepeats();
                    }
                    else if (RepCount == 1 && RepCount2 % 2 == 0)
                    {
                        code = GetStandardLatencyCodeForEvenRepeats();
                    }
                    else
                    {
                        code = GetStandardLatencyCodeForOtherRepeats();
                    }
                }
                // When the slew mode is neither "Fast" nor "Low Latency", no branch assigns the
                // code, so the empty string is returned.
                return code;
            }
        }


        /// <summary>Indicates whether or not the SigmaStudio Debugger is visible</summary>
        public bool DebugVisible => true;

        #endregion
    }
}
