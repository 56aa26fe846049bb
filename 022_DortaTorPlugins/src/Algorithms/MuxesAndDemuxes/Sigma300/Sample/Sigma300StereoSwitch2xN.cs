/*
 * Models a two-channel stereo switch with N output pairs for the Sigma300 processing type,
 * covering both its frequency response and the text code generated for it. CalculateTF treats pins
 * 0 and 1 as the two input channels, scales each by one gain parameter per repetition and stores
 * the result on output pins, then raises one transfer-function event. The explicit
 * ISigma300Algorithm.Code property picks add_code for the first slew type and mult_code for every
 * other one. Both generators split _pinDefinitions by IsTarget into two ordered name lists and
 * index them by RepCount, so the pin list must match RepCount.
 */
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sigma300.Sample
{
    /// <summary>
    /// Describes Sigma300StereoSwitch2xN (a.k.a. CHAN_SEL) Algorithm
    /// </summary>
    public sealed class Sigma300StereoSwitch2xN : StereoSwitch2xNSWSlew, ISigma300Algorithm
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Sigma300StereoSwitch2xN()
        {
            // These properties indicate specific coding requirements
            IsSingleModIndexSupported = false;
            // Takes the first five entries of ASMCommon.SlewTypes, so that list needs at least
            // five entries or construction throws. Entry 0 is the one the Code property compares
            // against to choose add_code.
            SupportedSlewTypes = new Collection<string>() { new ASMCommon().SlewTypes[0], new ASMCommon().SlewTypes[1], new ASMCommon().SlewTypes[2], new ASMCommon().SlewTypes[3], new ASMCommon().SlewTypes[4] };
        }

        // Properties that can't be inherrited from the SDK

        /// <summary>
        /// Gets the processing type implemented by this algorithm (only important for those which implement more than one ProcessingType each)
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Constant result: this class always reports Sigma300, whatever base-class state
                // is set.
                return EProcessingType.Sigma300;
            }
        }

        /// <summary>
        /// Sets and Gets the Transfer Function for this algorithm, and executes the TransferFunction Event
        /// </summary>
        protected override void CalculateTF()
        {
            // Collects every output pin whose transfer function is replaced below, so listeners
            // get all changes in one event tagged with this module's Uid.
            TransferFunctionEventArgs tf_outputs = new TransferFunctionEventArgs(Uid);
            ComplexArray outputarr = null;
            ComplexArray deno = null;
            // Fixed at two channels; pins 0 and 1 are read as the inputs and the output index
            // formula below depends on this value.
            var nchans = 2;
            for (var i = 0; i < nchans; i++)
            {
                // An input with no transfer function is skipped, so its output pins keep whatever
                // they held before and are not added to the event.
                if (_pinDefinitions[i].TransferFunction != null)
                {
                    // Builds a copy of the input's transfer function and then adds the original to
                    // it, leaving the pin's own array as it was.
                    deno = new ComplexArray(_pinDefinitions[i].TransferFunction);
                    deno = deno + _pinDefinitions[i].TransferFunction;

                    // One pass per repetition; each pass reads a parameter named "gain" plus the
                    // repetition number, e.g. "gain0", "gain1".
                    for (int slewIndex = 0; slewIndex < RepCount; slewIndex++)
                    {
                        // If no parameter has that name, or it is not a NumericParameter, the cast
                        // yields null and reading Value throws NullReferenceException.
                        var gain = (_moduleParameters.FirstOrDefault((t) => t.Name == "gain" + slewIndex.ToString()) as NumericParameter).Value;
                        ComplexArray src = new ComplexArray(deno, 0);
                        if (null == outputarr)
                        {
                            outputarr = new ComplexArray(deno);
                        }
                        outputarr = src * gain * deno; 
                        // Output pin index is nchans*(slewIndex+1)+i, so with two channels
                        // repetition 0 writes pins 2 and 3 and repetition 1 writes pins 4 and 5.
                        // The pin list therefore needs at least 2*(RepCount+1) entries.
                        _pinDefinitions[(nchans * (slewIndex + 1)) + i].TransferFunction = outputarr;
                        tf_outputs.Pins.Add(_pinDefinitions[(nchans * (slewIndex + 1)) + i]);
                    }

                }
            }
            // Raised once after both channels, even when no pin was added.
            NotifyTransferFunctionEvent(tf_outputs);
        }

        public override string Name
        {
            // Fixed identifier string for this algorithm, independent of RepCount or slew type.
            get { return "Sigma300StereoChanSel2xN_1_0_0"; }
        }

        public override Version VersionNumber
        {
            get
            {
                // Fixed version; it does not change with RepCount or the selected slew type.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Explicit interface member, reachable only through an ISigma300Algorithm reference. Slew
        /// types are strings, so the comparison is by value: only entry 0 leads to add_code and any
        /// other selection, including one outside the supported list, leads to mult_code.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                if (SelectedSlewType == new ASMCommon().SlewTypes[0])
                    return add_code();
                else
                    return mult_code();
            }        	
        }
        /// <summary>
        /// Constant true for every instance.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }

        /// <summary>
        /// Builds the code text for the first slew type. Every pin gets a float declaration named
        /// Uid plus pin name; target pins go to targets and the rest to inputs, each in pin order.
        /// The assignments that follow expect 2*RepCount entries in inputs, two per repetition, and
        /// at least two in targets.
        /// </summary>
        private string add_code()
        {
            StringBuilder codeBuilder = new StringBuilder();
            codeBuilder.AppendLine("// Code for module: " + Uid);
            List<string> targets = new List<string>();
            List<string> inputs = new List<string>();

            for (int index = 0; index < _pinDefinitions.Count; index++)
            {
                if (_pinDefinitions[index].IsTarget)
                {
                    string target = Uid + _pinDefinitions[index].Name;
                    codeBuilder.AppendLine("float " + target + " = 0.0;");
                    targets.Add(target);
                }
                else
                {
                    string source = Uid + _pinDefinitions[index].Name;
                    codeBuilder.AppendLine("float " + source + " = 0.0;");
                    inputs.Add(source);

                }
            }
            // Inserts the shared target-assignment template, formatted with this module's Uid.
            codeBuilder.AppendLine(string.Format(CodeSnippetHelper.m_TargetAssignmentTemplate, Uid));

            codeBuilder.AppendLine(@"// Slew Signals");
            // One control declaration per repetition, e.g. RepCount 3 gives sw_cntrl0, sw_cntrl1
            // and sw_cntrl2.
            for (int index = 0; index < RepCount; index++)
            {
                codeBuilder.AppendLine(@"int sw_cntrl" + index.ToString() + "= 0;");
            }

            codeBuilder.AppendLine(@"// Input output connections from spreadsheet");

            // Only the first two target pins are read, as the left and right switch inputs; fewer
            // than two targets throws ArgumentOutOfRangeException.
            codeBuilder.AppendLine("int sw_input_0 = " + targets[0] + ";");
            codeBuilder.AppendLine("int sw_input_1 = " + targets[1] + ";");
            
            // Two repetitions write inputs[0] to inputs[3], a plain pair followed by a pair scaled
            // by gain0 and gain1.
            if (RepCount == 2)
            {
                codeBuilder.AppendLine(@"// Algorithm Assignments");
                codeBuilder.AppendLine("int gain0 = -1.0;");
                codeBuilder.AppendLine("int gain1 =  1.0;");
                codeBuilder.AppendLine(inputs[0] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                codeBuilder.AppendLine(inputs[1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                codeBuilder.AppendLine(inputs[2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");

            }
            else if (RepCount == 3)
            {
                // Three repetitions write inputs[0] to inputs[5], adding a third pair scaled by
                // gain3 and gain4.
                codeBuilder.AppendLine(@"// Algorithm Assignments");
                codeBuilder.AppendLine("int gain0 = -1.0;");
                codeBuilder.AppendLine("int gain1 =  1.0;");
                codeBuilder.AppendLine("int gain3 = -1.0;");

                codeBuilder.AppendLine(inputs[0] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                codeBuilder.AppendLine(inputs[1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                codeBuilder.AppendLine(inputs[2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                codeBuilder.AppendLine(inputs[4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
            }

            else
            {
                // Any other RepCount, including 0 and 1, comes here; for those two the loop does
                // not run and only the remainder steps below emit anything.
                int iterator = 0;
                int input_iterator = 0;
                // Handles repetitions in blocks of four, each block writing eight inputs from
                // 2*iterator. RepCount 8 runs blocks at 0 and 4; RepCount 7 runs only the block at
                // 0 because 4 is not below 4, leaving three repetitions for the remainder.
                for (iterator = 0; iterator < (RepCount - 3); iterator += 4)
                {
                    codeBuilder.AppendLine("sw_cntrl" + iterator.ToString() + @" = 0;");
                    codeBuilder.AppendLine("int gain0 = -1.0;");
                    codeBuilder.AppendLine("int gain1 =  1.0;");
                    codeBuilder.AppendLine("int gain3 = -1.0;");
                    codeBuilder.AppendLine("int gain4 =  1.0;");

                    // Each repetition owns two consecutive inputs, left then right, so repetition
                    // k starts at index 2*k.
                    input_iterator = 2 * iterator;

                    codeBuilder.AppendLine(inputs[input_iterator] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                    codeBuilder.AppendLine(inputs[input_iterator + 1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                    codeBuilder.AppendLine(inputs[input_iterator + 2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                    codeBuilder.AppendLine(inputs[input_iterator + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");

                    // Runs only on the last block and only when RepCount is not a multiple of
                    // four, declaring the control for the first leftover repetition. The remainder
                    // decides how many gains follow: RepCount 5 emits gain0 only, 6 adds gain1, 7
                    // adds gain3 as well.
                    if (RepCount % 4 != 0 && iterator + 4 >= (RepCount - 3))
                    {
                        codeBuilder.AppendLine("sw_cntrl" + (iterator + 4).ToString() + @" = 0;");
                        codeBuilder.AppendLine("int gain0 = -1.0;");
                        if (1 < (RepCount % 4))
                        {
                            codeBuilder.AppendLine("int gain1 =  1.0;");
                        }
                        if (2 < (RepCount % 4))
                        {
                            codeBuilder.AppendLine("int gain3 = -1.0;");
                        }
                    }

                    // The fourth pair of each block is written from term1 and term2, negated for
                    // the left pin and unchanged for the right.
                    codeBuilder.AppendLine(inputs[(2 * iterator) + 6] + " = (term1 + term2) * (-1);");
                    codeBuilder.AppendLine(inputs[(2 * iterator) + 7] + " = term1 + term2;");

                }
                // Repetitions left after the full blocks, from 0 to 3. RepCount 6 ends the loop
                // with iterator 4, so i is 2 and inputs[8] to inputs[11] are written.
                var i = RepCount - iterator;
                input_iterator = 2 * iterator;
                // Each further leftover repetition adds one more pair, so with the blocks above
                // every one of the 2*RepCount inputs is written exactly once.
                if ((i) > 0)
                {
                    codeBuilder.AppendLine(inputs[input_iterator] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                    codeBuilder.AppendLine(inputs[input_iterator + 1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                }
                if ((i) > 1)
                {
                    codeBuilder.AppendLine(inputs[input_iterator + 2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                }
                if ((i) > 2)
                {

                    codeBuilder.AppendLine(inputs[input_iterator + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                }
            }
            // Closing marker; the opening marker carries the Uid but this one does not.
            codeBuilder.AppendLine("// end of code for module:");

            return codeBuilder.ToString();
        }

        /// <summary>
        /// Builds the code text for every slew type except the first. Pins are split and declared
        /// as in add_code, then per-repetition gain declarations and two mono-to-stereo input
        /// arrays are added before the same pattern of input assignments.
        /// </summary>
        private string mult_code()
        {
            StringBuilder codeBuilder = new StringBuilder();
            codeBuilder.AppendLine("// Code for module: " + Uid);
            List<string> targets = new List<string>();
            List<string> inputs = new List<string>();

            for (int index = 0; index < _pinDefinitions.Count; index++)
            {
                if (_pinDefinitions[index].IsTarget)
                {
                    string target = Uid + _pinDefinitions[index].Name;
                    codeBuilder.AppendLine("float " + target + " = 0.0;");
                    targets.Add(target);
                }
                else
                {
                    string source = Uid + _pinDefinitions[index].Name;
                    codeBuilder.AppendLine("float " + source + " = 0.0;");
                    inputs.Add(source);

                }
            }


            // Array size for the mono-to-stereo inputs: RepCount capped at 4, with 3 raised to 4.
            // RepCount 2 gives 2, 3 gives 4 and 10 gives 4.
            int mainStageInput0 = Math.Min(RepCount, 4);
            if((mainStageInput0==3))
                mainStageInput0=4;
            // Count of sw_gain declarations: RepCount, raised by one when its remainder by four is
            // 3. RepCount 7 gives 8, 6 gives 6 and 3 gives 4.
            int mainStageOutput0 = RepCount;
            if((mainStageOutput0%4==3))
                mainStageOutput0++;

            codeBuilder.AppendLine(string.Format(CodeSnippetHelper.m_TargetAssignmentTemplate, Uid));
            codeBuilder.AppendLine(@"//Upstream/Downstream buffers");
            codeBuilder.AppendLine(@"// Slew Signals");
            for (int index = 0; index < RepCount; index++)
            {
                codeBuilder.AppendLine(@"int sw_cntrl" + index.ToString() + "= 0;");
            }
            codeBuilder.AppendLine(@"// Input output connections from graph");

            codeBuilder.AppendLine(@"// Slew Signals");
            for (int index = 0; index < mainStageOutput0; index++)
            {
                codeBuilder.AppendLine(@"int sw_gain" + index.ToString() + "= 0;");
            }
            codeBuilder.AppendLine(@"// Input output connections from graph");

            codeBuilder.AppendLine(@"float mono2stereoOutput_0 = 0.0;");
            // Both arrays use the size computed above, so both channels always get the same
            // length.
            codeBuilder.AppendLine(string.Format(@"float mono2stereoInput_0[{0}];", mainStageInput0));
            codeBuilder.AppendLine(string.Format(@"float mono2stereoInput_1[{0}];", mainStageInput0));

            codeBuilder.AppendLine("int sw_input_0 = " + targets[0] + ";");
            codeBuilder.AppendLine("int sw_input_1 = " + targets[1] + ";");

            // Two repetitions copy the switch inputs into the mono-to-stereo arrays, then write
            // the same four assignments as add_code.
            if (RepCount == 2)
            {
                codeBuilder.AppendLine(@"mono2stereoInput_0 = sw_input_0;");
                codeBuilder.AppendLine(@"mono2stereoInput_1 = sw_input_1;");
                codeBuilder.AppendLine("int gain0 = -1.0;");
                codeBuilder.AppendLine("int gain1 =  1.0;");
                codeBuilder.AppendLine(inputs[0] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                codeBuilder.AppendLine(inputs[1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                codeBuilder.AppendLine(inputs[2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");

            }
            else if (RepCount == 3)
            {
                // Three repetitions add one scaled mono-to-stereo output line before the six
                // assignments used in add_code.
                codeBuilder.AppendLine(@"// Algorithm Assignments");
                codeBuilder.AppendLine("mono2stereoOutput_0 = sw_gain0 * mono2stereoInput_0;");
                codeBuilder.AppendLine("int gain0 = -1.0;");
                codeBuilder.AppendLine("int gain1 =  1.0;");
                codeBuilder.AppendLine("int gain3 = -1.0;");
                codeBuilder.AppendLine(inputs[0] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                codeBuilder.AppendLine(inputs[1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                codeBuilder.AppendLine(inputs[2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                codeBuilder.AppendLine(inputs[4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                codeBuilder.AppendLine(inputs[5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
            }
            else
            {
                int iterator = 0;
                int input_iterator = 0;
                // Same four-repetition blocking as in add_code, with the same bounds and the same
                // eight inputs per block.
                for (iterator = 0; iterator < (RepCount - 3); iterator += 4)
                {
                    // The name is sw_gain plus the block start plus a literal "1", e.g. sw_gain01
                    // for the block at 0.
                    codeBuilder.AppendLine(@"sw_gain" + iterator.ToString() + "1=sw_gain0;");
                    codeBuilder.AppendLine(@"sw_gain" + iterator.ToString() + " = 0;");
                    codeBuilder.AppendLine("int gain0 = -1.0;");
                    codeBuilder.AppendLine("int gain1 =  1.0;");
                    codeBuilder.AppendLine("int gain3 = -1.0;");
                    codeBuilder.AppendLine("int gain4 =  1.0;");
                    input_iterator = 2 * iterator;
                    codeBuilder.AppendLine(inputs[input_iterator] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                    codeBuilder.AppendLine(inputs[input_iterator + 1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                    codeBuilder.AppendLine(inputs[input_iterator + 2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");

                    // On the last block when RepCount is not a multiple of four, the remainder
                    // picks which earlier gain the leftover repetition's gain and control are tied
                    // to: sw_gain3 for remainder 1, sw_gain2 for 2, sw_gain1 for 3. RepCount 6
                    // takes case 2 and emits sw_gain4 = sw_gain2.
                    if (RepCount % 4 != 0 && iterator + 4 >= (RepCount - 3))
                    {
                        switch (RepCount % 4)
                        {
                            case 1:
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + " = sw_gain3;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = sw_gain3;");
                                // Each case also writes this block's third pair, which the else
                                // branch writes otherwise, so inputs +4 and +5 are emitted on
                                // every path.
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + "1=sw_gain3;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = 0;");
                                codeBuilder.AppendLine("int gain0 = -1.0;");
                                break;
                            case 2:
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + " = sw_gain2;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = sw_gain2;");
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + "2=sw_gain1;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = 0;");
                                codeBuilder.AppendLine("int gain0 = -1.0;");
                                codeBuilder.AppendLine("int gain1 =  1.0;");
                                break;
                            case 3:
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + " = sw_gain1;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = sw_gain1;");
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                                codeBuilder.AppendLine(inputs[(2 * iterator) + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                                codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + "1=sw_gain0;");
                                codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = 0;");
                                codeBuilder.AppendLine("int gain0 = -1.0;");
                                codeBuilder.AppendLine("int gain1 =  1.0;");
                                codeBuilder.AppendLine("int gain3 = -1.0;");
                                break;
                        }
                    }
                    else
                    {
                        // Links the next block's gain and control to sw_gain1 only when another
                        // full block follows, e.g. RepCount 9 at iterator 0, since 4 is below 6.
                        if (iterator + 4 < (RepCount - 3))
                        {
                            codeBuilder.AppendLine(@"sw_gain" + (iterator + 4).ToString() + " = sw_gain1;");
                            codeBuilder.AppendLine(@"sw_cntrl" + (iterator + 4).ToString() + " = sw_gain1;");
                        }
                        codeBuilder.AppendLine(inputs[(2 * iterator) + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                        codeBuilder.AppendLine(inputs[(2 * iterator) + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                    }

                    // The fourth pair of each block is the negated and plain sum of term1 and
                    // term2, as in add_code.
                    codeBuilder.AppendLine(inputs[(2 * iterator) + 6] + " = (term1 + term2) * (-1);");
                    codeBuilder.AppendLine(inputs[(2 * iterator) + 7] + " = term1 + term2;");
                }
                // Leftover repetitions are written the same way as in add_code, so the full set of
                // 2*RepCount inputs is covered here too.
                var i = RepCount - iterator;
                input_iterator = 2 * iterator;
                if ((i) > 0)
                {
                    codeBuilder.AppendLine(inputs[input_iterator] + " = ((1 - sw_cntrl0) * sw_input_0) + term2;");
                    codeBuilder.AppendLine(inputs[input_iterator + 1] + " = term1 + ((1 - sw_cntrl0) * sw_input_1);");
                }
                if ((i) > 1)
                {
                    codeBuilder.AppendLine(inputs[input_iterator + 2] + " = gain0 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 3] + " = gain1 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                }
                if ((i) > 2)
                {
                    codeBuilder.AppendLine(inputs[input_iterator + 4] + " = gain3 * (((1 - sw_cntrl0) * sw_input_0) + term2);");
                    codeBuilder.AppendLine(inputs[input_iterator + 5] + " = gain4 * (term1 + ((1 - sw_cntrl0) * sw_input_1));");
                }
            }
            codeBuilder.AppendLine("// end of code for module:");

            // Returns the accumulated text; nothing from it is stored on the instance, so every
            // read of Code rebuilds it.
            return codeBuilder.ToString();
        }
    }
}
