/*
 * Builds the text of an assembly-like program listing for a slewed equalizer block. Each line is
 * appended to a list and the list is joined by ArrayListToString. Two private properties each
 * produce a complete listing. body emits fixed connections and per-channel declarations for
 * RepCount channels. loop sorts the pin definitions into target (output) and non-target (input)
 * wires, then emits one slew-and-filter block per pair of outputs. Both read Name, Uid, RepCount,
 * _pinDefinitions and ProjectResources fragments, change no state, and rebuild the whole text on
 * every get.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.Algorithms.Sigma300;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Equalization algorithm with slewed coefficient changes.
    /// </summary>
    public sealed partial class Sigma300TextInEqSlew : TextInEqAlgorithm, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Gets the body
        /// </summary>
        private string body
        {
            // The order of the Add calls is the order of the emitted lines: loop header,
            // connections, slew count, per-channel delay, coefficient and slew declarations, a
            // fixed ramp loop, an optional extra pair section, and an ending chosen by parity.
            get
            {
                // requiresIndex is true only for more than four channels. It decides whether the
                // extra pair section gets its own counter and closing label. For example, RepCount
                // 5 gives true and RepCount 4 gives false.
                bool requiresIndex = false;

                int xN = RepCount;

                if (xN > 4)
                {
                    requiresIndex = true;
                }


                ArrayList algSection = new ArrayList();

                algSection.Add(string.Format(ProjectResources.LoopStart, Name, Uid));

                // Indexing at 0 and 1 requires at least two pin definitions. The first pin's wire
                // is stored to the master output port and the second is loaded from the master
                // input.
                string pin1Wire = Uid + _pinDefinitions[0].Name;
                algSection.Add("/* halCore connections */");
                // The two _TARG stores come before the output store. _TARG0 is named again by the
                // .MODIFY line in the slew coefficient area.
                algSection.Add(ProjectResources.StoreInstruction + Uid + "_TARG0;");
                algSection.Add(ProjectResources.StoreInstruction + Uid + "_TARG1;");
                algSection.Add(string.Concat(ProjectResources.StoreInstruction, pin1Wire, ProjectResources.MasterOutputPort));

                string pin2Wire = Uid + _pinDefinitions[1].Name;
                algSection.Add(string.Concat(ProjectResources.LoadInstruction, pin2Wire, ProjectResources.MasterInput));

                // The microcode call is emitted once, after the connections and before any buffer
                // or channel declarations.
                algSection.Add(string.Format("CALL prg({0}_MICROCODE_1);", Uid));
                algSection.Add("/* Microcode buffers */");


                const string alg0_slew_mode = "200";

                algSection.Add(string.Format("RUN_SLEW_ALG = " + alg0_slew_mode + ";   /* Set max slew count */", 4 * xN));
                algSection.Add("");


                algSection.Add("/* initialize delay values to zero. */");

                // Each channel index x gets five delay lines, numbered 0 to 4. RepCount 2 emits
                // MOD_0DELAY0 to MOD_0DELAY4, then MOD_1DELAY0 to MOD_1DELAY4, ten lines in all.
                for (int x = 0; x < RepCount; x++)
                {
                    algSection.Add(string.Format("MOD_{0}DELAY0={0}DELAY0;", x));
                    algSection.Add(string.Format("MOD_{0}DELAY1={0}DELAY1;", x));
                    algSection.Add(string.Format("MOD_{0}DELAY2={0}DELAY2;", x));
                    algSection.Add(string.Format("MOD_{0}DELAY3={0}DELAY3;", x));
                    algSection.Add(string.Format("MOD_{0}DELAY4={0}DELAY4;", x));
                }
                algSection.Add("");
                algSection.Add("/* Main coefficient area */");

                // Each channel gets five coefficient lines in descending order, A5 down to A1.
                // Every channel is assigned the same A names, so only the MOD_CHAN prefix differs
                // between channels.
                for (int x = 0; x < RepCount; x++)
                {
                    algSection.Add(string.Format("MOD_CHAN_{0}_A5=A5;", x));
                    algSection.Add(string.Format("MOD_CHAN_{0}_A4=A4;", x));
                    algSection.Add(string.Format("MOD_CHAN_{0}_A3=A3;", x));
                    algSection.Add(string.Format("MOD_CHAN_{0}_A2=A2;", x));
                    algSection.Add(string.Format("MOD_CHAN_{0}_A1=A1;", x));
                }
                algSection.Add("");

                algSection.Add("/* initialize delay values to zero. */");
                // Emits one slew declaration per channel, in channel order, with no even/odd
                // split.
                for (int x = 0; x < RepCount; x++)
                {
                    algSection.Add(string.Format("MOD_CHAN_{0}_SLEW=SLEW;", x));
                }
                algSection.Add("");

                algSection.Add("/* Slew coefficient area*/");
                algSection.Add(" .MODIFY " + Uid + "_TARG0;");
                algSection.Add("MX0 = MR0;");
                algSection.Add("/* execirites the algorithm */");
                algSection.Add("I3 = slew_buffer;");
                // The ramp counter equals the channel count, so the emitted DO loop runs once per
                // channel.
                algSection.Add(string.Format("CNTR = {0};", RepCount));
                algSection.Add("/* ramp every channel */");
                algSection.Add("DO slew_ramp UNTIL CE;");
                algSection.Add("MR0 = MX0 * MY0 (UU);");
                algSection.Add("MR0 = MR0 + MX1 * MY1 (UU);");
                algSection.Add("DM(I3, M3) = MR0;");
                algSection.Add("SAT MR;");
                algSection.Add("AR = MR1;");
                algSection.Add("MX0 = DM(I3, M1);");
                algSection.Add("MY0 = PM(I7, M1);");
                algSection.Add("MR = MX0 * MY0 (SS);");
                algSection.Add("slew_ramp: NOP;");
                algSection.Add("MX0 = MR0;");
                algSection.Add("AR = MX0 + MY0;");
                algSection.Add("MR0 = AR;");
                algSection.Add("AR = MX1 + MY1;");
                algSection.Add("MR1 = AR;");

                // The extra pair section appears only for three or more channels. For three or
                // four channels its four lines are emitted once with no counter. Above four they
                // are wrapped by a counter of (xN - 1) / 2, so xN 5 gives CNTR = 2 and xN 7 gives
                // CNTR = 3.
                if (xN > 2)
                {
                    if (requiresIndex)
                    {
                        algSection.Add(string.Format("CNTR = {0};", (xN - 1) / 2));
                    }
                    algSection.Add("MX0 = DM(I2, M1);");
                    algSection.Add("MY0 = PM(I6, M1);");
                    algSection.Add("AF = MX0 + MY0;");
                    algSection.Add("DM(I2, M1) = AF;");
                    if (requiresIndex)
                    {
                        algSection.Add("slew_ramp: NOP;");
                    }
                }

                // The ending is chosen by channel parity. Even counts close with LoopEndEnd after
                // pin2Wire, and odd counts close with LoopEndMonoEnd. For example, 4 channels take
                // the even branch and 3 channels take the odd one.
                if (xN % 2 == 0)
                {
                    algSection.Add("/* even # of channels. at end do stereo */");
                    algSection.Add("/* job @1+10; */");
                    algSection.Add("/* cycles @1+32; */");
                    algSection.Add(string.Concat(ProjectResources.LoopEndBeg, pin2Wire, ProjectResources.LoopEndEnd));
                }
                else
                {
                    algSection.Add("/* odd # of channels. at end do mono */");
                    algSection.Add(string.Concat(ProjectResources.LoopEndBeg, pin2Wire, ProjectResources.LoopEndMonoEnd));
                }
                algSection.Add("");
                return ArrayListToString(algSection);
            }
        }

        /// <summary>
        /// Gets the loop.
        /// </summary>
        private string loop
        {
            // Works from the pins rather than fixed indices. A first pass sorts pins and emits
            // connections, then come the microcode call, one slew setup per output, channel
            // declarations split into even and odd indices, and finally one processing block per
            // output pair.
            get
            {
                ArrayList loopHeader = new ArrayList();
                loopHeader.Add(string.Format(ProjectResources.LoopStart, Name, Uid));

                List<string> outputArray = new List<string>();
                List<string> inputArray = new List<string>();

                // The count comes from base.PinDefinitions while elements are read from
                // _pinDefinitions, so the two must have the same length.
                for (int x = 0; x < base.PinDefinitions.Count; x++)
                {
                    // Each target pin emits two assignment lines suffixed by the current
                    // outputArray.Count. The first target found gets suffix 0 and the second gets
                    // 1, whatever their positions among all pins.
                    if (_pinDefinitions[x].IsTarget)
                    {
                        string pinName = Uid + _pinDefinitions[x].Name;
                        loopHeader.Add(("/* halCore connections */"));
                        loopHeader.Add(string.Format("alg0_t{0}inputA{1}   = {0}SATURATE_OUT3  + constant_0;", Uid, outputArray.Count));
                        loopHeader.Add(string.Format("alg0_t{0}inputB{1}   = {0}SAT_POST3      + constant_0;", Uid, outputArray.Count));
                        loopHeader.Add(string.Concat(ProjectResources.StoreInstruction, pinName, ProjectResources.MasterOutputPort));

                        //add the match output term
                        outputArray.Add(string.Format("alg0_t{0}inputA{1}  ", Uid, outputArray.Count));
                    }
                    else
                    {
                        string pinName = Uid + _pinDefinitions[x].Name;
                        // Input wire names are kept in pin order. They are later read by
                        // output-pair index, not by pin index.
                        inputArray.Add(pinName);

                        loopHeader.Add(string.Concat(ProjectResources.LoadInstruction, pinName, ProjectResources.MasterInput));
                    }
                }

                loopHeader.Add(string.Format("CALL prg({0}_MICROCODE_1);", Uid));

                // slewNames parallels outputArray one to one: output k gets the name alg0_slew{k}.
                List<string> slewNames = new List<string>();

                // length is RepCount and does not depend on the number of pins. It drives the
                // channel loops, the parity choices and the ramp counters.
                int length = RepCount;

                for (int x = 0; x < outputArray.Count; x++)
                {
                    string slewName = string.Format("alg0_slew{0}", x);
                    slewNames.Add(slewName);
                    // Even and odd outputs differ only in their header comment. Both set the slew
                    // count to 4 * length, so RepCount 3 gives 12.
                    if (x % 2 == 0)
                    {
                        loopHeader.Add("/* Microcode buffers */");
                        loopHeader.Add(string.Format("{0} = {1};   /* Set max slew count */", slewName, 4 * length));
                        loopHeader.Add(string.Format("RUN_SLEW_ALG{0};", x));
                    }
                    else
                    {
                        loopHeader.Add("/* Microcode buffers, odd channel */");
                        loopHeader.Add(string.Format("{0} = {1};   /* Set max slew count */", slewName, 4 * length));
                        loopHeader.Add(string.Format("RUN_SLEW_ALG{0};", x));
                    }
                }

                loopHeader.Add("/* initialize delay values to zero. */");
                // Delay declarations for even channel indices come first. Odd indices follow in a
                // separate block that exists only when length > 1. For length 3, channels 0 and 2
                // are emitted here and channel 1 comes later.
                for (int x = 0; x < length; x++)
                {
                    if (x % 2 == 0)
                    {
                        loopHeader.Add(string.Format("MOD_{0}DELAY0={0}DELAY0;", x));
                        loopHeader.Add(string.Format("MOD_{0}DELAY1={0}DELAY1;", x));
                        loopHeader.Add(string.Format("MOD_{0}DELAY2={0}DELAY2;", x));
                        loopHeader.Add(string.Format("MOD_{0}DELAY3={0}DELAY3;", x));
                        loopHeader.Add(string.Format("MOD_{0}DELAY4={0}DELAY4;", x));
                    }
                }
                loopHeader.Add("");

                // With a single channel there is no odd index, so this block and its trailing
                // blank line are left out entirely.
                if (length > 1)
                {
                    loopHeader.Add("/* Main coefficient area */");
                    for (int x = 0; x < length; x++)
                    {
                        if (x % 2 != 0)
                        {
                            loopHeader.Add(string.Format("MOD_{0}DELAY0={0}DELAY0;", x));
                            loopHeader.Add(string.Format("MOD_{0}DELAY1={0}DELAY1;", x));
                            loopHeader.Add(string.Format("MOD_{0}DELAY2={0}DELAY2;", x));
                            loopHeader.Add(string.Format("MOD_{0}DELAY3={0}DELAY3;", x));
                            loopHeader.Add(string.Format("MOD_{0}DELAY4={0}DELAY4;", x));
                        }
                    }
                    loopHeader.Add("");
                }

                loopHeader.Add("/* Main coefficient area */");
                // Coefficients use the same split: even channels here, and odd channels in the
                // next block, which is guarded by length > 1.
                for (int x = 0; x < length; x++)
                {
                    if (x % 2 == 0)
                    {
                        loopHeader.Add(string.Format("MOD_CHAN_{0}_A5=A5;", x));
                        loopHeader.Add(string.Format("MOD_CHAN_{0}_A4=A4;", x));
                        loopHeader.Add(string.Format("MOD_CHAN_{0}_A3=A3;", x));
                        loopHeader.Add(string.Format("MOD_CHAN_{0}_A2=A2;", x));
                        loopHeader.Add(string.Format("MOD_CHAN_{0}_A1=A1;", x));
                    }
                }
                loopHeader.Add("");

                if (length > 1)
                {
                    loopHeader.Add("/* initialize delay values to zero. */");
                    for (int x = 0; x < length; x++)
                    {
                        if (x % 2 != 0)
                        {
                            loopHeader.Add(string.Format("MOD_CHAN_{0}_A5=A5;", x));
                            loopHeader.Add(string.Format("MOD_CHAN_{0}_A4=A4;", x));
                            loopHeader.Add(string.Format("MOD_CHAN_{0}_A3=A3;", x));
                            loopHeader.Add(string.Format("MOD_CHAN_{0}_A2=A2;", x));
                            loopHeader.Add(string.Format("MOD_CHAN_{0}_A1=A1;", x));
                        }
                    }
                    loopHeader.Add("");
                }

                loopHeader.Add("/* initialize delay values to zero. */");
                // Slew declarations are not split by parity. There is one per channel, in order.
                for (int x = 0; x < length; x++)
                {
                    loopHeader.Add(string.Format("MOD_CHAN_{0}_SLEW=SLEW;", x));
                }
                loopHeader.Add("");

                bool requiresIndex = false;

                // Uses the same rule as body: above four channels, the remaining-pairs section
                // gets its own counter and label.
                if (length > 4)
                {
                    requiresIndex = true;
                }

                int halfPoint;
                int otherHalf;

                // halfPoint and otherHalf set the counters of the two ramp loops, and the first
                // loop takes the extra channel when the count is odd. Length 4 gives 2 and 2,
                // length 17 gives 9 and 8, and length 1 gives 1 and 0; the second loop is only
                // emitted when length > 1.
                if (length % 2 == 0)  // if even
                {
                    //nothing changes
                    halfPoint = length / 2;
                    otherHalf = length / 2;
                }
                else
                {
                    //nudge the index up by one.
                    //ie sets length of 17 to 9
                    halfPoint = length / 2 + 1;
                    otherHalf = length / 2;
                }

                // Each iteration handles one output pair and reads entries x and, where it exists,
                // x+1 of slewNames, outputArray and inputArray.
                for (int x = 0; x < slewNames.Count; x += 2)
                {
                    // Lines for the partner output (m_1, y1) are added only when index x + 1
                    // exists. With an odd number of outputs, the last pair carries only output x.
                    loopHeader.Add("m_0 = " + slewNames[x] + " ;");
                    if (x + 1 < slewNames.Count)
                    {
                        loopHeader.Add("m_1 = " + slewNames[x + 1] + " ;");
                    }
                    loopHeader.Add("MX0 = MR0;");
                    // For a single channel, the MR1 move is replaced by a comment line, so the
                    // listing keeps its shape without referring to a second channel.
                    if (length > 1)
                    {
                        loopHeader.Add("MY0 = MR1;");
                    }
                    else
                    {
                        loopHeader.Add("/* MY0=MR1;  2nd channel doesn't exist */");
                    }
                    loopHeader.Add("y0 = " + outputArray[x] + " ;");
                    if (x + 1 < outputArray.Count)
                    {
                        loopHeader.Add("y1 = " + outputArray[x + 1] + " ;");
                    }
                    loopHeader.Add("DM(I3, M1) = MR0;");
                    if (length > 1)
                    {
                        loopHeader.Add("PM(I7, M1) = MR1;");
                    }
                    loopHeader.Add("/* first half of the channels */");
                    loopHeader.Add("I3 = DELAY0;");
                    // The first ramp loop covers halfPoint channels starting at DELAY0 and ends by
                    // moving MR0 into MX0.
                    loopHeader.Add(string.Format("CNTR = {0};", halfPoint));
                    loopHeader.Add("/* slew the first half */");
                    loopHeader.Add("DO slew_ramp UNTIL CE;");
                    loopHeader.Add("MR0 = MX0 * MY0 (SS);");
                    loopHeader.Add("MR0 = MR0 + MX1 * MY1 (SS);");
                    loopHeader.Add("DM(I3, M2) = MR0;");
                    loopHeader.Add("SAT MR;");
                    loopHeader.Add("AR = MR1;");
                    loopHeader.Add("MX0 = DM(I3, M1);");
                    loopHeader.Add("MY0 = PM(I7, M1);");
                    loopHeader.Add("MR = MX0 * MY0 (SS);");
                    loopHeader.Add("slew_ramp: NOP;");
                    loopHeader.Add("MX0 = MR0;");
                    // The second ramp mirrors the first using MR1, MX1/MY1 and PM(I7, M2). It ends
                    // by moving MR1 into MY0, so the filter sees both halves.
                    if (length > 1)
                    {
                        loopHeader.Add(string.Format("CNTR = {0};", otherHalf));
                        loopHeader.Add("/* slew the second half */");
                        loopHeader.Add("DO slew_ramp UNTIL CE;");
                        loopHeader.Add("MR1 = MX0 * MY0 (SS);");
                        loopHeader.Add("MR1 = MR1 + MX1 * MY1 (SS);");
                        loopHeader.Add("PM(I7, M2) = MR1;");
                        loopHeader.Add("SAT MR;");
                        loopHeader.Add("AR = MR1;");
                        loopHeader.Add("MX1 = DM(I3, M1);");
                        loopHeader.Add("MY1 = PM(I7, M1);");
                        loopHeader.Add("MR = MX1 * MY1 (SS);");
                        loopHeader.Add("slew_ramp: NOP;");
                        loopHeader.Add("MY0 = MR1;");
                    }
                    loopHeader.Add("/* apply the filter */");
                    // The filter setup is emitted once per output pair. It sets the COEFF and
                    // DELAY pointers, a step of 1 and a cleared MR before the biquad call.
                    loopHeader.Add("I0 = COEFF;");
                    loopHeader.Add("I1 = DELAY;");
                    loopHeader.Add("M0 = 1;");
                    loopHeader.Add("MR = 0;");
                    loopHeader.Add("CALL biquad;");
                    // Follows the same rule as body. The section appears only for three or more
                    // channels, and the counter (length - 1) / 2 is added only above four
                    // channels, so length 6 gives CNTR = 2.
                    if (length > 2)
                    {
                        if (requiresIndex)
                        {
                            loopHeader.Add(string.Format("CNTR = {0};", (length - 1) / 2));
                        }
                        loopHeader.Add("/* remaining channel pairs */");
                        loopHeader.Add("MX0 = DM(I0, M0);");
                        loopHeader.Add("MY0 = PM(I1, M0);");
                        loopHeader.Add("MR = MR + MX0 * MY0 (SS);");
                        loopHeader.Add("MX1 = DM(I0, M0);");
                        loopHeader.Add("MY1 = PM(I1, M0);");
                        loopHeader.Add("MR = MR + MX1 * MY1 (SS);");
                        loopHeader.Add("CALL biquad;");
                        if (requiresIndex)
                        {
                            loopHeader.Add("slew_ramp: NOP;");
                        }
                    }
                    // The tail depends on channel parity (length), not on the number of outputs.
                    // Even lengths emit the pair tail, and odd lengths emit a single-channel tail
                    // scaling by MX0 and MY0. Both read inputArray[x], so each pair needs at least
                    // x + 1 inputs, or the List indexer throws ArgumentOutOfRangeException.
                    if (length % 2 == 0)
                    {
                        loopHeader.Add("/* last channel pair */");
                        loopHeader.Add("MX0 = DM(I0, M0);");
                        loopHeader.Add("MY0 = PM(I1, M0);");
                        loopHeader.Add("MR = MR + MX0 * MY0 (RND);");
                        loopHeader.Add("SR = MR1;");
                        loopHeader.Add("AR = " + inputArray[x] + ProjectResources.LoopEndMonoEnd);
                        if (x + 1 < inputArray.Count)
                        {
                            loopHeader.Add("AR = " + inputArray[x + 1] + " * MY1 (SS);");
                        }
                    }
                    else
                    {
                        loopHeader.Add("/* last single channel */");
                        loopHeader.Add("AR = " + inputArray[x] + " * MX0 (SS);");
                        if (x + 1 < inputArray.Count)
                        {
                            loopHeader.Add("AR = " + inputArray[x + 1] + " * MY0 (SS);");
                        }
                    }
                }
                loopHeader.Add("");

                // A final blank line is appended before the collected lines are joined into the
                // returned text.
                return ArrayListToString(loopHeader);
            }
        }
    }
}
