/*
 * Generates assembly-style program text for a replicated second-order slew filter and reports the
 * helper subroutines and recursion figures that go with it. Code reads the "Processing Type"
 * property, then picks one of five double-precision or five float builders from RepCount2 and
 * RepCount. Each builder makes the same two passes over _pinDefinitions: audio target pins become
 * inputs, other target pins become per-channel cells or signals, and source pins become outputs,
 * all named by prefixing Uid. Builders collect lines in an ArrayList that
 * BaseAlgorithm.ArrayListToString joins. Subroutines picks stereo and three-channel subroutine
 * objects that the four recursion methods index into.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;
using Sigma300Core.Algorithms;

namespace DortaTor.Plugins.Algorithms.Filters.Sigma300.Sample
{
    /// <summary>
    /// Adds the Sigma300 code and recursion interfaces on top of the inherited slew filter. All
    /// state comes from inherited members (RepCount, RepCount2, Uid, _pinDefinitions,
    /// PluginProperties); nothing is cached, so every property read rebuilds its text or list from
    /// the current settings.
    /// </summary>
    public sealed class Sigma300GenSecondOrderSWSlewExt : GenSecondOrderSWSlewExt, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Implementation ISigma300Algorithm

        /// <summary>
        /// Tells the host that this algorithm runs once per sample; the value never changes for
        /// this class.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sample;
            }
        }

        #endregion

        #region Implementation BaseAlgorithm

        /// <summary>
        /// Display name of the algorithm; the string has no placeholders, so it is the same for
        /// every instance and setting.
        /// </summary>
        public override string Name => $@"Gen Second Order SW Slew";

        /// <summary>
        /// Fixed version reported to the host; a new Version object is built on each read.
        /// </summary>
        public override Version VersionNumber => new Version("1.0.0.0");

        #endregion 

        #region Implementation ISigma300Algorithm

        /// <summary>
        /// Picks one builder from the precision text and the two repeat counts, and returns its
        /// text. With RepCount2 1 the single-channel builder wins whatever RepCount is; RepCount2 2
        /// gives the two-channel builder. Beyond that, RepCount 1 with odd RepCount2 (3, 5, ...)
        /// gives OddsOdds, RepCount 1 with even RepCount2 (4, 6, ...) gives OddsEvens, and any
        /// other RepCount gives EvensEvens. For example RepCount 3 with RepCount2 4 lands on
        /// EvensEvens.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                string myretVal = string.Empty;

                // The text is lowercased with the current culture before the comparison, so
                // "Double" and "DOUBLE" also match; any other text, such as "float", takes the
                // float branch.
                if (GetProcessingPrecision().ToLower(System.Globalization.CultureInfo.CurrentCulture) == "double")
                {
                    // Single-channel case; tested first, so RepCount plays no part in choosing it.
                    if (this.RepCount2 == 1)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewCode();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewTwoChannelsCode();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 != 0)
                    {
                        // Only reached when RepCount2 is neither 1 nor 2. A RepCount2 of 0 counts
                        // as even, so with RepCount 1 it also falls to the OddsEvens branch below.
                        myretVal = Algm4GenSecondOrderSWSlewMultTwoChannelsOddsOddsCode();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 == 0)
                    {
                        // RepCount 1 with an even RepCount2 such as 4 or 6 ends up here.
                        myretVal = Algm4GenSecondOrderSWSlewMultTwoChannelsOddsEvensCode();
                    }
                    else
                    {
                        // Catch-all for every RepCount other than 1 when RepCount2 is not 1 or 2,
                        // for example RepCount 2 with RepCount2 3.
                        myretVal = Algm4GenSecondOrderSWSlewMultTwoChannelsEvensEvensCode();
                    }
                }
                else
                {
                    // Float branch keeps exactly the same selection order as the double branch, so
                    // each of the five layouts has a float counterpart chosen under the same
                    // conditions.
                    if (this.RepCount2 == 1)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewFLOATCode();
                    }
                    else if (this.RepCount2 == 2)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewFLOATTwoChannelsCode();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 != 0)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsOddsOddsCode();
                    }
                    else if (this.RepCount == 1 && this.RepCount2 % 2 == 0)
                    {
                        myretVal = Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsOddsEvensCode();
                    }
                    else
                    {
                        myretVal = Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsEvensEvensCode();
                    }

                }

                return myretVal;
            }
        }

        #endregion

        /// <summary>
        /// Always reports true, so the host may show debug output for this algorithm.
        /// </summary>
        public bool DebugVisible => true;

        /// <summary>
        /// Reads the precision setting that Code uses to choose between the double and float
        /// builders.
        /// </summary>
        private string GetProcessingPrecision()
        {
            // Single throws InvalidOperationException when no property, or more than one, has the
            // name "Processing Type" (compared ignoring case), so the plugin must define exactly
            // one. The Value object is turned into text with the current culture.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Equals("Processing Type", StringComparison.CurrentCultureIgnoreCase)).Value, System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the double-precision listing for one channel: input and output declarations,
        /// per-instance coefficient and stored parameters, one body per instance, then a counter
        /// section and a tail chosen by instance parity. Every instance reads its own audio input,
        /// so there must be at least RepCount audio target pins.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewCode()
        {
            #region Code Generation

            // Set only when there are more than four instances; it decides whether the counter
            // section below is wrapped in the LCNTR line and its ENDLP.
            bool extraVarsCount = false;

            int count = this.RepCount;
            if (count > 4)
            {
                extraVarsCount = true;
            }

            // Every listing starts with the CDBLOCK marker followed by Uid, which ties the emitted
            // block to this plugin instance.
            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            // Audio input names in pin order; the body loop reads entry i for instance i, so the
            // order of audio pins decides which input each instance uses.
            List<string> tempTargInputNames = new List<string>();
            // Both names are overwritten on every matching pin, so the last non-audio target pin
            // and the last source pin decide the names used in the tail.
            string tempSingleIntIPName = string.Empty;
            string tempOPName = string.Empty;
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // First pass declares only audio targets, so all glb_IP_SIG lines come before the
                // cell and output declarations from the second pass.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add($@"glb_IP_SIG({targetName}, MEM_DATA);");
                    tempTargInputNames.Add(targetName);
                }
            }
            // Second pass declares the remaining pins; the else branch is tried for every pin that
            // is not a non-audio target, audio targets included, so a pin flagged as both target
            // and source is declared as an output too.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    // Each non-audio target repeats a BYPASS block with the same two delay cell
                    // names, because this builder adds no channel index to them, unlike the
                    // multichannel builders.
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(@"glb_CELL_SIG(" + Uid + "filterTempDelVal1, DATA);");
                    lines.Add(@"glb_CELL_SIG(" + Uid + "filterTempDelVal2, DATA);");
                    lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    // The last source pin found sets the output name written by the MRCS/RNDR line
                    // at the end.
                    tempOPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"glb_OP_SIG(" + tempOPName + @", DATA);");
                }
            }
            // Shared cell named "m", then Uid, then "y0"; the other builders use "mY0" followed by
            // Uid instead.
            lines.Add(string.Format(@"glb_CELL_SIG(m{0}y0, DATA)", Uid));

            lines.Add(@"MOD_NORMAL");
            // The abtrel size grows by four per instance: RepCount 3 gives 12, RepCount 5 gives
            // 20.
            lines.Add(string.Format(@"dcl_abtrel FCHReg, {0};", 4 * count));
            lines.Add(@"dcl_shiftval SHIFT_VALUE;");
            lines.Add(@"new_block GENSECONDORDERSWSLEW;");

            // Five coefficient parameters per instance, each prefixed with the instance number, so
            // instance 2 declares 2xa0, 2xb1, 2xb2, 2xdo and 2xd1.
            for (int i = 0; i < count; i++)
            {
                lines.Add(string.Format(@"dcl_param {0}xa0;", i));
                lines.Add(string.Format(@"dcl_param {0}xb1;", i));
                lines.Add(string.Format(@"dcl_param {0}xb2;", i));
                lines.Add(string.Format(@"dcl_param {0}xdo;", i));
                lines.Add(string.Format(@"dcl_param {0}xd1;", i));
            }

            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block AUXOUT;");
            // Five stored parameters per instance, suffixed with the instance number, so RepCount
            // 3 yields fifteen lines from xCNTR0 to xSHIFT2.
            for (int i = 0; i < count; i++)
            {
                lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                lines.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
            }
            lines.Add(@"dcl_endblock;");
            lines.Add(@"dcl_log_false NO_CCS_INPUT;");
            // Declares the delay on the unsuffixed filterTempDelVal1 cell that each BYPASS block
            // above declared.
            lines.Add(@"dcl_delay " + Uid + @"filterTempDelVal1, DATA);");
            lines.Add(@"JUMP GENERICSWITCH;");
            lines.Add(@"LD 0;");
            //code space
            for (int i = 0; i < count; i++)
            {
                // Each instance emits the same eleven-line body; only the SR_L input changes.
                // Because tempTargInputNames[i] is read directly, fewer audio inputs than RepCount
                // makes the List indexer throw ArgumentOutOfRangeException.
                lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                lines.Add(@"LD xHAP;");
                lines.Add(@"WH;");
                lines.Add(@"2 WHB AUXIN xCNTR;");
                lines.Add(@"DO AUXOUT;");
                lines.Add(@"ENDLPDO;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"LD xHFU;");
                lines.Add(@"WHF;");
                lines.Add(@"IN Td;");
            }
            // After all instance bodies, the fixed MULS/RND and DM(DC, FCHReg + 3 / + 2) stores
            // follow once, whatever the instance count.
            lines.Add(@"JUMP GENERICSWITCH;");
            lines.Add(@"MULS/RND xSHIFTDG, xLENGTH;");
            lines.Add(@"DM(DC, FCHReg + 3) = MRB | LD 0;");
            lines.Add(@"LD RND;");
            lines.Add(@"DM(DC, FCHReg + 2) = LD;");
            // The counter section appears only for three or more instances. RepCount 3 or 4 emits
            // the CNTR/CHL lines without a wrapper; from 5 up the wrapper is added.
            if (count > 2)
            {
                if (extraVarsCount)
                {
                    // Wrapper count is (count - 1) / 2 in integer division: count 5 gives 2, count
                    // 7 gives 3, count 8 gives 3.
                    lines.Add(string.Format(@"LCNTR = {0}, DO LP UNTIL LCE;", (count - 1) / 2));
                }
                lines.Add(@"CNTR + 1, JUMP CNTRZERO (FL);");
                lines.Add(@"CHL LOGATADR;");
                lines.Add(@"MD1 0, AR = m ;");
                lines.Add(@"CNTRZERO:");
                if (extraVarsCount)
                {
                    lines.Add(@"ENDLP;");
                }
            }
            // Instance parity picks the tail: an even count adds the LD DMB LEN, WHF and IF LEO
            // branch before the output write, while an odd count pads with 2 NOP and puts ENDLP on
            // the output line.
            if (count % 2 == 0)
            {
                lines.Add(@"LD DMB LEN (FL);");
                lines.Add(@"WHF;");
                lines.Add(@"IF LEO, JUMP CNTRSET (FL);");
                lines.Add(@"MRCS/RNDR " + tempOPName + @", ASL L0; LD;");
            }
            else
            {
                lines.Add(@"2 NOP;");
                lines.Add(@"MRCS/RNDR " + tempOPName + @", ASL L0; LD, ENDLP;");
            }
            lines.Add(@"dcl_endblock;");
            #endregion

            // Joins the collected lines into the single text returned through Code.
            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Builds the double-precision two-channel listing. Each non-audio target gets numbered
        /// delay cells and its own FCH register; coefficient and stored parameters are split by
        /// instance parity between two blocks; then the full set of instance bodies is emitted once
        /// for every pair of registers, with a tail chosen by instance parity.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewTwoChannelsCode()
        {
            #region Algorithm Code Generation

            ArrayList code = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            // Delay base names, one per non-audio target, suffixed by their position, so with Uid
            // U the third such pin gives UfilterTempDelVal2. The same position indexes fchRegNames
            // and tempOPNames later.
            List<string> tempDelayNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            // Audio input names in pin order; the even and odd body loops below read alternate
            // entries from it.
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("new_block BYPASS;"));
                    // The suffix is tempDelayNames.Count read before the Add below, so both cells
                    // and the stored base name share the index 0, 1, 2 and so on.
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}, DATA);", tempSingleIntIPName));
                    // Stored without the 1 or 2 that the cell names carry; the body later prefixes
                    // these base names with "m".
                    tempDelayNames.Add(string.Format("{0}filterTempDelVal{1}", Uid, tempDelayNames.Count));
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOPNames.Add(tempOPName);
                    code.Add(string.Format("glb_OP_SIG({0}, DATA);", tempOPName));
                }
            }
            // One shared cell named "mY0" plus Uid, declared after all pin declarations.
            code.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            List<string> fchRegNames = new List<string>();
            int count = this.RepCount;
            // One FCH register per delay name, numbered the same way; even positions get a
            // MOD_NORMAL line and odd positions MOD_SAT_SOFT, so paired channels alternate between
            // the two.
            for (int i = 0; i < tempDelayNames.Count; i++)
            {
                string fchRegName = string.Format("FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    code.Add(string.Format("MOD_NORMAL"));
                }
                else
                {
                    code.Add(string.Format("MOD_SAT_SOFT"));
                }
                // Every register gets the same abtrel size, four per instance: RepCount 2 gives 8
                // for each.
                code.Add(string.Format("dcl_abtrel {0}, {1};", fchRegName, 4 * count));
                code.Add(string.Format("dcl_shiftval SHIFT_VALUE{0};", i));
            }
            code.Add(string.Format("new_block GENSECONDORDERSWSLEW;"));
            // Even-numbered instances (0, 2, 4, ...) declare their coefficients in
            // GENSECONDORDERSWSLEW; odd ones go in the AUXOUT block that follows.
            for (int i = 0; i < count; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("dcl_param {0}xa0;", i));
                    code.Add(string.Format("dcl_param {0}xb1;", i));
                    code.Add(string.Format("dcl_param {0}xb2;", i));
                    code.Add(string.Format("dcl_param {0}xdo;", i));
                    code.Add(string.Format("dcl_param {0}xd1;", i));
                }
            }
            code.Add(string.Format("dcl_endblock;"));
            // With a single instance there are no odd-numbered ones, so the second coefficient
            // block is left out rather than emitted empty.
            if (count > 1)
            {
                code.Add(string.Format("new_block AUXOUT;"));
                for (int i = 0; i < count; i++)
                {
                    if (i % 2 != 0)
                    {
                        code.Add(string.Format("dcl_param {0}xa0;", i));
                        code.Add(string.Format("dcl_param {0}xb1;", i));
                        code.Add(string.Format("dcl_param {0}xb2;", i));
                        code.Add(string.Format("dcl_param {0}xdo;", i));
                        code.Add(string.Format("dcl_param {0}xd1;", i));
                    }
                }
                code.Add(string.Format("dcl_endblock;"));
            }
            // Stored parameters swap blocks compared with the coefficients: even instances here in
            // AUXOUT, odd instances in the second GENSECONDORDERSWSLEW block.
            code.Add(string.Format("new_block AUXOUT;"));
            for (int i = 0; i < count; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    code.Add(string.Format("dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            code.Add(string.Format("dcl_endblock;"));
            // Same single-instance rule as the coefficient split: the odd stored-parameter block
            // exists only when count is above 1.
            if (count > 1)
            {
                code.Add(string.Format("new_block GENSECONDORDERSWSLEW;"));
                for (int i = 0; i < count; i++)
                {
                    if (i % 2 != 0)
                    {
                        code.Add(string.Format("dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                        code.Add(string.Format("dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                    }
                }
                code.Add(string.Format("dcl_endblock;"));
            }

            // Gates the LCNTR wrapper in the counter section, which appears only above four
            // instances.
            bool extraVarsCount = false;
            if (count > 4)
            {
                extraVarsCount = true;
            }

            long evenCount;
            long oddCount;
            // evenCount rounds up and oddCount rounds down: count 5 gives 3 and 2, count 4 gives 2
            // and 2. They size the even-indexed and odd-indexed body loops.
            if (count % 2 == 0)
            {
                evenCount = count / 2;
                oddCount = count / 2;
            }
            else
            {
                evenCount = count / 2 + 1;
                oddCount = count / 2;
            }

            // Steps two registers at a time and reads entries i and i + 1, so the number of
            // non-audio targets must be even and there must be at least that many source pins.
            // Index i links register, delay cell and output for each channel of the pair.
            for (int i = 0; i < fchRegNames.Count; i += 2)
            {
                code.Add("IA DR L" + fchRegNames[i] + ";");
                code.Add("IN L" + fchRegNames[i + 1] + ";");
                code.Add(string.Format("JUMP GENERICSWITCH;"));
                // With one instance the GENERICSWITCH label is replaced by a NOP line.
                if (count > 1)
                {
                    code.Add(string.Format("GENERICSWITCH:"));
                }
                else
                {
                    code.Add(string.Format("NOP;"));
                }
                // Loads both delay cells of the current pair, using the base names with an "m"
                // prefix.
                code.Add("LD m" + tempDelayNames[i] + ";");
                code.Add("lD m" + tempDelayNames[i + 1] + ";");
                code.Add(string.Format("LD 0 | LD DMB LEN (FL);"));
                // Only listings with more than one instance get the NONE IN DMPLUSZERO0 line.
                if (count > 1)
                {
                    code.Add(string.Format("NONE IN DMPLUSZERO0;"));
                }
                // Even-indexed inputs come first: j runs to evenCount - 1 and reads input 2 * j,
                // so count 5 reads inputs 0, 2 and 4.
                for (int j = 0; j < evenCount; j++)
                {
                    code.Add("SR_L " + tempTargInputNames[2 * j] + ";");
                    code.Add(string.Format("WH;"));
                    code.Add(string.Format("LD xHAP;"));
                    code.Add(string.Format("2 WHB AUXIN xCNTR;"));
                    code.Add(string.Format("DO AUXOUT;"));
                    code.Add(string.Format("ENDLPDO;"));
                    code.Add(string.Format("CHL GENSECONDORDERSWSLEW, 2;"));
                    code.Add(string.Format("IN Ta;"));
                    code.Add(string.Format("LD xHFU;"));
                    code.Add(string.Format("WHF;"));
                    code.Add(string.Format("IN Td;"));
                }
                code.Add(string.Format("JUMP GENERICSWITCH;"));
                // The odd group exists only when count exceeds 1; it reads inputs 2 * j + 1, so
                // count 5 reads inputs 1 and 3, and the closing GENERICSWITCH label follows it.
                if (count > 1)
                {
                    for (int j = 0; j < oddCount; j++)
                    {
                        code.Add("SR_L " + tempTargInputNames[2 * j + 1] + ";");
                        code.Add(string.Format("WH;"));
                        code.Add(string.Format("LD xHAP;"));
                        code.Add(string.Format("2 WHB AUXIN xCNTR;"));
                        code.Add(string.Format("DO AUXOUT;"));
                        code.Add(string.Format("ENDLPDO;"));
                        code.Add(string.Format("CHL GENSECONDORDERSWSLEW, 2;"));
                        code.Add(string.Format("IN Ta;"));
                        code.Add(string.Format("LD xHFU;"));
                        code.Add(string.Format("WHF;"));
                        code.Add(string.Format("IN Td;"));
                    }
                    code.Add(string.Format("GENERICSWITCH:"));
                }
                code.Add(string.Format("MR 0;"));
                code.Add(string.Format("MR 0 ; LD mxb1;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, Ly1 LD, mxb2;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, Ly2 LD, mxdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, filterTempDelVal2 LD, mxd1;"));
                code.Add(string.Format("ENDLP;"));
                // Same counter rule as the single-channel builder: counter lines from three
                // instances up, wrapped in LCNTR with (count - 1) / 2 only above four.
                if (count > 2)
                {
                    if (extraVarsCount)
                    {
                        code.Add(string.Format("LCNTR = {0}, DO LP UNTIL LCE;", (count - 1) / 2));
                    }
                    code.Add(string.Format("LD m;"));
                    code.Add(string.Format("LD 0xFFF;"));
                    code.Add(string.Format("AND m | LD abr0;"));
                    code.Add(string.Format("SB DM(DC, M1) = 0 | LD dmd;"));
                    code.Add(string.Format("DM(DC, M1) = 0;"));
                    code.Add(string.Format("IF LEO, JUMP CNTRSET0fine (FL);"));
                    code.Add(string.Format("CNTRSET0fine:"));
                    code.Add(string.Format("ENDLP;"));
                    if (extraVarsCount)
                    {
                        code.Add(string.Format("ENDLP;"));
                    }
                }
                // Even counts finish each pair with the LD DMB LEN, mask and 2 NOP sequence and
                // output writes that carry LD; odd counts use JUMP (PC,0) and output writes
                // without LD.
                if (count % 2 == 0)
                {
                    code.Add(string.Format("LD DMB LEN (FL);"));
                    code.Add(string.Format("LD 0xFFF;"));
                    code.Add(string.Format("AND m | LD abr0;"));
                    code.Add(string.Format("LD RND;"));
                    code.Add(string.Format("2 NOP;"));
                    code.Add("MRCS/RND " + tempOPNames[i] + ", ASL L0; LD, ENDLP;");
                    code.Add("MRCS/RND " + tempOPNames[i + 1] + ", ASL L1; LD, ENDLP;");
                }
                else
                {
                    code.Add(string.Format("JUMP (PC,0);"));
                    code.Add("MRCS/RND " + tempOPNames[i] + ", ASL L0; ENDLP;");
                    code.Add("MRCS/RND " + tempOPNames[i + 1] + ", ASL L1; ENDLP;");
                }
            }
            code.Add(string.Format("dcl_endblock;"));

            #endregion

            // Result holds one repeated body section per register pair, closed by a single
            // dcl_endblock.
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the double-precision listing used when RepCount is 1 and RepCount2 is odd and at
        /// least 3, Code being its only caller. Parameters are declared for instance 0 only, and
        /// channels are chained: a head opens channel 0, each loop step closes two channels while
        /// opening the next, and a tail closes the last one.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewMultTwoChannelsOddsOddsCode()
        {
            #region Algorithm Code Generation

            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };
            // On the path from Code this is 1, so the body loop runs once and every abtrel size is
            // 4.
            int count = this.RepCount;

            List<string> tempDelayNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayNames.Count));
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayNames.Count));
                    lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                    tempDelayNames.Add(string.Format(@"{0}filterTempDelVal{1}", Uid, tempDelayNames.Count));
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOPNames.Add(tempOPName);
                    lines.Add(@"glb_OP_SIG(" + tempOPName + @", DATA);");
                }
            }
            // Shared "mY0" plus Uid cell, declared once after all pin declarations.
            lines.Add(string.Format(@"glb_CELL_SIG(mY0{0}, DATA);", Uid));

            // Parameters and stored values are declared once with fixed names for instance 0,
            // since this layout is only chosen with a single instance.
            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            lines.Add(@"dcl_param 0xa0;");
            lines.Add(@"dcl_param 0xb1;");
            lines.Add(@"dcl_param 0xb2;");
            lines.Add(@"dcl_param 0xdo;");
            lines.Add(@"dcl_param 0xd1;");
            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block AUXOUT;");
            lines.Add(@"dcl_param xCNTR0, stored, SIGMA300_ABTR, 1;");
            lines.Add(@"dcl_param xOS0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xINC0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xLENGTH0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xSHIFT0, stored, SIGMA300_FCH, 1;");
            lines.Add(@"dcl_endblock;");
            lines.Add(@"JUMP GENERICSWITCH;");
            lines.Add(@"LD 0;");

            // One body per instance, reading tempTargInputNames[i]; with RepCount 1 this is just
            // the first audio input.
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"2 WHB AUXIN xCNTR;");
                lines.Add(@"DO AUXOUT;");
                lines.Add(@"ENDLPDO;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"LD xHFU;");
                lines.Add(@"WHF;");
                lines.Add(@"IN Td;");
            }
            lines.Add(@"JUMP GENERICSWITCH;");

            List<string> fchRegNames = new List<string>();
            // FCH registers are declared after the body here, one per non-audio target,
            // alternating MOD_NORMAL and MOD_SAT_SOFT by position.
            for (int i = 0; i < tempDelayNames.Count; i++)
            {
                string fchRegName = string.Format(@"FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    lines.Add(@"MOD_NORMAL");
                }
                else
                {
                    lines.Add(@"MOD_SAT_SOFT");
                }
                // abtrel size is 4 * count, which is 4 on the path from Code.
                lines.Add(string.Format(@"dcl_abtrel {0}, {1};", fchRegName, 4 * count));
                lines.Add(string.Format(@"dcl_shiftval SHIFT_VALUE{0};", i));
            }

            // index is shared between head, loop and tail, so the tail writes whichever output the
            // loop stopped at.
            int index = 0;
            lines.Add(@"IA DR L" + fchRegNames[index] + @";");
            lines.Add(@"LD m" + tempDelayNames[0] + @";");
            lines.Add(@"MR 0;");
            lines.Add(@"MRCS/RNDR/TST LR.b, L0y1 LD, m0xb2;");
            // Trace with RepCount2 5: the loop runs for index 0 and 2 (both below 4), writing
            // outputs 0 to 3 and opening register 4; index stops at 4 and the tail writes output
            // 4. Since index + 2 reaches RepCount2 - 1, there must be at least RepCount2 non-audio
            // targets and source pins.
            for (; index < this.RepCount2 - 1; index += 2)
            {
                // Opens the odd channel of the pair with register and delay cell index + 1.
                lines.Add(@"IN L" + fchRegNames[index + 1] + @";");
                lines.Add(@"lD m" + tempDelayNames[index + 1] + @";");
                lines.Add(@"MULS/RND DMD, L1y0, mFCHReg + 7;");
                lines.Add(@"MR 0 ; LD m1xb1;");
                lines.Add(@"MRCS/RNDR/TST LR.b, L1y1 LD, m1xb2;");
                lines.Add(@"MRCS/RND " + tempOPNames[index] + @", ASL L0; LD, ENDLP;");
                lines.Add(@"IA DR L" + fchRegNames[index + 2] + @";");
                lines.Add(@"LD m" + tempDelayNames[index + 2] + @";");
                lines.Add(@"MRCS/RNDR/TST L1.b, L1y2 LD, m1xdo;");
                lines.Add(@"MRCS/RNDR/TST L1.b, filterTempDelVal1 LD, m1xd1;");
                lines.Add(@"MRCS/RND " + tempOPNames[index + 1] + @", ASL L1; LD, ENDLP;");
            }
            // Tail for the last, unpaired channel, closed by 2 NOP before its output write.
            lines.Add(@"MULS/RND DMD, L0y0, mFCHReg + 6;");
            lines.Add(@"MR 0;");
            lines.Add(@"2 NOP;");
            lines.Add(@"MRCS/RND " + tempOPNames[index] + @", ASL L0; LD, ENDLP;");
            lines.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Builds the double-precision listing used when RepCount is 1 and RepCount2 is even and at
        /// least 4, Code being its only caller. Channels go in groups of four, with the next
        /// group's delay cells loaded ahead, and a remaining pair is finished after the loop.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewMultTwoChannelsOddsEvensCode()
        {
            #region Algorithm Code Generation

            ArrayList code = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            List<string> tempDelayNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            // Read from RepCount, which is 1 on the path from Code, so abtrel sizes are 4.
            int count = this.RepCount;
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("new_block BYPASS;"));
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}, DATA);", tempSingleIntIPName));
                    tempDelayNames.Add(string.Format("{0}filterTempDelVal{1}", Uid, tempDelayNames.Count));
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOPNames.Add(tempOPName);
                    code.Add(string.Format(@"glb_OP_SIG({0}, DATA);", tempOPName));
                }
            }

            code.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));
            code.Add(string.Format("new_block GENSECONDORDERSWSLEW;"));
            code.Add(string.Format("dcl_param 0xa0;"));
            code.Add(string.Format("dcl_param 0xb1;"));
            code.Add(string.Format("dcl_param 0xb2;"));
            code.Add(string.Format("dcl_param 0xdo;"));
            code.Add(string.Format("dcl_param 0xd1;"));
            code.Add(string.Format("dcl_endblock;"));
            code.Add(string.Format("new_block AUXOUT;"));
            // Unlike the other single-instance layouts, the stored parameters here carry the
            // suffix 1 rather than 0.
            code.Add(string.Format("dcl_param xCNTR1, stored, SIGMA300_ABTR, 1;"));
            code.Add(string.Format("dcl_param xOS1, stored, SIGMA300_SEGMENT, 1;"));
            code.Add(string.Format("dcl_param xINC1, stored, SIGMA300_SEGMENT, 1;"));
            code.Add(string.Format("dcl_param xLENGTH1, stored, SIGMA300_SEGMENT, 1;"));
            code.Add(string.Format("dcl_param xSHIFT1, stored, SIGMA300_FCH, 1;"));
            code.Add(string.Format("dcl_endblock;"));
            code.Add(string.Format("JUMP GENERICSWITCH;"));
            code.Add(string.Format("LD 0 | LD DMB LEN (FL);"));

            // One body per instance; this layout loads the input with SR_H and writes with WHB
            // where the others use SR_L and WH.
            for (int i = 0; i < this.RepCount; i++)
            {
                code.Add("SR_H " + tempTargInputNames[i] + ";");
                code.Add(string.Format("WHB;"));
                code.Add(string.Format("LD xHAP;"));
                code.Add(string.Format("2 WHB AUXIN xCNTR;"));
                code.Add(string.Format("DO AUXOUT;"));
                code.Add(string.Format("ENDLPDO;"));
                code.Add(string.Format("CHL GENSECONDORDERSWSLEW, 2;"));
                code.Add(string.Format("IN Ta;"));
                code.Add(string.Format("LD xHFU;"));
                code.Add(string.Format("WHF;"));
                code.Add(string.Format("IN Td;"));
            }
            code.Add(string.Format("JUMP GENERICSWITCH;"));

            // One FCH register per non-audio target, alternating MOD_NORMAL and MOD_SAT_SOFT, each
            // sized 4 * count.
            List<string> fchRegNames = new List<string>();
            for (int i = 0; i < tempDelayNames.Count; i++)
            {
                string fchRegName = string.Format("FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    code.Add(string.Format("MOD_NORMAL"));
                }
                else
                {
                    code.Add(string.Format("MOD_SAT_SOFT"));
                }
                code.Add(string.Format("dcl_abtrel {0}, {1};", fchRegName, 4 * count));
                code.Add(string.Format("dcl_shiftval SHIFT_VALUE{0};", i));
            }

            // Preloads delay cells 0 and 1 before the group loop; each group then preloads the
            // first two cells of the group after it.
            code.Add("LD R" + tempDelayNames[0] + ";");
            code.Add("LD RB" + tempDelayNames[1] + ";");
            code.Add(string.Format("MR 0 ; LD m0xb1;"));
            code.Add(string.Format("MRCS/RNDR/TST LR.b, L0y1 LD, m0xb2;"));
            // Trace: 6 channels run the loop for i 0 only (0 < 4), writing outputs 0 to 3 and
            // preloading cells 4 and 5, then 6 % 4 is 2 so the tail writes 4 and 5. 8 channels run
            // i 0 and 4 with no tail; 4 channels run i 0 only.
            for (int i = 0; i < fchRegNames.Count - 2; i += 4)
            {
                code.Add("IA DR L" + fchRegNames[i] + ";");
                code.Add("IN L" + fchRegNames[i + 1] + ";");
                code.Add("IN A" + fchRegNames[i + 2] + ";");
                code.Add("IN M" + fchRegNames[i + 3] + ";");
                code.Add("LD R" + tempDelayNames[i + 2] + ";");
                code.Add("LD RB" + tempDelayNames[i + 3] + ";");
                code.Add(string.Format("MR 0 ;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, Ly2 LD, mxdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L0.b, L0y2 LD, m0xdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L0.b, filterTempDelVal2 LD, m0xd1;"));
                code.Add(string.Format("ENDLP;"));
                code.Add("MRCS/RND " + tempOPNames[i] + ", ASL L0; LD, ENDLP;");
                code.Add("MRCS/RND " + tempOPNames[i + 1] + ", ASL L1; LD, ENDLP;");
                // Preloads only when another group or tail follows; with exactly 4 channels i + 4
                // equals the count and nothing is loaded.
                if (i + 4 < fchRegNames.Count)
                {
                    code.Add("LD R" + tempDelayNames[i + 4] + ";");
                    code.Add("LD RB" + tempDelayNames[i + 5] + ";");
                }
                code.Add(string.Format("MR 0 ; LD m1xb1;"));
                code.Add(string.Format("MRCS/RNDR/TST LR.b, L1y1 LD, m1xb2;"));
                code.Add(string.Format("MRCS/RNDR/TST L1.b, L1y2 LD, m1xdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L1.b, filterTempDelVal1 LD, m1xd1;"));
                code.Add("MRCS/RND " + tempOPNames[i + 2] + ", ASL L0; ENDLP;");
                code.Add("MRCS/RND " + tempOPNames[i + 3] + ", ASL L1; ENDLP;");
            }
            // With an even channel count the remainder is 0 or 2, and the tail handles the last
            // two registers and outputs by counting back from the end.
            if (fchRegNames.Count % 4 != 0)
            {
                code.Add("IA DR L" + fchRegNames[fchRegNames.Count - 2] + ";");
                code.Add("IN L" + fchRegNames[fchRegNames.Count - 1] + ";");
                code.Add(string.Format("MR 0 ;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, Ly2 LD, mxdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L0.b, L0y2 LD, m0xdo;"));
                code.Add(string.Format("MRCS/RNDR/TST L.b, filterTempDelVal2 LD, mxd1;"));
                code.Add(string.Format("2 NOP;"));
                code.Add("MRCS/RND " + tempOPNames[fchRegNames.Count - 2] + ", ASL L0; LD, ENDLP;");
                code.Add("MRCS/RND " + tempOPNames[fchRegNames.Count - 1] + ", ASL L1; LD, ENDLP;");
            }
            code.Add(string.Format("dcl_endblock;"));

            #endregion

            // Result covers every channel once: full groups of four from the loop, plus the final
            // pair when the count is not a multiple of four.
            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the double-precision listing for all remaining cases, where RepCount is not 1.
        /// Parameters are split by instance parity as in the two-channel layout, bodies run in even
        /// and odd groups, then channels are finished in pairs, with an odd channel count closing
        /// on a group of three.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewMultTwoChannelsEvensEvensCode()
        {
            #region Algorithm Code Generation

            ArrayList code = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            List<string> tempDelayNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("new_block BYPASS;"));
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayNames.Count));
                    code.Add(string.Format("glb_CELL_SIG({0}, DATA);", tempSingleIntIPName));
                    tempDelayNames.Add(string.Format("{0}filterTempDelVal{1}", Uid, tempDelayNames.Count));
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOPNames.Add(tempOPName);
                    code.Add(string.Format(@"glb_OP_SIG({0}, DATA);", tempOPName));
                }
            }

            // Instance count, used for abtrel sizes, parameter splits, the even and odd body
            // groups and the LCNTR value.
            int count = this.RepCount;
            code.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            List<string> fchRegNames = new List<string>();
            for (int i = 0; i < tempDelayNames.Count; i++)
            {
                string fchRegName = string.Format("FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    code.Add(string.Format("MOD_NORMAL"));
                }
                else
                {
                    code.Add(string.Format("MOD_SAT_SOFT"));
                }
                code.Add(string.Format("dcl_abtrel {0}, {1};", fchRegName, 4 * count));
                code.Add(string.Format("dcl_shiftval SHIFT_VALUE{0};", i));
            }
            // Even-numbered instances declare coefficients here and odd ones in the AUXOUT block
            // that exists only when count exceeds 1.
            code.Add(string.Format("new_block GENSECONDORDERSWSLEW;"));
            for (int i = 0; i < count; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("dcl_param {0}xa0;", i));
                    code.Add(string.Format("dcl_param {0}xb1;", i));
                    code.Add(string.Format("dcl_param {0}xb2;", i));
                    code.Add(string.Format("dcl_param {0}xdo;", i));
                    code.Add(string.Format("dcl_param {0}xd1;", i));
                }
            }
            code.Add(string.Format("dcl_endblock;"));
            if (count > 1)
            {
                code.Add(string.Format("new_block AUXOUT;"));
                for (int i = 0; i < count; i++)
                {
                    if (i % 2 != 0)
                    {
                        code.Add(string.Format("dcl_param {0}xa0;", i));
                        code.Add(string.Format("dcl_param {0}xb1;", i));
                        code.Add(string.Format("dcl_param {0}xb2;", i));
                        code.Add(string.Format("dcl_param {0}xdo;", i));
                        code.Add(string.Format("dcl_param {0}xd1;", i));
                    }
                }
                code.Add(string.Format("dcl_endblock;"));
            }
            code.Add(string.Format("new_block AUXOUT;"));
            for (int i = 0; i < count; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format("dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    code.Add(string.Format("dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format("dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            code.Add(string.Format("dcl_endblock;"));
            if (count > 1)
            {
                code.Add(string.Format("new_block GENSECONDORDERSWSLEW;"));
                for (int i = 0; i < count; i++)
                {
                    if (i % 2 != 0)
                    {
                        code.Add(string.Format("dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                        code.Add(string.Format("dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                        code.Add(string.Format("dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                    }
                }
                code.Add(string.Format("dcl_endblock;"));
            }

            // Same rounding as the two-channel builder: count 5 gives 3 even-indexed and 2
            // odd-indexed bodies.
            long evenCount;
            long oddCount;
            if (count % 2 == 0)
            {
                evenCount = count / 2;
                oddCount = count / 2;
            }
            else
            {
                evenCount = count / 2 + 1;
                oddCount = count / 2;
            }

            code.Add(string.Format("JUMP GENERICSWITCH;"));
            if (count > 1)
            {
                code.Add(string.Format("GENERICSWITCH:"));
            }
            // abr1 is loaded only when there is a second instance to use it.
            code.Add(string.Format("LD abr0;"));
            if (count > 1)
            {
                code.Add(string.Format("LD abr1;"));
            }
            // Even-indexed inputs 0, 2, 4, ... come first, odd-indexed ones in the loop after the
            // jump, so the list must hold at least count audio inputs.
            for (int i = 0; i < evenCount; i++)
            {
                code.Add("SR_L " + tempTargInputNames[2 * i] + ";");
                code.Add(string.Format("WH;"));
                code.Add(string.Format("LD xHAP;"));
                code.Add(string.Format("2 WHB AUXIN xCNTR;"));
                code.Add(string.Format("DO AUXOUT;"));
                code.Add(string.Format("ENDLPDO;"));
                code.Add(string.Format("CHL GENSECONDORDERSWSLEW, 2;"));
                code.Add(string.Format("IN Ta;"));
                code.Add(string.Format("LD xHFU;"));
                code.Add(string.Format("WHF;"));
                code.Add(string.Format("IN Td;"));
            }
            code.Add(string.Format("JUMP GENERICSWITCH;"));
            // Odd-indexed inputs 1, 3, ...; with count 1 oddCount is 0 and only the labels are
            // emitted.
            for (int i = 0; i < oddCount; i++)
            {
                code.Add("SR_L " + tempTargInputNames[2 * i + 1] + ";");
                code.Add(string.Format("WH;"));
                code.Add(string.Format("LD xHAP;"));
                code.Add(string.Format("2 WHB AUXIN xCNTR;"));
                code.Add(string.Format("DO AUXOUT;"));
                code.Add(string.Format("ENDLPDO;"));
                code.Add(string.Format("CHL GENSECONDORDERSWSLEW, 2;"));
                code.Add(string.Format("IN Ta;"));
                code.Add(string.Format("LD xHFU;"));
                code.Add(string.Format("WHF;"));
                code.Add(string.Format("IN Td;"));
            }
            code.Add(string.Format("GENERICSWITCH:"));

            // An odd number of delay cells keeps the last three for one final group: 7 gives pairs
            // (0,1) and (2,3) and the triple (4,5,6). Even counts are all paired.
            bool hasThreeChannelGroup = false;
            int pairedCount = tempDelayNames.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelGroup = true;
            }
            // LCNTR is count / 2 - 1 for even counts (6 gives 2) and count / 2 for odd counts (5
            // gives 2).
            if (count % 2 == 0)
            {
                code.Add(string.Format("LCNTR = {0};", count / 2 - 1));
            }
            else
            {
                code.Add(string.Format("LCNTR = {0};", count / 2));
            }
            // Each pair reads registers, delay cells and outputs at i and i + 1, so source pins
            // must be at least as many as non-audio targets.
            for (int i = 0; i < pairedCount; i += 2)
            {
                code.Add(string.Format("JUMP GENERICSWITCH;"));
                if (count > 1)
                {
                    code.Add(string.Format("GENERICSWITCH:"));
                }
                else
                {
                    code.Add(string.Format("NOP;"));
                }
                code.Add("IA DR L" + fchRegNames[i] + ";");
                code.Add("IN L" + fchRegNames[i + 1] + ";");
                code.Add("NONE = " + tempDelayNames[i] + ";");
                // Instance parity chooses the label in the IF 0 jump (CNTRSET0 or CNTRSET1) and
                // whether the output writes carry LD.
                if (count % 2 == 0)
                {
                    code.Add(string.Format("IF 0, JUMP CNTRSET0 (FL);"));
                    code.Add("NONE = DMD " + tempDelayNames[i + 1] + ";");
                    code.Add("MRCS/RNDR " + tempOPNames[i] + ", ASL L0; LD, ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[i + 1] + ", ASL L1; LD, ENDLP;");
                }
                else
                {
                    code.Add(string.Format("IF 0, JUMP CNTRSET1 (FL);"));
                    code.Add("NONE = DMD " + tempDelayNames[i + 1] + ";");
                    code.Add("MRCS/RNDR " + tempOPNames[i] + ", ASL L0; ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[i + 1] + ", ASL L1; ENDLP;");
                }
            }
            // Closing group of three: registers with L, L and A prefixes, delay cells loaded with
            // DMD, DMB and MDB, and three output writes shifted by L0, L1 and L2.
            if (hasThreeChannelGroup)
            {
                code.Add(string.Format("JUMP GENERICSWITCH;"));
                if (count > 1)
                {
                    code.Add(string.Format("GENERICSWITCH:"));
                }
                else
                {
                    code.Add(string.Format("NOP;"));
                }
                // pairedCount indexes the first of the three leftover channels, for example 4 when
                // there are 7.
                code.Add("IA DR L" + fchRegNames[pairedCount] + ";");
                code.Add("IN L" + fchRegNames[pairedCount + 1] + ";");
                code.Add("IN A" + fchRegNames[pairedCount + 2] + ";");
                code.Add("NONE = DMD " + tempDelayNames[pairedCount] + ";");
                code.Add("NONE = DMB " + tempDelayNames[pairedCount + 1] + ";");
                // Parity picks ADDCNT1 or ADDCNT2 as the IF LEO target and whether LD stays on the
                // three output writes.
                if (count % 2 == 0)
                {
                    code.Add(string.Format("IF LEO, JUMP ADDCNT1 (FL);"));
                    code.Add("NONE = MDB " + tempDelayNames[pairedCount + 2] + ";");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount] + ", ASL L0; LD, ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount + 1] + ", ASL L1; LD, ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount + 2] + ", ASL L2; LD, ENDLP;");
                }
                else
                {
                    code.Add(string.Format("IF LEO, JUMP ADDCNT2 (FL);"));
                    code.Add("NONE = MDB " + tempDelayNames[pairedCount + 2] + ";");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount] + ", ASL L0; ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount + 1] + ", ASL L1; ENDLP;");
                    code.Add("MRCS/RNDR " + tempOPNames[pairedCount + 2] + ", ASL L2; ENDLP;");
                }
            }
            code.Add(string.Format("dcl_endblock;"));

            #endregion 

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the float listing for one channel. Instance bodies use the dmd/MR register
        /// sequence instead of the AUXOUT loop of the double builders, and the closing section
        /// depends on RepCount: a short tail for 1, an extra middle section above 3, and a
        /// parity-chosen ending.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewFLOATCode()
        {
            #region Algorithm Code Generation

            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            // Audio input names in pin order, read by instance number in the body loop.
            List<string> tempTargInputNames = new List<string>();
            // Both names keep the value set by the last matching pin, and tempOPName is only used
            // by the closing output write.
            string tempSingleIntIPName = string.Empty;
            string tempOPName = string.Empty;

            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Every non-audio target emits a BYPASS block with the same unsuffixed delay cell
                // names.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    // The name is taken from the pin at position RepCount rather than from pin i,
                    // so _pinDefinitions must hold more than RepCount entries or the indexer
                    // throws.
                    tempSingleIntIPName = Uid + _pinDefinitions[this.RepCount].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(@"glb_CELL_SIG(" + Uid + "filterTempDelVal1" + @", DATA);");
                    lines.Add(@"glb_CELL_SIG(" + Uid + "filterTempDelVal2" + @", DATA);");
                    lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    // Likewise takes its name from the pin at position RepCount + 1, and each
                    // source pin adds a BYPASS block with Ry1, Ry2 and that output cell.
                    tempOPName = Uid + _pinDefinitions[this.RepCount + 1].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(@"glb_CELL_SIG(" + Uid + @"Ry1, DATA);");
                    lines.Add(@"glb_CELL_SIG(" + Uid + @"Ry2, DATA);");
                    lines.Add(@"glb_CELL_SIG(" + tempOPName + @", DATA);");
                }
            }
            lines.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            // Five coefficient parameters per instance, prefixed with the instance number.
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(string.Format(@"dcl_param {0}xa0;", i));
                lines.Add(string.Format(@"dcl_param {0}xb1;", i));
                lines.Add(string.Format(@"dcl_param {0}xb2;", i));
                lines.Add(string.Format(@"dcl_param {0}xdo;", i));
                lines.Add(string.Format(@"dcl_param {0}xd1;", i));
            }
            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block AUXOUT;");
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                lines.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                lines.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
            }
            lines.Add(@"dcl_endblock;");
            // With more than one instance, a stored FCHReg of 2 * (RepCount - 1) + 1 entries is
            // declared (RepCount 3 gives 5) plus the SATURATE mode line; a single instance
            // declares a segment index on Ry1 instead.
            if (this.RepCount > 1)
            {
                lines.Add(string.Format(@"dcl_param FCHReg, stored, SIGMA300_FCH, {0};", 2 * (this.RepCount - 1) + 1));
                lines.Add(@"MODIFY(MODE1)SET(SATURATE,M_MODE);");
            }
            else
            {
                lines.Add(@"dcl_seg_idx " + Uid + @"Ry1, DATA);");
            }
            lines.Add(@"JUMP LP IF NE;");
            lines.Add(@"LD 0;");

            // Each instance emits the same eleven-line float body with only the SR_L input
            // changed, read from tempTargInputNames[i].
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"IM(DC, mxINC) = dmdy;");
                lines.Add(@"dma = Ld | La = dmdx;");
                lines.Add(@"Ld = MR0 | La = MR0;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"NONE = Ly2 - Ly1 + m31 * MR0;");
                lines.Add(@"Ly0 = Ly2 + MR0;");
                lines.Add(@"Ly2 = MR0;");
            }
            // The shared lines after the bodies appear once and define the EIGHTOP, SIXTEENOP and
            // TWENTYFOUROP names used by the closing sections.
            lines.Add(@"JUMP LP IF NE;");
            lines.Add(@"SR_L DM(" + Uid + @"filterTempDelVal1) , Ly0 = Ly0, dwm = mr1;");
            lines.Add(@"EIGHTOP_LANGUAGE = Ta * Td;");
            lines.Add(@"SIXTEENOP_LANGUAGE = Ly0 * f1;");
            lines.Add(@"TWENTYFOUROP_LANGUAGE = MR * m32;");
            // RepCount 1 ends with two lines and writes no MRCS/RND output line.
            if (this.RepCount == 1)
            {
                lines.Add(@"NONE = mr0;");
                lines.Add(@"Ly2 = MR0;");
            }
            else
            {
                // The middle section appears only above three instances; above five it is wrapped
                // in LCNTR with RepCount / 2 - 1 iterations, so 7 gives 2 and 4 or 5 get it
                // unwrapped.
                if (this.RepCount > 3)
                {
                    bool extraVarsCount = false;
                    if (this.RepCount > 5)
                    {
                        extraVarsCount = true;
                    }
                    if (extraVarsCount)
                    {
                        // Iteration count is RepCount / 2 - 1 in integer division: 6 and 7 both
                        // give 2.
                        lines.Add(string.Format(@"LCNTR = {0}, DO LP UNTIL LCE;", this.RepCount / 2 - 1));
                    }
                    lines.Add(@"Ry1 = mr;");
                    lines.Add(@"NONE = dmd - Ry2 ;");
                    lines.Add(@"Ly1 = MR0 | dmd = EIGHTOP_LANGUAGE;");
                    lines.Add(@"IC = abs (MR - TWENTYFOUROP_LANGUAGE), lyo = SIXTEENOP_LANGUAGE;");
                    if (extraVarsCount)
                    {
                        lines.Add(@"OFF LD_LP;");
                    }
                }
                // Odd instance counts store into filterTempDelVal2 and end the output write with
                // ENDLP; even counts use the SR_H store, SI decrement and WHF before an output
                // write without ENDLP.
                if (this.RepCount % 2 != 0)
                {
                    lines.Add(@"Ly0 = SIXTEENOP_LANGUAGE + MR;");
                    lines.Add(@"NONE = dmd - Ry2 ;");
                    lines.Add(@"DM(" + Uid + @"filterTempDelVal2) = MR0;");
                    lines.Add(@"Ry1 = MR0 | dmd = EIGHTOP_LANGUAGE;");
                    lines.Add(@"Ly1 = MR0;");
                    lines.Add(@"NONE = mr0;");
                    lines.Add(@"MRCS/RND " + tempOPName + @", ASL L0; LD, ENDLP;");
                }
                else
                {
                    lines.Add(@"SR_H DM(" + Uid + @"filterTempDelVal2) = MR0;");
                    lines.Add(@"SI = SI - 1;");
                    lines.Add(@"M_REPLACE = dmd, dmd = mr;");
                    lines.Add(@"WHF;");
                    lines.Add(@"MRCS/RND " + tempOPName + @", ASL L0; LD;");
                }
            }
            lines.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Builds the float two-channel listing. RepCount 1 gets a compact listing returned early;
        /// other counts declare an FCH register per non-audio target and emit the whole set of
        /// instance bodies once for every register pair, with a tail chosen by RepCount parity.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewFLOATTwoChannelsCode()
        {
            #region Algorithm Code Generation

            // The early branch builds and returns its own listing, so everything after it runs
            // only when RepCount is not 1.
            if (this.RepCount == 1)
            {
                ArrayList lines = new ArrayList
                {
                    string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
                };

                // Despite the name, this list holds the non-audio pin names; it only counts them,
                // giving the suffix of each delay cell pair.
                List<string> tempDelayInputNames = new List<string>();
                List<string> tempOPNames = new List<string>();
                List<string> tempTargInputNames = new List<string>();

                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                    {
                        string targetName = Uid + _pinDefinitions[i].Name;
                        lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                        tempTargInputNames.Add(targetName);
                    }
                }
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                    {
                        string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                        lines.Add(@"new_block BYPASS;");
                        lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayInputNames.Count));
                        lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayInputNames.Count));
                        lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                        // Added after the two cell declarations, so the first pin's cells get
                        // suffix 0 and the next pin's get 1.
                        tempDelayInputNames.Add(tempSingleIntIPName);
                    }
                    else if (_pinDefinitions[i].IsSource)
                    {
                        string tempOPName = Uid + _pinDefinitions[i].Name;
                        lines.Add(@"new_block BYPASS;");
                        // Output state cells carry "y1" or "y2" plus the output's position, read
                        // before the Add below so numbering starts at 0.
                        lines.Add(string.Format(@"glb_CELL_SIG({0}y1{1}, DATA);", Uid, tempOPNames.Count));
                        lines.Add(string.Format(@"glb_CELL_SIG({0}y2{1}, DATA);", Uid, tempOPNames.Count));
                        lines.Add(@"glb_CELL_SIG(" + tempOPName + @", DATA);");
                        tempOPNames.Add(tempOPName);
                    }
                }
                lines.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));
                lines.Add(@"new_block GENSECONDORDERSWSLEW;");
                for (int i = 0; i < this.RepCount; i++)
                {
                    lines.Add(string.Format(@"dcl_param {0}xa0;", i));
                    lines.Add(string.Format(@"dcl_param {0}xb1;", i));
                    lines.Add(string.Format(@"dcl_param {0}xb2;", i));
                    lines.Add(string.Format(@"dcl_param {0}xdo;", i));
                    lines.Add(string.Format(@"dcl_param {0}xd1;", i));
                }
                lines.Add(@"dcl_endblock;");
                lines.Add(@"new_block AUXOUT;");
                for (int i = 0; i < this.RepCount; i++)
                {
                    lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    lines.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
                lines.Add(@"dcl_endblock;");
                lines.Add(@"new_block GENSECONDORDERSWSLEW;");
                // The xCNTR names here are shifted by one, so RepCount 1 declares xCNTR1 next to
                // the xCNTR0 declared in AUXOUT.
                for (int i = 0; i < this.RepCount; i++)
                {
                    lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i + 1));
                }
                lines.Add(@"dcl_endblock;");
                // Delay lines for the two unsuffixed delay cell names, which differ from the
                // suffixed cells declared per pin above.
                lines.Add(@"dcl_delay(" + Uid + @"filterTempDelVal1, DATA)");
                lines.Add(@"dcl_delay(" + Uid + @"filterTempDelVal2, DATA)");
                // CX is set to 2 before the body and again after it, and decremented at the end of
                // the listing.
                lines.Add(@"CX = 2;");
                lines.Add(@"LD 0;");
                for (int i = 0; i < this.RepCount; i++)
                {
                    lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                    lines.Add(@"WH;");
                    lines.Add(@"LD xHAP;");
                    lines.Add(@"IM(DC, mxINC) = dmdy;");
                    lines.Add(@"dma = Ld | La = dmdx;");
                    lines.Add(@"Ld = MR0 | La = MR0;");
                    lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                    lines.Add(@"IN Ta;");
                    lines.Add(@"NONE = Ly2 - Ly1 + m31 * MR0;");
                    lines.Add(@"Ly0 = Ly2 + MR0;");
                    lines.Add(@"Ly2 = MR0;");
                }
                lines.Add(@"CX = 2;");
                lines.Add(@"SR_L DM(" + Uid + @"filterTempDelVal2) , Ly0 = Ly0, dwm = mr1;");
                lines.Add(@"SR_H Ly1, Ly2 = MR0, lyo = Ly0;");
                lines.Add(@"ENDDO;");
                lines.Add(@"NONE = MR0;");
                // Stores into the xOS0 parameter named with "m" plus Uid, while the xLENGTH0 store
                // two lines later uses no Uid.
                lines.Add(@"DM(DC, m" + Uid + @"xOS0) = MR0;");
                lines.Add(@"IC;");
                lines.Add(@"DM(DC, mxLENGTH0) = MR0;");
                lines.Add(@"CX   = CX - 1;");
                lines.Add(@"dcl_endblock;");
                return BaseAlgorithm.ArrayListToString(lines);
            }

            // General path for RepCount other than 1; a separate list keeps it apart from the
            // early branch.
            ArrayList code = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };
            // Here non-audio targets are declared as outputs with glb_OP_SIG, not as BYPASS cells,
            // and their names are kept for the SR_L and SR_H lines below.
            List<string> tempSingleIntIPNames = new List<string>();
            List<string> tempOutputNames = new List<string>();
            List<string> tempInputNames = new List<string>();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    code.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    tempSingleIntIPNames.Add(tempSingleIntIPName);
                    code.Add(@"glb_OP_SIG(" + tempSingleIntIPName + @", DATA);");
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOutputNames.Add(tempOPName);
                    code.Add(@"glb_OP_SIG(" + tempOPName + @", DATA);");
                }
            }
            code.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            List<string> fchRegNames = new List<string>();
            // One register per non-audio target: even positions open a BYPASS block, odd ones add
            // the SATURATE mode line.
            for (int i = 0; i < tempSingleIntIPNames.Count; i++)
            {
                string fchRegName = string.Format("FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    code.Add(@"new_block BYPASS;");
                }
                else
                {
                    code.Add(@"MODIFY(MODE1)SET(SATURATE,M_MODE);");
                }
                // Size is 2 + 2 * RepCount: RepCount 3 gives 8, RepCount 4 gives 10.
                code.Add(string.Format("dcl_abtrel {0}, {1};", fchRegName, 2 + 2 * this.RepCount));
                code.Add(string.Format("dcl_seg_idx xOS{0};", i));
            }
            code.Add(@"new_block GENSECONDORDERSWSLEW;");
            // Coefficients split by instance parity: even instances here, odd instances in the
            // AUXOUT block after it.
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format(@"dcl_param {0}xa0;", i));
                    code.Add(string.Format(@"dcl_param {0}xb1;", i));
                    code.Add(string.Format(@"dcl_param {0}xb2;", i));
                    code.Add(string.Format(@"dcl_param {0}xdo;", i));
                    code.Add(string.Format(@"dcl_param {0}xd1;", i));
                }
            }
            code.Add(@"dcl_endblock;");
            code.Add(@"new_block AUXOUT;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    code.Add(string.Format(@"dcl_param {0}xa0;", i));
                    code.Add(string.Format(@"dcl_param {0}xb1;", i));
                    code.Add(string.Format(@"dcl_param {0}xb2;", i));
                    code.Add(string.Format(@"dcl_param {0}xdo;", i));
                    code.Add(string.Format(@"dcl_param {0}xd1;", i));
                }
            }
            code.Add(@"dcl_endblock;");

            // Above two instances the LCNTR wrapper is emitted around the per-pair section, with
            // RepCount / 2 iterations.
            bool extraVarsCount = false;
            if (this.RepCount > 2)
            {
                extraVarsCount = true;
            }

            // Stored parameters of even instances; odd ones follow in a GENSECONDORDERSWSLEW
            // block.
            code.Add(@"new_block AUXOUT;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    code.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    code.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            code.Add(@"dcl_endblock;");
            code.Add(@"new_block GENSECONDORDERSWSLEW;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    code.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    code.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    code.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            code.Add(@"dcl_endblock;");
            // A third block lists xCNTR for every instance, so those names appear twice in the
            // listing.
            code.Add(@"new_block GENSECONDORDERSWSLEW;");
            for (int i = 0; i < this.RepCount; i++)
            {
                code.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
            }
            code.Add(@"dcl_endblock;");

            // Walks registers in steps of two reading i and i + 1, so the number of non-audio
            // targets must be even; source names are read at the same positions and must be at
            // least as many.
            for (int i = 0; i < fchRegNames.Count; i += 2)
            {
                code.Add(@"dcl_seg_idx " + fchRegNames[i] + @";");
                code.Add(@"dcl_seg_inc " + fchRegNames[i + 1] + @";");
                code.Add(@"JUMP GENERICSWITCH;");
                code.Add(@"GENERICSWITCH:");
                code.Add(@"LP:RUN_NOP;");
                code.Add(@"DO AUXOUT UNTIL FOREVER;");

                // Recomputed for each pair but always the same: RepCount 5 gives 3 even-indexed
                // and 2 odd-indexed bodies.
                long evenCount;
                long oddCount;
                if (this.RepCount % 2 == 0)
                {
                    evenCount = this.RepCount / 2;
                    oddCount = this.RepCount / 2;
                }
                else
                {
                    evenCount = this.RepCount / 2 + 1;
                    oddCount = this.RepCount / 2;
                }
                for (int j = 0; j < evenCount; j++)
                {
                    code.Add(@"SR_L " + tempInputNames[2 * j] + @";");
                    code.Add(@"WH;");
                    code.Add(@"LD xHAP;");
                    code.Add(@"IM(DC, mxINC) = dmdy;");
                    code.Add(@"dma = Ld | La = dmdx;");
                    code.Add(@"Ld = MR0 | La = MR0;");
                    code.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                    code.Add(@"IN Ta;");
                    code.Add(@"LD xHFU;");
                    code.Add(@"WHF;");
                    code.Add(@"IN Td;");
                }
                code.Add(@"JUMP GENERICSWITCH;");
                // Odd-indexed bodies read inputs 1, 3, ... and, unlike the even-indexed ones, have
                // no WH line.
                for (int j = 0; j < oddCount; j++)
                {
                    code.Add(@"SR_L " + tempInputNames[2 * j + 1] + @";");
                    code.Add(@"LD xHAP;");
                    code.Add(@"IM(DC, mxINC) = dmdy;");
                    code.Add(@"dma = Ld | La = dmdx;");
                    code.Add(@"Ld = MR0 | La = MR0;");
                    code.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                    code.Add(@"IN Ta;");
                    code.Add(@"LD xHFU;");
                    code.Add(@"WHF;");
                    code.Add(@"IN Td;");
                }
                code.Add(@"GENERICSWITCH:");
                // Loads the pair's two non-audio signals, the first with SR_L and the second with
                // SR_H.
                code.Add(@"SR_L " + tempSingleIntIPNames[i] + @" ;");
                code.Add(@"SR_H " + tempSingleIntIPNames[i + 1] + @" ;");
                code.Add(@"NONE = Tpm0 + Tpm0 + Tpm0;");
                code.Add(@"SR_H NONLNOP = -1, NONE = 0;");
                code.Add(@"LD_TP_FIRST:");
                // Wrapper with RepCount / 2 iterations: 3 gives 1, 6 gives 3.
                if (extraVarsCount)
                {
                    code.Add(string.Format(@"LCNTR = {0}, DO LP UNTIL LCE;", this.RepCount / 2));
                }
                code.Add(@"MR = Tpm1, Tpm0  = MR0;");
                code.Add(@"Tpm1 = dm(i2, m5), NONE = MR - Tpm0;");
                code.Add(@"IF LO JUMP LD_TP_FIRST;");
                code.Add(@"dmOVERFLOW;");
                code.Add(@"NONE = Tpm2 - f4;");
                code.Add(@"DM(DC, L1) = MSTAT;");
                if (extraVarsCount)
                {
                    code.Add(@"ENDLP;");
                }
                // Even counts close each pair with DO CPZ UNTIL CE and output writes carrying LD;
                // odd counts use the LD_LP_FIRST block and writes without LD.
                if (this.RepCount % 2 == 0)
                {
                    code.Add(@"DO CPZ UNTIL CE;");
                    code.Add(@"MRCS/RND " + tempOutputNames[i] + @", ASL L0; LD, ENDLP;");
                    code.Add(@"MRCS/RND " + tempOutputNames[i + 1] + @", ASL L1; LD, ENDLP;");
                }
                else
                {
                    code.Add(@"LD_LP_FIRST:");
                    code.Add(@"NONE = Tpm5;");
                    code.Add(@"NONE = Tpm4 - MR, Tpm2 = DM(i2, m5);");
                    code.Add(@"MR = pm(i1,m5);");
                    code.Add(@"MRCS/RND " + tempOutputNames[i] + @", ASL L0; ENDLP;");
                    code.Add(@"MRCS/RND " + tempOutputNames[i + 1] + @", ASL L1; ENDLP;");
                }
            }
            code.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(code);
        }

        /// <summary>
        /// Builds the float listing used when RepCount is 1 and RepCount2 is odd, Code being its
        /// only caller. After instance-0 declarations and one body per instance, it emits output
        /// sections for pairs of channels and ends with a group of three, using names built from
        /// Uid and a running index.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsOddsOddsCode()
        {
            #region Algorithm Code Generation

            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };
            // Holds the non-audio pin names but is used only for its count, which numbers the
            // delay cells; the output section works from RepCount2 instead.
            List<string> tempDelayInputNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            List<string> tempTargInputNames = new List<string>();
            // Declared outside the loop so the closing group of three starts from where the pair
            // loop stopped.
            int index;

            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayInputNames.Count));
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayInputNames.Count));
                    lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                    tempDelayInputNames.Add(tempSingleIntIPName);
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(string.Format(@"glb_CELL_SIG({0}y1{1}, DATA);", Uid, tempOPNames.Count));
                    lines.Add(string.Format(@"glb_CELL_SIG({0}y2{1}, DATA);", Uid, tempOPNames.Count));
                    lines.Add(@"glb_CELL_SIG(" + tempOPName + @", DATA);");
                    tempOPNames.Add(tempOPName);
                }
            }
            lines.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            lines.Add(@"dcl_param 0xa0;");
            lines.Add(@"dcl_param 0xb1;");
            lines.Add(@"dcl_param 0xb2;");
            lines.Add(@"dcl_param 0xdo;");
            lines.Add(@"dcl_param 0xd1;");
            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block AUXOUT;");
            lines.Add(@"dcl_param xCNTR0, stored, SIGMA300_ABTR, 1;");
            lines.Add(@"dcl_param xOS0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xINC0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xLENGTH0, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xSHIFT0, stored, SIGMA300_FCH, 1;");
            lines.Add(@"dcl_endblock;");
            // Fixed instance-0 declarations come first, since this layout is only chosen for a
            // single instance.
            lines.Add(@"DO LOOP UNTIL LCE;");
            lines.Add(@"LD 0;");
            // One body per instance, reading the audio input at the instance number.
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"IM(DC, mxINC) = dmdy;");
                lines.Add(@"dma = Ld | La = dmdx;");
                lines.Add(@"Ld = MR0 | La = MR0;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"NONE = Ly2 - Ly1 + m31 * MR0;");
                lines.Add(@"Ly0 = Ly2 + MR0;");
                lines.Add(@"Ly2 = MR0;");
            }
            lines.Add(@"DO LOOP UNTIL LCE;");

            // Starts at channel 0; each pair step advances by two.
            index = 0;
            // The bound RepCount2 - 4 leaves exactly three channels for the closing group when
            // RepCount2 is odd: 5 gives pair (0,1) then (2,3,4), 3 gives no pair then (0,1,2), and
            // 7 gives (0,1), (2,3) then (4,5,6).
            for (; index < this.RepCount2 - 4; index += 2)
            {
                // Names are built as Uid, "y" and the channel index, not taken from tempOPNames.
                lines.Add(string.Format(@"SR_L {0}y{1};", Uid, index));
                lines.Add(string.Format(@"SR_H {0}y{1};", Uid, index + 1));
                lines.Add(string.Format(@"DM(DC, m{0}xOS{1}) = MR0;", Uid, index));
                lines.Add(@"DO AUXOUT UNTIL FOREVER;");
                lines.Add(@"M_REPLACE = dmd, dmd = mr;");
                lines.Add(@"NONE = MR0;");
                lines.Add(string.Format(@"DM(DC, m{0}xLENGTH{1}) = MR0;", Uid, index + 1));
                lines.Add(@"IC;");
                lines.Add(@"DM(DC, mxLENGTH0) = MR0;");
                lines.Add(@"CX   = CX - 1;");
            }
            // Closing group covers channels index, index + 1 and index + 2; the third one is
            // loaded with NONE = 0.
            lines.Add(string.Format(@"SR_L {0}y{1};", Uid, index));
            lines.Add(string.Format(@"SR_H {0}y{1};", Uid, index + 1));
            lines.Add(string.Format(@"SR_H {0}y{1}, NONE = 0;", Uid, index + 2));
            lines.Add(string.Format(@"DM(DC, m{0}xOS{1}) = MR0;", Uid, index));
            lines.Add(@"DO AUXOUT UNTIL FOREVER;");
            lines.Add(@"M_REPLACE = dmd, dmd = mr;");
            lines.Add(@"NONE = MR0;");
            lines.Add(string.Format(@"DM(DC, m{0}xLENGTH{1}) = MR0;", Uid, index + 1));
            lines.Add(string.Format(@"DM(DC, m{0}xOS{1}) = MR0;", Uid, index + 2));
            lines.Add(@"IC;");
            lines.Add(@"CX   = CX - 1;");
            // Ends with JUMP LP IF NE, 2 NOP and JUMP (PC,0) before the block closes.
            lines.Add(@"JUMP LP IF NE;");
            lines.Add(@"2 NOP;");
            lines.Add(@"JUMP (PC,0);");
            lines.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Builds the float listing used when RepCount is 1 and RepCount2 is even, Code being its
        /// only caller. After single-instance declarations and one body per instance, it emits an
        /// output section for each consecutive pair of channels.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsOddsEvensCode()
        {
            #region Algorithm Code Generation

            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };

            List<string> tempDelayInputNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal1{1}, DATA);", Uid, tempDelayInputNames.Count));
                    lines.Add(string.Format(@"glb_CELL_SIG({0}filterTempDelVal2{1}, DATA);", Uid, tempDelayInputNames.Count));
                    lines.Add(@"glb_CELL_SIG(" + tempSingleIntIPName + @", DATA);");
                    tempDelayInputNames.Add(tempSingleIntIPName);
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    lines.Add(@"new_block BYPASS;");
                    lines.Add(string.Format(@"glb_CELL_SIG({0}y1{1}, DATA);", Uid, tempOPNames.Count));
                    lines.Add(string.Format(@"glb_CELL_SIG({0}y2{1}, DATA);", Uid, tempOPNames.Count));
                    lines.Add(@"glb_CELL_SIG(" + tempOPName + @", DATA);");
                    tempOPNames.Add(tempOPName);
                }
            }
            lines.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));
            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            lines.Add(@"dcl_param 0xa0;");
            lines.Add(@"dcl_param 0xb1;");
            lines.Add(@"dcl_param 0xb2;");
            lines.Add(@"dcl_param 0xdo;");
            lines.Add(@"dcl_param 0xd1;");
            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block AUXOUT;");
            // Stored parameters carry the suffix 1 here, matching the double OddsEvens layout.
            lines.Add(@"dcl_param xCNTR1, stored, SIGMA300_ABTR, 1;");
            lines.Add(@"dcl_param xOS1, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xINC1, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xLENGTH1, stored, SIGMA300_SEGMENT, 1;");
            lines.Add(@"dcl_param xSHIFT1, stored, SIGMA300_FCH, 1;");
            lines.Add(@"dcl_endblock;");
            lines.Add(@"DO LOOP UNTIL LCE;");
            // The opening load line matches the one used in the double OddsEvens builder.
            lines.Add(@"LD 0 | LD DMB LEN (FL);");
            for (int i = 0; i < this.RepCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[i] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"IM(DC, mxINC) = dmdy;");
                lines.Add(@"dma = Ld | La = dmdx;");
                lines.Add(@"Ld = MR0 | La = MR0;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"NONE = Ly2 - Ly1 + m31 * MR0;");
                lines.Add(@"Ly0 = Ly2 + MR0;");
                lines.Add(@"Ly2 = MR0;");
            }
            lines.Add(@"DO LOOP UNTIL LCE;");
            // Pairs (0,1), (2,3) and so on; the bound Count - 1 means 4 delay entries give i 0 and
            // 2, and an odd count such as 5 leaves the last channel without a section.
            for (int i = 0; i < tempDelayInputNames.Count - 1; i += 2)
            {
                // Names are built from Uid, "y" and the channel index rather than from the
                // collected output names.
                lines.Add(string.Format(@"SR_L {0}y{1};", Uid, i));
                lines.Add(string.Format(@"SR_H {0}y{1};", Uid, i + 1));
                lines.Add(string.Format(@"DM(DC, m{0}xOS{1}) = MR0;", Uid, i));
                lines.Add(@"DO AUXOUT UNTIL FOREVER;");
                lines.Add(@"M_REPLACE = dmd, dmd = mr;");
                lines.Add(@"NONE = MR0;");
                lines.Add(string.Format(@"DM(DC, m{0}xLENGTH{1}) = MR0;", Uid, i + 1));
                lines.Add(@"IC;");
                lines.Add(@"DM(DC, mxLENGTH0) = MR0;");
                lines.Add(@"CX   = CX - 1;");
            }
            // The closing is a single dcl_endblock, with no separate section for a leftover
            // channel.
            lines.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Builds the float listing for all remaining cases, where RepCount is not 1. It mirrors
        /// the double EvensEvens layout, but declares non-audio targets as outputs, emits segment
        /// index and increment lines for each register pair, and sizes registers by 2 + 2 *
        /// RepCount.
        /// </summary>
        private string Algm4GenSecondOrderSWSlewFLOATMultTwoChannelsEvensEvensCode()
        {
            #region Algorithm Code Generation

            ArrayList lines = new ArrayList
            {
                string.Format(Sigma300.AlgmNamingConventions.CDBLOCK + Uid)
            };
            // Non-audio target names, read in pairs and, for an odd count, a final group of three.
            List<string> tempSingleIntIPNames = new List<string>();
            List<string> tempOPNames = new List<string>();
            List<string> tempTargInputNames = new List<string>();
            //declare globals
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Audio)
                {
                    string targetName = Uid + _pinDefinitions[i].Name;
                    lines.Add(string.Format("glb_IP_SIG({0}, MEM_DATA);", targetName));
                    tempTargInputNames.Add(targetName);
                }
            }
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                {
                    string tempSingleIntIPName = Uid + _pinDefinitions[i].Name;
                    tempSingleIntIPNames.Add(tempSingleIntIPName);
                    // Non-audio targets are declared with glb_OP_SIG, like the float two-channel
                    // general path.
                    lines.Add(@"glb_OP_SIG(" + tempSingleIntIPName + @", DATA);");
                }
                else if (_pinDefinitions[i].IsSource)
                {
                    string tempOPName = Uid + _pinDefinitions[i].Name;
                    tempOPNames.Add(tempOPName);
                    lines.Add(@"glb_OP_SIG(" + tempOPName + @", DATA);");
                }
            }
            lines.Add(string.Format("glb_CELL_SIG(mY0{0}, DATA);", Uid));

            List<string> fchRegNames = new List<string>();
            // One register per non-audio target; even positions open a BYPASS block, odd ones add
            // the SATURATE mode line.
            for (int i = 0; i < tempSingleIntIPNames.Count; i++)
            {
                string fchRegName = string.Format("FCHReg{0}", i);
                fchRegNames.Add(fchRegName);
                if (i % 2 == 0)
                {
                    lines.Add(@"new_block BYPASS;");
                }
                else
                {
                    lines.Add(@"MODIFY(MODE1)SET(SATURATE,M_MODE);");
                }
                // Size is 2 + 2 * RepCount: RepCount 2 gives 6.
                lines.Add(string.Format("dcl_abtrel {0}, {1};", fchRegName, 2 + 2 * this.RepCount));
                lines.Add(string.Format("dcl_seg_idx xOS{0};", i));
            }
            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    lines.Add(string.Format(@"dcl_param {0}xa0;", i));
                    lines.Add(string.Format(@"dcl_param {0}xb1;", i));
                    lines.Add(string.Format(@"dcl_param {0}xb2;", i));
                    lines.Add(string.Format(@"dcl_param {0}xdo;", i));
                    lines.Add(string.Format(@"dcl_param {0}xd1;", i));
                }
            }
            lines.Add(@"dcl_endblock;");
            // The odd-instance coefficient block is emitted only when a second instance exists.
            if (this.RepCount > 1)
            {
                lines.Add(@"new_block AUXOUT;");
                for (int i = 0; i < this.RepCount; i++)
                {
                    if (i % 2 != 0)
                    {
                        lines.Add(string.Format(@"dcl_param {0}xa0;", i));
                        lines.Add(string.Format(@"dcl_param {0}xb1;", i));
                        lines.Add(string.Format(@"dcl_param {0}xb2;", i));
                        lines.Add(string.Format(@"dcl_param {0}xdo;", i));
                        lines.Add(string.Format(@"dcl_param {0}xd1;", i));
                    }
                }
                lines.Add(@"dcl_endblock;");
            }
            lines.Add(@"new_block AUXOUT;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 == 0)
                {
                    lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    lines.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            lines.Add(@"dcl_endblock;");
            lines.Add(@"new_block GENSECONDORDERSWSLEW;");
            for (int i = 0; i < this.RepCount; i++)
            {
                if (i % 2 != 0)
                {
                    lines.Add(string.Format(@"dcl_param xCNTR{0}, stored, SIGMA300_ABTR, 1;", i));
                    lines.Add(string.Format(@"dcl_param xOS{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xINC{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xLENGTH{0}, stored, SIGMA300_SEGMENT, 1;", i));
                    lines.Add(string.Format(@"dcl_param xSHIFT{0}, stored, SIGMA300_FCH, 1;", i));
                }
            }
            lines.Add(@"dcl_endblock;");
            // The labels and load line here come before the instance bodies, where the double
            // version puts GENERICSWITCH and the abr loads.
            lines.Add(@"JUMP GENERICSWITCH;");
            lines.Add(@"GENERICSWITCH:");
            lines.Add(@"LD 0 | LD DMB LEN (FL);");
            lines.Add(@"DO AUXOUT UNTIL FOREVER;");

            // evenCount rounds up and oddCount down: RepCount 3 gives 2 and 1.
            long evenCount;
            long oddCount;
            if (this.RepCount % 2 == 0)
            {
                evenCount = this.RepCount / 2;
                oddCount = this.RepCount / 2;
            }
            else
            {
                evenCount = this.RepCount / 2 + 1;
                oddCount = this.RepCount / 2;
            }
            // Even-indexed bodies use the AUXOUT loop lines, while odd-indexed ones below use the
            // dmd/MR sequence.
            for (int i = 0; i < evenCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[2 * i] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"2 WHB AUXIN xCNTR;");
                lines.Add(@"DO AUXOUT;");
                lines.Add(@"ENDLPDO;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"LD xHFU;");
                lines.Add(@"WHF;");
                lines.Add(@"IN Td;");
            }
            lines.Add(@"JUMP GENERICSWITCH;");
            // Odd-indexed inputs 1, 3, ...; with RepCount 1 none are emitted.
            for (int i = 0; i < oddCount; i++)
            {
                lines.Add(@"SR_L " + tempTargInputNames[2 * i + 1] + @";");
                lines.Add(@"WH;");
                lines.Add(@"LD xHAP;");
                lines.Add(@"IM(DC, mxINC) = dmdy;");
                lines.Add(@"dma = Ld | La = dmdx;");
                lines.Add(@"Ld = MR0 | La = MR0;");
                lines.Add(@"CHL GENSECONDORDERSWSLEW, 2;");
                lines.Add(@"IN Ta;");
                lines.Add(@"LD xHFU;");
                lines.Add(@"WHF;");
                lines.Add(@"IN Td;");
            }
            lines.Add(@"GENERICSWITCH:");
            // LCNTR is RepCount / 2 for both parities (4 gives 2, 5 gives 2), unlike the double
            // version which subtracts 1 for even counts.
            lines.Add(string.Format(@"LCNTR = {0};", this.RepCount / 2));

            // Same split as the double version: an odd number of non-audio targets keeps the last
            // three for one group, so 5 gives pair (0,1) and triple (2,3,4).
            bool hasThreeChannelGroup = false;
            int pairedCount = tempSingleIntIPNames.Count;
            if (pairedCount % 2 != 0)
            {
                pairedCount -= 3;
                hasThreeChannelGroup = true;
            }
            // Each pair reads names, registers and outputs at i and i + 1, so there must be at
            // least as many source pins as non-audio targets.
            for (int i = 0; i < pairedCount; i += 2)
            {
                lines.Add(@"JUMP GENERICSWITCH;");
                if (this.RepCount > 1)
                {
                    lines.Add(@"GENERICSWITCH:");
                }
                else
                {
                    lines.Add(@"NOP;");
                }
                // Declares segment index on the pair's first register and segment increment on its
                // second.
                lines.Add(@"dcl_seg_idx " + fchRegNames[i] + @";");
                lines.Add(@"dcl_seg_inc " + fchRegNames[i + 1] + @";");
                lines.Add(@"NONE = " + tempSingleIntIPNames[i] + @" ;");
                // RepCount parity picks the CNTRSET0 or CNTRSET1 jump and whether the output
                // writes carry LD.
                if (this.RepCount % 2 == 0)
                {
                    lines.Add(@"IF 0, JUMP CNTRSET0 (FL);");
                    lines.Add(@"NONE = DMD " + tempSingleIntIPNames[i + 1] + @" ;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[i] + @", ASL L0; LD, ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[i + 1] + @", ASL L1; LD, ENDLP;");
                }
                else
                {
                    lines.Add(@"IF 0, JUMP CNTRSET1 (FL);");
                    lines.Add(@"NONE = DMD " + tempSingleIntIPNames[i + 1] + @" ;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[i] + @", ASL L0; ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[i + 1] + @", ASL L1; ENDLP;");
                }
            }
            // Closing group of three channels, emitted only when the non-audio target count is
            // odd.
            if (hasThreeChannelGroup)
            {
                lines.Add(@"JUMP GENERICSWITCH;");
                if (this.RepCount > 1)
                {
                    lines.Add(@"GENERICSWITCH:");
                }
                else
                {
                    lines.Add(@"NOP;");
                }
                lines.Add(@"dcl_seg_idx " + fchRegNames[pairedCount] + @";");
                lines.Add(@"dcl_seg_inc " + fchRegNames[pairedCount + 1] + @";");
                // The third register is loaded by name with an "m" prefix, after the segment lines
                // for the first two.
                lines.Add(@"LD m" + fchRegNames[pairedCount + 2] + @";");
                lines.Add(@"NONE = " + tempSingleIntIPNames[pairedCount] + @" ;");
                if (this.RepCount % 2 == 0)
                {
                    lines.Add(@"NONE = DMD " + tempSingleIntIPNames[pairedCount + 1] + @" ;");
                    lines.Add(@"IF LEO, JUMP ADDCNT1 (FL);");
                    lines.Add(@"NONE = MDB " + tempSingleIntIPNames[pairedCount + 2] + @" ;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount] + @", ASL L0; LD, ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount + 1] + @", ASL L1; LD, ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount + 2] + @", ASL L2; LD, ENDLP;");
                }
                else
                {
                    lines.Add(@"NONE = DMD " + tempSingleIntIPNames[pairedCount + 1] + @" ;");
                    lines.Add(@"IF LEO, JUMP ADDCNT2 (FL);");
                    lines.Add(@"NONE = MDB " + tempSingleIntIPNames[pairedCount + 2] + @" ;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount] + @", ASL L0; ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount + 1] + @", ASL L1; ENDLP;");
                    lines.Add(@"MRCS/RNDR " + tempOPNames[pairedCount + 2] + @", ASL L2; ENDLP;");
                }
            }
            lines.Add(@"dcl_endblock;");

            #endregion

            return BaseAlgorithm.ArrayListToString(lines);
        }

        /// <summary>
        /// Picks the helper subroutines the generated code relies on. The list is rebuilt on every
        /// read, so each access creates new Subroutine objects; the recursion methods below read it
        /// again on each call. Its order matters: for odd channel counts above three, the
        /// three-channel subroutine is at index 0 and the stereo one at index 1.
        /// </summary>
        public List<Subroutine> Subroutines
        {
            get
            {
                // Starts empty and is returned as is when no subroutine is needed.
                var mySubroutines = new List<Subroutine>();
                List<string> tempTargInputNames = new List<string>();
                List<string> tempTargOutputNames = new List<string>();
                // Collects the non-audio target names, whose count decides which subroutines are
                // needed.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    // Only the count of these names is used below; the source names are collected
                    // as well.
                    if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType != EDataType.Audio)
                    {
                        string targIPName = Uid + _pinDefinitions[i].Name;
                        tempTargInputNames.Add(targIPName);
                    }
                    else if (_pinDefinitions[i].IsSource)
                    {
                        string targOPName = Uid + _pinDefinitions[i].Name;
                        tempTargOutputNames.Add(targOPName);
                    }
                }

                // Precision comes from GetAlgmPrecisionType, compared after lowercasing; anything
                // other than "double" selects the single-precision S300SP classes, and "double"
                // falls through to the S300DP classes below.
                if (GetAlgmPrecisionType().ToLower(System.Globalization.CultureInfo.CurrentCulture) != "double")
                {
                    int count = this.RepCount;
                    // One instance, or fewer than three non-audio targets (for example a plain
                    // two-channel setup), needs no subroutine.
                    if (count == 1 || tempTargInputNames.Count < 3)
                    {
                        return mySubroutines;
                    }

                    Subroutine mySubroutine = null;

                    // An even number of channels needs one stereo subroutine, with the Even or Odd
                    // variant chosen by RepCount parity.
                    if (tempTargInputNames.Count % 2 == 0)
                    {
                        if (count % 2 == 0)
                        {
                            var stereoEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                            // Each Subroutine is built from the helper's name, its code lines
                            // joined into text, and its recursive and overhead instruction counts.
                            mySubroutine = new Subroutine(stereoEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoEvenSubroutine.Code), stereoEvenSubroutine.RecursiveInstructionCount, stereoEvenSubroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var stereoOddSubroutine = new S300SPStereoFilterOddSubroutine();
                            mySubroutine = new Subroutine(stereoOddSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoOddSubroutine.Code), stereoOddSubroutine.RecursiveInstructionCount, stereoOddSubroutine.OverheadInstructionCount);
                        }
                        mySubroutines.Add(mySubroutine);
                    }
                    else if (tempTargInputNames.Count == 3)
                    {
                        // Exactly three channels need only the three-channel subroutine, again
                        // chosen by RepCount parity.
                        if (count % 2 == 0)
                        {
                            var subroutine3ChannelsEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                            mySubroutine = new Subroutine(subroutine3ChannelsEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(subroutine3ChannelsEvenSubroutine.Code), subroutine3ChannelsEvenSubroutine.RecursiveInstructionCount, subroutine3ChannelsEvenSubroutine.OverheadInstructionCount);
                        }
                        else
                        {
                            var subroutine3ChannelsOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                            mySubroutine = new Subroutine(subroutine3ChannelsOddSubroutine.Name, BaseAlgorithm.ArrayListToString(subroutine3ChannelsOddSubroutine.Code), subroutine3ChannelsOddSubroutine.RecursiveInstructionCount, subroutine3ChannelsOddSubroutine.OverheadInstructionCount);
                        }
                        mySubroutines.Add(mySubroutine);
                    }
                    else
                    {
                        // Odd channel counts of five or more add the three-channel subroutine
                        // first and the stereo one second, which is the order
                        // GetNumberOfSubroutineCalls depends on.
                        if (count % 2 == 0)
                        {
                            var subroutine3ChannelsEvenSubroutine = new S300SP3ChannelFilterEvenSubroutine();
                            mySubroutine = new Subroutine(subroutine3ChannelsEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(subroutine3ChannelsEvenSubroutine.Code), subroutine3ChannelsEvenSubroutine.RecursiveInstructionCount, subroutine3ChannelsEvenSubroutine.OverheadInstructionCount);
                            mySubroutines.Add(mySubroutine);

                            var stereoEvenSubroutine = new S300SPStereoFilterEvenSubroutine();
                            mySubroutine = new Subroutine(stereoEvenSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoEvenSubroutine.Code), stereoEvenSubroutine.RecursiveInstructionCount, stereoEvenSubroutine.OverheadInstructionCount);
                            mySubroutines.Add(mySubroutine);
                        }
                        else
                        {
                            var subroutine3ChannelsOddSubroutine = new S300SP3ChannelFilterOddSubroutine();
                            mySubroutine = new Subroutine(subroutine3ChannelsOddSubroutine.Name, BaseAlgorithm.ArrayListToString(subroutine3ChannelsOddSubroutine.Code), subroutine3ChannelsOddSubroutine.RecursiveInstructionCount, subroutine3ChannelsOddSubroutine.OverheadInstructionCount);
                            mySubroutines.Add(mySubroutine);

                            var stereoOddSubroutine = new S300SPStereoFilterOddSubroutine();
                            mySubroutine = new Subroutine(stereoOddSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoOddSubroutine.Code), stereoOddSubroutine.RecursiveInstructionCount, stereoOddSubroutine.OverheadInstructionCount);
                            mySubroutines.Add(mySubroutine);
                        }
                    }

                    // Float path ends here with zero, one or two entries.
                    return mySubroutines;
                }

                // Double-precision path, using the same rules as the float path with the S300DP
                // classes.
                var myRepCount = this.RepCount;
                if (myRepCount == 1 || tempTargInputNames.Count < 3)
                {
                    return mySubroutines;
                }

                Subroutine subroutine = null;

                // Even channel counts: one stereo subroutine, with the variant chosen by RepCount
                // parity.
                if (tempTargInputNames.Count % 2 == 0)
                {
                    if (myRepCount % 2 == 0)
                    {
                        var doubleSubroutine = new S300DPStereoFilterEvenSubroutine();
                        subroutine = new Subroutine(doubleSubroutine.Name, BaseAlgorithm.ArrayListToString(doubleSubroutine.Code), doubleSubroutine.RecursiveInstructionCount, doubleSubroutine.OverheadInstructionCount);
                    }
                    else
                    {
                        var doubleSubroutine = new S300DPStereoFilterOddSubroutine();
                        subroutine = new Subroutine(doubleSubroutine.Name, BaseAlgorithm.ArrayListToString(doubleSubroutine.Code), doubleSubroutine.RecursiveInstructionCount, doubleSubroutine.OverheadInstructionCount);
                    }
                    mySubroutines.Add(subroutine);
                }
                else if (tempTargInputNames.Count == 3)
                {
                    if (myRepCount % 2 == 0)
                    {
                        var doubleSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                        subroutine = new Subroutine(doubleSubroutine.Name, BaseAlgorithm.ArrayListToString(doubleSubroutine.Code), doubleSubroutine.RecursiveInstructionCount, doubleSubroutine.OverheadInstructionCount);
                    }
                    else
                    {
                        var doubleSubroutine = new S300DP3ChannelFilterOddSubroutine();
                        subroutine = new Subroutine(doubleSubroutine.Name, BaseAlgorithm.ArrayListToString(doubleSubroutine.Code), doubleSubroutine.RecursiveInstructionCount, doubleSubroutine.OverheadInstructionCount);
                    }
                    mySubroutines.Add(subroutine);
                }
                else
                {
                    // Odd counts above three: three-channel subroutine at index 0, stereo at index
                    // 1, matching the float order.
                    if (myRepCount % 2 == 0)
                    {
                        var singleDoubleSubroutine = new S300DP3ChannelFilterEvenSubroutine();
                        subroutine = new Subroutine(singleDoubleSubroutine.Name, BaseAlgorithm.ArrayListToString(singleDoubleSubroutine.Code), singleDoubleSubroutine.RecursiveInstructionCount, singleDoubleSubroutine.OverheadInstructionCount);
                        mySubroutines.Add(subroutine);

                        var stereoDoubleSubroutine = new S300DPStereoFilterEvenSubroutine();
                        subroutine = new Subroutine(stereoDoubleSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoDoubleSubroutine.Code), stereoDoubleSubroutine.RecursiveInstructionCount, stereoDoubleSubroutine.OverheadInstructionCount);
                        mySubroutines.Add(subroutine);
                    }
                    else
                    {
                        var singleDoubleSubroutine = new S300DP3ChannelFilterOddSubroutine();
                        subroutine = new Subroutine(singleDoubleSubroutine.Name, BaseAlgorithm.ArrayListToString(singleDoubleSubroutine.Code), singleDoubleSubroutine.RecursiveInstructionCount, singleDoubleSubroutine.OverheadInstructionCount);
                        mySubroutines.Add(subroutine);

                        var stereoDoubleSubroutine = new S300DPStereoFilterOddSubroutine();
                        subroutine = new Subroutine(stereoDoubleSubroutine.Name, BaseAlgorithm.ArrayListToString(stereoDoubleSubroutine.Code), stereoDoubleSubroutine.RecursiveInstructionCount, stereoDoubleSubroutine.OverheadInstructionCount);
                        mySubroutines.Add(subroutine);
                    }
                }

                // Returns zero, one or two double-precision entries.
                return mySubroutines;
            }
        }

/// <summary>
/// Float precision ignores ixSubroutine and returns RepCount / 2 - 1 (6 or 7 give 2), or 0 for one
/// instance. Double precision returns 0 for one instance or an index past the list, RepCount / 2 -
/// 2 when the subroutine's name matches one of the two named stereo-even names, and RepCount / 2 -
/// 1 otherwise, so RepCount 6 gives 1 or 2.
/// </summary>
public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
{
    // Precision is read with GetAlgmPrecisionType, the same source Subroutines uses, so the two
    // agree on which class set applies.
    if (this.GetAlgmPrecisionType().ToLower(System.Globalization.CultureInfo.CurrentCulture) != "double")
    {
        int count = this.RepCount;
        if (count == 1)
        {
            return 0;
        }

        // Integer division: RepCount 4 gives 1, RepCount 5 gives 1.
        return count / 2 - 1;
    }

    int myCount = this.RepCount;
    if (myCount == 1)
    {
        return 0;
    }

    // An index at or past the end returns 0 instead of throwing; building Subroutines here and
    // again below creates two separate lists.
    if (this.Subroutines.Count <= ixSubroutine)
    {
        return 0;
    }

    // Only the name of the selected subroutine is used to choose between the two formulas.
    var mySubroutine = this.Subroutines[ixSubroutine];

    // Names are compared with the two naming constants; a match lowers the count by one more, so
    // RepCount 8 gives 2 instead of 3.
    if (mySubroutine.Name == AlgNamingConventions.LOOPTEMPPROXYSTEREOEVENSUBROUNTINE || mySubroutine.Name == AlgNamingConventions.LOOPPROXYSTEREOEVENSUBROUTINE)
    {
        return myCount / 2 - 2;
    }

    return myCount / 2 - 1;
}

/// <summary>
/// Returns the selected subroutine's overhead count plus 2 (overhead 5 gives 7), or 0 when
/// ixSubroutine is at or past the end of the list.
/// </summary>
public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
{
    if (this.Subroutines.Count <= ixSubroutine)
    {
        return 0;
    }

    // Rebuilds Subroutines for this read as well, so the range check above and this lookup work on
    // separate lists.
    return this.Subroutines[ixSubroutine].OverheadInstructionCount + 2;
}

/// <summary>
/// Returns the selected subroutine's recursive instruction count, or 0 when ixSubroutine is at or
/// past the end of the list.
/// </summary>
public long GetAmountOfRecursiveInstructions(int ixSubroutine)
{
    if (this.Subroutines.Count <= ixSubroutine)
    {
        return 0;
    }

    return this.Subroutines[ixSubroutine].RecursiveInstructionCount;
}

/// <summary>
/// Gives how many times a subroutine is called, derived from the pin count rather than from
/// RepCount.
/// </summary>
public long GetNumberOfSubroutineCalls(int ixSubroutine)
{
    // Counts every pin whose data type is not Audio, whatever its direction, and divides by four
    // in integer division: 10 pins give 2, 3 pins give 0.
    int count = this.PinDefinitions.Count(t => t.DataType != DortaTor.TypeDefinitions.Plugins.EDataType.Audio) / 4;
    // With two subroutines, the three-channel one at index 0 is called once and the stereo one
    // gets the rest: 12 pins give 3, split as 1 and 2.
    if (this.Subroutines.Count == 2)
    {
        if (ixSubroutine == 0)
        {
            count = 1;
        }
        else
        {
            count--;
        }
    }

    return count;
}    }
}
