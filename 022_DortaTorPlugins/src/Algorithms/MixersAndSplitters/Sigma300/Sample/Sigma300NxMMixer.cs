/*
 * Builds an N-input, M-output gain matrix for the Sigma300 target. It keeps per-cell plugin
 * properties and module parameters in step with the input count, the output count and the chosen
 * slew type, turns the cell gains into a flat output-major list, and writes a text listing of
 * mixer instructions. Property events come in through HelperHandleNewProperties and
 * HelperHandlerUpdatedProperties, which resize the cell properties, add or remove FGENERICMIXER
 * and per-cell MODULE_GAIN parameters by slew type, and rebuild _compute. CalculateTF then weights
 * each target pin's transfer function by _compute and publishes one sum per output. The Code
 * getter reads the pins and SlewType and writes either an immediate GENERICMIXER listing or a
 * FIR_MIXER_N listing. All of them share _compute, _numInputs, _numOutputs and _pinDefinitions, so
 * the counts must be updated before the gains are rebuilt and before pins or code are read.
 */
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sigma300.Sample
{
    /// <summary>
    /// Derives from NxMMixerAlgorithm, which supplies the _pluginProperties, _moduleParameters,
    /// _abstractedParameters, _pinDefinitions, _numInputs and _numOutputs used here, along with the
    /// notify helpers; ISigma300Algorithm adds the explicit Code listing and DebugVisible. Every
    /// per-cell name is a prefix followed by "output_input", output first, so the cell for output 1
    /// and input 2 ends in "1_2".
    /// </summary>
    public sealed class Sigma300NxMMixer : NxMMixerAlgorithm, ISigma300Algorithm
    {
        /// <summary>
        /// Flat gain matrix in output-major order: the gain for output r and input i sits at r *
        /// _numInputs + i, so with 3 inputs, output 1 input 2 is entry 5. Both property handlers
        /// replace the whole list after rebuilding it. It starts empty, and CalculateTF indexes it
        /// directly, so it must cover every cell CalculateTF reaches.
        /// </summary>
        private List<double> _compute;

        /// <summary>
        /// Current slew type as text, read fresh on every access from the SLEW_TYPE plugin
        /// property. Single throws if that property is missing or stored twice, so this can only be
        /// read once the property is in _pluginProperties. The Code getter and both handlers
        /// compare it against the plain constants and the _ALIAS constants.
        /// </summary>
        private string SlewType =>
            _pluginProperties.Single(t => t.Name == ModuleProperties.SLEW_TYPE).Value.ToString();

        /// <summary>
        /// Output count as stored in the NUM_OUTPUTS plugin property and read fresh each time, not
        /// the cached _numOutputs field. The slew handling loops over it when it adds or removes
        /// per-cell MODULE_GAIN module parameters, so NUM_OUTPUTS must exist exactly once in
        /// _pluginProperties by then.
        /// </summary>
        private int NumOutputsProperty =>
            Convert.ToInt32(_pluginProperties.Single(t => t.Name == PropertyConstants.NUM_OUTPUTS).Value);

        /// <summary>
        /// Input count read fresh from the NUM_INPUTS plugin property, with the same Single rule as
        /// the output count. The slew handling pairs it with NumOutputsProperty to visit every
        /// cell.
        /// </summary>
        private int NumInputsProperty =>
            Convert.ToInt32(_pluginProperties.Single(t => t.Name == PropertyConstants.NUM_INPUTS).Value);

        /// <summary>
        /// Sets the defaults before any host event. It turns slew support on, starts with an empty
        /// gain list, and makes one Configure call that registers the SLEW_TYPE and SAMPLING_RATE
        /// properties together.
        /// </summary>
        public Sigma300NxMMixer()
        {
            IsSlewTypeSupported = true;

            _compute = new List<double>();
            // Both default properties go into this one event, so a single Configure call receives
            // them together.
            var args = new PluginPropertyChangedEventArgs();


            // The six slew types offered to the user. The same collection feeds the SLEW_TYPE
            // property's ItemSource below, so the selectable values match this list. The _ALIAS
            // constants tested elsewhere are not in it.
            SupportedSlewTypes = new Collection<string>
            {
                Sigma300FilterSlewType.IMMEDIATE,
                Sigma300FilterSlewType.LINEAR,
                Sigma300FilterSlewType.SHARC_100_STEP,
                Sigma300FilterSlewType.SHARC_200_STEP,
                Sigma300FilterSlewType.SHARC_500_STEP,
                Sigma300FilterSlewType.ALGORITHM_SYNC
            };

            // SLEW_TYPE starts as IMMEDIATE. That value takes the GENERICMIXER branch of the Code
            // getter, and the slew handling removes FGENERICMIXER for it.
            args.NewProperties.Add(new PluginProperty
            {
                Name = ModuleProperties.SLEW_TYPE, OwnerUid=Uid,
                PropertyUsage = EPropertyUsage.UserSetting,
                Value = Sigma300FilterSlewType.IMMEDIATE,
                ItemSource = SupportedSlewTypes.ToList<object>()
            });



            // SAMPLING_RATE defaults to 8330. Under ALGORITHM_SYNC, both handlers convert this
            // value to an integer and copy it into the FGENERICMIXER module parameter.
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = ModuleProperties.SAMPLING_RATE,
                    OwnerUid = Uid,
                    PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.None,
                    Value = 8330
                });

            // SlewType reads SLEW_TYPE from _pluginProperties with Single, so that property must
            // be stored there before SlewType or the slew handling is used.
            Configure(this, args);
        }

        /// <summary>
        /// Fixed plugin metadata: block processing, the compute reference name, the display name
        /// and version 1.0.0.0.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string ComputeReference => "Sigma300NxMMixerAsm";

        public override string Name => "N x M Mixer";

        public override Version VersionNumber => new Version(1, 0, 0, 0);


        /// <summary>
        /// Combines the input transfer functions into one per output. Pass one walks each output
        /// slot r and adds every target pin's transfer function, scaled by its gain from _compute.
        /// Pass two hands the slots, in order, to the source pins and sends only the pins that
        /// received a result in one TransferFunctionEventArgs.
        /// </summary>
        protected override void CalculateTF()
        {
            var transferFunctionEventArgs = new TransferFunctionEventArgs(Uid);
            // One slot per output, counted by RepCount2. Each slot stays null until a target pin
            // with a transfer function reaches it.
            var liTf = new List<ComplexArray>();

            for (var y = 0; y < RepCount2; y++)

            {
                liTf.Add(null);
            }

            for (var r = 0; r < RepCount2; r++)
            {
                var inputCount = 0;

                // Pins are visited in _pinDefinitions order, so the k-th target pin met is treated
                // as input k of the matrix.
                for (var p = 0; p < _pinDefinitions.Count; p++)
                {
                    if (_pinDefinitions[p].IsTarget)
                    {
                        if (_pinDefinitions[p].TransferFunction != null)
                        {
                            // The slot is created from the first target pin that carries a
                            // transfer function, and later pins are combined into it.
                            if (liTf[r] == null)
                            {
                                liTf[r] = new ComplexArray(_pinDefinitions[p].TransferFunction);
                            }

                            // The gain index is r * _numInputs + inputCount, where inputCount
                            // counts target pins only. Pins without a transfer function still
                            // advance it, so gain columns stay lined up with input positions.
                            liTf[r] = liTf[r] + _compute[(r * _numInputs) + inputCount] * _pinDefinitions[p].TransferFunction;
                        }
                        inputCount++;
                    }
                }
            }

            // Source pins take the slots in order: the first source pin met gets slot 0, the
            // second gets slot 1, and so on, however target and source pins are interleaved in
            // _pinDefinitions.
            var outputCount = 0;
            for (var p = 0; p < _pinDefinitions.Count; p++)
            {
                if (_pinDefinitions[p].IsSource)
                {
                    // A null slot means no target pin had a transfer function for that output. The
                    // source pin is then left unchanged and not reported, though outputCount still
                    // moves on so later pins keep their slots.
                    if (liTf[outputCount] != null)
                    {
                        _pinDefinitions[p].TransferFunction = liTf[outputCount];
                        transferFunctionEventArgs.Pins.Add(_pinDefinitions[p]);
                    }
                    outputCount++;
                }
            }

            // One event carries all updated output pins, and it carries none when no slot was
            // filled.
            NotifyTransferFunctionEvent(transferFunctionEventArgs);
        }

        /// <summary>
        /// Builds the instruction listing as lines in an ArrayList and joins them through
        /// ArrayListToString. Pins are declared first, then SlewType picks one of two listings.
        /// IMMEDIATE or its alias gives a GENERICMIXER coefficient block and direct mixer steps.
        /// Every other slew type gives FIR_MIXER_N, FIR_MIXER and GENERICMIXER blocks, a target
        /// block for 500-step slew, and index-register setup. Both listings handle outputs in
        /// groups of 15 and inputs in chunks of four.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                var code = new ArrayList
                {
                    $"Algorithm {Uid}"
                };

                // Input and output names are kept in pin order. Their counts, not _numInputs or
                // _numOutputs, drive every loop below.
                var listInputs = new List<string>();

                var listOutputs = new List<string>();


                // Any pin that is not a target is declared as an output. A name is the Uid
                // followed by the pin name, so the same string appears in the declaration and
                // later in the dm reads and macOut writes.
                for (var index = 0; index < _pinDefinitions.Count; index++)
                {
                    if (_pinDefinitions[index].IsTarget)
                    {
                        var str = Uid + _pinDefinitions[index].Name;
                        code.Add($"Input {str};");
                        listInputs.Add(str);
                    }

                    else
                    {
                        var str = Uid + _pinDefinitions[index].Name;
                        code.Add($"Output {str};");
                        listOutputs.Add(str);
                    }
                }

                // Immediate slew writes one GENERICMIXER coefficient per output and input, then
                // mixer steps that read the inputs and write the outputs directly, without the
                // FIR_MIXER index registers used by the other branch.
                if (SlewType == Sigma300FilterSlewType.IMMEDIATE_ALIAS || SlewType == Sigma300FilterSlewType.IMMEDIATE)
                {
                    code.Add($"_{Uid}_SLEW_MODE_NOW_");


                    code.Add("FGenericMixer");

                    // Coefficient names are GENERICMIXER_output_input in output-major order, like
                    // _compute. For 2 outputs and 3 inputs this adds six lines, GENERICMIXER_0_0
                    // through GENERICMIXER_1_2.
                    for (var y = 0; y < listOutputs.Count; y++)
                    {
                        for (var r = 0; r < listInputs.Count; r++)

                        {
                            code.Add($"GENERICMIXER_{y}_{r};");
                        }
                    }

                    code.Add("EndInstructions");

                    // Outputs are taken 15 at a time, and minOuputs is the size of the current
                    // group. With 20 outputs there is a group of 15 starting at y = 0 and a group
                    // of 5 starting at y = 15. prevOutput and paramMemory are reset for each
                    // group.
                    for (var y = 0; y < listOutputs.Count; y += 15)
                    {
                        string prevOutput = null;

                        var paramMemory = 0;

                        var minOuputs = Math.Min(15, listOutputs.Count - y);

                        // Inputs are taken four at a time. With 6 inputs the chunks start at r = 0
                        // and r = 4, and the second chunk holds two inputs.
                        for (var r = 0; r < listInputs.Count; r += 4)

                        {
                            // The parameter-memory line is written for the first chunk, and for
                            // every chunk when the mixer has more than one output. In a group of
                            // one output, the dm(y) form covers at most four inputs, and
                            // paramMemory lets the second form be written only once per group.
                            // Groups of several outputs write it for every chunk they enter.
                            if (r == 0 || listOutputs.Count > 1)
                            {
                                if (minOuputs == 1 && listInputs.Count <= 4)
                                {
                                    code.Add("dm(" + y + ") = GENERICMIXER_0;");
                                }
                                else if (minOuputs == 1 && paramMemory == 0)
                                {
                                    code.Add("dm = GENERICMIXER_" + y + "_" + r + ";");
                                    paramMemory++;
                                }
                                else if (minOuputs > 1)
                                {
                                    code.Add("dm = GENERICMIXER_" + y + "_" + r + ";");
                                }
                            }

                            // The slot count defaults to the total input count as text. With more
                            // than 15 inputs and a group of several outputs, an extra line sets
                            // instruction_slot and that symbol is used. Otherwise, when one output
                            // is involved, it is the size of the current chunk, so 6 inputs at r =
                            // 4 give 2.
                            var instructionSlots = listInputs.Count.ToString();

                            if (listInputs.Count > 15 && minOuputs != 1)
                            {
                                code.Add("instruction_slot = " + listInputs.Count + ";");

                                instructionSlots = "instruction_slot";
                            }

                            else if (listOutputs.Count == 1 || minOuputs == 1)
                            {
                                instructionSlots = Math.Min(listInputs.Count - r, 4).ToString();
                            }

                            var del = 0;
                            // Reads up to four inputs of the chunk into old_0 through old_3.
                            // Arguments are evaluated left to right, so the format receives del
                            // before listInputs[r + del++] increments it, and old_0 pairs with
                            // input r. After the loop, del holds the chunk size.
                            while (r + del < listInputs.Count && del < 4)
                            {
                                code.Add(string.Format(CultureInfo.CurrentCulture, "old_{0} = dm({1})", del,
                                    listInputs[r + del++]));
                            }

                            // The chunk size picks the mode words. One input gives ZERO and PASS,
                            // two give ONLY_MIXIN0 and MIXIN0, three give ONLY_MIXIN1 and MIXIN1,
                            // and a full chunk of four keeps NONE for both.
                            var initResult = "NONE";
                            var calcResult = "NONE";
                            if (del == 1)
                            {
                                initResult = "ZERO";
                                calcResult = "PASS";
                            }
                            else if (del == 2)
                            {
                                initResult = "ONLY_MIXIN0";
                                calcResult = "MIXIN0";
                            }
                            else if (del == 3)
                            {
                                initResult = "ONLY_MIXIN1";
                                calcResult = "MIXIN1";
                            }

                            // && binds tighter than ||. The load-change line is therefore written
                            // for every chunk of a multi-output group, but for a single-output
                            // group only on its first chunk and only when there are more than four
                            // inputs.
                            if (minOuputs != 1 || listInputs.Count > 4 && r == 0)
                            {
                                code.Add(initResult + " & MIXER_LOAD_CHANGE R" + instructionSlots + ";");
                            }

                            // On the first chunk each output in the group gets its own line.
                            // Outputs 1 to 7 name MIXIN0M1 to MIXIN0M7, and outputs from 8 on name
                            // MIXIN1M0 onward, so output 9 writes MIXIN1M1. A single output with
                            // at most four inputs uses the shorter form, with both mode words
                            // after MIXER_LOAD_CHANGE.
                            if (r == 0)
                            {
                                for (var outputsGen = 1; outputsGen <= minOuputs; outputsGen++)
                                {
                                    if (outputsGen < 8)
                                    {
                                        if (minOuputs == 1 && listInputs.Count <= 4)
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M{0} & MIXER_LOAD_CHANGE {1}, {2}, R{3};",
                                                outputsGen, calcResult, initResult, instructionSlots));
                                        }
                                        else
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M{0} = {2} & MIXER_LOAD_CHANGE {1}, R{3};",
                                                outputsGen, calcResult, initResult, instructionSlots));
                                        }
                                    }
                                    else
                                    {
                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "MIXIN1M{0} = {2} & MIXER_LOAD_CHANGE {1}, R{3};",
                                            outputsGen - 8, calcResult, initResult, instructionSlots));
                                    }
                                }
                            }
                            else
                            {
                                // Later chunks chain onto earlier ones. The group's first output
                                // writes MIXIN0M0 and combines prevOutput when an earlier chunk
                                // set it. Outputs 2 to 7 write MIXIN0M1 to MIXIN0M6, output 8
                                // writes MIXIN1M0 combined with MIXIN0M0, and outputs from 9 on
                                // write MIXIN1M0 onward.
                                for (var outputsGen = 1; outputsGen <= minOuputs; outputsGen++)
                                {
                                    if (outputsGen == 1)
                                    {
                                        if (prevOutput == null)
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M0 = {0} & MIXER_LOAD_CHANGE {1}, R{2};",
                                                calcResult, initResult, instructionSlots));
                                        }
                                        else
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M0 = {1} & MIXER_LOAD_CHANGE {2}, R{3} | MIXIN1M0 = {0} & MIXIN0M0;",
                                                prevOutput, calcResult, initResult, instructionSlots));
                                        }
                                    }
                                    else if (outputsGen < 8)
                                    {
                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "MIXIN0M{0} = {1} & MIXER_LOAD_CHANGE {2}, R{3};",
                                            outputsGen - 1, calcResult, initResult, instructionSlots));
                                    }
                                    else if (outputsGen == 8)
                                    {
                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "MIXIN1M0 = {0} & MIXER_LOAD_CHANGE {1}, R{2} | MIXIN0M0 & MIXIN1M0;",
                                            calcResult, initResult, instructionSlots));
                                    }
                                    else
                                    {
                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "MIXIN1M{0} = {1} & MIXER_LOAD_CHANGE {2}, R{3};",
                                            outputsGen - 9, calcResult, initResult, instructionSlots));
                                    }

                                    // prevOutput keeps the name of the last output handled:
                                    // MIXIN0M plus the output number below 8, and MIXIN1M plus the
                                    // number minus 8 from 8 on. It is set only in chunks after the
                                    // first, so it stays null while there are at most four inputs.
                                    if (outputsGen < 8)
                                    {
                                        prevOutput = "MIXIN0M" + outputsGen;
                                    }
                                    else
                                    {
                                        prevOutput = "MIXIN1M" + (outputsGen - 8);
                                    }
                                }
                            }

                            // After the last chunk, where r + 4 reaches the input count (for
                            // example r = 4 with 6 inputs), the chained result is stored to
                            // dm(NUMCHANS * AM32FIR_XTRA_PARAMS). A single output with at most
                            // four inputs never sets prevOutput and gets TESTIN_VECTOR instead.
                            if (prevOutput != null)

                            {
                                if (r + 4 >= listInputs.Count)
                                {
                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                        "dm(NUMCHANS * AM32FIR_XTRA_PARAMS) = {0};", prevOutput));
                                }
                            }

                            else if (minOuputs == 1 && listInputs.Count <= 4)
                            {
                                code.Add("TESTIN_VECTOR");
                            }
                        }

                        // Each output of the group is written from mrb. The first seven take
                        // MARESULT1 to MARESULT7, and the rest take $EXCUT_DLY0 followed by the
                        // position minus 7, so the ninth output of a group uses $EXCUT_DLY01.
                        // listOutputs is indexed from y, the start of the group.
                        for (var sd = 0; sd < minOuputs; sd++)
                        {
                            if (sd < 7)
                            {
                                code.Add("macOut | " + listOutputs[y + sd] + " = mrb, MARESULT"
                                                                           + (sd + 1) + ";");
                            }
                            else
                            {
                                code.Add("macOut | " + listOutputs[y + sd] + " = mrb, $EXCUT_DLY0"
                                                                           + (sd - 7) + ";");
                            }
                        }
                    }

                    // One EndInstructions closes the whole immediate listing, after all the output
                    // groups.
                    code.Add("EndInstructions");
                }
                else

                {
                    // Non-immediate slew declares FIR_MIXER_N, then a FIR_MIXER block and a
                    // GENERICMIXER block with the same output-by-input shape, each closed by
                    // EndInstructions.
                    code.Add($"_{Uid}_SLEW_MODE_NOW_");

                    code.Add("FIR_MIXER_N");

                    code.Add("FGenericMixer");

                    for (var outputs = 0; outputs < listOutputs.Count; outputs++)

                    {
                        for (var y = 0; y < listInputs.Count; y++)

                        {
                            code.Add($"FIR_MIXER_{outputs}_{y};");
                        }
                    }

                    code.Add("EndInstructions");

                    code.Add("FGenericMixer");

                    for (var z = 0; z < listOutputs.Count; z++)
                    {
                        for (var x = 0; x < listInputs.Count; x++)

                        {
                            code.Add($"GENERICMIXER_{z}_{x};");
                        }
                    }

                    code.Add("EndInstructions");

                    // Only 500-step slew, plain or alias, adds the FIR_MIXER_TARGET block. Every
                    // entry is zero, and each output's input count is padded by 4 - count % 4.
                    // With 6 inputs that gives 8 entries per output, FIR_MIXER_TRGT_z_0 to
                    // FIR_MIXER_TRGT_z_7.
                    if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                        SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                    {
                        code.Add("FIR_MIXER_TARGET");

                        for (var z = 0; z < listOutputs.Count; z++)
                        {
                            var instructionSlots = listInputs.Count;

                            instructionSlots += 4 - (listInputs.Count % 4);

                            for (var x = 0; x < instructionSlots; x++)
                            {
                                code.Add("FIR_MIXER_TRGT_" + z + "_" + x + " = 00000000;");
                            }
                        }

                        code.Add("EndInstructions");
                    }

                    // The steps below use the same grouping as the immediate branch: groups of up
                    // to 15 outputs, chunks of four inputs, and prevOutput reset for each group.
                    code.Add("macOut = FIR_MIXER_N;");

                    for (var outputs = 0; outputs < listOutputs.Count; outputs += 15)

                    {
                        string prevOutput = null;

                        var minOuputs = Math.Min(15, listOutputs.Count - outputs);

                        for (var x = 0; x < listInputs.Count; x += 4)

                        {
                            // Here the slot count drops to the chunk size only when the whole
                            // mixer has one output. A group of one output inside a larger mixer
                            // keeps the total input count.
                            var instructionSlots = listInputs.Count.ToString();

                            if (listOutputs.Count == 1)
                            {
                                instructionSlots = Math.Min(listInputs.Count - x, 4).ToString();
                            }

                            // The first chunk sets the group's index registers. indexReg is
                            // FIR_MIXER_CURRENT plus the group's first output, and NumberOfInputs
                            // is the first chunk's size, at most 4. MIXIN0M0 and the old_init read
                            // are written only when the group has several outputs or there are
                            // more than four inputs.
                            if (x == 0)
                            {
                                var equalsInstructionSlots = Math.Min(4, listInputs.Count);

                                if (minOuputs > 1 || listInputs.Count > 4)
                                {
                                    code.Add("MIXIN0M0");
                                    code.Add("old_init = dm(FIR_MIXER_CURRENT)");
                                }

                                code.Add("indexReg = FIR_MIXER_CURRENT + " + outputs + ", NumberOfInputs = " +
                                         equalsInstructionSlots + ";");

                                // 500-step slew sets both indexReg1 and indexReg2, adds
                                // TESTIN_VECTOR and ACTIVATE, then sets indexReg1 again. Other
                                // slew types set only indexReg2.
                                if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                                    SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                                {
                                    code.Add("indexReg1 = indexTrgt + " + outputs + ", NumberOfInputs = " +
                                             equalsInstructionSlots + ";");
                                    code.Add("indexReg2 = indexTrgt + " + outputs + ", NumberOfInputs = " +
                                             equalsInstructionSlots + ";");
                                    code.Add("TESTIN_VECTOR");
                                    code.Add("ACTIVATE");
                                    code.Add("indexReg1 = indexTrgt + " + outputs + ", NumberOfInputs = " +
                                             equalsInstructionSlots + ";");
                                }
                                else
                                {
                                    code.Add("indexReg2 = indexTrgt + " + outputs + ", NumberOfInputs = " +
                                             equalsInstructionSlots + ";");
                                }
                            }

                            // The chunk read matches the immediate branch: old_0 to old_3 come
                            // from the chunk's inputs, and del ends at the chunk size and picks
                            // the mode words from the same table.
                            var del = 0;
                            while (x + del < listInputs.Count && del < 4)
                            {
                                code.Add(string.Format(CultureInfo.CurrentCulture, "old_{0} = dm({1})", del,
                                    listInputs[x + del++]));
                            }

                            var initResult = "NONE";
                            var calcResult = "NONE";

                            if (del == 1)
                            {
                                initResult = "ZERO";
                                calcResult = "PASS";
                            }
                            else if (del == 2)
                            {
                                initResult = "ONLY_MIXIN0";
                                calcResult = "MIXIN0";
                            }
                            else if (del == 3)
                            {
                                initResult = "ONLY_MIXIN1";
                                calcResult = "MIXIN1";
                            }

                            // lastResult starts as the chunk's initResult. For each output below,
                            // it is replaced by the mode word for the size of the chunk the index
                            // registers point to next; a size of 4 leaves the previous word in
                            // place.
                            var lastResult = initResult;

                            // A single output with at most four inputs has one chunk and needs no
                            // per-output indexing, so it writes only the init word and a VECTOR
                            // line.
                            if (minOuputs == 1 && listInputs.Count <= 4)
                            {
                                code.Add(initResult + " ");
                                code.Add(string.Format(CultureInfo.CurrentCulture, "VECTOR {0};", calcResult));
                            }
                            else
                            {
                                // On the first chunk this walks the group's outputs c = 1 to
                                // minOuputs. It writes the init word once before the first output,
                                // then for each output the register setup for the next step, the
                                // alternate index and mute register, and its MIXIN line.
                                if (x == 0)
                                {
                                    for (var c = 1; c <= minOuputs; c++)
                                    {
                                        if (c == 1)
                                        {
                                            code.Add(initResult + " ");
                                        }

                                        var outputsGen2 = Math.Min(4, listInputs.Count - x);

                                        // Register setup is skipped only on the last chunk, once c
                                        // reaches the mixer's total output count. For the group's
                                        // last output, when more input chunks follow, the
                                        // registers move to chunk x + 4 and outputsGen2 becomes
                                        // that chunk's size, for example 2 with 6 inputs. For
                                        // other outputs they move to output outputs + c.
                                        if (!(x + 4 >= listInputs.Count && c >= listOutputs.Count))
                                        {
                                            if (c == minOuputs)
                                            {
                                                if (x + 4 < listInputs.Count)
                                                {
                                                    outputsGen2 = Math.Min(4, listInputs.Count - x - 4);
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexTrgt = {0} + {1};indexReg = (FIR_MIXER_CURRENT+{2});",
                                                        outputs, x + 4, outputsGen2));
                                                    if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                                                        SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                                                    {
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, outputsGen2));
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixIn0;",
                                                            outputs, x + 4, outputsGen2));
                                                        code.Add("TESTIN_VECTOR");
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, outputsGen2));
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, outputsGen2));
                                                    }
                                                    else
                                                    {
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixIn0;",
                                                            outputs, x + 4, outputsGen2));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                outputsGen2 = Math.Min(4, listInputs.Count - x);
                                                code.Add(string.Format(CultureInfo.CurrentCulture,
                                                    "indexTrgt = {0};tmMixIn0 = tmMixOut0;",
                                                    outputs + c, outputsGen2));
                                                if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                                                    SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                                                {
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg1 = indexTrgt + {0};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, outputsGen2));
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg2 = indexTrgt + {0};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, outputsGen2));
                                                    code.Add("TESTIN_VECTOR");
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "TESTINInIndex = {0} + {1};tmMixIn0 = tmMixOut0;",
                                                        outputs + c, outputsGen2, outputsGen2));
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg1 = indexTrgt + {0};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, outputsGen2));
                                                }
                                                else
                                                {
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg2 = indexTrgt + {0};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, outputsGen2));
                                                }
                                            }
                                        }

                                        // The alternate index adds the zero-based output outputs +
                                        // c - 1 and the chunk start x to FIR_MIXER_CURRENT. For
                                        // the first output of the first group on the first chunk
                                        // this reads (FIR_MIXER_CURRENT+0+0). The mute register
                                        // takes this chunk's initResult.
                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "AM32FIR_ALT_INDEX = (FIR_MIXER_CURRENT+{0}+{1});AM32FIR_ALT_IN_MUTE_REGISTER = {2};",
                                            outputs + c - 1, x, initResult));

                                        // Maps the size of the chunk addressed next to its init
                                        // word, using the same table as del: 1 gives ZERO, 2 gives
                                        // ONLY_MIXIN0 and 3 gives ONLY_MIXIN1.
                                        if (outputsGen2 == 1)
                                        {
                                            lastResult = "ZERO";
                                        }
                                        else if (outputsGen2 == 2)
                                        {
                                            lastResult = "ONLY_MIXIN0";
                                        }
                                        else if (outputsGen2 == 3)
                                        {
                                            lastResult = "ONLY_MIXIN1";
                                        }

                                        // Outputs 1 to 7 write MIXIN0M1 to MIXIN0M7, and outputs
                                        // from 8 on write MIXIN1M0 onward. Each line carries the
                                        // chunk's calc word, lastResult and the slot count.
                                        if (c < 8)
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M{0} = {1} {2} |VECTOR, NumberOfInputs = {3};",
                                                c, calcResult, lastResult, instructionSlots));
                                        }
                                        else
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN1M{0} = {1} {2} |VECTOR, NumberOfInputs = {3};",
                                                c - 8, calcResult, lastResult, instructionSlots));
                                        }
                                    }
                                }
                                else
                                {
                                    // Later chunks repeat the per-output register setup with
                                    // equalsInstructionSlots in place of outputsGen2. For every
                                    // output except the group's last, the registers move to output
                                    // outputs + c at chunk start x, not to the next chunk.
                                    for (var c = 1; c <= minOuputs; c++)
                                    {
                                        var equalsInstructionSlots = Math.Min(4, listInputs.Count - x);

                                        if (!(x + 4 >= listInputs.Count && c >= listOutputs.Count))
                                        {
                                            if (c == minOuputs)
                                            {
                                                if (x + 4 < listInputs.Count)
                                                {
                                                    equalsInstructionSlots = Math.Min(4, listInputs.Count - x - 4);
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexTrgt = {0} + {1};indexReg = (FIR_MIXER_CURRENT+{2});",
                                                        outputs, x + 4, equalsInstructionSlots));
                                                    if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                                                        SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                                                    {
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, equalsInstructionSlots));
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixIn0;",
                                                            outputs, x + 4, equalsInstructionSlots));
                                                        code.Add("TESTIN_VECTOR");
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, equalsInstructionSlots));
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, equalsInstructionSlots));
                                                    }
                                                    else
                                                    {
                                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                                            "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                            outputs, x + 4, equalsInstructionSlots));
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                equalsInstructionSlots = Math.Min(4, listInputs.Count - x);
                                                code.Add(string.Format(CultureInfo.CurrentCulture,
                                                    "indexTrgt = {0} + {1};indexReg = (FIR_MIXER_CURRENT+{2});",
                                                    outputs + c, x, equalsInstructionSlots));
                                                if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                                                    SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                                                {
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                        outputs + c, x, equalsInstructionSlots));
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, x, equalsInstructionSlots));
                                                    code.Add("TESTIN_VECTOR");
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                        outputs + c, x, equalsInstructionSlots));
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg1 = indexTrgt + {0} + {1};tmMixIn0 = tmMixOut0;",
                                                        outputs + c, x, equalsInstructionSlots));
                                                }
                                                else
                                                {
                                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                                        "indexReg2 = indexTrgt + {0} + {1};tmMixIn0 = tmMixIn0;",
                                                        outputs + c, x, equalsInstructionSlots));
                                                }
                                            }
                                        }

                                        code.Add(string.Format(CultureInfo.CurrentCulture,
                                            "AM32FIR_ALT_INDEX = (FIR_MIXER_CURRENT+{0}+{1});AM32FIR_ALT_IN_MUTE_REGISTER = {2};",
                                            outputs + c - 1, x, initResult));

                                        if (equalsInstructionSlots == 1)
                                        {
                                            lastResult = "ZERO";
                                        }
                                        else if (equalsInstructionSlots == 2)
                                        {
                                            lastResult = "ONLY_MIXIN0";
                                        }
                                        else if (equalsInstructionSlots == 3)
                                        {
                                            lastResult = "ONLY_MIXIN1";
                                        }

                                        // Chaining follows the immediate branch. The first output
                                        // writes the calc word's M0 register and adds prevOutput
                                        // when an earlier chunk left one. Outputs 2 to 7 write
                                        // MIXIN0M1 to MIXIN0M6, output 8 writes the calc word's M0
                                        // register again, and outputs from 9 on write MIXIN1M0
                                        // onward.
                                        if (c == 1)
                                        {
                                            if (prevOutput == null)
                                            {
                                                code.Add(string.Format(CultureInfo.CurrentCulture,
                                                    "{0}M0 = {1} |VECTOR, NumberOfInputs = {2};", calcResult,
                                                    lastResult, instructionSlots));
                                            }
                                            else
                                            {
                                                code.Add(string.Format(CultureInfo.CurrentCulture,
                                                    "{1}M0 = {0} + {2} |VECTOR, NumberOfInputs = {3};", prevOutput,
                                                    calcResult, lastResult, instructionSlots));
                                            }
                                        }
                                        else if (c < 8)
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN0M{0} = {1} + {2}VECTOR, NumberOfInputs = {3};", c - 1,
                                                calcResult, lastResult, instructionSlots));
                                        }
                                        else if (c == 8)
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "{0}M0 = {1} + VECTOR, NumberOfInputs = {2};", calcResult,
                                                lastResult, instructionSlots));
                                        }
                                        else
                                        {
                                            code.Add(string.Format(CultureInfo.CurrentCulture,
                                                "MIXIN1M{0} = {1} + {2}VECTOR, NumberOfInputs = {3};", c - 9,
                                                calcResult, lastResult, instructionSlots));
                                        }

                                        // prevOutput records MIXIN0M plus c below 8, and MIXIN1M
                                        // plus c minus 8 from 8 on, so the next chunk's first
                                        // output builds on the last output written here.
                                        if (c < 8)
                                        {
                                            prevOutput = "MIXIN0M" + c;
                                        }
                                        else
                                        {
                                            prevOutput = "MIXIN1M" + (c - 8);
                                        }
                                    }
                                }
                            }

                            // After the last chunk, the chained result is stored to dm(NUMCHANS *
                            // AM32FIR_XTRA_PARAMS). A single output with at most four inputs never
                            // sets prevOutput; it instead points the alternate index at indexTrgt
                            // plus the group's first output.
                            if (prevOutput != null)

                            {
                                if (x + 4 >= listInputs.Count)
                                {
                                    code.Add(string.Format(CultureInfo.CurrentCulture,
                                        "dm(NUMCHANS * AM32FIR_XTRA_PARAMS) = {0};", prevOutput));
                                }
                            }

                            else if (minOuputs == 1 && listInputs.Count <= 4)
                            {
                                code.Add("AM32FIR_ALT_INDEX = indexTrgt + " + outputs +
                                         ";AM32FIR_ALT_IN_MUTE_REGISTER = " + initResult + ";");
                            }
                        }

                        // Output writes match the immediate branch: the first seven outputs of a
                        // group read MARESULT1 to MARESULT7, and later ones read $EXCUT_DLY0 plus
                        // the position minus 7.
                        for (var q = 0; q < minOuputs; q++)
                        {
                            if (q < 7)
                            {
                                code.Add("macOut | " + listOutputs[outputs + q] + " = mrb, MARESULT"
                                                                                + (q + 1) + ";");
                            }
                            else
                            {
                                code.Add("macOut | " + listOutputs[outputs + q] + " = mrb, $EXCUT_DLY0"
                                                                                + (q - 7) + ";");
                            }
                        }
                    }

                    code.Add("EndInstructions");
                }

                // ArrayListToString turns the collected lines into the returned listing.
                return ArrayListToString(code);
            }
        }

        /// <summary>
        /// Always true; nothing in this class changes it.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Handles properties that were just added. First it sets up the FGENERICMIXER parameter
        /// for the slew type. Next it caches the input and output counts with range-limited
        /// abstracted parameters and registers per-cell gain and flag parameters plus a matrix gain
        /// module parameter. Last, when a count arrived in this batch, it rebuilds _compute and
        /// refreshes the pins.
        /// </summary>
        protected override void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            bool hasNewInput = false;

            // Runs only when SLEW_TYPE is among the new properties and FGENERICMIXER is not yet
            // present. The parameter is added before the switch so each case can find it with
            // Single, and the immediate cases remove it again straight away.
            if (args.NewProperties.Any(t => t.Name == ModuleProperties.SLEW_TYPE))
            {
                if (!_moduleParameters.Any(t => t.Name == ModuleProperties.FGENERICMIXER))
                {
                    _moduleParameters.Add(
                        new NumericParameter {
                            Name = ModuleProperties.FGENERICMIXER,
                            DataFormat = EDataFormat.FixPoint5d27, ModuleId = Uid});

                    // SlewType is read from _pluginProperties, not from args, so the SLEW_TYPE
                    // property must already be stored there when this runs.
                    switch (SlewType)
                    {
                        case Sigma300FilterSlewType.IMMEDIATE_ALIAS:
                        case Sigma300FilterSlewType.IMMEDIATE:
                            if (_moduleParameters.Any(t =>
                                t.Name == ModuleProperties.FGENERICMIXER))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(t =>
                                    t.Name == ModuleProperties.FGENERICMIXER));
                            }

                            break;

                        // Linear, 100-step, 200-step and 500-step slew each store a fixed value in
                        // FGENERICMIXER: 6250, 6245, 6240 and 6255.
                        case Sigma300FilterSlewType.LINEAR_ALIAS:
                        case Sigma300FilterSlewType.LINEAR:
                            (_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6250;
                            break;

                        case Sigma300FilterSlewType.SHARC_100_STEP_ALIAS:
                        case Sigma300FilterSlewType.SHARC_100_STEP:
                            (_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6245;
                            break;

                        case Sigma300FilterSlewType.SHARC_200_STEP_ALIAS:
                        case Sigma300FilterSlewType.SHARC_200_STEP:
                            (_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6240;
                            break;

                        case Sigma300FilterSlewType.SHARC_500_STEP_ALIAS:
                        case Sigma300FilterSlewType.SHARC_500_STEP:
                            (_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6255;

                            // 500-step slew also needs one MODULE_GAIN module parameter per cell,
                            // set to -1. The loop runs over the stored NUM_OUTPUTS and NUM_INPUTS
                            // properties, so both must be in _pluginProperties. Cells that already
                            // have the parameter are skipped.
                            for (var r = 0; r < NumOutputsProperty; r++)
                            {
                                for (var index = 0; index < NumInputsProperty; index++)
                                {
                                    if (!_moduleParameters.Any(t =>
                                        t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                                    {
                                        _moduleParameters.Add(new NumericParameter
                                        {
                                            Name = ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index,
                                            Value = -1, ModuleId = Uid,
                                            DataFormat = EDataFormat.FixPoint5d27
                                        });
                                    }
                                }
                            }
                            break;

                        // Algorithm sync uses the stored SAMPLING_RATE converted to an integer, so
                        // with the constructor default FGENERICMIXER becomes 8330.
                        case Sigma300FilterSlewType.ALGORITHM_SYNC_ALIAS:
                        case Sigma300FilterSlewType.ALGORITHM_SYNC:
                            (_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value =
                                Convert.ToInt32(_pluginProperties.Single(t =>
                                    t.Name == ModuleProperties.SAMPLING_RATE).Value);
                            break;
                    }
                }
            }

            // Count properties are matched with Contains, so any name containing the NUM_INPUTS or
            // NUM_OUTPUTS text counts. Each one sets the cached count and adds an abstracted
            // parameter limited to 2-32 inputs or 1-32 outputs. The limits are stored on the
            // parameter and are not applied to the cached count here.
            foreach (var x in args.NewProperties)
            {
                if (x.Name.Contains(PropertyConstants.NUM_INPUTS))
                {
                    _numInputs = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = x.Name,
                        Value =
                            Convert.ToInt32(x.Value, CultureInfo.CurrentCulture), ModuleId = Uid,
                        MinValue = 2,
                        MaxValue = 32
                    });
                }

                if (x.Name.Contains(PropertyConstants.NUM_OUTPUTS))
                {
                    _numOutputs = Convert.ToInt32(x.Value, CultureInfo.CurrentCulture);

                    _abstractedParameters.Add(new NumericParameter
                    {
                        Name = x.Name,
                        Value =
                            Convert.ToInt32(x.Value, CultureInfo.CurrentCulture), ModuleId = Uid,
                        MinValue = 1,
                        MaxValue = 32
                    });
                }
            }

            // hasNewInput decides, at the end, whether the gain matrix is rebuilt and the pins
            // refreshed; only a count property in this batch sets it.
            foreach (var x in args.NewProperties)
            {
                if (x.Name.Contains(PropertyConstants.NUM_INPUTS) ||
                    x.Name.Contains(PropertyConstants.NUM_OUTPUTS))
                {
                    hasNewInput = true;
                }
            }


            // Walks every cell of the current size. A cell's gain property becomes a numeric
            // abstracted parameter and its MODULE_GAIN flag a boolean one, each added only if no
            // parameter of that name exists. A MODULE_MATRIX_GAIN module parameter in 9.23 fixed
            // point, value 0, is added once per cell.
            for (var r = 0; r < _numOutputs; r++)
            {
                for (var index = 0; index < _numInputs; index++)
                {
                    var indexOutput = PluginConstants.GAIN_PREFIX + r + "_" + index;
                    var indexOutputDb = PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index;
                    var indexOutputMax = PluginConstants.MUTE_PREFIX + r + "_" + index;
                    var indexOutputMin = PluginConstants.PHASE_PREFIX + r + "_" + index;

                    var plugInProperty =
                        args.NewProperties.FirstOrDefault(t => t.Name == indexOutput);

                    // The gain parameter's bounds come from the PHASE_PREFIX property as the
                    // minimum and the MUTE_PREFIX property as the maximum, both from the same
                    // batch. .Value is read straight from FirstOrDefault, so both must be present
                    // whenever the gain property is. Cells added by the update handler carry -30
                    // and 6, giving a range of -30 to 6.
                    if (plugInProperty != null &&
                        !_abstractedParameters.Any(t => t.Name == plugInProperty.Name))
                    {
                        _abstractedParameters.Add(new NumericParameter
                        {
                            Name = plugInProperty.Name,
                            Value = Convert.ToDouble(plugInProperty.Value,
                                    CultureInfo.CurrentCulture), ModuleId = Uid,
                            MinValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == indexOutputMin).Value, CultureInfo.CurrentCulture),
                            MaxValue = Convert.ToDouble(args.NewProperties.FirstOrDefault(t => t.Name == indexOutputMax).Value, CultureInfo.CurrentCulture)
                    });
                    }

                    var plugInProperty2 =
                        args.NewProperties.FirstOrDefault(
                            t => t.Name == indexOutputDb);

                    // The MODULE_GAIN flag is converted to a bool. Cells added by the update
                    // handler set it to true.
                    if (plugInProperty2 != null)
                    {
                        if (!_abstractedParameters.Any(t => t.Name == plugInProperty2.Name))
                        {
                            _abstractedParameters.Add(new BooleanParameter
                            {
                                Name = plugInProperty2.Name,
                                Value = Convert.ToBoolean(plugInProperty2.Value,
                                        CultureInfo.CurrentCulture), ModuleId = Uid
                        });
                        }
                    }

                    if (!_moduleParameters.Any(t =>
                        t.Name == ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index))

                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index,
                            DataFormat = EDataFormat.FixPoint9d23, Value = 0.0, ModuleId = Uid
                        });
                    }
                }
            }

            // Rebuilds _compute the same way as the end of HelperHandlerUpdatedProperties. Cells
            // are taken in output-major order, so 3 inputs and 2 outputs fill 6 entries. A true
            // flag means the gain property holds decibels and is converted with 10^(dB/20): -6
            // gives about 0.501 and 0 gives 1. A false flag uses the value as it is.
            if (hasNewInput)
            {
                var liMatrixGain = new double[_numInputs * _numOutputs];

                var n = 0;
                for (var r = 0; r < _numOutputs; r++)
                {
                    for (var index = 0; index < _numInputs; index++)
                    {
                        var indexOutput = PluginConstants.GAIN_PREFIX + r + "_" + index;

                        var indexOutputBool = PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index;

                        // The flag is read with Single and the gain through SingleOrDefault, then
                        // .Value, so each cell's flag and gain properties must both be stored in
                        // _pluginProperties at the current size.
                        if (Convert.ToBoolean(_pluginProperties.Single(t => t.Name == indexOutputBool).Value))
                        {
                            liMatrixGain[n] =
                                Math.Pow(10,
                                    Convert.ToDouble(
                                        _pluginProperties.SingleOrDefault(t => t.Name == indexOutput).Value) /
                                    20);
                        }

                        else
                        {
                            liMatrixGain[n] =
                                Convert.ToDouble(
                                        _pluginProperties.SingleOrDefault(t => t.Name == indexOutput).Value);
                        }

                        n++;
                    }
                }

                // The rebuilt list replaces _compute whole. UpdatePins then builds the pin change
                // that NotifyPinChange sends, so the pins follow the new counts.
                _compute = liMatrixGain.ToList();

                var obj3 = UpdatePins();
                NotifyPinChange(obj3);
            }
        }

        /// <summary>
        /// Handles changed properties. It passes them to UpdateAbstractParameters, reconciles the
        /// FGENERICMIXER and MODULE_GAIN module parameters when slew type or sampling rate changed,
        /// and mirrors sampling rate and slew type into their abstracted parameters. It then
        /// applies new counts and pins, adds or deletes per-cell properties for grown or shrunk
        /// rows and columns, and always ends by rebuilding _compute.
        /// </summary>
        protected override void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            UpdateAbstractParameters(args.UpdatedProperties);

            // One event collects the per-cell additions and deletions for both the output and the
            // input resize blocks below.
            var eventArgs2 = new PluginPropertyChangedEventArgs();

            // Counts from before this batch; the resize blocks compare them with the new counts to
            // find the rows and columns to add or delete.
            var oldInputs = _numInputs;
            var oldOutputs = _numOutputs;

            // A sampling rate change also enters this block, so under algorithm sync FGENERICMIXER
            // picks up the new rate.
            if (args.UpdatedProperties.Any(t => t.Name == ModuleProperties.SLEW_TYPE) || args.UpdatedProperties
                .Any(t => t.Name == ModuleProperties.SAMPLING_RATE))
            {
                // Only IMMEDIATE itself is excluded here. Every other value, IMMEDIATE_ALIAS
                // included, gets FGENERICMIXER added when it is absent, and the switch then
                // removes it again for both immediate values.
                if (SlewType != Sigma300FilterSlewType.IMMEDIATE)
                {
                    if (!_moduleParameters.Any(t => t.Name == ModuleProperties.FGENERICMIXER))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = ModuleProperties.FGENERICMIXER,
                            DataFormat = EDataFormat.FixPoint5d27,
                            ModuleId = Uid
                        });
                    }
                }

                // As in the add path, algorithm sync copies the sampling rate into FGENERICMIXER.
                switch (SlewType)
                {
                    case Sigma300FilterSlewType.IMMEDIATE_ALIAS:
                    case Sigma300FilterSlewType.IMMEDIATE:
                        if (_moduleParameters.Any(t =>
                            t.Name == ModuleProperties.FGENERICMIXER))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.FGENERICMIXER));
                        }

                        break;

                    // The fixed values match the add path: 6250 for linear, 6245 for 100-step,
                    // 6240 for 200-step and 6255 for 500-step.
                    case Sigma300FilterSlewType.LINEAR_ALIAS:
                    case Sigma300FilterSlewType.LINEAR:
                        (_moduleParameters.Single(t =>
                            t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6250;
                        break;

                    case Sigma300FilterSlewType.SHARC_100_STEP_ALIAS:
                    case Sigma300FilterSlewType.SHARC_100_STEP:
                        (_moduleParameters.Single(t =>
                            t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6245;
                        break;

                    case Sigma300FilterSlewType.SHARC_200_STEP_ALIAS:
                    case Sigma300FilterSlewType.SHARC_200_STEP:
                        (_moduleParameters.Single(t =>
                            t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6240;
                        break;

                    case Sigma300FilterSlewType.SHARC_500_STEP_ALIAS:
                    case Sigma300FilterSlewType.SHARC_500_STEP:
                        (_moduleParameters.Single(t =>
                            t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value = 6255;
                        break;

                    case Sigma300FilterSlewType.ALGORITHM_SYNC_ALIAS:
                    case Sigma300FilterSlewType.ALGORITHM_SYNC:
                        (_moduleParameters.Single(t =>
                            t.Name == ModuleProperties.FGENERICMIXER) as NumericParameter).Value =
                            Convert.ToInt32(_pluginProperties.Single(t =>
                                t.Name == ModuleProperties.SAMPLING_RATE).Value);
                        break;
                }

                // Brings the per-cell MODULE_GAIN module parameters in line with the stored
                // counts. 500-step slew adds any missing ones at -1; any other slew type removes
                // the ones that are present.
                for (var r = 0; r < NumOutputsProperty; r++)
                {
                    for (var index = 0; index < NumInputsProperty; index++)
                    {
                        if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                            SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                        {
                            if (!_moduleParameters.Any(t =>
                                t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index,
                                    Value = -1, ModuleId = Uid,
                                    DataFormat = EDataFormat.FixPoint5d27
                                });
                            }
                        }
                        else if (_moduleParameters.Any(t =>
                            t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t =>
                                t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index));
                        }
                    }
                }
            }

            // Mirrors each updated property into its abstracted parameter and applies count
            // changes one property at a time.
            foreach (var property in args.UpdatedProperties)
            {
                // Sampling rate is matched ignoring case. It only updates an abstracted parameter
                // that already exists; none is created here.
                if (property.Name.Equals(ModuleProperties.SAMPLING_RATE,
                    StringComparison.CurrentCultureIgnoreCase))
                {
                    if (_abstractedParameters.Any(
                        t => t.Name == property.Name))
                    {
                        ((_abstractedParameters.Single(t =>
                                t.Name == property.Name)) as NumericParameter).Value =
                            Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);

                        ((_abstractedParameters.Single(t =>
                                t.Name == property.Name)) as
                            NumericParameter).ModuleId = Uid;
                    }
                }

                // The slew type parameter, when present, is a ListParameter. Its selection is
                // cleared and replaced by the new value as invariant-culture text.
                if (property.Name == ModuleProperties.SLEW_TYPE)
                {
                    var listProperties = Convert.ToString(property.Value, CultureInfo.InvariantCulture);

                    if (_abstractedParameters.Any(
                        t => t.Name == property.Name))
                    {
                        (_abstractedParameters.SingleOrDefault(t =>
                            t.Name == property.Name) as ListParameter)
                            .SelectedValues.Clear();

                        (_abstractedParameters.SingleOrDefault(t =>
                            t.Name == property.Name) as ListParameter).SelectedValues.Add(
                            listProperties);

                        (_abstractedParameters.SingleOrDefault(t =>
                            t.Name == property.Name) as ListParameter).ModuleId =
                            Uid;
                    }
                }


                // A count change records the old value, caches the new one, publishes pin changes
                // built by UpdatePins, and re-sends the property with IsUndoRequired false. With
                // one input-count property per batch, the old value recorded here equals the
                // snapshot taken before the loop.
                if (property.Name.Contains(PropertyConstants.NUM_INPUTS))
                {
                    oldInputs = _numInputs;
                    _numInputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var args3 = UpdatePins();
                    NotifyPinChange(args3);
                    var notifyArgs = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    notifyArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(notifyArgs);
                }

                // Output counts go through the same steps: record the old value, cache the new
                // one, publish pin changes and re-send the property.
                if (property.Name.Contains(PropertyConstants.NUM_OUTPUTS))
                {
                    oldOutputs = _numOutputs;
                    _numOutputs = Convert.ToInt32(property.Value, CultureInfo.CurrentCulture);
                    var args3 = UpdatePins();
                    NotifyPinChange(args3);
                    var notifyArgs = new PluginPropertyChangedEventArgs { IsUndoRequired = false };
                    notifyArgs.UpdatedProperties.Add(property);
                    NotifyPropertyChanged(notifyArgs);
                }
            }

            // Growing outputs adds rows oldOutputs to _numOutputs - 1 over the old input count.
            // New columns, if inputs also grew, come from the input block below, which covers
            // every current row. Going from 2x2 to 3x3 adds row 2 at inputs 0 and 1 here, and
            // input 2 for rows 0 to 2 below: five cells in all.
            if (_numOutputs > oldOutputs)
            {
                for (var r = oldOutputs; r < _numOutputs; r++)
                {
                    for (var index = 0; index < oldInputs; index++)
                    {
                        // Each new cell gets five properties: gain 0, MUTE_PREFIX 6, PHASE_PREFIX
                        // -30, ASRC gain 1 and MODULE_GAIN true. The gain is therefore read as
                        // decibels, and 0 dB gives a factor of 1 in _compute.
                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.GAIN_PREFIX + r + "_" + index, Value = 0,
                            OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.MUTE_PREFIX + r + "_" + index,
                            Value = 6, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.PHASE_PREFIX + r + "_" + index,
                            Value = -30, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.ASRC_GAIN_PREFIX + r + "_" + index,
                            Value = 1, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index,
                            Value = true, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        // Under 500-step slew, the new cell also gets its MODULE_GAIN module
                        // parameter at -1 unless one already exists.
                        if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                            SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                        {
                            if (!_moduleParameters.Any(t => t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index,
                                    Value = -1, ModuleId = Uid,
                                    DataFormat = EDataFormat.FixPoint5d27
                                });
                            }
                        }
                    }
                }

                // Configure receives the collected additions, and the same event is then announced
                // through NotifyPropertyChanged.
                Configure(this, eventArgs2);
                NotifyPropertyChanged(eventArgs2);
            }
            else if (_numOutputs < oldOutputs)
            {
                // Output shrink deletes the five properties and the module parameters of each
                // removed row, over the old input count. Single throws if any of them is
                // missing.
                for (var r = _numOutputs; r < oldOutputs; r++)
                {
                    for (var index = 0; index < oldInputs; index++)
                    {
                        var plugInProperty =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.GAIN_PREFIX + r + "_" + index);
                        var plugInProperty2 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.MUTE_PREFIX + r + "_" + index);
                        var plugInProperty3 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.PHASE_PREFIX + r + "_" + index);
                        var plugInProperty4 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.ASRC_GAIN_PREFIX + r + "_" + index);
                        var plugInProperty5 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index);

                        eventArgs2.DeletedProperties.Add(plugInProperty);
                        eventArgs2.DeletedProperties.Add(plugInProperty2);
                        eventArgs2.DeletedProperties.Add(plugInProperty3);
                        eventArgs2.DeletedProperties.Add(plugInProperty4);
                        eventArgs2.DeletedProperties.Add(plugInProperty5);

                        // The matrix gain module parameter is removed when present. MODULE_GAIN
                        // module parameters are removed only while 500-step slew is selected.
                        if (_moduleParameters.Any(t =>
                            t.Name == ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t =>
                                t.Name == (ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index)));
                        }

                        if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                            SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                        {
                            if (_moduleParameters.Any(t => t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == (ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index)));
                            }
                        }
                    }
                }

                Configure(this, eventArgs2);
                NotifyPropertyChanged(eventArgs2);
            }

            // Growing inputs adds columns oldInputs to _numInputs - 1 for every current row. Each
            // cell gets the same five default properties and the same 500-step module parameter as
            // in the output block.
            if (_numInputs > oldInputs)
            {
                for (var r = 0; r < _numOutputs; r++)
                {
                    for (var index = oldInputs; index < _numInputs; index++)
                    {
                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.GAIN_PREFIX + r + "_" + index, Value = 0,
                            OwnerUid = Uid, PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.MUTE_PREFIX + r + "_" + index,
                            Value = 6, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.PHASE_PREFIX + r + "_" + index,
                            Value = -30, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.ASRC_GAIN_PREFIX + r + "_" + index,
                            Value = 1, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        eventArgs2.NewProperties.Add(new PluginProperty
                        {
                            Name = PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index,
                            Value = true, OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.Samelevel,
                            PropertyUsage = EPropertyUsage.UserSetting
                        });

                        if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                            SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                        {
                            if (!_moduleParameters.Any(t => t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                            {
                                _moduleParameters.Add(new NumericParameter
                                {
                                    Name = ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index,
                                    Value = -1, ModuleId = Uid,
                                    DataFormat = EDataFormat.FixPoint5d27
                                });
                            }
                        }
                    }
                }

                Configure(this, eventArgs2);
                NotifyPropertyChanged(eventArgs2);
            }
            else if (_numInputs < oldInputs)
            {
                // Shrinking inputs deletes columns _numInputs to oldInputs - 1 for the rows that
                // remain; rows already dropped by the output block are not visited. Going from 3x3
                // to 2x2 deletes row 2 above and column 2 of rows 0 and 1 here. Single throws if
                // any of the five properties is missing.
                for (var r = 0; r < _numOutputs; r++)
                {
                    for (var index = _numInputs; index < oldInputs; index++)
                    {
                        var plugInProperty =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.GAIN_PREFIX + r + "_" + index);
                        var plugInProperty2 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.MUTE_PREFIX + r + "_" + index);
                        var plugInProperty3 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.PHASE_PREFIX + r + "_" + index);
                        var plugInProperty4 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.ASRC_GAIN_PREFIX + r + "_" + index);
                        var plugInProperty5 =
                            _pluginProperties.Single(t =>
                                t.Name == PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index);

                        eventArgs2.DeletedProperties.Add(plugInProperty);
                        eventArgs2.DeletedProperties.Add(plugInProperty2);
                        eventArgs2.DeletedProperties.Add(plugInProperty3);
                        eventArgs2.DeletedProperties.Add(plugInProperty4);
                        eventArgs2.DeletedProperties.Add(plugInProperty5);

                        if (_moduleParameters.Any(t =>
                            t.Name == ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t =>
                                t.Name == (ModuleProperties.MODULE_MATRIX_GAIN_PREFIX + r + "_" + index)));
                        }

                        // As in the output shrink, MODULE_GAIN module parameters for the removed
                        // cells are dropped only while 500-step slew is selected.
                        if (SlewType == Sigma300FilterSlewType.SHARC_500_STEP_ALIAS ||
                            SlewType == Sigma300FilterSlewType.SHARC_500_STEP)
                        {
                            if (_moduleParameters.Any(t => t.Name == ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index))
                            {
                                _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == (ModuleProperties.MODULE_GAIN_PREFIX + r + "_" + index)));
                            }
                        }
                    }
                }

                Configure(this, eventArgs2);
                NotifyPropertyChanged(eventArgs2);
            }

            // Always rebuilt after an update, using the same decibel rule as the add path. Each
            // cell's flag and gain must be in _pluginProperties at the new size, because Single
            // throws on a missing flag. The result replaces _compute, which CalculateTF reads
            // next.
            var liMatrixGain = new double[_numInputs * _numOutputs];

            var n = 0;
            for (var r = 0; r < _numOutputs; r++)
            {
                for (var index = 0; index < _numInputs; index++)
                {
                    var indexOutput = PluginConstants.GAIN_PREFIX + r + "_" + index;

                    var indexOutputBool = PluginConstants.MODULE_GAIN_PREFIX + r + "_" + index;

                    if (Convert.ToBoolean(_pluginProperties.Single(t => t.Name == indexOutputBool).Value))
                    {
                        liMatrixGain[n] =
                            Math.Pow(10,
                                Convert.ToDouble(
                                    _pluginProperties.SingleOrDefault(t => t.Name == indexOutput).Value) /
                                20);
                    }

                    else
                    {
                        liMatrixGain[n] =
                            Convert.ToDouble(
                                    _pluginProperties.SingleOrDefault(t => t.Name == indexOutput).Value);
                    }

                    n++;
                }
            }

            _compute = liMatrixGain.ToList();
        }
    }
}
