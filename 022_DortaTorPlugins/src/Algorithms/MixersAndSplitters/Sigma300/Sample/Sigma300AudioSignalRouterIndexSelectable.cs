/*
 * Builds the source text of a Sigma300 module from this block's pins: audio target pins become
 * inputs, source pins become outputs, and a control-type target pin feeds INPUT_BUFFER. The
 * constructor sends three plugin-specific user settings to Configure. The Code getter walks the
 * pin definitions once to sort them, then emits, in order: declarations, a gain table with one set
 * of entries per table, alias lists, a fixed code header, grouped block-buffer entries, and the
 * input and output gain calls for each output block. The emitted text depends only on the pin
 * list, TableCount and Uid, and it is rebuilt on every read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>
    /// Sealed, so Code and DebugVisible are fixed here; _pinDefinitions, TableCount, Uid and
    /// Configure come from the base chain.
    /// </summary>
    public sealed class Sigma300AudioSignalRouterIndexSelectable : AudioSignalRouterIndexSelectable, ISigma300Algorithm
    {
        #region Constructor
        /// <summary>
        /// Each new instance builds one property-change message holding three plugin-specific user
        /// settings, all owned by this instance's Uid, and passes it to Configure with this as
        /// sender before the constructor returns. The values -144, 42 and 24 are fixed defaults.
        /// </summary>
        public Sigma300AudioSignalRouterIndexSelectable()
        {
            PluginPropertyChangedEventArgs msg = new PluginPropertyChangedEventArgs();
            msg.NewProperties.Add(new PluginProperty { Name = "Cell0", Value = -144, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            msg.NewProperties.Add(new PluginProperty { Name = "CoefficientStartAddress", Value = 42, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            msg.NewProperties.Add(new PluginProperty { Name = "OutputsCount", Value = 24, OwnerUid = this.Uid, PropertyType = EPluginPropertyType.PluginSpecific, UpdateDirection = EPropertyUpdateDirection.Samelevel, PropertyUsage = EPropertyUsage.UserSetting });
            Configure(this, msg);
        }
        #endregion

        #region Properties
        public override EProcessingType ProcessingType => EProcessingType.Block;
        public override string Name => "Audio Signal Router Index Selectable";
        /// <summary>
        /// A new Version object is built on each read; its value is always 1.0.0.0.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion // Properties

        /// <summary>
        /// Explicit interface implementation, so this text can only be read through an
        /// ISigma300Algorithm reference; nothing is cached between reads.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
            // All six symbol prefixes share one suffix, so the declarations, aliases and
            // references below resolve to the same names. The suffix is the block Uid, so each
            // instance gets its own names.
            string inputGainTable = "_R_" + this.Uid;
            string outputGainTable = "_A_" + this.Uid;
            string matrixGainTable = "_acc_" + this.Uid;
            string counterName = "_N_" + this.Uid;
            string cycleCountName = "_cycle_count_" + this.Uid;
            string offsetName = "_o_" + this.Uid;

                // Lines are collected in order and joined only at the end; the first line names
                // the module after the Uid.
                ArrayList lines = new ArrayList();
                lines.Add("MODULE " + this.Uid); 
                List<string> inputPins = new List<string>();
                List<string> outputPins = new List<string>();
                // Stays empty when there is no control-type target pin. If there are several, the
                // last one in pin order is kept, because each one overwrites this value.
                string indexPin = "";
                string inputGainAlias, outputGainAlias, matrixGainAlias;
                int elementCount;
                // Pin order decides the indexes: the n-th audio target becomes input n and the
                // n-th source becomes output n. Every pin, control or not, gets a SPORT_DATA
                // declaration named Uid plus pin name.
                for (int pin = 0; pin < this._pinDefinitions.Count; pin++)
                {
                    if (this._pinDefinitions[pin].IsTarget)
                    {
                        string targetName = this.Uid + this._pinDefinitions[pin].Name;
                        lines.Add("  DECLARE SPORT_DATA " + targetName + ";");
                        if (this._pinDefinitions[pin].DataType == EDataType.Control)
                        {
                            indexPin = targetName;
                        }
                        else
                        {
                            inputPins.Add(targetName);
                        }
                    }
                    else
                    {
                        string sourceName = this.Uid + this._pinDefinitions[pin].Name;
                        lines.Add("  DECLARE SPORT_DATA " + sourceName + ";");
                        outputPins.Add(sourceName);
                    }
                }
                lines.Add(string.Format("  DECLARE SPORT {0}", this.Uid));
                lines.Add("  DECLARE float32 table[] = {");
                // Each table contributes inputs + outputs + inputs × outputs entries, in that
                // order; with 2 inputs and 3 outputs that is 2 + 3 + 6 = 11 entries per table,
                // each suffixed _MOD_ and the table number. Matrix entries here put the input
                // index first. With TableCount 0 the braces stay empty.
                for (int table = 0; table < this.TableCount; table++)
                {
                    for (int input = 0; input < inputPins.Count; input++)
                    {
                        lines.Add("    " + inputGainTable + input.ToString() + "_MOD_" + table.ToString() + ";");
                    }
                    for (int output = 0; output < outputPins.Count; output++)
                    {
                        lines.Add("    " + outputGainTable + output.ToString() + "_MOD_" + table.ToString() + ";");
                    }
                    for (int output = 0; output < outputPins.Count; output++)
                    {
                        for (int input = 0; input < inputPins.Count; input++)
                        {
                            lines.Add("    " + matrixGainTable + input.ToString() + "_" + output.ToString() + "_MOD_" + table.ToString() + ";");
                        }
                    }
                }
                lines.Add(" };");
                // The same SPORT settings line is written twice, once before the counter
                // declaration and once before the cycle-count declaration.
                lines.Add("  SPORT MASTER CLOCK RATE NORMAL, DATAINV_DIS, SPTFSIZE_32BIT, SPTFTRI_ENA, MS_MODE_INT, RISING_EDGE, POLARITYFS_HI, FORMAT_I2S, SPTRMODE_EN, SPTFGATE_DIS;");
                lines.Add("  DECLARE float32 " + counterName + ";");
                lines.Add("  CONFIGURE SPORT " + counterName + ", NONE, NONE;");
                lines.Add("  SPORT MASTER CLOCK RATE NORMAL, DATAINV_DIS, SPTFSIZE_32BIT, SPTFTRI_ENA, MS_MODE_INT, RISING_EDGE, POLARITYFS_HI, FORMAT_I2S, SPTRMODE_EN, SPTFGATE_DIS;");
                lines.Add("  DECLARE float32 " + cycleCountName + ";");
                lines.Add("  DECLARE float32 " + offsetName + ", NONE, NONE;");
                // Alias names put _P_ in front of the table names, e.g. _P__R_ followed by the
                // Uid; the later calls refer to these aliases, not to the table names.
                inputGainAlias = "_P_" + inputGainTable;
                outputGainAlias = "_P_" + outputGainTable;
                matrixGainAlias = "_P_" + matrixGainTable;
                lines.Add("  DM (CELL_SIZE - 1) input_aliases {");
                for (int input = 0; input < inputPins.Count; input++)
                {
                    lines.Add("    " + inputGainAlias + input.ToString() + ";");
                }
                for (int output = 0; output < outputPins.Count; output++)
                {
                    lines.Add("    " + outputGainAlias + output.ToString() + ";");
                }
                // Unlike the table above, matrix aliases put the output index first, so _P__acc_
                // plus Uid plus 1_0 is output 1, input 0.
                for (int output = 0; output < outputPins.Count; output++)
                {
                    for (int input = 0; input < inputPins.Count; input++)
                    {
                        lines.Add("    " + matrixGainAlias + output.ToString() + "_" + input.ToString() + ";");
                    }
                }
                lines.Add(" };");
                lines.Add("  input_aliases =  " + inputGainTable + "_MOD_");
                // Equals the entry count of one table: with 2 inputs and 3 outputs, 6 + 2 + 3 =
                // 11. It sets the size of the block-buffer groups below.
                elementCount = inputPins.Count * outputPins.Count + inputPins.Count + outputPins.Count;
                lines.Add("    MODIFY($ASR1, " + cycleCountName + ");");
                // With no control pin the parentheses stay empty.
                lines.Add("    INPUT_BUFFER = (" + indexPin + ");");
                lines.Add("  CODE (INPUT, OUTPUT) {");
                // From here to rts the header is fixed text, apart from the spliced alias and
                // counter names.
                lines.Add("    REGMODIFY($ASR1, 0x0B2B);");
                lines.Add("    CM01 = (N + CELL_NUM - 1) % CELL_NUM;");
                lines.Add("    CM07 = C;");
                lines.Add("    AX0 = table;");
                lines.Add("    MF = CELL_SIZE;");
                lines.Add("    AR = DM(" + inputGainAlias + ", I0);");
                lines.Add("    DO SelectCell UNTIL CE;");
                lines.Add("    MR1 = MR0 = AR.RND;");
                lines.Add("    AR = DM(CM07, " + counterName + ");");
                lines.Add("    rts;");
                // Splits elementCount into groups of 16, so 35 elements give groups of 16, 16 and
                // 3. Entry names alternate _X_ and _Y_ with index entry/2, so entries 0 to 3 are
                // _X_0, _Y_0, _X_1, _Y_1.
                for (int block = 0; block < elementCount; block += 16)
                {
                    int blockSize = Math.Min(16, elementCount - block);
                    lines.Add(" DM (CELL_SIZE - 1)  = output_aliases {");
                    for (int entry = 0; entry < blockSize; entry++)
                    {
                        string entryName = "_X_" + (entry / 2).ToString();
                        if (entry % 2 == 1)
                        {
                            entryName = "_Y_" + (entry / 2).ToString();
                        }
                        // Every entry but the last ends with a comma. A short last group closes
                        // with BLOCK_BUFFER of its own size and adds END when it has one or two
                        // entries. A full group of 16 opens other_output instead and passes 16 -
                        // 15 = 1.
                        if (entry < blockSize - 1)
                        {
                            lines.Add(" " + entryName + "," );
                        }
                        else if (blockSize < 16)
                        {
                            lines.Add(" " + entryName + ", other_output = BLOCK_BUFFER( " + blockSize.ToString() + "));" );
                            if (blockSize <= 2)
                            {
                                lines.Add("    END" );
                            }
                        }
                        else
                        {
                            lines.Add(" " + entryName + ", other_output = (");
                            lines.Add(" BLOCK_BUFFER(" + (blockSize - 15).ToString() + ";");
                        }
                    }
                    // pair is always even, so the test comes down to whether exactly one entry is
                    // left. A group of 3 yields _Z_0 for entries 0 and 1, then _X_1 with a
                    // trailing 0 for entry 2.
                    for (int pair = 0; pair < blockSize; pair += 2)
                    {
                        if (pair % 2 == 0 && blockSize - pair == 1)
                        {
                            string lastName = "_X_" + (pair / 2).ToString();
                            lines.Add("  BLOCK_BUFFER(0) = " + lastName + ", " + "0; ");
                        }
                        else
                        {
                            string pairName = "_Z_" + (pair / 2).ToString();
                            lines.Add("  BLOCK_BUFFER(0) = " + pairName + "; ");
                        }
                    }
                }
                // Outputs are handled 14 at a time, so 24 outputs give blocks of 14 and 10.
                // previousName is reset for each output block but carried across that block's
                // input groups.
                for (int outputBlock = 0; outputBlock < outputPins.Count; outputBlock += 14)
                {
                    string previousName = null;
                    int outputsInBlock = Math.Min(14, outputPins.Count - outputBlock);
                    // Inputs are taken four at a time. inputsLeft counts from this group to the
                    // end, so each routine number chosen below is min(inputsLeft, 4).
                    for (int inputBlock = 0; inputBlock < inputPins.Count; inputBlock += 4)
                    {
                        int inputsLeft = inputPins.Count - inputBlock;
                        // With a single output overall, only the first input group reaches this
                        // branch. A block holding one output, with at most four inputs, gets a
                        // direct CALL; otherwise the matrix alias for this output block and input
                        // group is selected.
                        if (inputBlock == 0 || outputPins.Count > 1)
                        {
                            if (outputsInBlock == 1 && inputPins.Count <= 4)
                            {
                                if (inputsLeft == 1)
                                {
                                    lines.Add(" CALL sporta_input_buffers_1_1(" + matrixGainAlias + ");");
                                }
                                else if (inputsLeft == 2)
                                {
                                    lines.Add(" CALL sporta_input_buffers_2_1(" + matrixGainAlias + ");");
                                }
                                else if (inputsLeft == 3)
                                {
                                    lines.Add(" CALL sporta_input_buffers_3_1(" + matrixGainAlias + ");");
                                }
                                else
                                {
                                    lines.Add(" CALL sporta_input_buffers_4_1(" + matrixGainAlias + ");");
                                }
                            }
                            else
                            {
                                lines.Add("  input_aliases =  " + matrixGainAlias + outputBlock.ToString() + "_" + inputBlock.ToString() + ";");
                            }
                        }
                        // countText defaults to the input count. Above 15 inputs with more than
                        // one output, a named count line is emitted and referenced instead. With
                        // exactly one output it becomes the size of this input group, at most 4.
                        string countText = inputPins.Count.ToString();
                        if (inputPins.Count > 15 && outputPins.Count != 1)
                        {
                            lines.Add(" inputs_outputs_counts_ = (((" + inputPins.Count.ToString() + ";");
                            countText = " inputs_outputs_counts_";
                        }
                        else if (outputPins.Count == 1)
                        {
                            countText = Math.Min(inputPins.Count - inputBlock, 4).ToString();
                        }
                        int inputCount = 0;
                        if (inputsLeft == 1)
                        {
                            lines.Add(string.Format("   sporta_input_buffers_1_0(" + inputGainAlias + "{0});", inputBlock));
                        }
                        else if (inputsLeft == 2)
                        {
                            lines.Add(string.Format("   sporta_input_buffers_2_0(" + inputGainAlias + "{0});", inputBlock));
                        }
                        else if (inputsLeft == 3)
                        {
                            lines.Add(string.Format("   sporta_input_buffers_3_0(" + inputGainAlias + "{0});", inputBlock));
                        }
                        else
                        {
                            lines.Add(string.Format("   sporta_input_buffers_4_0(" + inputGainAlias + "{0});", inputBlock));
                        }
                        // Always true inside the loop. The while loop runs min(inputsLeft, 4)
                        // times, leaving inputCount equal to the group size; two inputs left emit
                        // ", pin0", ", 0", ", 1, pin1", ", 0", ", 0". The ", 0" formats have no
                        // placeholders, so their arguments never appear in the text.
                        if (inputBlock < inputPins.Count)
                        {
                            lines.Add(string.Format(", {0}", inputPins[inputBlock]));
                            while (inputBlock + inputCount < inputPins.Count && inputCount < 4)
                            {
                                lines.Add(string.Format(", 0", inputCount, inputCount + 4));
                                inputCount++;
                                if (inputBlock + inputCount < inputPins.Count && inputCount < 4)
                                {
                                    lines.Add(string.Format(", {0}, {1}", inputCount, inputPins[inputBlock + inputCount]));
                                    lines.Add(string.Format(", 0", inputCount - 1));
                                }
                            }
                        }
                        // Groups of one to three inputs get a numbered routine prefix, while a
                        // group of four keeps the bare prefix. closing is " ) " in every case.
                        string routine = " sporta_input_buffers_";
                        string closing = " ) ";
                        if (inputCount == 1)
                        {
                            routine = " sporta_input_buffers_1_";
                            closing = " ) ";
                        }
                        else if (inputCount == 2)
                        {
                            routine = " sporta_input_buffers_2_";
                            closing = " ) ";
                        }
                        else if (inputCount == 3)
                        {
                            routine = " sporta_input_buffers_3_";
                            closing = " ) ";
                        }
                        // inputBlock is always a multiple of 4, so END is written only when the
                        // block holds one output and there are at most four inputs. Every other
                        // case writes the routine, 0_ and countText.
                        if (inputBlock % 4 == 0 && (outputsInBlock != 1 || inputPins.Count > 4 && inputBlock == 0))
                        {
                            lines.Add("    " + routine + "0_" + countText + ";");
                        }
                        else if (outputsInBlock == 1 && inputPins.Count > 4)
                        {
                            lines.Add("    " + routine + "0_" + countText + ";");
                        }
                        else
                        {
                            lines.Add("    END");
                        }
                        // Cells are numbered 1 to outputsInBlock. Cells 1 to 7 use their own
                        // number and later ones subtract 7, so for 10 outputs cells 8 to 10 map to
                        // 1 to 3. The last cell uses the fixed routines 1_ or 2_ without
                        // countText.
                        if (inputBlock == 0)
                        {
                            for (int cell = 1; cell <= outputsInBlock; cell++)
                            {
                                if (cell == outputsInBlock)
                                {
                                    if (cell < 8)
                                    {
                                        lines.Add(string.Format("    sporta_input_buffers_1_(_P_{0}_0_MOD_, MF, CM07{1};", cell, closing));
                                    }
                                    else
                                    {
                                        lines.Add(string.Format("    sporta_input_buffers_2_(_P_{0}_0_MOD_, MF, CM07{1};", cell - 7, closing));
                                    }
                                }
                                else if (cell < 8)
                                {
                                    lines.Add(string.Format("    {2}3_{3}(_P_{0}_0_MOD_, MF, CM07{1};", cell, closing, routine, countText));
                                }
                                else
                                {
                                    lines.Add(string.Format("    {2}2_{3}(_P_{0}_0_MOD_, MF, CM07{1};", cell - 7, closing, routine, countText));
                                }
                            }
                        }
                        else
                        {
                            // Later input groups chain each cell to the name left by the cell
                            // before it. At cell 1 of the second group previousName is still null,
                            // because the first group never sets it, so rts is used in its place.
                            for (int cell = 1; cell <= outputsInBlock; cell++)
                            {
                                if (cell == outputsInBlock)
                                {
                                    if (cell == 1)
                                    {
                                        if (previousName == null)
                                        {
                                            lines.Add(string.Format("    rts;", closing));
                                        }
                                        else
                                        {
                                            lines.Add(string.Format("    sporta_input_buffers_4_( {0}_0_MOD_, other_output{1};", previousName, closing));
                                        }
                                    }
                                    else if (cell < 8)
                                    {
                                        lines.Add(string.Format("    sporta_input_buffers_5_(_P_{0}_0_MOD_, other_output{1};", cell - 1, closing));
                                    }
                                    else if (cell == 8)
                                    {
                                        lines.Add(string.Format("    sporta_input_buffers_6_(_P_7_0_MOD_, other_output{0};", closing));
                                    }
                                    else
                                    {
                                        lines.Add(string.Format("    sporta_input_buffers_7_(_P_{0}_0_MOD_, other_output{1};", cell - 8, closing));
                                    }
                                }
                                else if (cell == 1)
                                {
                                    if (previousName == null)
                                    {
                                        lines.Add(string.Format("    {1}4_{2}(rts, _P_0_0_MOD_, MF, CM07{0};", closing, routine, countText));
                                    }
                                    else
                                    {
                                        lines.Add(string.Format("    {2}4_{3}({0}, _P_0_0_MOD_, MF, CM07{1};", previousName, closing, routine, countText));
                                    }
                                }
                                else if (cell < 8)
                                {
                                    lines.Add(string.Format("    {2}5_{3}({0}, _P_{0}_0_MOD_, MF, CM07{1};", cell - 1, closing, routine, countText));
                                }
                                else if (cell == 8)
                                {
                                    lines.Add(string.Format("    {1}6_{2}(rts, _P_7_0_MOD_, MF, CM07{0};", closing, routine, countText));
                                }
                                else
                                {
                                    lines.Add(string.Format("    {2}9_{3}({0}, _P_{0}_0_MOD_, MF, CM07{1};", cell - 8, closing, routine, countText));
                                }
                                // Runs for every cell, the last one included: cells up to 7 leave
                                // _X_ plus the cell number, later ones _Y_ plus cell - 7. These
                                // match the names given to the output pins at the end of the
                                // block.
                                if (cell < 8)
                                {
                                    previousName = "_X_" + cell.ToString();
                                    continue;
                                }
                                previousName = "_Y_" + (cell - 7).ToString();
                            }
                        }
                        // Needs previousName, which only a second or later input group sets. So
                        // the copy appears only with more than four inputs, and only after the
                        // last group: 10 inputs give groups 0, 4 and 8, and the copy follows group
                        // 8.
                        if (previousName != null && inputBlock + 4 >= inputPins.Count)
                        {
                            lines.Add(string.Format("    BUFCPY2 (CELL_SIZE, other_output {0}_0_MOD_, NO_MODIFY); ", previousName));
                        }
                    }
                    // A CALL opens every run of four outputs, sized by min(outputsLeft, 4) and
                    // indexed by the global output number outputBlock + output. Each output then
                    // adds a counter step, N1 to N7 for the first seven and NX1 onward after that,
                    // with CM07 plus output % 4; output 9 gives NX3 and CM071.
                    for (int output = 0; output < outputsInBlock; output++)
                    {
                        if (output % 4 == 0)
                        {
                            int outputsLeft = outputsInBlock - output;
                            if (outputsLeft == 1)
                            {
                                lines.Add(string.Format(" CALL sporta_input_buffers_1_1(" + outputGainAlias + "{0});", outputBlock + output));
                            }
                            else if (outputsLeft == 2)
                            {
                                lines.Add(string.Format(" CALL sporta_input_buffers_2_1(" + outputGainAlias + "{0});", outputBlock + output));
                            }
                            else if (outputsLeft == 3)
                            {
                                lines.Add(string.Format(" CALL sporta_input_buffers_3_1(" + outputGainAlias + "{0});", outputBlock + output));
                            }
                            else
                            {
                                lines.Add(string.Format(" CALL sporta_input_buffers_4_1(" + outputGainAlias + "{0});", outputBlock + output));
                            }
                        }
                        if (output < 7)
                        {
                            lines.Add(string.Format("    , N{0} += 1, CM07{1}", output + 1, output % 4));
                            continue;
                        }
                        lines.Add(string.Format("    , NX{0} += 1, CM07{1}", output - 6, output % 4));
                    }
                    // A block holding a single output gets END before its output pin lines.
                    if (outputsInBlock == 1)
                    {
                        lines.Add("    END");
                    }
                    // Each output pin is paired with the same _X_/_Y_ name its cell produced
                    // above: output 0 with _X_1, output 7 with _Y_1.
                    for (int output = 0; output < outputsInBlock; output++)
                    {
                        if (output < 7)
                        {
                            lines.Add("      " + outputPins[outputBlock + output] + "_MOD_, _X_" + (output + 1).ToString() + ";");
                            continue;
                        }
                        lines.Add("      " + outputPins[outputBlock + output] + "_MOD_, _Y_" + (output - 6).ToString() + ";");
                    }
                }
                lines.Add("  RTS;");
                // The collected lines are passed to BaseAlgorithm.ArrayListToString, and its
                // result is returned unchanged.
                return BaseAlgorithm.ArrayListToString(lines);
            }
        }

        /// <summary>
        /// Fixed to false for every instance.
        /// </summary>
        public bool DebugVisible => false;
    }
}
