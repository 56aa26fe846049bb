/*
 * Builds the text of a DSP-style assembly program for a slewing filter, one line at a time in an
 * ArrayList, and joins it with ArrayListToString. The mono generator reads the first two pin
 * definitions as an input name and an output name. The stereo generator walks every pin
 * definition, turning target pins into numbered input links and other pins into passthrough
 * outputs, and then emits one code block per pair. RepCount sets how many shift lines are emitted,
 * the buffer offsets, and which tail blocks appear (above 1, above 2, above 4, even or odd). Both
 * generators rely on Name, Uid and _pinDefinitions from the rest of the partial class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    public sealed partial class Sigma300MediumSizeEqSlew : MediumSizeEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Generates the slewing filter code for the mono filter
        /// </summary>
        private string SlewingFilterCode()
        {
            // setRamVal becomes true only when RepCount exceeds 4. It decides whether the
            // bufferLen > 2 block below also emits an M4 reload and a trailing "f7 = f3".
            bool setRamVal = false;
            // bufferLen holds RepCount for the offsets and branch choices below. For example,
            // RepCount 3 gives an I4 offset of 12, emits the bufferLen > 2 block without an M4
            // reload, and takes the odd-length tail.
            int bufferLen = RepCount;

            if (bufferLen > 4)
            {
                setRamVal = true;
            }

            // Every generated program starts with a comment line holding the filter's Name and
            // Uid, so each emitted block can be matched to its instance.
            ArrayList program = new ArrayList
            {
                string.Format("//{0} {1}", this.Name, this.Uid),
            };

            //Get the pin names
            string target = (Uid + _pinDefinitions[0].Name);

            //x0
            program.Add("//INPUT ");
            // The first two MOVE lines both copy the input source register into Uid+"x0" and
            // differ only in their trailing comment. The third copies the same register into the
            // target pin name built from the first pin definition.
            program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER, " +
                        Uid + "x0;");
            program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER, " +
                        Uid + "x0; //SHARC addr, adi addr");
            program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER, " +
                        target + "; //base, adi-addr");

            //Shift the buffer
            string x = (Uid + _pinDefinitions[1].Name);
            // x is Uid plus the second pin's name. It appears here inside a comment line and later
            // as the destination of the output MOVE, so _pinDefinitions must hold at least two
            // entries or the indexer throws.
            program.Add("//Slewing Filter Code Shift the buffer memory" + x + ";");
            program.Add(string.Format("//Shift the {0} buffer memory", Uid));
            program.Add("I0=@CS_buffer;");
            // I4 starts 4 * bufferLen past @CS_buffer. With RepCount 3 the emitted text is
            // "I4=@CS_buffer+12;".
            program.Add(string.Format("I4=@CS_buffer+{0};", 4 * bufferLen));
            program.Add("M4=M5;");
            program.Add("//Shift the buffer");

            // Each repetition emits five copies: one DM line for x and four PM lines for y and the
            // three Ramvar slots. The loop therefore writes 5 * RepCount lines, and with RepCount
            // 0 only the heading is emitted.
            for (int i = 0; i < RepCount; ++i)
            {
                program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
            }

            program.Add("");
            program.Add("//shift the buffer2");
            // This second pass emits the same 5 * RepCount lines again. No new I0 or I4 assignment
            // is emitted between the passes, so in the generated code the pointers carry on from
            // where the first pass left them.
            for (int i = 0; i < RepCount; ++i)
            {
                program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
            }
            program.Add("");

            program.Add("//Shift the buffer");
            // One store of f3 is emitted per repetition.
            for (int i = 0; i < RepCount; ++i)
            {
                program.Add(string.Format("DM(I0,M0) = f3; // y1[{0}]", i));
            }
            program.Add("");

            program.Add("//Grab the input from the DAC");
            program.Add("f0=" + Uid + "x0;");
            // L0 and L4 are set to 0 in the generated code before the indexed PM/DM reads that
            // follow.
            program.Add("L0=0;");
            program.Add("L4=0;");
            program.Add("//y[n-1] = y[n]");

            // M4 is written with the literal RepCount value, for example "M4 = 3;".
            program.Add(string.Format("M4 = {0};  // memory locations needed past memory base", RepCount));
            // This string is added directly rather than through string.Format, so "{0}" stays
            // literally in the emitted comment.
            program.Add("MODIFY(I4,M4);  // Point to the bottom 14 bits of y[{0}]");
            program.Add("f7 = PM(I4, M4);  // Pre-load for next memory location. ");
            program.Add("f8 = DM(I0,M0), f4 = PM(I4,M4);  // Pre-load read pointer, burn a memory location");
            // Both 14-bit shifts act on values just read from PM, matching the emitted comments
            // about the top 10 bits of the buffer words.
            program.Add("f7 = ashift f7 by 14;  //f7 is the top 10 bits from the buffer");
            program.Add("f4 = ashift f4 by 14;  // f4 top 10 bits from the buffer");
            program.Add("f4 = PM(I4, M4);");
            program.Add("f12 = DM(I0,M0), f7 = PM(I4, M4) ;");
            // In the generated code, f12 becomes the sum of two DM reads and is scaled by f0
            // (loaded from Uid+"x0" above). The product is then added to f1 to form f3, the y[n]
            // named in the inline comment.
            program.Add("f12=f12 + f8;");
            program.Add("f4 = f0 *f12;");
            program.Add("f3 = f1 + f4, f12 = DM(I0,M0);  //y[n] = ((x[n] - y[n-1]) * ramval) + x[0];");
            program.Add("f7 = f3;");
            program.Add("L0=0;");

            // f5 becomes f4 arithmetically shifted right by 9, and f4 is then replaced by f5 - f4.
            // f8 is shifted the same way and multiplied by that result.
            program.Add("f5=ashift f4 by -9;");
            program.Add("f4=-f4+f5;");
            program.Add("f8=ashift f8 by -9;");
            program.Add("f8 = f8 * f4;");

            // This block appears only for bufferLen above 2. RepCount 3 emits it without an M4
            // reload, and RepCount 5 adds "M4 = 2" because (5 - 1) / 2 = 2 in integer division.
            if (bufferLen > 2)
            {
                if (setRamVal)
                {
                    program.Add(string.Format("M4 = {0};  // memory locations needed past memory base", (bufferLen - 1) / 2));
                }
                program.Add("f4=ashift f4 by -9;");
                program.Add("f4=-f4+f10;");
                program.Add("f12 = DM(I0,M0), f4 = PM(I4,M4) ;");
                program.Add("DM(I0,M0) = f4 ;");
                if (setRamVal)
                {
                    program.Add("f7 = f3;");
                }
            }

            // An even length stores both f3 and f4 and an odd length stores only f4. Both branches
            // end by moving the output source register into x.
            if (bufferLen % 2 == 0)
            {
                program.Add("261, DM(I0,M0) = f3;");
                program.Add("262, DM(I0,M0) = f4;");
                program.Add("//f7 is the Ramvar1[n]");
                program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER," + x + ";");
            }
            else
            {
                program.Add("261, DM(I0,M0) = f4;");
                program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER," + x + ";");
            }

            program.Add("");
            // The collected lines are joined by ArrayListToString into the returned program text.
            return ArrayListToString(program);
        }

        /// <summary>
        /// Generates the slewing filter code for the stereo filter pairs
        /// </summary>
        private string SlewingFilterCodeStereo()
        {
            ArrayList program = new ArrayList
            {
                string.Format("//{0} {1}", this.Name, this.Uid),
            };

            // links gets one generated name, Uid+"x"+index, per target pin in pin order, and
            // passthroughs gets Uid+pin name for each non-target pin. Later code pairs entries j
            // and j+1 of both lists.
            List<string> links = new List<string>();
            List<string> passthroughs = new List<string>();
            List<string> buffers;
            int repCount;
            bool setRamVal;
            long firstLoopCount, secondLoopCount;

            //Get the pin names
            for (int i = 0; i < PinDefinitions.Count; ++i)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    string target = (Uid + _pinDefinitions[i].Name);
                    program.Add("//INPUT ");
                    // links.Count before the Add below is this target's index, so the first target
                    // becomes "x0" and the second "x1". The same name is used in the DAC and MOVE
                    // lines and then stored in links.
                    program.Add(string.Format("DAC @CRAM_BASE_ADDR + ((@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER),{0}x{1};", Uid, links.Count));
                    program.Add(string.Format("MOVE @CRAM_BASE_ADDR + (@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER, {0}x{1};", Uid, links.Count));
                    program.Add("MOVE @CRAM_BASE_ADDR + (@USER_REG_INPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER, " +
                                target + "; //base, adi-addr");
                    links.Add(string.Format("{0}x{1}", Uid, links.Count));
                }
                else
                {
                    string passthrough = Uid + _pinDefinitions[i].Name;
                    passthroughs.Add(passthrough);
                    program.Add("//Slewing Filter Code Shift the buffer memory" + passthrough + ";");
                }
            }

            program.Add(string.Format("//Shift the {0} buffer memory", Uid));

            // One buffer name is made per link: "@CS_buffer0", "@CS_buffer1", and so on. Their
            // indices match links.
            buffers = new List<string>();
            repCount = RepCount;
            for (int j = 0; j < links.Count; ++j)
            {
                string buffer = string.Format("@CS_buffer{0}", j);
                buffers.Add(buffer);
                // For even j, I0 is reset to @CS_buffer. For odd j, I0 is advanced with MODIFY
                // instead. Both cases point I4 at the link's own buffer plus 4 * repCount and set
                // L0 to LENGTH of the link name.
                if (j % 2 == 0)
                {
                    program.Add("I0=@CS_buffer;");
                    program.Add(string.Format("I4={0}+{1};", buffer, 4 * repCount));
                    program.Add(string.Format("L0=LENGTH({0}); //IndexCode", links[j]));
                }
                else
                {
                    program.Add("MODIFY(I0,M0);");
                    program.Add(string.Format("I4={0}+{1};", buffer, 4 * repCount));
                    program.Add(string.Format("L0=LENGTH({0}); //IndexCode", links[j]));
                }
            }

            program.Add("//Shift the buffer");
            // The shift passes are split by parity: the first and third emit only even indices,
            // and the second and fourth emit only odd ones. For example, repCount 3 emits indices
            // 0,2 then 1 then 0,2 then 1.
            for (int i = 0; i < repCount; ++i)
            {
                if (i % 2 == 0)
                {
                    program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
                }
            }
            program.Add("");

            // With repCount 1 there are no odd indices, so the odd passes would be empty. This
            // guard also drops their heading and blank line.
            if (repCount > 1)
            {
                program.Add("//shift the buffer2");
                for (int i = 0; i < repCount; ++i)
                {
                    if (i % 2 != 0)
                    {
                        program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
                    }
                }
                program.Add("");
            }

            program.Add("//shift the buffer2");
            for (int i = 0; i < repCount; ++i)
            {
                if (i % 2 == 0)
                {
                    program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                    program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
                }
            }
            program.Add("");

            if (repCount > 1)
            {
                program.Add("//Shift the buffer");
                for (int i = 0; i < repCount; ++i)
                {
                    if (i % 2 != 0)
                    {
                        program.Add(string.Format("DM(I0,M0) = DM(I4,M4) ;//x[{0}]=x1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//y[{0}]=y1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar0[{0}]=Ramvar0[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar1[{0}]=Ramvar1[{0}]", i));
                        program.Add(string.Format("PM(I0,M0) = PM(I4,M4) ;//Ramvar2[{0}]=Ramvar2[{0}]", i));
                    }
                }
                program.Add("");
            }

            program.Add("//Shift the buffer");
            // One f3 store is emitted per repetition, the same as in the mono generator.
            for (int i = 0; i < repCount; ++i)
            {
                program.Add(string.Format("DM(I0,M0) = f3; // y1[{0}]", i));
            }
            program.Add("");

            setRamVal = false;
            if (repCount > 4)
            {
                setRamVal = true;
            }

            // firstLoopCount is repCount / 2 rounded up and secondLoopCount is rounded down. For
            // example, 5 gives 3 and 2, and 4 gives 2 and 2.
            if (repCount % 2 == 0)
            {
                firstLoopCount = repCount / 2;
                secondLoopCount = repCount / 2;
            }
            else
            {
                firstLoopCount = repCount / 2 + 1;
                secondLoopCount = repCount / 2;
            }

            // The loop steps two at a time and pairs buffers, links and passthroughs at j and j+1.
            // It needs an even number of target pins and at least as many passthrough pins as
            // targets; otherwise buffers[j + 1] or passthroughs[j + 1] is out of range and List
            // throws ArgumentOutOfRangeException.
            for (int j = 0; j < buffers.Count; j += 2)
            {
                program.Add("I0=" + buffers[j] + ";");
                program.Add("I4=" + buffers[j + 1] + ";");
                program.Add("L0=0;");
                if (repCount > 1)
                {
                    program.Add("//IndexCode");
                }
                else
                {
                    program.Add("//y none");
                }
                // @CSteroVar is bound to the first link of the pair and @CSteroPer to the second.
                program.Add("@CSteroVar=" + links[j] + ";");
                program.Add("@CSteroPer=" + links[j + 1] + ";");
                program.Add("//Write down y for both stereo filters in stereo space");
                if (repCount > 1)
                {
                    program.Add("//Write Y[n-1] out in the Stereo space");
                }
                program.Add("//RamVar0");
                program.Add("//RamVar1");

                // The first read block steps I4 by firstLoopCount, the larger half when repCount
                // is odd.
                program.Add(string.Format("M4 = {0};  // memory locations needed past memory base", firstLoopCount));
                program.Add("MODIFY(I4,M4);");
                program.Add("f7 = PM(I4, M4);  // Pre-load for next memory location. ");
                program.Add("f8 = DM(I0,M0), f4 = PM(I4,M4);  // Preload read pointer, burn a memory location");
                program.Add("f7=ashift f7 by 14;");
                program.Add("f4 = ashift f4 by 14;");
                program.Add("f4 = PM(I4, M4);");
                program.Add("f12 = DM(I0,M0), f7 = PM(I4, M4) ;");
                program.Add("f12=f12 + f8;");
                program.Add("f4 = f0 *f12;");
                program.Add("f3 = f1 + f4, f12 = DM(I0,M0);  //y[n] = ((x[n] - y[n-1]) * ramval) + x[0];");
                program.Add("f7 = f3;");
                program.Add("L0=0;");

                // The second read block is emitted only when repCount is above 1. It reloads M4
                // with secondLoopCount and writes four numbered DM stores.
                if (repCount > 1)
                {
                    program.Add(string.Format("M4 = {0};  // memory locations needed past memory base", secondLoopCount));
                    program.Add("f7 = PM(I4, M4);  //Preload for next memory location. ");
                    program.Add("f7 = PM(I4, M4);  // Pre-load for next memory location. ");
                    program.Add("f8 = DM(I0,M0), f4 = PM(I4, M4);");
                    program.Add("f7 = PM(I4,M4);");
                    program.Add("f4 = PM(I4,M4);");
                    program.Add("f4 = PM(I4, M4);");
                    program.Add("f12 = DM(I0,M0), f7 = PM(I4, M4) ;");
                    program.Add("256, DM(I0,M0) = f4;");
                    program.Add("257, DM(I0,M0) = f7;");
                    program.Add("258, DM(I0,M0) = f8;");
                    program.Add("f7 = f3;");
                    program.Add("//IndexCode");
                }

                // This tail is emitted for every pair whatever repCount is. It ends with a YCmp()
                // call in the generated text.
                program.Add("f4 = PM(I4, M4);  // Read PM 8 which actually Ramvar1");
                program.Add("259, DM(I0,M0) = f12, f8 = PM(I4,M4);");
                program.Add("f8 = DM(I0,M0), f4 = PM(I4, M4);  // Read 14 bits");
                program.Add("f7 = PM(I4, M4);  // Read 14 bits");
                program.Add("260, DM(I0,M0) = f4;");
                program.Add("YCmp();");

                // repCount above 2 adds the slew block, which contains XCmp and a second YCmp. The
                // M4 reload appears only above 4 and uses (repCount - 1) / 2, for example 7 gives
                // 3.
                if (repCount > 2)
                {
                    if (setRamVal)
                    {
                        program.Add(string.Format("M4 = {0};  // memory locations needed past memory base", (repCount - 1) / 2));
                    }
                    program.Add("//Slew all tar links");
                    program.Add("f7=ashift f7 by 14;");
                    program.Add("f4 = ashift f4 by 14;");
                    program.Add("f8 = DM(I0,M0), f4 = PM(I4,M4);");
                    program.Add("f12 = DM(I0,M0), f7 = PM(I4, M4);");
                    program.Add("XCmp(@IndexCode==0);  //Need the other filter to slew to the slewing filter!");
                    program.Add("//y n-1 and n");
                    program.Add("YCmp();");
                    if (setRamVal)
                    {
                        program.Add("f7 = f3;");
                    }
                }

                // The even case stores f3 and f4, and the odd case stores only f4. Both write the
                // output source register to the two passthrough names of the pair.
                if (repCount % 2 == 0)
                {
                    program.Add("// Write ns[n-1] and X[n]");
                    program.Add("f7=ashift f7 by 14;");
                    program.Add("f4 = ashift f4 by 14;");
                    program.Add("261, DM(I0,M0) = f3;");
                    program.Add("262, DM(I0,M0) = f4;");
                    program.Add("DM(@CRAM_BASE_ADDR + ((@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER))," + passthroughs[j] + ";");
                    program.Add("DM(@CRAM_BASE_ADDR + ((@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER))," + passthroughs[j + 1] + ";");
                }
                else
                {
                    program.Add("261, DM(I0,M0) = f4;");
                    program.Add("DM(@CRAM_BASE_ADDR + ((@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER))," + passthroughs[j] + ";");
                    program.Add("DM(@CRAM_BASE_ADDR + ((@USER_REG_OUTPUT_SOURCE - 1) * @BYTES_PER_SHARC_REGISTER))," + passthroughs[j + 1] + ";");
                }
            }

            program.Add("");
            // The lines for all pairs are joined by the same ArrayListToString helper as the mono
            // version.
            return ArrayListToString(program);
        }
    }
}
