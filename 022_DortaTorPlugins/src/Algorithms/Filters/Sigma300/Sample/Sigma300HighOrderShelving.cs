/*
 * Builds a text program for a Sigma300 target that describes a multi-stage shelving filter, using
 * the coefficient sets and pins supplied by the HighOrderShelving base class. The Code getter
 * first counts the coefficient sets for each repetition and reads one precision flag per
 * repetition from plugin properties. It then walks pins, channels, repetitions and coefficient
 * sets in a fixed order: pin declarations, lookup address triples, precision-dependent defaults,
 * aliases, and finally one inline biquad section per input channel. RepCount, Uid, PinDefinitions
 * and PluginProperties all come from the base class.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    #pragma warning disable 1591

    #region Using Directives
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    using Newtonsoft.Json;
    using DortaTor.TypeDefinitions;
    #endregion

    /// <summary>
    /// Sealed Sigma300 variant of the high-order shelving filter; it fixes the plugin's identity
    /// and block processing type and supplies the generated Code text.
    /// </summary>
    public sealed class Sigma300HighOrderShelving : HighOrderShelving, ISigma300Algorithm
    {
        /// <summary>
        /// Passes the base result through unchanged. Code reads it as a list indexed by repetition,
        /// where each inner list's Count is the number of coefficient sets for that repetition.
        /// </summary>
        private List<List<DortaTor.TypeDefinitions.Operations.FilterCoefficients>> FilterCoeffsListCalc()
        {
            return base.FilterCoeffsListCalc();
        }

        /// <summary>
        /// Builds a new list on every read, with one flag per repetition index from 0 to RepCount -
        /// 1. Single throws if no property, or more than one property, has the expected name.
        /// Convert.ToBoolean throws on text other than true or false and returns false for a null
        /// value.
        /// </summary>
        private List<bool> DoublePrecision 
        {
            get
            {
                List<bool> doublePrecision = new List<bool>();

                for (int pos = 0; pos < RepCount; ++pos)
                {
                    // For example, RepCount 2 reads the properties DBL_PRECISION0 and
                    // DBL_PRECISION1 in that order.
                    doublePrecision.Add(Convert.ToBoolean(PluginProperties.Single(t => t.Name == "DBL_PRECISION" + pos).Value));
                }

                return doublePrecision;
            }
        }

        #region Constructors

        /// <summary>
        /// Performs no initialisation of its own; all state comes from the base class.
        /// </summary>
        public Sigma300HighOrderShelving() 
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Return a unique name for the plugin
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300HighOrderShelving";
            }
        }
        /// <summary>
        /// Returns the version number of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns how to process multiple algorithms
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Returns the code fragment for a particular plugin's worker unit
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder output = new StringBuilder();
                List<string> inputPins = new List<string>();
                List<string> outputPins = new List<string>();
                int altNum = RepCount;
                // coefNum[k] holds the coefficient-set count for repetition k. For example, two
                // repetitions with 3 and 2 sets give [3, 2], and later loops use these values as
                // their bounds.
                List<int> coefNum = new List<int>();
                for (int k = 0 ; k < altNum; ++k)
                {
                    coefNum.Add(FilterCoeffsListCalc()[k].Count);
                }

                output.AppendLine("# parameter bias address for inline biquad" + Uid);

                // Target pins become inputs and source pins become outputs, and each is declared
                // in dm0 as Uid followed by the pin name. The target test runs first, so a pin
                // flagged as both is treated as an input only. Pins that are neither emit nothing.
                // List order follows PinDefinitions and sets each channel's index.
                foreach (PinDefinition info in PinDefinitions)
                {
                    if (info.IsTarget)
                    {
                        output.AppendLine("dm0 " + Uid + info.Name.ToString() + ",COUNT");
                        inputPins.Add(Uid + info.Name.ToString());
                    }
                    else if (info.IsSource)
                    {
                        output.AppendLine("dm0 " + Uid + info.Name.ToString() + ",COUNT");
                        outputPins.Add(Uid + info.Name.ToString());
                    }
                }

                output.AppendLine("\n# lookup addresses\n");

                // Emits an ADDRESS, VALUE and COUNT line for every input channel, repetition and
                // coefficient set. The label puts the repetition before the channel even though
                // the channel is the outer loop. For example, Uid "F" with repetition 1, channel 0
                // and set 2 gives "dm1 F1_0_2,ADDRESS".
                for (int chanCount = 0 ; chanCount < inputPins.Count ; ++chanCount)
                {
                    for (int altCount = 0 ; altCount < altNum ; ++altCount)
                    {
                        for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                        {
                            output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",ADDRESS");
                            output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",VALUE");
                            output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",COUNT");
                        }
                    }
                }

                output.AppendLine("\n");

                // Repeats the channel and repetition walk. Repetitions flagged for double
                // precision write each of ADDRESS, VALUE and COUNT twice per coefficient set,
                // while the others write them once. DoublePrecision is rebuilt from the properties
                // on every check.
                for (int chanCount = 0 ; chanCount < inputPins.Count ; ++chanCount)
                {
                    for (int altCount = 0 ; altCount < altNum ; ++altCount)
                    {
                        if (DoublePrecision != null && DoublePrecision[altCount])
                        {
                            output.AppendLine("\n# Double precision defaults\n");
                            for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                            {
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",ADDRESS");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",ADDRESS");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",VALUE");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",VALUE");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",COUNT");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",COUNT");
                            }
                        }
                        else
                        {
                            output.AppendLine("\n# lookup addresses\n");
                            for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                            {
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",ADDRESS");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",VALUE");
                                output.AppendLine("dm1 " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",COUNT");
                            }
                        }
                        output.AppendLine("\n");

                    }
                }
                
                output.AppendLine(string.Format("\n# mapping addresses to speed up execution" + "\n", Uid));
                output.AppendLine("# inline processing \n");
                
                // Writes five aliases per repetition and coefficient set, with no dependence on
                // channel or Uid. For example, repetition 0 and set 1 give A0_1, A0_v_1, A0_v0_1,
                // A0_v1_1 and A0_v2_1.
                for (int altCount = 0 ; altCount < altNum ; ++altCount)
                {
                    for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                    {
                        output.AppendLine("alias A" + altCount.ToString() + "_" + coefCount.ToString() + ",COUNT");
                        output.AppendLine("alias A" + altCount.ToString() + "_v_" + coefCount.ToString() + ",COUNT");
                        output.AppendLine("alias A" + altCount.ToString() + "_v0_" + coefCount.ToString() + ",COUNT");
                        output.AppendLine("alias A" + altCount.ToString() + "_v1_" + coefCount.ToString() + ",COUNT");
                        output.AppendLine("alias A" + altCount.ToString() + "_v2_" + coefCount.ToString() + ",COUNT");
                    }
                }
                output.AppendLine("\n");

                // For each input channel, maps the pin label to dm0 and a numbered channel label,
                // Uid_index, to inl_in.
                for (int chanCount = 0; chanCount < inputPins.Count; ++chanCount)
                {
                    output.AppendLine("alias inl_in_" + inputPins[chanCount] + ",dm0");
                    output.AppendLine("alias inlch_in_" + Uid + "_" + chanCount.ToString() + ",inl_in");
                }
                
                // Only one output alias is written, however many channels exist.
                output.AppendLine("alias inlch_out_" + Uid + ",inlch_in_");
                
                // Each input channel opens its own INLINE_PROCESSING conditional line, while the
                // single #endif is written after this loop.
                for (int chanCount = 0; chanCount < inputPins.Count; ++chanCount)
                {
                    output.AppendLine("#if defined INLINE_PROCESSING");
                    for (int altCount = 0 ; altCount < altNum ; ++altCount)
                    {
                        if (DoublePrecision != null && DoublePrecision[altCount])
                        {
                            output.AppendLine("\n# inline code for double precision biquad filter " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "");
                            for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                            {
                                // Only the first coefficient set of repetition 0 takes its input
                                // from the dm0 alias; every later set aliases the dm1 label
                                // Uid+alt_chan_coef. Each set then writes the same constant,
                                // static instance and execute function, using the biquad_dp type
                                // and execute_dp name in this branch.
                                if (coefCount > 0 || altCount > 0)
                                {
                                    output.AppendLine("alias inlch_in_" + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",dm1");
                                }
                                else
                                {
                                    output.AppendLine("alias inl_in,dm0");
                                }
                                output.AppendLine("const int INT_MAX = 0x7FFFFF;");
                                output.AppendLine("static biquad_dp x[1];");
                                output.AppendLine("void execute_dp(biquad_dp* ix) {");
                                output.AppendLine("    biquad1ip (&inl_in, &inl_out, ix, &7864400, &7864400);");
                                output.AppendLine("}");
                            }
                        }
                        else
                        {
                            // Same per-set structure as the double-precision branch, but using the
                            // biquad type and an execute function that ends with "};".
                            output.AppendLine("\n# inline code for biquad filter " + Uid + altCount.ToString() + "_" + chanCount.ToString() + "");
                            for (int coefCount = 0; coefCount < coefNum[altCount]; ++coefCount)
                            {
                                if (coefCount > 0 || altCount > 0)
                                {
                                    output.AppendLine("alias inlch_in_" + Uid + altCount.ToString() + "_" + chanCount.ToString() + "_" + coefCount.ToString() + ",dm1");
                                }
                                else
                                {
                                    output.AppendLine("alias inl_in,dm0");
                                }
                                output.AppendLine("const int INT_MAX = 0x7FFFFF;");
                                output.AppendLine("static biquad x[1];");
                                output.AppendLine("void execute(biquad* ix) {");
                                output.AppendLine("    biquad1ip (&inl_in, &inl_out, ix, &7864400, &7864400);");
                                output.AppendLine("};");
                            }
                        }
                    }
                    // Maps the channel to the output pin at the same index, so there must be at
                    // least as many output pins as input pins or the indexer throws
                    // ArgumentOutOfRangeException.
                    output.AppendLine("alias inlch_in_" + outputPins[chanCount] + ",dm1");
                }
                output.AppendLine("#endif");

                return output.ToString();
            }
        }

        /// <summary>
        /// Always reports true.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        #endregion
    }
}
