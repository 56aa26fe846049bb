/*
 * Generates Sigma300 program text for a mixer with a single control, and keeps its pins in step
 * with the "Number of inputs" property. The Code getter walks _pinDefinitions and splits target
 * pins from the rest. It then writes parameters, block headers and declarations into one string,
 * handling the inputs four at a time. InsertPins builds the full pin set, one output followed by
 * the inputs. UpdatePins compares the current pins with the property and repositions, adds or
 * deletes inputs. Both pass their PinChangedEventArgs to Configure before returning them.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Block
{
    /// <summary>
    /// Reports Sigma300 as its processing type and uses one fixed string for both caption and name.
    /// </summary>
    public sealed class Sigma300ComplexMixerSingleCtrl :
        SingleControlMixerNoSlew,
        ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sigma300;

        public override string Caption => "ComplexMixerSingleCtrl";

        public override string Name => "ComplexMixerSingleCtrl";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Rebuilt on every read from the current pins and BlockSize; nothing is cached, so the
        /// text reflects the pin list at the moment of the call.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var sb = new StringBuilder();

                sb.AppendLine("\n.ALGORITHM Mixer" + Uid);
                // Target pins collect here as inputs and every other pin as an output, in the
                // order they appear in _pinDefinitions.
                var inputControlsCheckPins = new List<string>();
                var outputControlsCheckPins = new List<string>();

                for(var i = 0; i < _pinDefinitions.Count; i++)
                {
                    if(_pinDefinitions[i].IsTarget)
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        // Both branches write the same PARAM form; each name is prefixed with Uid,
                        // so names from different instances differ as long as their Uids do.
                        sb.AppendLine("      .PARAM  pReMIXIN_G" + pinName + ";");
                        inputControlsCheckPins.Add(pinName);
                    }
                    else
                    {
                        var pinName = Uid + _pinDefinitions[i].Name;
                        sb.AppendLine("      .PARAM  pReMIXIN_G" + pinName + ";");

                        outputControlsCheckPins.Add(pinName);
                    }
                }

                sb.AppendLine($"\n\n      .PARAM {Uid}G;");

                sb.AppendLine("\n// Sigmastudio blocks");
                // Indexing element 0 needs at least one target pin and one non-target pin; if
                // either list is empty, the List indexer throws ArgumentOutOfRangeException.
                sb.AppendLine(".BLOCK " + inputControlsCheckPins[0] + " ; // TuningModeRouting");
                sb.AppendLine(".BLOCK " + outputControlsCheckPins[0] + " ; // MASTER_GAIN");

                sb.AppendLine(".MODULE Mixer;");
                sb.AppendLine("    .VAR/DM/NOSWITCH  pHalfStep[1] = 1c;");
                // For blocks above 255 samples, pXG holds 24 minus the base-2 logarithm of
                // BlockSize, truncated by the int cast; BlockSize 300 (log about 8.2) gives 16,
                // and 600 (about 9.2) gives 15.
                if(BlockSize > 255)
                {
                    sb.AppendLine(string.Format("    .VAR/DM/NOSWITCH  pXG[1] = {0};", 24 - (int)Math.Log(BlockSize, 2)));
                }

                // Inputs are handled in groups of up to four, and buses is the size of the current
                // group; 6 inputs give a group of 4 at input 0 and a group of 2 at input 4.
                for(var input = 0; input < inputControlsCheckPins.Count; input += 4)
                {
                    var buses = Math.Min(inputControlsCheckPins.Count - input, 4);

                    // One variable per input in the group; the first is always written because
                    // buses is at least 1 inside the loop.
                    sb.AppendLine("   .VAR/DM/NOSWITCH p" + inputControlsCheckPins[input] + " ; // TuningModeRouting");

                    if(buses >= 2)
                    {
                        sb.AppendLine("   .VAR/DM/NOSWITCH p" + inputControlsCheckPins[input + 1] + " ; // TuningModeRouting");

                    }

                    if(buses >= 3)
                    {
                        sb.AppendLine("   .VAR/DM/NOSWITCH p" + inputControlsCheckPins[input + 2] + " ; // TuningModeRouting");

                    }

                    if(buses >= 4)
                        sb.AppendLine("   .VAR/DM/NOSWITCH p" + inputControlsCheckPins[input + 3] + " ; // TuningModeRouting");

                    // The condition depends on the total count, not on the group, so extra state
                    // appears in every group after the first whenever one input is left over, as
                    // with 5 or 9 inputs.
                    if(input > 0 && (inputControlsCheckPins.Count % 4) == 1)
                        sb.AppendLine("    .VAR/DM/NOSWITCH  pState[2] = 0c;");

                    sb.AppendLine("    .VAR/SLEW/DM Slew_accum;\n");

                    // The first group and later groups write the same INIT lines; only later
                    // groups also open a new section.
                    if(input == 0)
                    {
                        sb.AppendLine("     .INIT pOutActive : 1; ");
                        // pDebugContext gets BlockSize itself up to 255 and 1 above that, the same
                        // threshold that decides whether pXG is declared.
                        if(BlockSize <= 255)
                        {
                            sb.AppendLine("      .INIT pDebugContext    : " + BlockSize + ";\n");
                        }
                        else
                        {
                            sb.AppendLine("      .INIT pDebugContext    : 1;\n");
                        }

                        // The constant expressions resolve to pMixerInBuff1_0 through
                        // pMixerInBuff1_3, one per bus; a group with a single input exports no
                        // input buffer, only the output buffer.
                        if(buses == 2)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");

                        }
                        else if(buses == 3)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((2 / 4) + 1) + "_" + (2 % 4) + ";");
                        }
                        else if(buses == 4)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((2 / 4) + 1) + "_" + (2 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((3 / 4) + 1) + "_" + (3 % 4) + ";");
                        }

                        sb.AppendLine("    .GLOBAL pMixerOutBuff0_0;");
                    }
                    else
                    {
                        sb.AppendLine("     .INIT pOutActive : 1; ");
                        if(BlockSize <= 255)
                        {
                            sb.AppendLine("      .INIT pDebugContext    : " + BlockSize + ";\n");
                        }
                        else
                        {
                            sb.AppendLine("      .INIT pDebugContext    : 1;\n");
                        }

                        sb.AppendLine("    .SECTION ;");

                        if(buses == 2)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");
                        }
                        else if(buses == 3)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((2 / 4) + 1) + "_" + (2 % 4) + ";");
                        }
                        else if(buses == 4)
                        {
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((0 / 4) + 1) + "_" + (0 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((1 / 4) + 1) + "_" + (1 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((2 / 4) + 1) + "_" + (2 % 4) + ";");
                            sb.AppendLine("    .GLOBAL pMixerInBuff" + ((3 / 4) + 1) + "_" + (3 % 4) + ";");
                        }

                        sb.AppendLine("    .GLOBAL pMixerOutBuff0_0;");
                    }

                    sb.AppendLine("    .ENDMOD;\n");

                    // Each group after the first, and each group with two or more buses, gets
                    // MODIFY/INIT pairs sized BlockSize * 2, e.g. 128 for a 64-sample block; a
                    // first group with one input gets none.
                    if(input > 0)
                    {
                        sb.AppendLine("    .MODIFY ;                        ");


                        sb.AppendLine(string.Format("    .INIT pMixerInBuff1_0 : pMixerInBuff1_0[{0}]/RW;\n", BlockSize * 2));
                    }

                    if(buses >= 2)
                    {
                        sb.AppendLine("    .MODIFY ;                        ");
                        sb.AppendLine(string.Format("    .INIT pMixerInBuff1_1 : pMixerInBuff1_0[{0}]/RW;\n", BlockSize * 2));
                    }

                    if(buses >= 3)
                    {
                        sb.AppendLine("    .MODIFY ;                        ");
                        sb.AppendLine(string.Format("    .INIT pMixerInBuff1_0 : pMixerInBuff1_0[{0}]/RW;\n", BlockSize * 2));
                    }

                    if(buses >= 4)
                    {
                        sb.AppendLine("    .MODIFY ;                        ");
                        sb.AppendLine(string.Format("    .INIT pMixerInBuff1_1 : pMixerInBuff1_0[{0}]/RW;\n", BlockSize * 2));
                    }

                    // Every group ends with its own two-element pState, separate from the
                    // conditional one declared earlier in the group.
                    sb.AppendLine("    .VAR/DM/NOSWITCH  pState[2] = 0c;");
                }

                // Closes the text after the last group; with no target pins, the .BLOCK line would
                // already have thrown before this point.
                sb.AppendLine("    .ENDMOD;\n");

                return sb.ToString();
            }
        }

        public bool DebugVisible => true;

        /// <summary>
        /// Single throws if "Number of inputs" is missing or present more than once. The value is
        /// parsed with the current culture.
        /// </summary>
        private int NumberOfInputs { get => Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name.Equals("Number of inputs", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture); }

        /// <summary>
        /// Builds the complete pin set: OUTPUT first at the middle of the right edge, then
        /// NumberOfInputs inputs on the left edge.
        /// </summary>
        protected override PinChangedEventArgs InsertPins()
        {
            // Counts existing inputs by excluding one output entry; on an empty list this is -1,
            // so the repositioning loop below does nothing.
            var oldPins = _pinDefinitions.Count - 1;
            var args = new PinChangedEventArgs();
            args.NewPins.Add(new PinDefinition
            {
                Name = "OUTPUT",
                PinType = EPinType.Audio,
                DataType = EDataType.Audio,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1.0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Inputs are spread evenly with equal gaps at both ends; for 3 inputs step is 0.25 and
            // the pins sit at 0.25, 0.5 and 0.75.
            var step = 1.0 / (NumberOfInputs + 1.0);
            // NumberOfInputs looks up and parses the property on every access, including each loop
            // test.
            for(var i = 0; i < NumberOfInputs; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "INPUT" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * step),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Existing inputs that remain get the new spacing and are reported as updated; the i +
            // 1 index skips the first entry, which the counts treat as the output.
            for(var i = 0; i < Math.Min(NumberOfInputs, oldPins); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * step);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // args goes to Configure before it is returned, so the caller receives the same object
            // that Configure saw.
            Configure(this, args);

            return args;
        }

        /// <summary>
        /// Brings the current pins in line with NumberOfInputs without recreating the output:
        /// remaining inputs are moved, missing ones added and surplus ones listed for deletion.
        /// </summary>
        protected override PinChangedEventArgs UpdatePins()
        {
            var args = new PinChangedEventArgs();

            var oldPins = _pinDefinitions.Count - 1;

            var step = 1.0 / (NumberOfInputs + 1.0);
            for(var i = 0; i < Math.Min(NumberOfInputs, oldPins); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0.0, (i + 1) * step);
                args.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // New inputs continue numbering from the current count; 2 existing and 4 wanted adds
            // INPUT2 and INPUT3 at 0.6 and 0.8 with step 0.2. Only one of this loop and the delete
            // loop can run, and neither runs when the counts match.
            for(var i = oldPins; i < NumberOfInputs; i++)
            {
                args.NewPins.Add(new PinDefinition
                {
                    Name = "INPUT" + i.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Audio,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (i + 1) * step),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }

            // Surplus entries are collected from the highest index down to NumberOfInputs + 1;
            // with 5 existing inputs and 3 wanted, indices 5 and 4 are deleted, leaving the output
            // and three inputs.
            for(var i = oldPins; i > NumberOfInputs; i--)
            {
                args.DeletedPins.Add(_pinDefinitions[i]);
            }

            Configure(this, args);

            return args;
        }
    }
}
