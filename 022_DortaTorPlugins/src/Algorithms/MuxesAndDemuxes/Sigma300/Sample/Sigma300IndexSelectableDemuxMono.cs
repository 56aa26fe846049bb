/*
 * Defines a mono demultiplexer plugin for a Sigma300 target, where a logic index pin picks the
 * output, and emits the module source text for it. The constructor creates a slew-type property
 * (default "Linear") and a slew-time property, then runs them through Configure. Configure adds,
 * removes or sets a module parameter named SlewTime to match the chosen slew type. The Code getter
 * reads the slew type and the pin definitions to pick one of two text layouts. One is a
 * non-slewing selector for "Linear" or "0 dB/Octave"; the other is a slewing layout that groups
 * output pins in blocks of four.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300IndexSelectableDemuxMono : IndexSelectableDemuxMonoAlgorithm, ISigma300Algorithm
    {
        // The slew type and time properties this module creates and reads, and the module parameter carrying the time.
        private const string SLEW_TYPE = "SlewType";
        private const string SLEW_TIME = "SlewTime";
        private const string SLEW_TIME_PARAMETER_NAME = "SlewTime";

        /// <summary>
        /// Reads the value of the one plugin property named SLEW_TYPE as a string; Single throws
        /// unless exactly one such property exists, so Configure and Code both depend on that
        /// property being registered.
        /// </summary>
        private string SlewType
        {
            get
            {
                return _pluginProperties.Single((PluginProperty t) => t.Name == SLEW_TYPE).Value.ToString();
            }
        }

        /// <summary>
        /// Sends the initial properties through the same Configure path that later updates use.
        /// Because the default type is "Linear", this first call adds no SlewTime parameter.
        /// </summary>
        public Sigma300IndexSelectableDemuxMono()
        {
            var args = new PluginPropertyChangedEventArgs();
            IsSlewTypeSupported = true;
            SupportedSlewTypes = new Collection<string>
            {
                "Linear",
                "6 dB/Octave",
                "12 dB/Octave",
                "24 dB/Octave",
                "Instant"
            };
            // The selectable types come from SupportedSlewTypes through ItemSource, so a user
            // choice can only match a case in Configure's switch if it is one of those five
            // strings.
            args.NewProperties.Add(new PluginProperty
            {
                Name = SLEW_TYPE,
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Value = "Linear",
                ItemSource = SupportedSlewTypes.ToList<object>()
            });
            // The stored slew time is copied into the module parameter only for the "Instant" and
            // "25 dB/Octave" cases; the dB/Octave types use fixed values instead.
            args.NewProperties.Add(new PluginProperty
            {
                Name = SLEW_TIME,
                OwnerUid = Uid,
                PropertyUsage = (EPropertyUsage)18,
                Value = 8330
            });
            Configure(this, args);
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "Sigma300 Index Selectable Demux Mono";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Runs the base configuration first, then two passes with identical logic. The first pass
        /// reacts to a newly added slew type, and the second to an updated slew type or slew time.
        /// For example, switching to "12 dB/Octave" adds SlewTime if missing and sets it to 8325,
        /// while switching back to "Linear" removes it.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // This pass runs only while no SlewTime parameter exists yet, so re-adding the
            // property does not reset an existing parameter.
            if (args.NewProperties.Any((PluginProperty t) => t.Name == SLEW_TYPE) && !_moduleParameters.Any((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME))
            {
                // Non-linear types need the parameter to exist before the switch below writes it,
                // because Single there would throw on a missing parameter.
                if (SlewType != "0 dB/Octave" && SlewType != "Linear")
                {
                    if (!_moduleParameters.Any((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = SLEW_TIME_PARAMETER_NAME,
                            DataFormat = EDataFormat.Integer32,
                            ModuleId = Uid
                        });
                    }
                }
                // A slew type that matches no case leaves any parameter added above with its
                // default value.
                switch (SlewType)
                {
                    case "0 dB/Octave":
                    case "Linear":
                        if (_moduleParameters.Any((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME));
                        }
                        break;
                    case "120 dB/Octave":
                    case "6 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8330.0;
                        break;
                    case "50 dB/Octave":
                    case "12 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8325.0;
                        break;
                    case "250 dB/Octave":
                    case "24 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8320.0;
                        break;
                    case "25 dB/Octave":
                    case "Instant":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single((PluginProperty t) => t.Name == SLEW_TIME).Value);
                        break;
                }
            }
            // A change to SlewTime alone also reruns this block. It only changes the parameter for
            // "Instant" and "25 dB/Octave"; the fixed-value types just rewrite the same constant.
            if (args.UpdatedProperties.Any((PluginProperty t) => t.Name == SLEW_TYPE) || args.UpdatedProperties.Any((PluginProperty t) => t.Name == SLEW_TIME))
            {
                if (SlewType != "0 dB/Octave" && SlewType != "Linear")
                {
                    // The existence check keeps repeated updates from adding a second SlewTime
                    // parameter, which would make the Single calls below throw.
                    if (!_moduleParameters.Any((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = SLEW_TIME_PARAMETER_NAME,
                            DataFormat = EDataFormat.Integer32,
                            ModuleId = Uid
                        });
                    }
                }
                switch (SlewType)
                {
                    case "0 dB/Octave":
                    case "Linear":
                        if (_moduleParameters.Any((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME));
                        }
                        break;
                    case "120 dB/Octave":
                    case "6 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8330.0;
                        break;
                    case "50 dB/Octave":
                    case "12 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8325.0;
                        break;
                    case "250 dB/Octave":
                    case "24 dB/Octave":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = 8320.0;
                        break;
                    case "25 dB/Octave":
                    case "Instant":
                        (_moduleParameters.Single((IParameter t) => t.Name == SLEW_TIME_PARAMETER_NAME) as NumericParameter).Value = Convert.ToInt32(_pluginProperties.Single((PluginProperty t) => t.Name == SLEW_TIME).Value);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the module text line by line in an ArrayList, starting with a header that carries
        /// the module Uid. The text is regenerated on every read, from the current slew type and
        /// pin list.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList lines = new ArrayList
                {
                    string.Format(".MODULE/ram/soft/dm=0/dmOvly=0 " + Uid)
                };
                // Same two values that make Configure remove SlewTime, so a module without that
                // parameter always gets the non-slewing layout.
                if (SlewType == "0 dB/Octave" || SlewType == "Linear")
                {
                    List<string> inputPins = new List<string>();
                    List<string> outputPins = new List<string>();
                    List<string> indexPins = new List<string>();
                    string signals = ".SIGNAL";
                    // Sorts each pin by kind. A target of type Logic is an index pin, any other
                    // target is an input, and a non-target is an output. Each pin's Uid-prefixed
                    // name also gets a declaration line.
                    for (int i = 0; i <= _pinDefinitions.Count - 1; i++)
                    {
                        if (_pinDefinitions[i].IsTarget)
                        {
                            if (_pinDefinitions[i].DataType == EDataType.Logic)
                            {
                                string indexPin = Uid + _pinDefinitions[i].Name;
                                indexPins.Add(indexPin);
                                lines.Add("   " + indexPin + " = 0x7fffffff; // (0 dB)");
                            }
                            else
                            {
                                string inputPin = Uid + _pinDefinitions[i].Name;
                                inputPins.Add(inputPin);
                                lines.Add("   " + inputPin + " = 0x7fffffff; // (0 dB)");
                            }
                        }
                        else
                        {
                            string outputPin = Uid + _pinDefinitions[i].Name;
                            outputPins.Add(outputPin);
                            lines.Add("   " + outputPin + " = 0x7fffffff; // (0 dB)");
                            // The first output follows ".SIGNAL" with no separator and later ones
                            // follow " ,". With outputs A and B the result is ".SIGNAL" + UidA + "
                            // ," + UidB.
                            if (outputPins.Count == 1)
                            {
                                signals += outputPin;
                            }
                            else
                            {
                                signals = signals + " ," + outputPin;
                            }
                        }
                    }
                    lines.Add(string.Format("   .VAR/DELAY/NOSLEW {0}Dat", Uid));
                    // RepCount is written inside brackets, followed by the joined output signal
                    // list.
                    lines.Add("   [" + RepCount.ToString() + "] = " + signals + " ;");
                    lines.Add("   .VAR/DELAY/CIRC/INDEX/NOSLEW dummy[1] = ");
                    // Only the first index pin is used; with no Logic target pin, indexPins[0]
                    // throws.
                    lines.Add("   " + indexPins[0] + " = ");
                    lines.Add("   1 ,");
                    lines.Add("   0 ,");
                    lines.Add("   1 , ");
                    lines.Add("   0 0 ;");
                    // One address line per output, in pin-definition order, which is the order the
                    // index selects from.
                    for (int j = 0; j < outputPins.Count; j++)
                    {
                        lines.Add("   &" + outputPins[j] + " , ");
                    }
                    // Only the first input pin is referenced, and it throws if there is no
                    // non-Logic target pin.
                    lines.Add("   .VAR/DELAY/CIRC/OUTSEL/NOSLEW " + inputPins[0] + " = ");
                    lines.Add("   dummy,");
                    lines.Add(".ENDMOD;");
                }
                else
                {
                    // In this layout input pins are declared but not collected, and the output
                    // order again follows the pin definitions.
                    List<string> outputPins = new List<string>();
                    List<string> indexPins = new List<string>();
                    for (int k = 0; k < _pinDefinitions.Count; k++)
                    {
                        if (_pinDefinitions[k].IsTarget)
                        {
                            if (_pinDefinitions[k].DataType == EDataType.Logic)
                            {
                                string indexPin = Uid + _pinDefinitions[k].Name;
                                indexPins.Add(indexPin);
                                lines.Add("   " + indexPin + " = 0x7fffffff; // (0 dB)");
                            }
                            else
                            {
                                lines.Add("   " + Uid + _pinDefinitions[k].Name + " = 0x7fffffff; // (0 dB)");
                            }
                        }
                        else
                        {
                            string outputPin = Uid + _pinDefinitions[k].Name;
                            lines.Add("   " + outputPin + " = 0x7fffffff; // (0 dB)");
                            outputPins.Add(outputPin);
                        }
                    }
                    // Block size is the output count capped at four, with three raised to four: 2
                    // outputs give 2, 3 give 4 and 7 give 4.
                    int blockSize = Math.Min(outputPins.Count, 4);
                    if (3 == blockSize)
                    {
                        blockSize = 4;
                    }
                    // Adds one only when the count leaves remainder three by four: 7 becomes 8, 3
                    // becomes 4, and 6 stays 6.
                    int paddedCount = outputPins.Count;
                    if (3 == paddedCount % 4)
                    {
                        paddedCount++;
                    }
                    lines.Add(string.Format("   .VAR/DELAY/NOSLEW {0}Dat", Uid));
                    lines.Add("   .VAR/DELAY/CIRC/INDEX/SLEW/INTERNAL dummy[1] = ");
                    lines.Add("   #0,");
                    for (int l = 0; l < outputPins.Count; l++)
                    {
                        lines.Add("   #" + l.ToString() + " = 0x7fffffff; // (0 dB)");
                    }
                    lines.Add(".ENDMOD;");
                    lines.Add("   #0,");
                    // Emits paddedCount numbered entries, so this list can have one more entry
                    // than the per-output list above.
                    for (int m = 0; m < paddedCount; m++)
                    {
                        lines.Add("   #" + m.ToString() + " = 0x7fffffff; // (0 dB)");
                    }
                    lines.Add(".ENDMOD;");
                    // Declares one d-variable per group of four repetitions. RepCount 10 gives
                    // d0[4], d4[4] and d8[2], and a RepCount of zero or less declares none.
                    for (int n = 0; n < RepCount; n += 4)
                    {
                        int length = Math.Min(4, RepCount - n);
                        lines.Add(string.Format("   .VAR/DELAY/NOSLEW d" + n.ToString() + "[{0}];", length));
                    }
                    lines.Add("   dummy[2] = dummy1[2];");
                    lines.Add("   " + indexPins[0] + " = ");
                    lines.Add("   1 ,");
                    lines.Add("   dummy1[6] = dummy[26];");
                    lines.Add("   dummy1[3] = dummy[27] ;");
                    lines.Add("   dummy1[1] = d0[0] ;");
                    // Both lines use the blockSize computed above; the later reassignment inside
                    // the loop does not change them.
                    lines.Add(string.Format("   dummy1[9] = {0} ;", blockSize));
                    lines.Add(string.Format("   dummy[29] = {0} ;", blockSize));
                    // Indexes the second pin definition directly, so at least two pins must be
                    // defined.
                    lines.Add("   " + Uid + _pinDefinitions[1].Name + " = ");
                    // Two and three outputs get fixed text. Every other count, including zero and
                    // one, goes to the general loop, which for fewer than four outputs does not
                    // iterate and leaves everything to the remainder switch.
                    if (outputPins.Count == 2)
                    {
                        lines.Add("   dummy1[2] = dummy[24], dummy[25] ;");
                        lines.Add("   dummy[30] = dummy1[4], dummy1[5];");
                        lines.Add("   dummy[31] = dummy1[7], dummy1[8] ;");
                        lines.Add("   dummy1[4] = d0[0], dummy[0] ;");
                        lines.Add("   &" + outputPins[0] + " , dummy[0] ;");
                        lines.Add("   &" + outputPins[1] + " , dummy[1] ;");
                    }
                    else if (outputPins.Count == 3)
                    {
                        lines.Add("   dummy1[2] = dummy[24], dummy[36] ;");
                        lines.Add("   dummy[30] = dummy1[4], dummy1[5] ;");
                        lines.Add("   dummy1[4] = dummy[39] ;");
                        lines.Add("   dummy1[8] = d0[1], dummy[3] ;");
                        lines.Add("   &" + outputPins[0] + " , dummy[0] ;");
                        lines.Add("   &" + outputPins[1] + " , dummy[1] ;");
                        lines.Add("   &" + outputPins[2] + " , dummy[2] ;");
                    }
                    else
                    {
                        int block = 0;
                        // Each pass handles one full group of four starting at block, running
                        // while at least four outputs remain. With 6 outputs it runs for block 0,
                        // then stops at 4 and leaves two outputs for the switch.
                        for (block = 0; block < outputPins.Count - 3; block += 4)
                        {
                            lines.Add("   dummy1[" + block.ToString() + "] = dummy[0] ;");
                            lines.Add("   dummy1[1] = d" + block.ToString() + "[1] ;");
                            lines.Add("   dummy1[4] = dummy[39] ;");
                            lines.Add("   dummy1[7] = dummy[1] ;");
                            lines.Add("   &" + outputPins[block] + " , dummy[0] ;");
                            lines.Add("   &" + outputPins[block + 1] + " , dummy[1] ;");
                            // Chosen for the last full group when the count is not a multiple of
                            // four. blockSize becomes the remainder: 5 outputs give 1 and 6 give
                            // 2. Only the branch choice uses this value.
                            if (outputPins.Count % 4 != 0 && block + 4 >= outputPins.Count - 3)
                            {
                                blockSize = outputPins.Count % 4;
                                if (1 == blockSize)
                                {
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] , dummy1[0] ;");
                                    lines.Add("   dummy[" + (block + 4).ToString() + "] , dummy1[0] ;");
                                    lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] = dummy[1] ;");
                                    lines.Add("   dummy[8] = d" + (block + 4).ToString() + "[1] ;");
                                    lines.Add("   dummy[31] = dummy1[7], dummy1[8] ;");
                                }
                                else if (2 == blockSize)
                                {
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] , dummy1[1] ;");
                                    lines.Add("   dummy[" + (block + 4).ToString() + "] , dummy1[1] ;");
                                    lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] = dummy[2] ;");
                                    lines.Add("   dummy[9] = d" + (block + 4).ToString() + "[1] ;");
                                    lines.Add("   dummy1[4] = dummy[39] ;");
                                }
                                else if (3 == blockSize)
                                {
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] , dummy1[2] ;");
                                    lines.Add("   dummy[" + (block + 4).ToString() + "] , dummy1[2] ;");
                                    lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                                    lines.Add("   dummy1[" + (block + 4).ToString() + "] = dummy[0] ;");
                                    lines.Add("   dummy[10] = d" + (block + 4).ToString() + "[1] ;");
                                    lines.Add("   dummy1[4] = dummy[39] ;");
                                    lines.Add("   dummy1[8] = d0[1], dummy[3] ;");
                                }
                                lines.Add("   &" + outputPins[block + 3] + " , dummy[3] ;");
                            }
                            else if (block + 4 < outputPins.Count - 3)
                            {
                                lines.Add("   dummy1[" + (block + 4).ToString() + "] , dummy1[2] ;");
                                lines.Add("   dummy[" + (block + 4).ToString() + "] , dummy1[2] ;");
                                lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                                lines.Add("   &" + outputPins[block + 3] + " , dummy[3] ;");
                            }
                            else
                            {
                                lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                                lines.Add("   &" + outputPins[block + 3] + " , dummy[3] ;");
                            }
                        }
                        // Emits the outputs left after the full groups. With 5 outputs block ends
                        // at 4, so one line is added for output 4; a remainder of zero matches no
                        // case and adds nothing.
                        switch (outputPins.Count - block)
                        {
                        case 1:
                            lines.Add("   &" + outputPins[block] + " , dummy[0] ;");
                            break;
                        case 2:
                            lines.Add("   &" + outputPins[block] + " , dummy[0] ;");
                            lines.Add("   &" + outputPins[block + 1] + " , dummy[1] ;");
                            break;
                        case 3:
                            lines.Add("   &" + outputPins[block] + " , dummy[0] ;");
                            lines.Add("   &" + outputPins[block + 1] + " , dummy[1] ;");
                            lines.Add("   &" + outputPins[block + 2] + " , dummy[2] ;");
                            break;
                        }
                    }
                    lines.Add(".ENDMOD;");
                }
                // The collected lines are joined into the single string that Code returns.
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        /// <summary>
        /// Always true, with no dependence on the module's state.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
