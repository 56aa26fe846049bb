/*
 * Builds the FIR filter's generated source text for the Sigma300 target as one string, and reports
 * the counts that target's recursion planning asks for. The Code getter walks the pin definitions
 * to collect input and output node names. It then emits a block of text for every second
 * repetition, up to RepCount, and the shape of that block depends on the channel count read from
 * the plugin properties. The recursion getters use the same property to decide how many recursive
 * calls to report.
 */
using System.Collections.Generic;
using System.Collections;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;
using System;
using static DortaTor.TypeDefinitions.Plugins.BaseAlgorithm;
using System.Globalization;


namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Block-processed FIR filter that implements both Sigma300 interfaces on top of
    /// GeneralFIRFilter.
    /// </summary>
    public sealed class Sigma300FIRFilter : GeneralFIRFilter, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Reads the "Number of audio channels" property with an exact name match, parses it with
        /// the current culture and adds 1, so a stored "2" gives 3. Single throws if no property or
        /// more than one property has that name. Convert throws if the value is not an integer. It
        /// is called again for every use rather than cached.
        /// </summary>
        private int ReadNumberOfChannels()
        {
            return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == @"Number of audio channels").Value, CultureInfo.CurrentCulture) + 1;
        }

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "FIR Filter"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Generated text is collected line by line in an ArrayList and joined by
        /// BaseAlgorithm.ArrayListToString at the end. Every emitted name is prefixed with Uid.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList lines = new ArrayList();

                lines.Add("#define FIR_" + Uid);


                string inputName = "";

                // The generation loop below indexes these lists by repetition number, so their
                // order must follow the pin order.
                List<string> inputNodeNames = new List<string>();
                List<string> outputNodeNames = new List<string>();
                // Target pins become inputs and all other pins become outputs. Both are named as
                // Uid followed by the pin name.
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        inputName = Uid + _pinDefinitions[i].Name;
                        // A buffer declaration is emitted only before the 1st, 3rd, 5th, … input.
                        // Its size text uses the number of inputs seen so far. With two earlier
                        // inputs and a channel count of 3, it reads "2+2*FIR_PARAM_TAPS".
                        if (inputNodeNames.Count % 2 == 0)
                        {
                            lines.Add("");
                            lines.Add("");
                            lines.Add("cell_t FIR_" + Uid + "_BUFFER[" + inputNodeNames.Count.ToString() + "+" + (ReadNumberOfChannels()-1).ToString() + "*FIR_PARAM_TAPS];");
                            lines.Add("cell_t *FIR_pFIR  = &FIR_BUFFER[" + inputName + "];");
                            lines.Add("");
                        }
                        else
                        {
                            lines.Add("cell_t *FIR_pFIR  = &FIR_BUFFER[" + inputName + "];");
                        }
                        // Added after the declaration check so that the count above reflects only
                        // the earlier inputs.
                        inputNodeNames.Add(inputName);
                    }
                    else
                    {
                        inputName = Uid + _pinDefinitions[i].Name;
                        lines.Add("cell_t *FIR_pFIR  = &FIR_BUFFER[" + inputName + "];");
                        outputNodeNames.Add(inputName);
                    }
                }
                // Tap count and channel count are written as run-time variables; FIR_Ch equals the
                // channel count minus 1.
                lines.Add(string.Format("uint32_t FIR_{0}_Taps = FIR_{0}_PARAM_TAPS;", Uid));
                lines.Add(string.Format("uint32_t FIR_Ch   = {0}-1;", ReadNumberOfChannels()));

                // A delay copy line is emitted for each odd index below RepCount, before any
                // per-pair code.
                for (int i = 0; i < RepCount; i ++)
                {
                    if (i % 2 != 0)
                        lines.Add(String.Format("FIR_{0}_pFIR_5001[((1-{1})*FIR_{0}_Ch)*FIR_{0}_Taps] = DM_{0}_DELAY_p[{1}];", Uid, ReadNumberOfChannels()));
                }
                // Steps by two, so each pass handles the pair of repetitions i and i+1. With
                // RepCount 3, passes run for i = 0 and i = 2. inputNodeNames and outputNodeNames
                // must hold index i, and also index i+1 when the pass is not the last, or the
                // indexer throws.
                for (int i = 0; i < RepCount; i = i+2)
                {
                    lines.Add("*FIR_pFIR_5000++ = 0;");
                    lines.Add("FIR_pFIR_5001 = &FIR_BUFFER[" + inputNodeNames[i] + "+1+" + (ReadNumberOfChannels() - 1).ToString() + "];");
                    // The final pass covers only one repetition when RepCount is odd, so code for
                    // the partner i+1 is skipped. With RepCount 4, i = 2 is the last pass because
                    // 2 >= 3 is false only for i = 0.
                    bool last_rep_block = i >= RepCount - 1;
                    if (!last_rep_block)
                    {
                        lines.Add(@"    "" x0 = dm[FIR_pFIR_5001 - " + (i + 1).ToString() + @"];"" ");
                        lines.Add("" + inputNodeNames[i + 1] + "");
                        lines.Add("" + (ReadNumberOfChannels() - 1).ToString() + "");
                    }
                    // Channel counts of 2, 3 and 4 emit the same text except for the literal
                    // offset in "(1-n)". Larger counts switch to a run-time offset variable.
                    if (ReadNumberOfChannels() == 2)
                    {
                        if (!last_rep_block)
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-2)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + mx0 * my0(uf), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add(@"    ""repeat_coef:    my0 = pm( FIR_pFIR_5000++ );"" ");
                        }
                        else
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-2)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + x0 * pm( FIR_pFIR_5000++ ), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add("");
                        }
                    }
                    else if (ReadNumberOfChannels() == 3)
                    {
                        if (!last_rep_block)
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-3)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + mx0 * my0(uf), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add(@"    ""repeat_coef:   my0 = pm( FIR_pFIR_5000++ );"" ");
                        }
                        else
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-3)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + x0 * pm( FIR_pFIR_5000++ ), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add("");
                        }
                    }
                    else if (ReadNumberOfChannels() == 4)
                    {
                        if (!last_rep_block)
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-4)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + mx0 * my0(uf), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add(@"    ""repeat_coef:    my0 = pm( FIR_pFIR_5000++ );"" ");
                        }
                        else
                        {
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 + (1-4)), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + x0 * pm( FIR_pFIR_5000++ ), x0 = dm( FIR_pFIR_5001 );"" ");
                            lines.Add("");
                        }
                    }
                    else if (ReadNumberOfChannels() > 4)
                    {
                        // FIR_numch_offset is set from FIR_Ch here and read by the multiply lines
                        // that follow.
                        lines.Add(@"    ""FIR_numch_offset = FIR_Ch;"" ");
                        if (!last_rep_block)
                        { 
                            lines.Add(@"    ""    mx0 = dm( FIR_pFIR_5001 - FIR_numch_offset ), my0 = pm( FIR_pFIR_5000++ );"" ");
                            lines.Add(@"    ""    mr = mr + mx0 * my0, x0 = dm( FIR_pFIR_5001 );"" ");
                            if (ReadNumberOfChannels() == 5)
                            {
                                lines.Add("");
                                lines.Add("");
                            }
                            else if (ReadNumberOfChannels() == 6)
                            {
                                lines.Add("");
                                lines.Add("");
                            }
                            else if (ReadNumberOfChannels() == 7)
                            {
                                lines.Add("");
                                lines.Add("");
                            }
                            else
                            {
                                // From 8 channels up, the count beyond 8 is split into groups of
                                // four plus a leftover of 0 to 3. For 21 channels, remaining = 13,
                                // blocks = 3, and the leftover after the groups is 1.
                                int remaining = ReadNumberOfChannels() - 8;
                                int blocks = remaining / 4;
                                // A group count above 255 is written as its own line before the
                                // grouped code.
                                if (blocks > 255)
                                    lines.Add("" + blocks.ToString() + "");
                                lines.Add("");
                                lines.Add("");
                                if (blocks > 0)
                                {
                                    if (blocks > 255)
                                        lines.Add("");
                                    else if (blocks > 1)
                                        lines.Add("" + blocks.ToString() + "");
                                    lines.Add("");
                                    lines.Add("");
                                    if (blocks > 1)
                                        lines.Add("");
                                    // Removes the grouped channels so that only the leftover 0 to
                                    // 3 chooses the tail below.
                                    remaining -= blocks * 4;
                                }
                                if (remaining == 1)
                                {
                                    lines.Add("");
                                    lines.Add("");
                                }
                                else if (remaining == 2)
                                {
                                    lines.Add("");
                                    lines.Add("");
                                }
                                else if (remaining == 3)
                                {
                                    lines.Add("");
                                    lines.Add("");
                                }
                            }
                            // Ends the coefficient loop text, stepping the data pointer back by
                            // FIR_Ch after each coefficient read.
                            lines.Add(@"    ""repeat_coef:    my0 = pm( FIR_pFIR_5000++ ), modify(FIR_pFIR_5001, -FIR_Ch);"" ");
                        }
                        else
                        {
                            // In the last pass, the final multiply also moves the data read back
                            // by offset times tap count.
                            lines.Add(@"    ""    mr = mr + x0 * pm( FIR_pFIR_5000++ ), x0 = dm( FIR_pFIR_5001 - FIR_numch_offset * FIR_Taps );"" ");
                            if (ReadNumberOfChannels() == 5)
                            {
                                lines.Add("");
                            }
                            else if (ReadNumberOfChannels() == 6)
                            {
                                lines.Add("");
                            }
                            else if (ReadNumberOfChannels() == 7)
                            {
                                lines.Add("");
                            }
                            else
                            {
                                // Same split into groups of four and a leftover as in the
                                // non-final branch, with a shorter set of emitted lines.
                                int remaining = ReadNumberOfChannels() - 8;
                                int blocks = remaining / 4;
                                if (blocks > 255)
                                    lines.Add("" + blocks.ToString() + "");
                                lines.Add("");
                                if (blocks > 0)
                                {
                                    if (blocks > 255)
                                        lines.Add("");
                                    else if (blocks > 1)
                                        lines.Add("" + blocks.ToString() + "");
                                    lines.Add("");
                                    if (blocks > 1)
                                        lines.Add("");
                                    remaining -= blocks * 4;
                                }
                                if (remaining == 1)
                                    lines.Add("");
                                else if (remaining == 2)
                                    lines.Add("");
                                else if (remaining == 3)
                                    lines.Add("");
                            }
                            lines.Add("");
                        }
                    }

                    // Each pass writes its result to the output node at index i, reading the
                    // buffer at FIR_Ch*FIR_Taps.
                    lines.Add("*(cell_t *)&" + outputNodeNames[i] + " = *(cell_t *)&FIR_buffer[FIR_Ch*FIR_Taps];");

                    // The partner output i+1 exists only when this pass is not the last.
                    if (!last_rep_block)
                    {
                        lines.Add("*(cell_t *)&" + outputNodeNames[i + 1] + "");
                    }
                }

                lines.Add("");
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Returns null, so this algorithm exposes no subroutine list.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same group count as the Code getter, (channel count − 8) / 4. With a property
        /// value of 1031, ReadLength gives 1032 and (1032−8)/4 = 256, which is above 255 and is
        /// returned. Smaller counts fall back to RepCount. ixSubroutine is ignored here and in the
        /// other counters.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            var num_ch= (ReadLength()-8)/4;
            if( num_ch > 255)
                return num_ch;
            return RepCount;
        }

        /// <summary>
        /// The interface's overhead and recursive-instruction counts are both reported as 0.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            return 0;
        }

        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }

        /// <summary>
        /// Reports one call per subroutine index.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }

        /// <summary>
        /// Gives the same value as ReadNumberOfChannels, but matches the property name ignoring
        /// case under the current culture.
        /// </summary>
        private int ReadLength()
        {
            return 1 + Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(@"Number of audio channels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
        }
    }
}
