/*
 * Builds the text of a stereo biquad filter program, picking one of four generators from two
 * plugin properties: native or non-native form, and 128-bit (Sigma300PG) or 40-bit instructions.
 * Each generator reads the NoOfFilters array and splits the pin definitions into one input pin,
 * coefficient pins and output pins. It then emits per-repetition coefficient setup, and finally
 * emits blocks selected by repN. The 40-bit generators also total each repetition's subroutine
 * instruction cost and store the largest in two fields, which
 * GetNumberOfOverheadInstructionsForRecursiveCode reports, so Code must be read before that method
 * gives a current value. Subroutines builds one even or odd subroutine per NoOfFilters entry,
 * matched by index to the subroutine(ix) calls in the 40-bit output.
 */
using System;
using System.Collections.Generic;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// DP stereo ISIMB filter algorithm.
    /// </summary>
    public sealed class Sigma300ISIMBFilter : ISIMBFilter, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        /// <summary>
        /// Index of the repetition with the largest summed subroutine instruction count, written
        /// only by the two 40-bit generators. It stays 0 until one of them runs and keeps its last
        /// value between reads of Code.
        /// </summary>
        private int bcurrentItemIndex;
        /// <summary>
        /// Largest per-repetition instruction total from the last 40-bit generation.
        /// GetNumberOfOverheadInstructionsForRecursiveCode adds 2 to it before reporting.
        /// </summary>
        private int overheadInstructionCount;
        /// <summary>
        /// Precision names returned by PrecisionTypes; assigned once in the constructor and never
        /// replaced.
        /// </summary>
        private readonly IList<string> _precisionTypes;

        #region Propreties

        /// <summary>
        /// Filters support single.
        /// </summary>
        protected override IList<string> PrecisionTypes
        {
            // Returns the same list instance on every read, so a caller that changes the list
            // changes what later reads see.
            get { return _precisionTypes; }
        }

        /// <summary>
        /// Filters support normal and fast.
        /// </summary>
        protected override IList<string> SlewTypes
        {
            // Builds a new list on every read, so changes a caller makes to one result do not
            // carry over to the next.
            get { return new List<string> { "Normal", "Fast" }; }
        }

        /// <summary>
        /// Return Plugin program, according to run on SGR or PG.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Sigma300SGR chooses the native or non-native form and Sigma300ALG chooses
                // 128-bit or 40-bit output, so with SGR set to the native name and ALG unset the
                // native 40-bit program is produced. Every read regenerates the whole text, and in
                // either 40-bit mode it also rewrites bcurrentItemIndex and
                // overheadInstructionCount, so this getter has a side effect on the recursive-cost
                // methods.
                return (this.isNativeAlgorithmFilter())
                    ? (isComputePg() ? loadMultiStageIsimbNativeFilter128BitInstructionsProgram() : loadMultiStageIsimbNativeFilter40BitInstructionsProgram())
                    : (isComputePg() ? loadMultiStageIsimbFilter128BitInstructionsProgram() : loadMultiStageIsimbFilter40BitInstructionsProgram());
            }
        }

        public bool DebugVisible
        {
            get
            {
                // Returns true unconditionally; no property or parameter is consulted.
                return true;
            }
        }

        /// <summary>
        /// Returns the algorithm name.
        /// </summary>
        public override string Name
        {
            get { return "DP Stereo Filter ISIMB"; }
        }

        /// <summary>
        /// Gets the version number of this plugin.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns the algorithm type.
        /// DP algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Returns 0 for every subroutine index.
        /// </summary>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            return 0;
        }
        /// <summary>
        /// Gives a non-zero result only in the 40-bit modes and only for the index last chosen as
        /// the costliest repetition. Both fields start at 0, so before any 40-bit read of Code
        /// index 0 reports 2 and every other index reports 0. After a read with totals [10, 30,
        /// 30], index 1 reports 32.
        /// </summary>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // In PG mode Subroutines returns null, so this test must come before the indexed
            // lookup below or that lookup would throw NullReferenceException.
            if (isComputePg())
            {
                return 0;
            }

            // The lookup rebuilds the whole subroutine list and throws ArgumentOutOfRangeException
            // when ixSubroutine is negative or not below the number of NoOfFilters entries, even
            // for indexes that would otherwise report 0.
            Subroutine item = Subroutines[ixSubroutine];

            if (ixSubroutine == bcurrentItemIndex)
            {
                return (overheadInstructionCount + 2);
            }

            return 0;
        }
        /// <summary>
        /// Returns 0 for every index; the 40-bit generators fold the per-stage counts into
        /// overheadInstructionCount instead.
        /// </summary>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            return 0;
        }
        /// <summary>
        /// Returns 1 for every subroutine index.
        /// </summary>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            return 1;
        }

        public List<Subroutine> Subroutines
        {
            get
            {
                // The 128-bit generators emit no subroutine(...) calls, so in PG mode no list is
                // built and callers receive null rather than an empty list.
                if (this.isComputePg())
                {
                    return null;
                }

                // First throws InvalidOperationException when no module parameter is named
                // NoOfFilters, and the cast throws InvalidCastException when that parameter is not
                // a NumericArrayParameter.
                List<Double> arrNoFilter = ((NumericArrayParameter)_moduleParameters.First(x => x.Name == "NoOfFilters")).Values.ToList();

                List<Subroutine> result = new List<Subroutine>();
                // One subroutine per NoOfFilters value, in order, so list index ix lines up with
                // the repetition index ix written into subroutine(ix) by the 40-bit generators. An
                // empty NoOfFilters gives an empty list.
                for (int ix = 0; ix < arrNoFilter.Count; ix++)
                {
                    // The cast truncates toward zero, so 3.9 becomes 3 and selects the odd
                    // subroutine, while 4.0 selects the even one.
                    int NoOfBiquad = (int)arrNoFilter[ix];

                    Subroutine item = null;

                    // An even biquad count selects the even subroutine and an odd count the odd
                    // one. The 40-bit programs call the subroutine at the repetition's index in
                    // this list.
                    if (NoOfBiquad % 2 == 0)
                    {
                        Sigma300DPStereoFilterEvenSub routineInstance = new Sigma300DPStereoFilterEvenSub();

                        item = new Subroutine(routineInstance.Name, routineInstance.Code, routineInstance.RecursiveInstructionCount, routineInstance.OverheadInstructionCount);
                    }
                    else
                    {
                        Sigma300DPStereoFilterOddSub routineInstance = new Sigma300DPStereoFilterOddSub();

                        item = new Subroutine(routineInstance.Name, routineInstance.Code, routineInstance.RecursiveInstructionCount, routineInstance.OverheadInstructionCount);
                    }

                    // Entries are added in NoOfFilters order and never sorted or merged, so
                    // duplicate counts give duplicate subroutines at separate indexes.
                    result.Add(item);
                }

                return result;
            }
        }

        #endregion Propreties

        #region Methods

        private bool isNativeAlgorithmFilter()
        {
            PluginProperty sgrAlgType = _pluginProperties.FirstOrDefault(t => t.Name == "Sigma300SGR");
            // True only when a Sigma300SGR property exists and its value, converted to text with
            // the current culture, equals the native name exactly, case included. A missing
            // property gives false, and so does a null value, because Convert.ToString turns null
            // into an empty string.
            return (sgrAlgType != null) && Convert.ToString(sgrAlgType.Value, CultureInfo.CurrentCulture) == "DP Non SIMB Stereo Filter";
        }

        private bool isComputePg()
        {
            PluginProperty sgrAlgType = _pluginProperties.FirstOrDefault(t => t.Name == "Sigma300ALG");
            // Uses the same lookup on Sigma300ALG. Any value other than exactly Sigma300PG,
            // including a missing property, leads the Code property to the 40-bit generators.
            return (sgrAlgType != null) && Convert.ToString(sgrAlgType.Value, CultureInfo.CurrentCulture) == "Sigma300PG";
        }

        /// <summary>
        /// Emits the 128-bit non-native program. It needs at least one pin definition, at least one
        /// coefficient pin, at least one output pin and at least RepCount NoOfFilters entries;
        /// otherwise an index lookup throws while the text is being built.
        /// </summary>
        private string loadMultiStageIsimbFilter128BitInstructionsProgram()
        {
            StringBuilder sb = new StringBuilder();

            // Read once here and indexed by repetition in all three passes below.
            List<Double> NoOfFilters = ((NumericArrayParameter)_moduleParameters.First(x => x.Name == "NoOfFilters")).Values.ToList();

            int Len = 0;

            sb.AppendLine(string.Format("DM0.old_data[{0}] = 0;", this.Uid));
            List<string> FilterInputPinUn = new List<string>();
            List<string> FilterOutputPinUn = new List<string>();

            // Pin definition 0 is always taken as the input and is skipped by the loop below,
            // which starts at 1; an empty pin list throws here.
            String InputPin = this.Uid + _pinDefinitions[0].Name;
            sb.AppendLine("FilterInputPinUn['" + InputPin + "'] = 0;");
            // Target pins become coefficient pins numbered in order of appearance, and all other
            // pins become outputs. For pins [in, c1, out, c2] the coefficient names end in [0] and
            // [1], and out is the only output.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    String InPin = this.Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("FilterCoefInputPinUn = new Object();");
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine("FilterCoefInputPinUn['" + InPin + "'] = 0;");
                    // The number in the stored name is the count before this add, so coefficient
                    // names are numbered from 0 with no gaps.
                    FilterInputPinUn.Add(string.Format("DM0.coef[{0}][{1}]", this.Uid, FilterInputPinUn.Count));
                }
                else
                {
                    String OutPin = this.Uid + _pinDefinitions[i].Name;
                    FilterOutputPinUn.Add(OutPin);
                    sb.AppendLine("FilterOutputPinUn['" + OutPin + "'] = 0;");
                }
            }
            // Everything appended after this marker, up to the last closing brace, forms the body
            // that the repetition marker covers.
            sb.AppendLine(string.Format("SIMPLEREPEAT[{0}];", this.Uid));
            List<string> newPluginUnits = new List<string>();

            // Create as many plugins as necessary
            for (int ix = 0; ix < RepCount; ix++)
            {
                // Each repetition reads its own NoOfFilters entry, so the array must hold at least
                // RepCount values or the indexer throws ArgumentOutOfRangeException.
                Len = (int)NoOfFilters[ix];

                for (int jx = 0; jx < FilterInputPinUn.Count; jx++)
                {
                    // Names are coef[pin][repetition] and are added repetition by repetition, so
                    // the entry for repetition ix and pin jx sits at ix * pinCount + jx. With 3
                    // coefficient pins, repetition 1 pin 2 is at index 5.
                    string InputProcPin = string.Format("coef[{0}][{1}]", jx, ix);
                    newPluginUnits.Add(InputProcPin);
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        // The coefficient address is four times that repetition's biquad count, so
                        // 5 biquads give coef_addr = 20 and a count of 0 gives 0.
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                    else
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                }
            }

            // A second pass over the repetitions emits the coefficient blocks after every unit has
            // been declared.
            for (int ix = 0; ix < RepCount; ix++)
            {
                Len = (int)NoOfFilters[ix];

                // The first block lists the even-numbered biquads and the second lists the odd
                // ones. For Len = 5 the first holds 0, 2 and 4 and the second holds 1 and 3. Len =
                // 0 still emits an empty first block, and Len = 1 emits no second block.
                sb.AppendLine("coefaddr = {");
                for (int jx = 0; jx < Len; jx++)
                {
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                    }
                }
                sb.AppendLine("}");
                if (Len > 1)
                {
                    sb.AppendLine("coefaddr2 = {");
                    for (int jx = 0; jx < Len; jx++)
                    {
                        if (jx % 2 != 0)
                        {
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                        }
                    }
                    sb.AppendLine("}");
                }
            }

            // Now we do the routines
            int k = 0;

            // FilterInput is bound once, before the per-repetition blocks, and every block reads
            // the same input pin.
            sb.AppendLine("FilterInput = " + InputPin + ';');

            for (int ix = 0; ix < RepCount; ix++)
            {
                // Repetition blocks are emitted in index order, each guarded by its own repN test,
                // so the body chosen on a pass depends on repN.
                sb.AppendLine("if(repN == " + ix.ToString() + ")");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");

                Len = (int)NoOfFilters[ix];
                bool useLoop = false;
                // The loop form switches on above 4 biquads. For Len of 3 or 4 the stage lines
                // below are emitted once without a loop, and for Len of 1 or 2 they are skipped.
                if (Len > 4)
                {
                    useLoop = true;
                }
                sb.AppendLine(string.Format("  CoeffaddrId = {0};", ix));
                // More than one biquad emits the setup call carrying the repetition index; a
                // single biquad emits tap(1) instead.
                if (Len > 1)
                {
                    sb.AppendLine(string.Format("  biquad(10, 0, 1, {0}, 0);", ix));
                }
                else
                {
                    sb.AppendLine("  tap(1);");
                }
                // k advances by one repetition's worth of entries, so each repetition takes its
                // own first entry of newPluginUnits. The coefficient pin used is always the first one.
                sb.AppendLine("  biquad(" + newPluginUnits[k] + ");");
                sb.AppendLine("  tap(" + FilterInputPinUn[0] + ");");
                k += FilterInputPinUn.Count;
                // A fixed run of four filter calls follows for every repetition, whatever its
                // biquad count, alternating between no gain (-1) and USEX_DGAIN.
                sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                if (Len > 2)
                {
                    if (useLoop)
                    {
                        // (Len - 1) / 2 is integer division: Len = 5 and Len = 6 both give 2
                        // iterations, and Len = 7 gives 3. The braces are doubled because
                        // string.Format treats a single brace as a placeholder.
                        sb.AppendLine(string.Format("  for (id = 0; id < {0}; id++) {{", (Len - 1) / 2));
                    }
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("    saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  daddr.paddr = PBUFF;");
                    sb.AppendLine("    saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  daddr.paddr = PBUFF;");
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    if (useLoop)
                    {
                        sb.AppendLine("  }");
                    }
                }
                // Both branches end with one more filter call and a copy to the first output pin.
                // The even branch also resets DG[0][0] to 1.0 and sets doutput before the copy.
                if (Len % 2 == 0)
                {
                    // if stage 1
                    sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  DG[0][0] = 1.0;");
                    sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
                    // Throws ArgumentOutOfRangeException when no non-target pin was found, since
                    // FilterOutputPinUn is then empty.
                    sb.AppendLine("  copy(" + FilterOutputPinUn[0] + ", 0);");
                }
                else
                {
                    sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  copy(" + FilterOutputPinUn[0] + ", 0);");
                }

                sb.AppendLine("}");
            }

            // Closes the body opened by SIMPLEREPEAT; the repetition blocks each closed their own
            // braces above.
            sb.AppendLine("}"); // Closing the simpleRepeat statement

            return sb.ToString();
        }

        /// <summary>
        /// Emits the 40-bit non-native program. Unlike the 128-bit form it walks coefficient pins
        /// in pairs, calls the repetition's subroutine for each pair and writes both outputs of the
        /// pair. It also totals each repetition's subroutine cost to choose the value later
        /// reported as recursive overhead.
        /// </summary>
        private string loadMultiStageIsimbFilter40BitInstructionsProgram()
        {
            StringBuilder sb = new StringBuilder();

            // determine the array of the channel numbering for the filters
            List<Double> NoOfFilters = ((NumericArrayParameter)_moduleParameters.First(x => x.Name == "NoOfFilters")).Values.ToList();

            int Len = 0;

            sb.AppendLine(string.Format("DM0.old_data[{0}] = 0;", this.Uid));
            List<string> FilterInputPinUn = new List<string>();
            List<string> FilterOutputPinUn = new List<string>();

            String InputPin = this.Uid + _pinDefinitions[0].Name;
            sb.AppendLine("FilterInputPinUn['" + InputPin + "'] = 0;");
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    String InPin = this.Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("FilterCoefInputPinUn = new Object();");
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine("FilterCoefInputPinUn['" + InPin + "'] = 0;");
                    FilterInputPinUn.Add(string.Format("DM0.coef[{0}][{1}]", this.Uid, FilterInputPinUn.Count));
                }
                else
                {
                    String OutPin = this.Uid + _pinDefinitions[i].Name;
                    FilterOutputPinUn.Add(OutPin);
                    sb.AppendLine("FilterOutputPinUn['" + OutPin + "'] = 0;");
                }
            }

            // SigmaStudio plugin comment: Starts main loop
            sb.AppendLine(string.Format("SIMPLEREPEAT[{0}];", this.Uid));

            List<string> newPluginUnits = new List<string>();

            // Create as many plugins as necessary
            for (int ix = 0; ix < RepCount; ix++)
            {
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour, so 2.5 gives 2 and 3.5 gives 4. The (int) casts used in the other
                // generators and in Subroutines give 2 and 3.
                Len = Convert.ToInt32(NoOfFilters[ix], CultureInfo.CurrentCulture);

                for (int jx = 0; jx < FilterInputPinUn.Count; jx++)
                {
                    string InputProcPin = string.Format("coef[{0}][{1}]", jx, ix);
                    newPluginUnits.Add(InputProcPin);
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                    else
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                }
            }

            for (int ix = 0; ix < RepCount; ix++)
            {
                // The same rounding applies here and in the routine loop, so all three passes see
                // the same Len for a given repetition.
                Len = Convert.ToInt32(NoOfFilters[ix], CultureInfo.CurrentCulture);

                sb.AppendLine("coefaddr = {");
                for (int jx = 0; jx < Len; jx++)
                {
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                    }
                }
                sb.AppendLine("}");
                if (Len > 1)
                {
                    sb.AppendLine("coefaddr2 = {");
                    for (int jx = 0; jx < Len; jx++)
                    {
                        if (jx % 2 != 0)
                        {
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                        }
                    }
                    sb.AppendLine("}");
                }
            }

            // Now we do the routines
            int NoInput = FilterInputPinUn.Count;
            // Pairs are walked two at a time using jx + 1, so an odd count is reduced by one.
            // For example, 5 pins give 4, which is two pairs; 3 pins give 2, which is one pair.
            // Exactly 1 pin gives 0, and the loop then does not run.
            if (NoInput % 2 != 0)
            {
                NoInput = NoInput - 1;
            }

            // k moves forward by two per pair and is never reset between repetitions. The
            // coefficient units are indexed by repetition and pin instead, as
            // ix * FilterInputPinUn.Count + jx.
            int k = 0;

            // As in the 128-bit form, the input pin is bound once before the repetition blocks.
            sb.AppendLine("FilterInput = " + InputPin + ';');

            // One total per repetition, in repetition order. The two subroutine instances are used
            // here only to read their overhead and per-stage instruction counts.
            List<int> instructionCounts = new List<int>();
            Sigma300DPStereoFilterEvenSub evenSub = new Sigma300DPStereoFilterEvenSub();
            Sigma300DPStereoFilterOddSub oddSub = new Sigma300DPStereoFilterOddSub();

            for (int ix = 0; ix < RepCount; ix++)
            {
                sb.AppendLine("if(repN == " + ix.ToString() + ")");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");

                Len = Convert.ToInt32(NoOfFilters[ix], CultureInfo.CurrentCulture);
                // NoOfStages is half the biquad count, less one when the count is even. Len = 6
                // gives 2, Len = 7 gives 3, and Len = 2 and Len = 1 both give 0. The same value is
                // written into the program text just below.
                int NoOfStages = Len % 2 == 0 ? Len / 2 - 1 : Len / 2;
                if (Len % 2 == 0)
                {
                    sb.AppendLine(string.Format("  NoOfStages = {0};", Len / 2 - 1));
                }
                else
                {
                    sb.AppendLine(string.Format("  NoOfStages = {0};", Len / 2));
                }
                // Each total starts at 0, so a repetition whose pair loop does not run, as with a
                // single coefficient pin, keeps a total of 0.
                instructionCounts.Add(0);

                // Each pass uses coefficient pins jx and jx + 1 and output pins jx and jx + 1, so
                // the output list needs at least NoInput entries. With 4 coefficient pins and only
                // 2 outputs, the second pass throws.
                for (int jx = 0; jx < NoInput; jx += 2)
                {
                    sb.AppendLine(string.Format("  CoeffaddrId = {0};", ix));
                    if (Len > 1)
                    {
                        sb.AppendLine(string.Format("  biquad(10, 0, 1, {0}, 0);", ix));
                    }
                    else
                    {
                        sb.AppendLine("  tap(1);");
                    }
                    // Units are looked up by repetition and pin. With 4 coefficient pins,
                    // repetition 2 at jx = 2 uses entries 10 and 11.
                    sb.AppendLine("  biquad(" + newPluginUnits[ix * FilterInputPinUn.Count + jx] + ");");
                    sb.AppendLine("  biquad(" + newPluginUnits[ix * FilterInputPinUn.Count + jx + 1] + ");");
                    // Pin jx is tapped before the subroutine call and pin jx + 1 after it, and the
                    // pair's outputs go to output slots 0 and 1.
                    sb.AppendLine("  tap(" + FilterInputPinUn[jx] + ");");
                    k += 2;
                    if (Len % 2 == 0)
                    {
                        // subroutine(ix) refers to entry ix of Subroutines, which is built from
                        // the same NoOfFilters entry; its even or odd type is chosen there from
                        // the parity of that entry.
                        sb.AppendLine("  subroutine(" + ix.ToString() + ");");
                        sb.AppendLine("  tap(" + FilterInputPinUn[jx + 1] + ");");
                        sb.AppendLine("  output(" + FilterOutputPinUn[jx] + ", 0);");
                        sb.AppendLine("  output(" + FilterOutputPinUn[jx + 1] + ", 1);");
                        // Each pair adds the subroutine overhead plus its per-stage count for
                        // NoOfStages - 1 further stages. With overhead 10, per-stage count 4 and
                        // NoOfStages 3, one pair adds 10 + 4 * 2 = 18, and two pairs add 36.
                        instructionCounts[ix] += evenSub.OverheadInstructionCount + evenSub.RecursiveInstructionCount * (NoOfStages - 1);
                    }
                    else
                    {
                        sb.AppendLine("  subroutine(" + ix.ToString() + ");");
                        sb.AppendLine("  tap(" + FilterInputPinUn[jx + 1] + ");");
                        sb.AppendLine("  output(" + FilterOutputPinUn[jx] + ", 0);");
                        sb.AppendLine("  output(" + FilterOutputPinUn[jx + 1] + ", 1);");
                        // Same sum, using the odd subroutine's counts, for repetitions with an odd
                        // biquad count.
                        instructionCounts[ix] += oddSub.OverheadInstructionCount + oddSub.RecursiveInstructionCount * (NoOfStages - 1);
                    }
                }
                sb.AppendLine("}");
            }

            sb.AppendLine("}"); // Closing the simpleRepeat statement

            // This scan compares each entry against the largest count found so far in this
            // generation and keeps the first index holding the maximum.
            for (int idx = 0; idx < instructionCounts.Count; idx++)
            {
                // Starting at idx == 0 also discards any index left from an earlier call, which
                // could lie beyond this call's list. If RepCount is 0 the loop is skipped and the
                // read that follows throws ArgumentOutOfRangeException on the empty list.
                if (idx == 0 || instructionCounts[bcurrentItemIndex] < instructionCounts[idx])
                {
                    bcurrentItemIndex = idx;
                }
            }
            // The stored count is then taken from the chosen index, and
            // GetNumberOfOverheadInstructionsForRecursiveCode reports it. The field persists
            // across calls.
            overheadInstructionCount = instructionCounts[bcurrentItemIndex];

            return sb.ToString();
        }

        /// <summary>
        /// Emits the 128-bit native program. It adds one shared saddr/daddr setup and an initial
        /// filter block before the repetitions. Each repetition's guarded block is followed by an
        /// else block and a further unguarded block, and the first output pin is written only in a
        /// final block guarded by the last repetition index.
        /// </summary>
        private string loadMultiStageIsimbNativeFilter128BitInstructionsProgram()
        {
            StringBuilder sb = new StringBuilder();

            // Determine the array of the channel numbering for the filters
            List<Double> NoOfFilters = ((NumericArrayParameter)_moduleParameters.First(x => x.Name == "NoOfFilters")).Values.ToList();

            int Len = 0;

            sb.AppendLine(string.Format("DM0.old_data[{0}] = 0;", this.Uid));
            List<string> FilterInputPinUn = new List<string>();
            List<string> FilterOutputPinUn = new List<string>();

            String InputPin = this.Uid + _pinDefinitions[0].Name;
            sb.AppendLine("FilterInputPinUn['" + InputPin + "'] = 0;");
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    String InPin = this.Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("FilterCoefInputPinUn = new Object();");
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine("FilterCoefInputPinUn['" + InPin + "'] = 0;");
                    FilterInputPinUn.Add(string.Format("DM0.coef[{0}][{1}]", this.Uid, FilterInputPinUn.Count));
                }
                else
                {
                    String OutPin = this.Uid + _pinDefinitions[i].Name;
                    FilterOutputPinUn.Add(OutPin);
                    sb.AppendLine("FilterOutputPinUn['" + OutPin + "'] = 0;");
                }
            }
            sb.AppendLine(string.Format("SIMPLEREPEAT[{0}];", this.Uid));
            List<string> newPluginUnits = new List<string>();

            // Create as many plugins as necessary
            for (int ix = 0; ix < RepCount; ix++)
            {
                Len = (int)NoOfFilters[ix];

                for (int jx = 0; jx < FilterInputPinUn.Count; jx++)
                {
                    string InputProcPin = string.Format("coef[{0}][{1}]", jx, ix);
                    newPluginUnits.Add(InputProcPin);
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                    else
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                }
            }

            for (int ix = 0; ix < RepCount; ix++)
            {
                Len = (int)NoOfFilters[ix];

                sb.AppendLine("coefaddr = {");
                for (int jx = 0; jx < Len; jx++)
                {
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                    }
                }
                sb.AppendLine("}");
                if (Len > 1)
                {
                    sb.AppendLine("coefaddr2 = {");
                    for (int jx = 0; jx < Len; jx++)
                    {
                        if (jx % 2 != 0)
                        {
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                        }
                    }
                    sb.AppendLine("}");
                }
            }

            // These objects are created once, ahead of every block that later assigns their
            // fields.
            sb.AppendLine("saddr = new Object();");
            sb.AppendLine("daddr = new Object();");
            sb.AppendLine("saddr.waddr = 0;");
            sb.AppendLine("saddr.caddr = 0;");
            sb.AppendLine("daddr.paddr = PBUFF;");

            // Now we do the routines
            int k = 0;

            sb.AppendLine("FilterInput = " + InputPin + ';');
            // This bare block is emitted once, outside any repN test, between the input binding
            // and the first repetition.
            sb.AppendLine("{");
            sb.AppendLine("  saddr.dgainaddr = -1;");
            sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
            sb.AppendLine("  daddr.paddr = PBUFF;");
            sb.AppendLine("  saddr.waddr = 0;");
            sb.AppendLine("  saddr.caddr = 0;");
            sb.AppendLine("  filter(saddr, daddr, 1);");
            sb.AppendLine("  outputBuffer = FilterOutput;");
            sb.AppendLine("}");

            for (int ix = 0; ix < RepCount; ix++)
            {
                sb.AppendLine("if(repN == " + ix.ToString() + ")");
                sb.AppendLine("{");
                // The emitted puts line prints done followed by repN each time that repetition's
                // block runs.
                sb.AppendLine("  puts(\"done \" + repN);");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  outputBuffer = FilterOutput;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");

                Len = (int)NoOfFilters[ix];
                bool useLoop = false;
                if (Len > 4)
                {
                    useLoop = true;
                }
                sb.AppendLine(string.Format("  CoeffaddrId = {0};", ix));
                if (Len > 1)
                {
                    sb.AppendLine(string.Format("  biquad(10, 0, 1, {0}, 0);", ix));
                }
                else
                {
                    sb.AppendLine("  tap(1);");
                }
                // As in the non-native form, only the first coefficient pin is used, and the entry
                // is advanced by one repetition's worth of entries.
                sb.AppendLine("  biquad(" + newPluginUnits[k] + ");");
                sb.AppendLine("  tap(" + FilterInputPinUn[0] + ");");
                k += FilterInputPinUn.Count;
                sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                if (Len > 2)
                {
                    if (useLoop)
                    {
                        sb.AppendLine(string.Format("  for (id = 0; id < {0}; id++) {{", (Len - 1) / 2));
                    }
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("    saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  daddr.paddr = PBUFF;");
                    sb.AppendLine("    saddr.dgainaddr = USEX_DGAIN; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  daddr.paddr = PBUFF;");
                    sb.AppendLine("    saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    if (useLoop)
                    {
                        sb.AppendLine("  }");
                    }
                }
                // Unlike the non-native form, neither branch copies to an output; output happens
                // only in the final block after the loop.
                if (Len % 2 == 0)
                {
                    // if stage 1
                    sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                    sb.AppendLine("  DG[0][0] = 1.0;");
                    sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
                }
                else
                {
                    sb.AppendLine("  saddr.dgainaddr = -1; saddr.waddr = 0; saddr.caddr = 0; daddr.doutput = DOUT_TRIM; daddr.paddr = PBUFF; filter(saddr, daddr, 1);");
                }
                sb.AppendLine("}");
                // The else block and the unguarded block after it are emitted once per repetition,
                // so RepCount = 3 gives three of each, and each else follows the repN block
                // emitted just before it.
                sb.AppendLine("else");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.doutput = FilterInput;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  biquad(8, 2, 2, 1, 0);");
                sb.AppendLine("  biquad(8, 4, 2, 1, 1);");
                sb.AppendLine("}");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  biquad(8, 2, 2, 1, 0);");
                sb.AppendLine("  DG[0][0] = 1.0;");
                sb.AppendLine("}");
            }

            // Guarded by the last repetition index: RepCount = 4 gives repN == 3, and RepCount = 0
            // gives repN == -1. Needs at least one output pin.
            sb.AppendLine("if(repN == " + (RepCount - 1).ToString() + ")");
            sb.AppendLine("{");
            sb.AppendLine("  saddr.dgainaddr = -1;");
            sb.AppendLine("  saddr.caddr = 0;");
            sb.AppendLine("  saddr.waddr = 0;");
            sb.AppendLine("  daddr.doutput = FilterInput;");
            sb.AppendLine("  filter(saddr, daddr, 1);");
            sb.AppendLine("  saddr.dgainaddr = -1;");
            sb.AppendLine("  saddr.caddr = 0;");
            sb.AppendLine("  saddr.waddr = 0;");
            sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
            sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
            sb.AppendLine("  output(" + FilterOutputPinUn[0] + ", 0);");
            sb.AppendLine("}");
            // The first brace closes the final repN block and this one closes the body opened by
            // SIMPLEREPEAT.
            sb.AppendLine("}");

            return sb.ToString();
        }

        /// <summary>
        /// Emits the 40-bit native program. It combines the paired subroutine calls and cost totals
        /// of the 40-bit form with the native form's surrounding blocks. Outputs are written after
        /// all repetitions, once per coefficient pin pair, each pair in its own block guarded by
        /// the last repetition index.
        /// </summary>
        private string loadMultiStageIsimbNativeFilter40BitInstructionsProgram()
        {
            StringBuilder sb = new StringBuilder();

            // Determine the array of the channel numbering for the filters
            List<Double> NoOfFilters = ((NumericArrayParameter)_moduleParameters.First(x => x.Name == "NoOfFilters")).Values.ToList();

            int Len = 0;

            sb.AppendLine(string.Format("DM0.old_data[{0}] = 0;", this.Uid));
            List<string> FilterInputPinUn = new List<string>();
            List<string> FilterOutputPinUn = new List<string>();

            String InputPin = this.Uid + _pinDefinitions[0].Name;
            sb.AppendLine("FilterInputPinUn['" + InputPin + "'] = 0;");
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget == true)
                {
                    String InPin = this.Uid + _pinDefinitions[i].Name;
                    sb.AppendLine("FilterCoefInputPinUn = new Object();");
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine(string.Format("DM0.coef[{0}][{1}] = 0.0;", this.Uid, FilterInputPinUn.Count));
                    sb.AppendLine("FilterCoefInputPinUn['" + InPin + "'] = 0;");
                    FilterInputPinUn.Add(string.Format("DM0.coef[{0}][{1}]", this.Uid, FilterInputPinUn.Count));
                }
                else
                {
                    String OutPin = this.Uid + _pinDefinitions[i].Name;
                    FilterOutputPinUn.Add(OutPin);
                    sb.AppendLine("FilterOutputPinUn['" + OutPin + "'] = 0;");
                }
            }
            // SigmaStudio plugin comment: Starts main loop
            sb.AppendLine(string.Format("SIMPLEREPEAT[{0}];", this.Uid));
            List<string> newPluginUnits = new List<string>();

            // Create as many plugins as necessary
            for (int ix = 0; ix < RepCount; ix++)
            {
                Len = (int)NoOfFilters[ix];

                for (int jx = 0; jx < FilterInputPinUn.Count; jx++)
                {
                    string InputProcPin = string.Format("coef[{0}][{1}]", jx, ix);
                    newPluginUnits.Add(InputProcPin);
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                    else
                    {
                        sb.AppendLine("PluginProc = new Object();");
                        sb.AppendLine(string.Format("{0}.coef_addr = {1};", InputProcPin, 4 * Len));
                        sb.AppendLine(string.Format("coef[{0}][{1}].dgain_addr = DG[{1}][{0}];", jx, ix));
                    }
                }
            }

            for (int ix = 0; ix < RepCount; ix++)
            {
                Len = (int)NoOfFilters[ix];

                sb.AppendLine("coefaddr = {");
                for (int jx = 0; jx < Len; jx++)
                {
                    if (jx % 2 == 0)
                    {
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                        sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                    }
                }
                sb.AppendLine("}");
                if (Len > 1)
                {
                    sb.AppendLine("coefaddr2 = {");
                    for (int jx = 0; jx < Len; jx++)
                    {
                        if (jx % 2 != 0)
                        {
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b0 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].b2 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a1 = DM0.coef[{1}][{0}];", jx, ix));
                            sb.AppendLine(string.Format("  coefaddr[{1}][{0}].a2 = DM0.coef[{1}][{0}];", jx, ix));
                        }
                    }
                    sb.AppendLine("}");
                }
            }

            // Shared saddr/daddr setup, emitted once before the routines as in the native 128-bit
            // form.
            sb.AppendLine("saddr = new Object();");
            sb.AppendLine("daddr = new Object();");
            sb.AppendLine("saddr.waddr = 0;");
            sb.AppendLine("saddr.caddr = 0;");
            sb.AppendLine("daddr.paddr = PBUFF;");
            // The generated NoInput carries the full count of coefficient pins. The C# value below
            // is reduced when that count is odd, so the two can differ. For example, 5 pins give
            // NoInput = 5 in the output but only two pairs are emitted.
            sb.AppendLine("NoInput = " + FilterInputPinUn.Count.ToString() + ";");

            // Now we do the routines
            int NoInput = FilterInputPinUn.Count;
            if (NoInput % 2 != 0)
            {
                NoInput = NoInput - 1;
            }

            int k = 0;

            sb.AppendLine("FilterInput = " + InputPin + ';');
            sb.AppendLine("{");
            sb.AppendLine("  saddr.dgainaddr = -1;");
            sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
            sb.AppendLine("  daddr.paddr = PBUFF;");
            sb.AppendLine("  saddr.waddr = 0;");
            sb.AppendLine("  saddr.caddr = 0;");
            sb.AppendLine("  filter(saddr, daddr, 1);");
            sb.AppendLine("  outputBuffer = FilterOutput;");
            sb.AppendLine("}");

            // Totals are kept per repetition and only the subroutines' instruction counts are
            // read, as in the non-native 40-bit form.
            List<int> instructionCounts = new List<int>();
            Sigma300DPStereoFilterEvenSub evenSub = new Sigma300DPStereoFilterEvenSub();
            Sigma300DPStereoFilterOddSub oddSub = new Sigma300DPStereoFilterOddSub();

            for (int ix = 0; ix < RepCount; ix++)
            {
                sb.AppendLine("if(repN == " + ix.ToString() + ")");
                sb.AppendLine("{");
                sb.AppendLine("  puts(\"done \" + repN);");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  outputBuffer = FilterOutput;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");

                // This form uses a cast, so Len is truncated rather than rounded; the stage
                // formula is the same as in the non-native 40-bit form.
                Len = (int)NoOfFilters[ix];
                int NoOfStages = Len % 2 == 0 ? Len / 2 - 1 : Len / 2;
                if (Len % 2 == 0)
                {
                    sb.AppendLine(string.Format("  NoOfStages = {0};", Len / 2 - 1));
                }
                else
                {
                    sb.AppendLine(string.Format("  NoOfStages = {0};", Len / 2));
                }
                instructionCounts.Add(0);

                for (int jx = 0; jx < NoInput; jx += 2)
                {
                    sb.AppendLine(string.Format("  CoeffaddrId = {0};", ix));
                    if (Len > 1)
                    {
                        sb.AppendLine(string.Format("  biquad(10, 0, 1, {0}, 0);", ix));
                    }
                    else
                    {
                        sb.AppendLine("  tap(1);");
                    }
                    sb.AppendLine("  biquad(" + newPluginUnits[ix * FilterInputPinUn.Count + jx] + ");");
                    sb.AppendLine("  biquad(" + newPluginUnits[ix * FilterInputPinUn.Count + jx + 1] + ");");
                    sb.AppendLine("  tap(" + FilterInputPinUn[jx] + ");");
                    sb.AppendLine("  daddr.paddr = PBUFF;");
                    k += 2;
                    if (Len % 2 == 0)
                    {
                        sb.AppendLine("  subroutine(" + ix.ToString() + ");");
                        sb.AppendLine("  tap(" + FilterInputPinUn[jx + 1] + ");");
                        sb.AppendLine("  biquad(8, 2, 2, 1, 0);");
                        // The gain entry written depends on parity: DG[jx + 1][0] for an even
                        // count and DG[jx + 1][1] for an odd count, each after its own fixed
                        // biquad call. Pair jx = 2 with an odd count writes DG[3][1].
                        sb.AppendLine("  DG[" + (jx + 1).ToString() + "][0] = 1.0;");
                        instructionCounts[ix] += evenSub.OverheadInstructionCount + evenSub.RecursiveInstructionCount * (NoOfStages - 1);
                    }
                    else
                    {
                        sb.AppendLine("  subroutine(" + ix.ToString() + ");");
                        sb.AppendLine("  tap(" + FilterInputPinUn[jx + 1] + ");");
                        sb.AppendLine("  biquad(8, 4, 4, 0, 0);");
                        sb.AppendLine("  DG[" + (jx + 1).ToString() + "][1] = 1.0;");
                        instructionCounts[ix] += oddSub.OverheadInstructionCount + oddSub.RecursiveInstructionCount * (NoOfStages - 1);
                    }
                }
                sb.AppendLine("}");
                // These lines come after the repetition's closing brace, so they sit outside the
                // repN test. One pair of lines is emitted per coefficient pair, giving CoeffaddrId
                // values 1, 3, 5 and so on.
                for (int jx = 0; jx < NoInput; jx += 2)
                {
                    sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                    sb.AppendLine("  CoeffaddrId = " + (jx + 1).ToString() + ";");
                }
                // Two unguarded blocks follow every repetition, as in the native 128-bit form. The
                // first adds a fixed 8, 4, 4 biquad, and the second adds two fixed tap calls.
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.doutput = FilterInput;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  biquad(8, 2, 2, 1, 0);");
                sb.AppendLine("  biquad(8, 4, 4, 0, 0);");
                sb.AppendLine("  biquad(8, 4, 2, 1, 1);");
                sb.AppendLine("}");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  tap(8, 2, 1, 1, 0);");
                sb.AppendLine("  tap(8, 4, 1, 1, 1);");
                sb.AppendLine("  DG[0][0] = 1.0;");
                sb.AppendLine("}");
            }

            // One output block per coefficient pair, all guarded by the last repetition index.
            // With 4 coefficient pins, two blocks are emitted, writing outputs 0 and 1 and then
            // outputs 2 and 3.
            for (int jx = 0; jx < NoInput; jx += 2)
            {
                sb.AppendLine("if(repN == " + (RepCount - 1).ToString() + ")");
                sb.AppendLine("{");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  daddr.doutput = DOUT_TRIM;");
                sb.AppendLine("  daddr.paddr = PBUFF;");
                sb.AppendLine("  filter(saddr, daddr, 1);");
                sb.AppendLine("  saddr.dgainaddr = -1;");
                sb.AppendLine("  saddr.caddr = 0;");
                sb.AppendLine("  saddr.waddr = 0;");
                sb.AppendLine("  saddr.dgainaddr = USEX_DGAIN;");
                sb.AppendLine("  daddr.doutput = FilterInput;");
                sb.AppendLine("  biquad(8, 2, 2, 1, 0);");
                sb.AppendLine("  biquad(8, 4, 2, 1, 1);");
                sb.AppendLine("  output(" + FilterOutputPinUn[jx] + ", 0);");
                sb.AppendLine("  output(" + FilterOutputPinUn[jx + 1] + ", 1);");
                sb.AppendLine("}");
            }
            // Closes the body opened by SIMPLEREPEAT.
            sb.AppendLine("}");

            // The same costliest-repetition scan as in the non-native 40-bit form: it keeps the
            // first index holding the largest total and fails on an empty list.
            for (int idx = 0; idx < instructionCounts.Count; idx++)
            {
                if (idx == 0 || instructionCounts[bcurrentItemIndex] < instructionCounts[idx])
                {
                    bcurrentItemIndex = idx;
                }
            }
            // This overwrites the value stored by any earlier generation, so the reported overhead
            // always follows the most recent 40-bit read of Code.
            overheadInstructionCount = instructionCounts[bcurrentItemIndex];

            return sb.ToString();
        }

        /// <summary>
        /// The readonly precision list can only be assigned here or at its declaration, and it
        /// holds a single entry.
        /// </summary>
        public Sigma300ISIMBFilter()
        {
            _precisionTypes = new List<string> { "Single (28 bit)" };
        }
        #endregion Methods
    }
}
