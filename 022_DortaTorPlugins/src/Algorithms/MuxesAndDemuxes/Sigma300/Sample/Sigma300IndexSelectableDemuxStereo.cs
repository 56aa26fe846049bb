/*
 * Builds the settings and the module text for a stereo index-selectable demultiplexer that
 * implements ISigma300Algorithm. The constructor registers two plugin properties, a
 * user-selectable MixerMode and a hidden module instance number, and passes them straight to
 * Configure. Configure adds, updates or removes a MaxSampleRates module parameter whenever either
 * property is new or updated. The Code property reads the same mode through
 * mSupportedRateConversion and chooses one of two layouts. A Disabled mode gives a compact
 * interleaved pin list, and a rate mode gives a layout built in blocks of four channels from
 * RepCount and the source pins in _pinDefinitions.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300IndexSelectableDemuxStereo : IndexSelectableDemuxStereoAlgorithm, ISigma300Algorithm
    {
        #region Fields

        /// <summary>
        /// Choices offered for MixerMode through the property's ItemSource. Configure also accepts
        /// Alt-prefixed spellings that are not in this list, and any other string falls through to
        /// the switch defaults.
        /// </summary>
        private Collection<string> mSfOptions;

        #endregion

        #region Properties

        /// <summary>
        /// Current MixerMode value as text, looked up again on every read. Single throws when
        /// _pluginProperties holds no MixerMode entry or more than one, and ToString throws on a
        /// null Value, so this can only be read once the property is registered.
        /// </summary>
        private string mSupportedRateConversion
        {
            get { return _pluginProperties.Single(t => t.Name == "MixerMode").Value.ToString(); }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        #endregion

        #region Constructors

        public Sigma300IndexSelectableDemuxStereo()
        {
            #region Top Level Plugin Information

            mSfOptions = new Collection<string> { "Disabled", "8kHz", "16kHz", "32kHz", "48kHz" };

            // Both properties go into one args object so that a single Configure call sees them
            // together as NewProperties.
            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

            IsSlewTypeSupported = true;

            // MixerMode starts as Disabled, so a new instance has no MaxSampleRates parameter and
            // Code takes the compact path.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "MixerMode",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = "Disabled",
                ItemSource = mSfOptions.ToList<object>()
            });

            // EPropertyUsage.None keeps this value out of the user settings. In the 48kHz modes
            // Configure converts it with Convert.ToInt32 and copies it into MaxSampleRates.
            pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty()
            {
                Name = "SigmaStudio Module Instance",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.None,
                Value = 0x208a
            });

            // Calls the override directly. The MixerMode entry in NewProperties is what triggers
            // the first MaxSampleRates evaluation.
            Configure(this, pluginPropertyChangedEventArgs);

            #endregion
        }

        #endregion

        #region BaseAlgorithm methods

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Sigma300IndexSelectableDemuxStereo"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Applies property changes in two passes. The NewProperties pass runs the MixerMode rules
        /// only while MaxSampleRates does not exist yet, which covers first registration. The
        /// UpdatedProperties pass reruns them with no presence guard, so an existing parameter is
        /// updated in place. Example: switching from 16kHz to Disabled removes the parameter, and
        /// switching on to 8kHz adds it again with Value 8330.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs before the mode is read. From here on, mSupportedRateConversion
            // needs exactly one MixerMode entry in _pluginProperties.
            base.Configure(sender, args);

            if (args.NewProperties.Any(t => t.Name == "MixerMode"))
            {
                // We need to assert if the Sample Rate Conversion Parameter should be added or removed
                if (!_moduleParameters.Any(t => t.Name == "MaxSampleRates"))
                {
                    // Only an enabled mode creates the parameter, so the rate cases below can call
                    // Single on it without a missing-entry exception. A mode string outside every
                    // case also counts as enabled here; the parameter is then added, but the
                    // switch default writes no Value.
                    if (mSupportedRateConversion != "AltDisabled" && mSupportedRateConversion != "Disabled")
                    {
                        if (!_moduleParameters.Any(t => t.Name == "MaxSampleRates"))
                        {
                            // Need to add Parameter
                            _moduleParameters.Add(new NumericParameter()
                            {
                                Name = "MaxSampleRates",
                                DataFormat = TypeDefinitions.Data.EDataFormat.Integer32,
                                ModuleId = Uid
                            });
                        }
                    }

                    // Each Alt spelling shares a case with its plain spelling. The 8, 16 and 32kHz
                    // cases write fixed integers. The 48kHz case copies the module instance value
                    // instead, which with the constructor default is 0x208a.
                    switch (mSupportedRateConversion)
                    {
                        case "AltDisabled":
                        case "Disabled":
                            // Any is checked before Single because Single throws when no element
                            // matches.
                            if (_moduleParameters.Any(t => t.Name == "MaxSampleRates"))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "MaxSampleRates"));
                            }
                            break;

                        case "Alt8kHz":
                        case "8kHz":
                            (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8330;
                            break;

                        case "Alt16kHz":
                        case "16kHz":
                            (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8325;
                            break;

                        case "Alt32kHz":
                        case "32kHz":
                            (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8320;
                            break;

                        case "Alt48kHz":
                        case "48kHz":
                            (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SigmaStudio Module Instance").Value);
                            break;

                        default:
                            // do nothing
                            break;
                    }
                }
            }

            // Either property being updated reruns the rules, because MaxSampleRates depends on
            // both. The mode decides whether the parameter exists and what it holds, and the
            // instance supplies the value in the 48kHz modes.
            if (args.UpdatedProperties.Any(t => t.Name == "MixerMode") || args.UpdatedProperties.Any(t => t.Name == "SigmaStudio Module Instance"))
            {
                if (mSupportedRateConversion != "AltDisabled" && mSupportedRateConversion != "Disabled")
                {
                    // This guard keeps a single MaxSampleRates entry; a second one would make
                    // every later Single call on that name throw.
                    if (!_moduleParameters.Any(t => t.Name == "MaxSampleRates"))
                    {
                        // Need to add Parameter
                        _moduleParameters.Add(new NumericParameter()
                        {
                            Name = "MaxSampleRates",
                            DataFormat = TypeDefinitions.Data.EDataFormat.Integer32,
                            ModuleId = Uid
                        });
                    }
                }

                switch (mSupportedRateConversion)
                {
                    case "AltDisabled":
                    case "Disabled":
                        // Switching to a Disabled spelling removes the parameter. Code then also
                        // switches to its compact layout, because it tests the same strings.
                        if (_moduleParameters.Any(t => t.Name == "MaxSampleRates"))
                        {
                            // Need to remove from the parameter
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "MaxSampleRates"));
                        }
                        break;

                    case "Alt8kHz":
                    case "8kHz":
                        (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8330;
                        break;

                    case "Alt16kHz":
                    case "16kHz":
                        (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8325;
                        break;

                    case "Alt32kHz":
                    case "32kHz":
                        (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = 8320;
                        break;

                    case "Alt48kHz":
                    case "48kHz":
                        (_moduleParameters.Single(t => t.Name == "MaxSampleRates") as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "SigmaStudio Module Instance").Value);
                        break;

                    default:
                        // do nothing
                        break;
                }
            }
        }

        #endregion

        #region ISigmaAlgorithm methods

        /// <summary>
        /// Collects output lines in an ArrayList and joins them with ArrayListToString. The getter
        /// only reads properties and pins and changes no state, so equal pins and properties give
        /// equal text. Every line after the module header depends on whether the mode is a Disabled
        /// spelling.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new ArrayList();

                code.Add(string.Format("MOD_INDEXSELECTABLEDEMUXSTEREO7_" + Uid));

                if (mSupportedRateConversion == "AltDisabled" || mSupportedRateConversion == "Disabled")
                {
                    var pinSource = new List<string>();
                    var pinDestination = new List<string>();
                    var pinSelSource = new List<string>();
                    var tempStringV0 = "";
                    var tempStringStereo = "";

                    // Sorts every pin by IsTarget and DataType. Audio targets feed the V0 select
                    // connection, other targets become the stereo outputs, and non-targets become
                    // the selectable sources. Each pin also gets a PIN_OUTPUT_1_8_15 line, in pin
                    // order.
                    for (var i = 0; i <= _pinDefinitions.Count - 1; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            if (_pinDefinitions[i].DataType == EDataType.Audio)
                            {
                                var dataSelName = this.Uid + _pinDefinitions[i].Name;
                                pinSelSource.Add(dataSelName);
                                code.Add("PIN_OUTPUT_1_8_15(" + dataSelName + ")");
                            }
                            else
                            {
                                var dataOutName = this.Uid + _pinDefinitions[i].Name;
                                pinDestination.Add(dataOutName);
                                code.Add("PIN_OUTPUT_1_8_15(" + dataOutName + ")");
                            }
                        }
                        else
                        {
                            var dataOutName = this.Uid + _pinDefinitions[i].Name;
                            pinSource.Add(dataOutName);
                            code.Add("PIN_OUTPUT_1_8_15(" + dataOutName + ")");

                            // Source pins alternate by position. The 1st, 3rd and 5th go to
                            // tempStringV0, and the 2nd, 4th and 6th go to tempStringStereo.
                            // Sources A, B, C, D give ", A, C" and ", B, D".
                            if (pinSource.Count % 2 == 0)
                                tempStringStereo += ", " + dataOutName;
                            else
                                tempStringV0 += ", " + dataOutName;
                        }
                    }

                    // TrimStart removes only the leading comma, so ", A, C" becomes " A, C" with
                    // its leading space kept.
                    tempStringV0 = tempStringV0.TrimStart(',');
                    tempStringStereo = tempStringStereo.TrimStart(',');

                    // Uid fills both {0} placeholders, once inside the identifier and once as the
                    // first argument.
                    code.Add(String.Format("ALG0_INDEXSELECTABLEDEMUXSTEREO7{0}14_IS({0}" , Uid));
                    // Both list sizes are half the source count, rounded down by integer division:
                    // four sources give PINLIST_V2 and PINLIST_STEREO2, and six give 3.
                    code.Add(String.Format("PINLIST_V{0}({1})", pinSource.Count / 2, tempStringV0));
                    code.Add(String.Format("PINLIST_STEREO{0}({1})", pinSource.Count / 2, tempStringStereo));

                    // The connection section follows MOD_END(). It reads pinSelSource[0], so at
                    // least one audio target pin must exist or the List indexer throws
                    // ArgumentOutOfRangeException.
                    code.Add("MOD_END()");

                    // V0 connections
                    code.Add("ALG_V0_PINCONNECT(" + pinSelSource[0] + ")");
                    code.Add("ALG_V0_PINCONNECT_END");

                    code.Add("ALG_INPUTS_BEGIN");
                    // One SEL line per source pin, in the order the pins were collected.
                    for (var i = 0; i < pinSource.Count; i++)
                    {
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[i] + ")");
                    }
                    code.Add("ALG_INPUTS_END");

                    // Stereo Connections
                    code.Add("ALG_STEREO_OUTPUT_BEGIN");
                    // Only the first of the two stereo output blocks carries ALG_STEREO_SELECT.
                    // The blocks read pinDestination[0] and [1], so at least two non-audio target
                    // pins are required.
                    code.Add("ALG_STEREO_SELECT");
                    code.Add("ALG_STEREO_PINCONNECT(" + pinDestination[0] + ")");
                    code.Add("ALG_STEREO_OUTPUT_END");
                    code.Add("ALG_STEREO_OUTPUT_BEGIN");
                    code.Add("ALG_STEREO_PINCONNECT(" + pinDestination[1] + ")");
                    code.Add("ALG_STEREO_OUTPUT_END");
                    // End of connections.
                    code.Add("PARAM_DATA_END");
                }
                else
                {
                    // Collects the same three pin lists without the interleaved strings. Source
                    // pins are used later two per channel, so RepCount channels need 2 × RepCount
                    // source pins.
                    var pinSource = new List<string>();
                    var pinDestination = new List<string>();
                    var pinSelSource = new List<string>();
                    int tempInt;

                    // First loop to generate pin header and pin list codes
                    for (var i = 0; i < _pinDefinitions.Count; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            if (_pinDefinitions[i].DataType == EDataType.Audio)
                            {
                                var dataSelName = this.Uid + _pinDefinitions[i].Name;
                                pinSelSource.Add(dataSelName);
                                code.Add("PIN_OUTPUT_1_8_15(" + dataSelName + ")");
                            }
                            else
                            {
                                var dataOutName = this.Uid + _pinDefinitions[i].Name;
                                code.Add("PIN_OUTPUT_1_8_15(" + dataOutName + ")");
                                pinDestination.Add(dataOutName);
                            }
                        }
                        else // Input Pin
                        {
                            var dataOutName = this.Uid + _pinDefinitions[i].Name;
                            code.Add("PIN_OUTPUT_1_8_15(" + dataOutName + ")");
                            pinSource.Add(dataOutName);
                        }
                    }

                    // Caps the per-rate count at 4 and then lifts 3 to 4. RepCount 1 gives 1, 2
                    // gives 2, 3 gives 4, and 4 or more gives 4. The result is written into the
                    // TDM and PEAK lines.
                    int numSamprateOuts = Math.Min(RepCount, 4);

                    // Changes 1.2
                    // We need to do a check for special case sample rate outputs for channel counts that are a multiple of 4 + 3, namely 3, 7, 11, 15, 19, 23, 27 and 31.
                    if (3 == numSamprateOuts)
                    {
                        // set this to 4. Spt decided that this implementation would be consistent with how 7, 11, 15 and 19 would be programmed.
                        numSamprateOuts = 4;
                    }

                    var numOutputs = RepCount;

                    // Counts with remainder 3 modulo 4 are raised by one, so the MIXER0MIX table
                    // gets one entry more than there are channels. 7 gives 8 and 11 gives 12,
                    // while 5 and 6 stay as they are.
                    if (3 == numOutputs % 4)
                    {
                        numOutputs++;
                    }

                    code.Add(String.Format("ALG0_INDEXSELECTABLEDEMUXSTEREO7{0}14_IS({0}", Uid));

                    code.Add("PARAM_ADDR_ALG(ADDRESS, 0xc020)");
                    code.Add("PARAM_ADDR_ALG(ADDRESS, 0xc000)");

                    // One soft-slew entry per channel, numbered from 0, so this list always
                    // matches RepCount and not numOutputs.
                    for (var i = 0; i < RepCount; i++)
                        code.Add("PARAM_SOFT_SLEW(VOLUMECONTROLSLEWMODE_" + i.ToString() + ")");

                    code.Add("PARAM_DATA_END");
                    code.Add("PARAM_ADDR_ALG(ADDRESS, 0xc000)");

                    for (var i = 0; i < numOutputs; i++)
                        code.Add("PARAM_MODTABLE(MIXER0MIX_" + i.ToString() + ")");

                    code.Add("PARAM_DATA_END");

                    // One PINLIST_DATALEN line per block of four channels, named by the block's
                    // first channel; only the last block can be shorter. RepCount 10 writes
                    // PARAM0(4), PARAM4(4) and PARAM8(2).
                    for (var i = 0; i < RepCount; i += 4)
                    {
                        var numEnabled = Math.Min(4, RepCount - i);
                        code.Add(String.Format("PINLIST_DATALEN_ADDR_PARAM" + i.ToString() + "({0})", numEnabled));
                    }

                    code.Add("MOD_END");

                    ///// Pins begin
                    /// Do Pin connections V8 V0 input to pin list
                    code.Add("ALG_V0_PINCONNECT(" + pinSelSource[0] + ")");
                    code.Add("ALG_V0_PINCONNECT_END");
                    code.Add("INDEXSELECTABLEDEMUXSTEREO8ADDR(ADDRESS)");
                    code.Add("INDEXSELECTABLEDEMUXSTEREO8MIXERADDR(MIXERADDRESS)");
                    code.Add("INDEXSELECTABLEDEMUXSTEREO8PEAKADDR(PEAKADDRESS)");
                    code.Add(String.Format("INDEXSELECTABLEDEMUXSTEREO8TDM_8_SR_{0}", numSamprateOuts));
                    code.Add(String.Format("INDEXSELECTABLEDEMUXSTEREO8PEAK_8_SR_{0}", numSamprateOuts));
                    // Both output lines index pinDestination, so this path also needs two
                    // non-audio target pins.
                    code.Add("INDEXSELECTABLEDEMUXSTEREO8PINOUTPUT0(" + pinDestination[0] + ")");
                    code.Add("INDEXSELECTABLEDEMUXSTEREO8PINOUTPUT1(" + pinDestination[1] + ")");

                    // Two and three channels have fixed layouts with their own GROUPA and GROUPB
                    // suffixes. They use 4 and 6 source pins, placed in SEL slots 0 to 3 and 0 to
                    // 5.
                    if (RepCount == 2)
                    {
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA_2");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB_2");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8CH1");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[0] + ", 0)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[1] + ", 1)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[2] + ", 2)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[3] + ", 3)");
                    }
                    else if (RepCount == 3)
                    {
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA_3");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB_3");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8CH1");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8CH2");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[0] + ", 0)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[1] + ", 1)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[2] + ", 2)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[3] + ", 3)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[4] + ", 4)");
                        code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[5] + ", 5)");
                    }
                    else
                    {
                        // Every other count, 1 included, is laid out in blocks of four channels
                        // followed by a tail. For RepCount 1 no block is written and the tail
                        // writes SEL slots 0 and 1.
                        var pinIndex = 0;

                        // The loop starts a block only while tempInt < RepCount - 3, that is,
                        // while four whole channels remain. Each pass writes SEL slots 0 to 7 for
                        // the eight pins starting at pinIndex = tempInt * 2.
                        for (tempInt = 0; tempInt < RepCount - 3; tempInt += 4)
                        {
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA(" + tempInt.ToString() + ", 4)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB(" + tempInt.ToString() + ")");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8CH1");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8CH2");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8CH3");

                            pinIndex = tempInt * 2;
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex] + ", 0)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 1] + ", 1)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 2] + ", 2)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 3] + ", 3)");

                            // True only on the last full block, and only when a remainder exists.
                            // The remainder's OUTCB and OUTCBE lines and group header are written
                            // inside that block, with slots 4 and 5 between them. RepCount 9: the
                            // block at 0 fails the test (4 < 6), the block at 4 passes (8 >= 6),
                            // and intermediate is 1, giving OUTCB(8, 1) and GROUPB1(8).
                            if (RepCount % 4 != 0 && tempInt + 4 >= RepCount - 3)
                            {
                                var intermediate = RepCount % 4;
                                if (1 == intermediate)
                                {
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCB(" + (tempInt + 4).ToString() + ", 1)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCBE(" + (tempInt + 4).ToString() + ", 1)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 4] + ", 4)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 5] + ", 5)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA(" + (tempInt + 4).ToString() + ", 1)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB1(" + (tempInt + 4).ToString() + ")");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                                }
                                else if (2 == intermediate)
                                {
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCB(" + (tempInt + 4).ToString() + ", 2)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCBE(" + (tempInt + 4).ToString() + ", 2)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 4] + ", 4)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 5] + ", 5)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA(" + (tempInt + 4).ToString() + ", 2)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB2(" + (tempInt + 4).ToString() + ")");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH1");
                                }
                                else if (3 == intermediate)
                                {
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCB(" + (tempInt + 4).ToString() + ", 3)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCBE(" + (tempInt + 4).ToString() + ", 3)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 4] + ", 4)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 5] + ", 5)");
                                    // For a remainder of 3, GROUPA receives 4 as its size, while
                                    // CH lines are written for only three channels.
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPA(" + (tempInt + 4).ToString() + ", 4)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8GROUPB3(" + (tempInt + 4).ToString() + ")");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH0");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH1");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8CH2");
                                }
                            }
                            else
                            {
                                // OUTCB(next, 3) links to a further block only when another full
                                // block follows, so the last block of a multiple of four writes
                                // none. RepCount 8: the block at 0 writes OUTCB(4, 3), and the
                                // block at 4 writes no link.
                                if (tempInt + 4 < RepCount - 3)
                                {
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCB(" + (tempInt + 4).ToString() + ", 3)");
                                    code.Add("INDEXSELECTABLEDEMUXSTEREO8OUTCBE(" + (tempInt + 4).ToString() + ", 3)");
                                }
                                code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 4] + ", 4)");
                                code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 5] + ", 5)");
                            }

                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 6] + ", 6)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 7] + ", 7)");
                        }

                        // tempInt now holds the first block start that failed the loop test, so
                        // RepCount - tempInt is the number of leftover channels, 0 to 3. RepCount
                        // 7: the loop stops at 4, three channels remain, and pins 8 to 13 go to
                        // slots 0 to 5.
                        var remainingChannels = RepCount - tempInt;
                        pinIndex = tempInt * 2;

                        // Each leftover channel takes the next two source pins. Their group
                        // header, if any, was already written inside the last block.
                        if (remainingChannels > 0)
                        {
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex] + ", 0)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 1] + ", 1)");
                        }

                        if (remainingChannels > 1)
                        {
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 2] + ", 2)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 3] + ", 3)");
                        }

                        if (remainingChannels > 2)
                        {
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 4] + ", 4)");
                            code.Add("INDEXSELECTABLEDEMUXSTEREO8SEL(" + pinSource[pinIndex + 5] + ", 5)");
                        }
                    }

                    // Closes the parameter data for the rate path. The compact path writes its own
                    // PARAM_DATA_END after the stereo blocks.
                    code.Add("PARAM_DATA_END");
                }

                // Both paths end here, and the collected lines are turned into the single string
                // that the interface property returns.
                return ArrayListToString(code);
            }
        }

        #endregion
    }
}
