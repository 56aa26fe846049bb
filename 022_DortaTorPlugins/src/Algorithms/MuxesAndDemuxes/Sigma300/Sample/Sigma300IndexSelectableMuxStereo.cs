/*
 * Builds the Sigma300 code text for a stereo index-selectable mux and picks one of two generators
 * based on the selected slew type. Both generators walk _pinDefinitions once. They sort each pin
 * into control, input or output name lists, each name being Uid plus the pin name, and emit one
 * declaration line per pin. They then append fixed text that splices in names from those lists.
 * Lines collect in an ArrayList that BaseAlgorithm.ArrayListToString joins into the result, and
 * nothing is cached, so every read of Code rebuilds the text from the current pins, RepCount and
 * SelectedSlewType.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    public sealed class Sigma300IndexSelectableMuxStereo : IndexSelectableMuxStereoNoSlew, ISigma300Algorithm
    {
        /// <summary>
        /// Replaces whatever SupportedSlewTypes the base constructor set. The first entry is the
        /// same resource the Code getter compares SelectedSlewType against to choose the plain
        /// generator.
        /// </summary>
        public Sigma300IndexSelectableMuxStereo() : base()
        {
            SupportedSlewTypes = new Collection<string>()
            { 
            BaseResources.Resources.Sigma300IndexSelectableMuxStereoNoSlew,
            BaseResources.Resources.SigmaStudioIndexSelectableMuxStereoSimpleSlew,
            BaseResources.Resources.SigmaStudioIndexSelectableMuxStereoTaylorSeriesSlew,
            BaseResources.Resources.SigmaStudioIndexSelectableMuxStereoGeneralizedSlew,
            BaseResources.Resources.SigmaStudioIndexSelectableMuxStereoGeneralizedBalancedSlew};
        }
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }


        public override String Name
        {
            get { return TypeDefinitions.BaseResources.IndexSelectableMuxStereo; }
        }
        /// <summary>
        /// A new Version object is built on each read, so callers should compare by value rather
        /// than by reference.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        /// <summary>
        /// Explicit interface implementation, so this property is reachable only through an
        /// ISigma300Algorithm reference, not through the class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Ordinal string equality against the no-slew resource; any other value, including
                // null or any of the four slew entries, takes the slew generator.
                return (SelectedSlewType==BaseResources.Resources.Sigma300IndexSelectableMuxStereoNoSlew ) ?GeneratePlainCode():GenerateComplexCodeWithSlew();
            }
        }
        public Boolean DebugVisible { get { return true; } }

        /// <summary>
        /// Produces the slew-free variant: per-pin declarations, then relax lines that split the
        /// inputs into two alternating groups, then a fixed block naming the first control pin and
        /// the first two outputs.
        /// </summary>
        private string GeneratePlainCode()
        {
            // Format gets no arguments, so the concatenated text passes through unchanged as long
            // as Uid holds no braces, which Format would read as placeholders.
            ArrayList al = new ArrayList() { String.Format("MOD_IDX" + Uid, new object[] { }) };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> nameList = new List<string>();

            String pins4Name = "";
            String pins1Name = "";

            // Control pins go to nameList whether or not they are targets; other target pins are
            // inputs and other non-target pins are outputs. Inputs and controls are tagged ",1;"
            // and outputs ",2;".
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].DataType == EDataType.Control)
                {
                    String name = Uid + _pinDefinitions[i].Name;
                    nameList.Add(name);
                    al.Add("MOD_IDX_" + name + ",1;");
                }
                else
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        String name = Uid + _pinDefinitions[i].Name;
                        al.Add("MOD_IDX_" + name + ",1;");
                        inputs.Add(name);
                        // Inputs alternate between two groups by their running count: for inputs
                        // A, B, C, D, pins1Name becomes " A C" and pins4Name " B D", each name
                        // preceded by a space.
                        if (inputs.Count % 2 == 0)
                        {
                            pins4Name = pins4Name + " " + name;
                        }
                        else
                        {
                            pins1Name = pins1Name + " " + name;
                        }
                    }
                    else
                    {
                        String name = Uid + _pinDefinitions[i].Name;
                        al.Add("MOD_IDX_" + name + ",2;");
                        outputs.Add(name);
                    }
                }
            }
            // TrimStart(',') removes only leading commas, and each name was added after a space,
            // so both strings keep their leading space.
            pins1Name = pins1Name.TrimStart(',');
            pins4Name = pins4Name.TrimStart(',');
            al.Add(String.Format("#therm MOD_IDX_{0}", Uid));
            // {0} is half the input count by integer division and {1} is the group string, placed
            // three times. With four inputs this gives "MOD_IDX_relax 2, A C,1,1,0, A C,2, A C;".
            // An odd count such as 5 rounds down to 2.
            al.Add(String.Format("MOD_IDX_relax {0},{1},1,1,0,{1},{0},{1};", (inputs.Count / 2), pins1Name));
            al.Add(String.Format("MOD_IDX_relax {0},{1},1,1,0,{1},{0},{1};", (inputs.Count / 2), pins4Name));
            al.Add("#endtherm");
            // Needs at least one control pin; with none, nameList[0] throws
            // ArgumentOutOfRangeException.
            al.Add("add/store 0, " + nameList[0] + ";");

            // The rest of the block is fixed text in a fixed order; only the two output names
            // below change.
            al.Add("#therm");
            al.Add("MOD_IDX_mono 1;");
            al.Add("#endtherm");
            al.Add("mult;");
            al.Add("MOD_IDX_mono 2;");
            al.Add("#endtherm");
            // outputs[0] and outputs[1] require at least two non-target, non-control pins, or
            // indexing throws.
            al.Add("mult " + outputs[0] + ";");
            al.Add("#therm");
            al.Add("mult " + outputs[1] + ";");
            al.Add("#endtherm");

            return BaseAlgorithm.ArrayListToString(al);
        }
        /// <summary>
        /// Produces the slew variant. It emits per-pin declarations, then declarations sized by
        /// RepCount, then a header, then select lines in groups of up to four reps, each rep using
        /// two consecutive inputs, one for Ch1 and one for Ch2. The branch followed and the
        /// inputs[] indices read both depend on RepCount.
        /// </summary>
        private string GenerateComplexCodeWithSlew()
        {
            ArrayList al = new ArrayList() { String.Format("MOD_IDX" + Uid, new object[] { }) };
            List<string> inputs = new List<string>();
            List<string> outputs = new List<string>();
            List<string> nameList = new List<string>();


            // Unlike the plain generator, a control pin is counted only when it is a target. Every
            // non-target pin, of any data type, falls through to the output handling below.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    if (_pinDefinitions[i].DataType == EDataType.Control)
                    {
                        String name = Uid + _pinDefinitions[i].Name;
                        nameList.Add(name);
                        al.Add("MOD_IDX_" + name + ",1;");
                        // continue skips the output lines at the bottom of the loop, so a target
                        // pin is never also added as an output.
                        continue;
                    }
                    else
                    {
                        String name = Uid + _pinDefinitions[i].Name;
                        al.Add("MOD_IDX_" + name + ",1;");
                        inputs.Add(name);
                        continue;
                    }
                }
                String onlyOutName = Uid + _pinDefinitions[i].Name;
                al.Add("MOD_IDX_" + onlyOutName + ",2;");
                outputs.Add(onlyOutName);
            }

            // absRepCount is RepCount capped at 4, with 3 moved up to 4, so RepCount 2 gives 2, 3
            // gives 4 and 10 gives 4. It only appears as the shift amount in the Stream[2] and
            // Stream[3] text.
            int absRepCount = Math.Min(this.RepCount, 4);
            if (3 == absRepCount)
            {
                absRepCount = 4;
            }
            // Rounds RepCount up by one when it leaves remainder 3 mod 4: 3 becomes 4 and 7
            // becomes 8, while 5 stays 5. This sets how many AddrCtrlIndicies cells are declared.
            int repCount2 = this.RepCount;
            if (3 == repCount2 % 4)
            {
                ++repCount2;
            }
            al.Add(String.Format("MOD_IDX_{0}", Uid));
            al.Add(String.Format("{0}", "DECLARE SigmaStudio_Temp_Output MULTICHANNEL 0.0;\r\n"));
            al.Add(String.Format("{0}", "DECLARE SigmaStudio_Temp_Input MULTICHANNEL 0.0;\r\n"));
            // Declares one Temp cell per rep, numbered 0 through RepCount-1, using the unrounded
            // count.
            for (int j = 0; j < this.RepCount; ++j)
            {
                al.Add("DECLARE Sigmastudio_Micro_Temp_" + j + " CELL ( size = 1, precision = 2)");
            }
            al.Add(String.Format("{0}", "\r\n"));
            al.Add(String.Format("{0}", "DECLARE Sigmastudio_Micro_AddrCtrl DATA( size = 1 )\r\n"));
            for (int k = 0; k < repCount2; ++k)
            {
                al.Add("DECLARE Sigmastudio_Micro_AddrCtrlIndicies_" + k + " CELL ( size = 1)");
            }
            al.Add(String.Format("{0}", "\r\n"));
            // Declares one buffer per group of four reps, suffixed with the group's starting rep.
            // RepCount 10 gives TMPbuf_0 of size 4, TMPbuf_4 of size 4 and TMPbuf_8 of size 2.
            for (int l = 0; l < this.RepCount; l += 4)
            {
                int length = Math.Min(4, this.RepCount - l);
                al.Add(String.Format("DECLARE ADD AS Sigmastudio_Micro_TMPbuf_" + l.ToString() + " MULTICHANNEL {0}   ds = yes      attr=dspram ;", length));
            }
            al.Add(String.Format("{0}", "\r\n"));
            // Requires at least one target control pin; otherwise nameList[0] throws.
            al.Add("MOD_IDX_" + nameList[0] + ",_SSAddr,1;");
            al.Add(String.Format("{0}", "DECLARE Sigmastudio_Micro_AuxFlags DATA( size = 1 );\r\n"));
            al.Add(String.Format("{0}", "\r\n"));
            // These Stream lines are emitted as literal text. The masks and shifts inside the
            // strings are not evaluated by C#, only {0} is filled in on the Format calls.
            al.Add(String.Format("Stream[0] = Sigmastudio_Micro_AddrCtrl & 0x000000FF      >> 24;    /* Input selector */ "));
            al.Add(String.Format("Stream[1] = ScratchPtr   & 0x000000FF      >> 16;             /* Offset */ "));
            al.Add(String.Format("Stream[2] = (1 << {0} ) - 1          ;            /* Data Size for No compression  */ ", absRepCount));
            al.Add(String.Format("Stream[3] = (1 << {0} ) - 1               &        /* Data Size for No compression  */ ", absRepCount));
            // RepCount 2 reads inputs[0] through inputs[3], so it needs four target non-control
            // pins. The first two go to TMPbuf lines and the last two to PingPongBuf lines.
            if (this.RepCount == 2)
            {
                al.Add("TMPbuf_" + inputs[0] + "_" + "DualSPRAM_Ch1" + "DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[1] + "_" + "DualSPRAM_Ch2" + "DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                al.Add("PingPongBuf_" + inputs[2] + "_" + "DualSPRAM_Ch1" + "DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                al.Add("PingPongBuf_" + inputs[3] + "_" + "DualSPRAM_Ch2" + "DualSPRAM_Select"+" << 3 ; /* DualSPRAMCh2Mux2 */ ");
                al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                al.Add("                            ScratchPtr               << 12    ;");
                al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                al.Add("MOD_IDX_"+outputs[0]+",_SSAddr+1,2;");
                al.Add("MOD_IDX_"+outputs[1]+",_SSAddr+2,2;");

            }
            else if (this.RepCount == 3)
            {
                // RepCount 3 reads inputs[0] through inputs[5]. Even indices go to Ch1 lines with
                // shifts 0 to 2, then a 0x00000001 << 12 line separates them from the odd indices
                // on Ch2 lines.
                al.Add("TMPbuf_" + inputs[0]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[2]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                al.Add("TMPbuf_" + inputs[4]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                al.Add("                             0x00000001 << 12    | /* DualSPRAMCh2Mux2 */ ");
                al.Add("TMPbuf_" + inputs[1] +"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[3]+"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                al.Add("TMPbuf_" + inputs[5]+"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                al.Add("                            ScratchPtr               << 12    ;");
                al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                al.Add("MOD_IDX_" + outputs[0] + ",_SSAddr+1,2;");
                al.Add("MOD_IDX_" + outputs[1] + ",_SSAddr+2,2;");


            }
            else
            {
                // Every other RepCount, including values below 2, lands here and starts by reading
                // inputs[0] through inputs[7] for the first group of four reps, evens on Ch1 and
                // odds on Ch2.
                al.Add("TMPbuf_" + inputs[0]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select" + " << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[2]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select" + " << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                al.Add("TMPbuf_" + inputs[4]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select" + " << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[6]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select" + " << 3 | /* PingPongSet3Mux2, PingPongMux2Select */ ");
                al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                al.Add("                             0x00000001 << 12    | /* DualSPRAMCh2Mux2 */ ");
                al.Add("TMPbuf_" + inputs[1] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[3] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                al.Add("TMPbuf_" + inputs[5] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                al.Add("TMPbuf_" + inputs[7] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 3 | /* PingPongSet3Mux2, PingPongMux2Select */ ");
                al.Add("                            ScratchPtr               << 12    ;");
                al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                // The loop handles later full groups of four and leaves num1 at the first multiple
                // of 4 that is not below RepCount-3. RepCount 10 runs once with num1=4 and ends at
                // 8. RepCount 4 or 7 never runs and ends at 4, and RepCount 8 runs once and ends
                // at 8.
                int num1 = 4;
                for (num1 = 4; num1 < this.RepCount - 3; num1 += 4)
                {
                    // Each rep uses two inputs, so the group starting at rep num1 reads
                    // inputs[2*num1] through inputs[2*num1+7]. For num1=4 that is inputs[8]
                    // through inputs[15].
                    int num2 = 2 * num1;
                    al.Add("Stream[0] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size */ ");
                    al.Add("Stream[1] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size */ ");
                    al.Add("TMPbuf_" + inputs[num2] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 2] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 4] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 6] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 3 | /* PingPongSet3Mux2, PingPongMux2Select */ ");
                    al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                    // Only the first loop group, num1 equal to 4, emits the 0x00000001 << 12 line.
                    // Later groups emit 0x00000000 instead.
                    if (num1 > 4)
                    {
                        al.Add("                             0x00000000 << 12    | /* DualSPRAMCh2Mux2 */ ");
                    }
                    else
                    {
                        al.Add("                             0x00000001 << 12    | /* DualSPRAMCh2Mux2 */ ");
                    }
                    al.Add("TMPbuf_" + inputs[num2 + 1] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 3] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 5] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num2 + 7] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 3 | /* PingPongSet3Mux2, PingPongMux2Select */ ");
                    // Likewise the first loop group ends its Ch2 list with ScratchPtr, while later
                    // groups end it with the PingPongBuf select.
                    if (num1 > 4)
                    {
                        al.Add("                            PingPongBuf_DualSPRAM_Ch2DualSPRAM_Select << 12    ;");
                    }
                    else
                    {
                        al.Add("                            ScratchPtr               << 12    ;");
                    }
                    al.Add("FaseDelayOffset_" + num1.ToString() + " SPRAMADDRESS" + " PingPongBuf_DualSPRAM_Ch2DualSPRAM_Select;");
                    al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                }

                // The reps left after the last full group, from 0 to 3. RepCount 10 leaves 2, and
                // RepCount 4 or 8 leaves 0, which emits no tail block. num3 is the first input
                // index for those reps.
                int absRepCount2 = this.RepCount - num1;
                int num3 = 2 * num1;
                // A remainder of one rep reads two inputs, num3 and num3+1, one on Ch1 and one on
                // Ch2.
                if (absRepCount2 == 1)
                {
                    al.Add("Stream[0] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size 1 */ ");
                    al.Add("Stream[1] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size 1 */ ");
                    al.Add("TMPbuf_" + inputs[num3]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 1]+"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                    al.Add("                            ScratchPtr               << 12    ;");
                    al.Add("FaseDelayOffset_" + num1.ToString() + " SPRAMADDRESS" + " PingPongBuf_DualSPRAM_Ch1DualSPRAM_Select;");
                    al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                }
                // A remainder of two reps reads four inputs: the first pair on TMPbuf lines and
                // the second pair on PingPongBuf lines, as in the RepCount 2 branch.
                if (absRepCount2 == 2)
                {
                    al.Add("Stream[0] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size 2 */ ");
                    al.Add("Stream[1] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size 2 */ ");
                    al.Add("TMPbuf_" + inputs[num3]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 1]+"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("PingPongBuf_" + inputs[num3 + 2]+"_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                    al.Add("PingPongBuf_" + inputs[num3 + 3]+"_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 3 ; /* DualSPRAMCh2Mux2 */ ");
                    al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                    al.Add("                            ScratchPtr               << 12    ;");
                    al.Add("FaseDelayOffset_" + num1.ToString() + " SPRAMADDRESS" + " PingPongBuf_DualSPRAM_Ch2DualSPRAM_Select;");
                    al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                }
                // A remainder of three reps reads six inputs, laid out like the RepCount 3 branch:
                // even offsets on Ch1, then odd offsets on Ch2.
                if (absRepCount2 == 3)
                {
                    al.Add("Stream[0] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size */ ");
                    al.Add("Stream[1] = Sigmastudio_Micro_TMPbuf_" + num1.ToString() + "      ;    /* Data Size */ ");
                    al.Add("TMPbuf_" + inputs[num3] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 2] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 4] + "_"+"DualSPRAM_Ch1"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                    al.Add("0x00000000         |       3 << 0           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                    al.Add("                             0x00000001 << 12    | /* DualSPRAMCh2Mux2 */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 1] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 0 | /* PingPongSet2Mux1, PingPongMux2Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 3] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 1 | /* PingPongSet1Mux2, PingPongMux1Select */ ");
                    al.Add("TMPbuf_" + inputs[num3 + 5] + "_"+"DualSPRAM_Ch2"+"DualSPRAM_Select"+" << 2 | /* PingPongSet2Mux2, PingPongMux2Select */ ");
                    al.Add("                            ScratchPtr               << 12    ;");
                    al.Add("FaseDelayOffset_" + num1.ToString() + " SPRAMADDRESS" + " PingPongBuf_DualSPRAM_Ch1DualSPRAM_Select;");
                    al.Add("0x00000000         |       3 << 6           << 0       | /* PingPongSet1Mux1, PingPongMux1Select */ ");
                }
                // The output lines come once, after any tail block, and need at least two outputs.
                al.Add("MOD_IDX_" + outputs[0] + ",_SSAddr+1,2;");
                al.Add("MOD_IDX_" + outputs[1] + ",_SSAddr+2,2;");
            }
            // Appended after whichever RepCount branch ran, so every slew variant ends with this
            // line.
            al.Add("#endtherm");
            return BaseAlgorithm.ArrayListToString(al);
        }
    }

}
