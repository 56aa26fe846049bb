/*
 * Builds the SHARC XI and SHARC 46x assembly text, C source text and memory-size figures for the
 * generic gain envelope block, reading settings kept by the GenericGainEnvelope base such as
 * GainEnvelopeType, BlockSize, RepCount, NumberOfGainPoints, Uid and _pinDefinitions. On every
 * read of either interface's Code property, the analog generator runs when GainEnvelopeType equals
 * "Analog" exactly, and the digital one runs otherwise; the text is rebuilt from the current
 * settings. The two targets differ only in the suffix string added to some emitted lines. CSource
 * makes the same analog/digital choice but returns fixed C text that no setting changes. The Size*
 * properties are computed on each read, and only the parameter, 32-bit state and program-memory
 * scratch sizes are nonzero.
 */
using System;
using System.Globalization;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
#pragma warning disable 1591
    /// <summary>
    /// Both Code members are explicit interface implementations, so they are reached only through
    /// an ISharcXIAlgorithm or ISharc46xAlgorithm reference; this class declares no public Code
    /// member of its own.
    /// </summary>
    public sealed class SharcXIGenericGainEnvelope : GenericGainEnvelope, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region Private 

        /// <summary>
        /// Filled once by the constructor and handed out as-is by AlgorithmVariants, so anything a
        /// caller adds to or removes from that collection stays on this instance.
        /// </summary>
        private readonly Collection<string> listAlgorithmVariants;

        /// <summary>
        /// For the XI target, every line that concatenates the suffix ends in "R0_align", e.g. "
        /// .INIT _i_52: &lt;rep_count&gt;R0_align;". The result is an empty string when no pin is a
        /// Control target.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // String == is ordinal and case-sensitive, so a GainEnvelopeType of "analog" or
                // "ANALOG" takes the digital generator.
                return (GainEnvelopeType == "Analog")
                    ? generateCode(false, "R0_align")
                    : generateDigitalCode(false, "R0_align");
            }
        }

        /// <summary>
        /// The returned C text includes defBF609.h and GainEnvelope2.h. GainEnvelopeType is the
        /// only thing that decides which of the two fixed texts comes back.
        /// </summary>
        public string CSource
        {
            get
            {
                return (GainEnvelopeType == "Analog")
                    ? generateCSourceAnalog()
                    : generateCSourceDigital();
            }
        }

        public long SizeParamMem
        {
            get
            {
                // Two words, plus two for each step between consecutive gain points. With 4 points
                // this gives 2 + 2*3 = 8, and with 1 point it gives 2. NumberOfGainPoints of 0
                // gives 0, and lower values make the result negative, because nothing here clamps
                // the count.
                return 2 + 2 * (NumberOfGainPoints - 1);
            }
        }

        public long SizeState32Mem
        {
            get
            {
                // The analog form takes one more 32-bit state word than the digital form: 4
                // against 3. The choice uses the same exact "Analog" comparison as Code.
                return (GainEnvelopeType == "Analog") ? 4 : 3;
            }
        }

        /// <summary>
        /// This property and all later Size* properties except SizeScratchMemPM report 0, so no
        /// 48-bit state, circular, SIMD circular, data scratch, external scratch, table or B/C
        /// state memory is reserved.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                // The block length plus the RepCount*2+1 count that the generated nested-loop code
                // also writes into _i_54. For example, BlockSize 64 and RepCount 3 give 64 + 7 =
                // 71.
                return BlockSize + (RepCount * 2 + 1);
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            // The same value for every instance, whatever GainEnvelopeType holds.
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so items a caller adds are lost
                // by the next read and never reach this instance.
                return new Collection<string>();
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // For the 46x target the suffix is empty, so " .INIT _i_52: <rep_count>;" carries
                // nothing extra. Otherwise the output is identical to the XI output for the same
                // settings.
                return (GainEnvelopeType == "Analog")
                    ? generateCode(true, string.Empty)
                    : generateDigitalCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Returns the constructor's list itself, not a copy.
        /// </summary>
        public override Collection<string> AlgorithmVariants { get { return listAlgorithmVariants; } }

        /// <summary>
        /// Fixed for every instance; it does not depend on GainEnvelopeType.
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Sample; } }

        #endregion

        /// <copydocfrom cref="BaseAlgorithm.Name"/>
        public override string Name
        {
            get { return "Generic Gain Envelope v2"; }
        }
        /// <copydocfrom cref="IAlgorithm.VersionNumber"/>
        public override Version VersionNumber
        {
            // A new Version object on each read. Version's == and Equals compare component values,
            // so comparisons do not depend on reference identity.
            get { return new Version(1, 0, 0, 0); }
        }


        /// <summary>
        /// Generates the code.
        /// </summary>
        private string generateCode(bool AddExtensionPrefix, string suffix)
        {
            // Builds the analog assembly as text, one AppendLine per emitted line, so each line
            // ends with Environment.NewLine. The suffix is added only where a line concatenates
            // it.
            StringBuilder code = new StringBuilder();

            // One complete module is emitted for each pin that is both a target and Control-typed.
            // With no such pin the result is empty, and with two such pins the whole block appears
            // twice in the output.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if(_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    // Angle-bracketed tokens such as <G_EXIT>, <entry_address> and <init_state>
                    // are written literally; nothing in this class replaces them.
                    code.AppendLine("<G_EXIT> = <entry_address>;");
                    code.AppendLine("AUTO_INIT = <init_state>;");
                    // Binds i12_Parameters, i12_Get_Output and i12_Output_Buffer to named
                    // memories. The digital generator binds i12_Input_Buffer where this one binds
                    // i12_Get_Output.
                    code.AppendLine("PM (i12_Parameters) = \"ParametersMemory\";");
                    code.AppendLine("PM (i12_Get_Output) = \"ProgramMemory\";");
                    code.AppendLine("PM (i12_Output_Buffer) = \"ProgramMemory\";");
                    code.AppendLine("._i_44;");
                    // Example of a suffixed line: it becomes "<rep_count>R0_align;" for XI and
                    // "<rep_count>;" for 46x.
                    code.AppendLine(" .INIT _i_52: <rep_count>" + suffix + ";");
                    code.AppendLine(" .INIT _i_50: 0.0;");
                    // Only a RepCount of exactly 1 takes the single BlockSize-long loop. Every
                    // other value, including 0 or a negative number, takes the nested-loop form in
                    // the else branch.
                    if (RepCount == 1)
                    {
                        code.AppendLine(" .INIT _i_54: 0.0;");
                        code.AppendLine(" .INIT _i_56: <input_buffer>;");
                        code.AppendLine(" .INIT _i_60: 0.0" + suffix + ";");
                        code.AppendLine(" .INIT _i_62: <output_buffer>;");
                        code.AppendLine("<name>: NOP;");
                        code.AppendLine(" CJMPD(<@module>.TERMINATE) (DB)" + suffix + ";");
                        // The DO target Uid + "_i_74" must match the label written on the loop's
                        // last line below. If either one is changed alone, the emitted loop no
                        // longer has a matching end.
                        code.AppendLine(" LCNTR = " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_74 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1);");
                        code.AppendLine("    F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, F12 = PM(I12, M14);");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine("    F8 = F4 + F12, DM(M13, I6) = F12;");
                        code.AppendLine("    F12 = F4 + F8, DM(M13, I6) = F8;");
                        code.AppendLine("    F2 = DM(M13, I6);");
                        code.AppendLine("    F4 = F8 * F2;");
                        code.AppendLine("    F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12;");
                        code.AppendLine("    F4 = F4 - F2;");
                        code.AppendLine("    DM(M13, I6) = F8;");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F8 = F4 + F8;");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F12 = F4 + F12;");
                        code.AppendLine("    DM(M13, I6) = F12;");
                        code.AppendLine("    F12 = F4 + F8;");
                        // Carries the loop-end label, so the store on this line is the last
                        // instruction repeated on each pass of the LCNTR loop.
                        code.AppendLine(Uid + "_i_74: DM(M13, I6) = F12;");
                        code.AppendLine(" RTS (DB)" + suffix + ";");
                        code.AppendLine(" SET(MODE1, SAT);");
                        code.AppendLine("IJUMP (<next_address>);");
                        code.AppendLine("NOP;");
                        code.AppendLine(".ENDMOD;");
                    }
                    else
                    {
                        // Worked example for RepCount 3 and BlockSize 64: _i_54 gets 7 here and -6
                        // two lines on, m13 becomes -64, the outer LCNTR is 3, the inner LCNTR is
                        // 32, and the final _i_54 line gets -7.
                        code.AppendLine(" .INIT _i_54: " + (RepCount * 2 + 1).ToString(CultureInfo.CurrentCulture) + ", 0.0" + suffix + ";");
                        code.AppendLine(" .INIT _i_58: <input_buffer>;");
                        // Negative numbers are formatted with InvariantCulture so the minus sign
                        // is always an ASCII hyphen; some cultures format negatives with a
                        // different minus character.
                        code.AppendLine(" .INIT _i_54: " + (-(RepCount * 2)).ToString(CultureInfo.InvariantCulture) + ", 0.0" + suffix + ";");
                        // Same pairing rule as the single-loop form: Uid + "_i_94" here must equal
                        // the label on the first loop's last line.
                        code.AppendLine(" LCNTR = " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_94 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1);");
                        code.AppendLine("    F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, F12 = PM(I12, M14);");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine("    F8 = F4 + F12, DM(M13, I6) = F12;");
                        code.AppendLine("    F12 = F4 + F8, DM(M13, I6) = F8;");
                        code.AppendLine("    F2 = DM(M13, I6);");
                        code.AppendLine("    F4 = F8 * F2;");
                        code.AppendLine("    F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12;");
                        code.AppendLine("    F4 = F4 - F2;");
                        // This form reloads F8 from DM where the RepCount 1 form stores F8. The
                        // steps before this line match the single-loop body.
                        code.AppendLine("    F8 = DM(M13, I6);");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F8 = F4 + F8;");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F12 = F4 + F12;");
                        code.AppendLine("    DM(M13, I6) = F12;");
                        code.AppendLine(Uid + "_i_94: DM(M13, I6) = F12;");
                        // M13 is set to -BlockSize, so each MODIFY(I6, M13) emitted below adds
                        // -BlockSize to I6. With BlockSize 64, each one moves I6 back by 64.
                        code.AppendLine("m13 = " + (-BlockSize).ToString(CultureInfo.InvariantCulture) + ";");
                        // The outer loop runs RepCount times and ends at Uid + "_i_134". The inner
                        // loop nested inside it ends earlier, at Uid + "_i_120", so both labels
                        // must stay in this order.
                        code.AppendLine(" LCNTR = " + RepCount.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_134 UNTIL LCE;");
                        code.AppendLine(" .INIT _i_54: 0.0;");
                        code.AppendLine("    MODIFY(I6, M13);");
                        code.AppendLine(" .INIT _i_64: 0.0;");
                        code.AppendLine(" .INIT _i_62: <output_buffer>;");
                        code.AppendLine("    MODIFY(I6, M13);");
                        code.AppendLine(" CJMPD(<@module>.TERMINATE) (DB)" + suffix + ";");
                        code.AppendLine("CJMP (pc + 1) (DB);");
                        // BlockSize / 2u is integer division and truncates, so BlockSize 65 gives
                        // 32 inner passes. Each pass makes three DM(M13, I6) stores: two paired
                        // with additions and one on the labelled line.
                        code.AppendLine(" LCNTR = " + (BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_120 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1), F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, DM(M13, I6) = F12;");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine(Uid + "_i_120: DM(M13, I6) = F8;");
                        code.AppendLine(Uid + "_i_134: NOP;");
                        code.AppendLine(" RTS (DB)" + suffix + ";");
                        code.AppendLine(" SET(MODE1, SAT);");
                        code.AppendLine("IJUMP (<next_address>);");
                        code.AppendLine("NOP;");
                        // -(2*RepCount+1) is the negative of the count written to _i_54 at the
                        // start of this branch, the same count that SizeScratchMemPM adds to
                        // BlockSize. RepCount 3 gives -7.
                        code.AppendLine(" .INIT _i_54: " + (-(2 * RepCount + 1)).ToString(CultureInfo.InvariantCulture) + ", 0.0" + suffix + ";");
                        code.AppendLine(".ENDMOD;");
                    }
                    // Written after either RepCount branch, so both forms end the pin's block with
                    // ".ENDSEG" plus the suffix.
                    code.AppendLine(".ENDSEG" + suffix + ";");
                }
            }
            // All matching pins' modules joined in pin order, or an empty string when none match.
            return code.ToString();
        }


        /// <summary>
        /// Digital counterpart of generateCode, with the same pin loop, RepCount split, labels and
        /// numeric values. It binds i12_Input_Buffer instead of i12_Get_Output, emits no _i_50
        /// init, adds a PM read and MIN steps to each first loop, has no RTS (DB) line, and writes
        /// no .ENDSEG after the module.
        /// </summary>
        private string generateDigitalCode(bool AddExtensionPrefix, string suffix)
        {
            StringBuilder code = new StringBuilder();

            // As in generateCode, one module is emitted per Control target pin; a pin list without
            // one gives an empty string.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    code.AppendLine("<G_EXIT> = <entry_address>;");
                    code.AppendLine("AUTO_INIT = <init_state>;");
                    code.AppendLine("PM (i12_Parameters) = \"ParametersMemory\";");
                    code.AppendLine("PM (i12_Input_Buffer) = \"ProgramMemory\";");
                    code.AppendLine("PM (i12_Output_Buffer) = \"ProgramMemory\";");
                    code.AppendLine("._i_44;");
                    // The XI suffix goes on this line just as in the analog text, e.g.
                    // "<rep_count>R0_align;".
                    code.AppendLine(" .INIT _i_52: <rep_count>" + suffix + ";");
                    // Same split as the analog generator: only RepCount == 1 gets the single-loop
                    // form.
                    if (RepCount == 1)
                    {
                        code.AppendLine(" .INIT _i_54: 0.0;");
                        code.AppendLine(" .INIT _i_56: <input_buffer>;");
                        code.AppendLine(" .INIT _i_60: 0.0" + suffix + ";");
                        code.AppendLine(" .INIT _i_62: <output_buffer>;");
                        code.AppendLine("<name>: NOP;");
                        code.AppendLine(" CJMPD(<@module>.TERMINATE) (DB)" + suffix + ";");
                        code.AppendLine(" LCNTR = " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_74 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1);");
                        code.AppendLine("    F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, F12 = PM(I12, M14);");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine("    F8 = F4 + F12, DM(M13, I6) = F12;");
                        // Unlike the analog loop, this step reads one more value from PM(I12, M14)
                        // into F4 and reloads F8 from DM before the MIN steps.
                        code.AppendLine("    F4 = PM(I12, M14), F8 = DM(M13, I6);");
                        code.AppendLine("    F12 = MIN F4, F8 = MIN F4, F2 = DM(M13, I6);");
                        code.AppendLine("    F4 = F8 * F2;");
                        code.AppendLine("    F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12;");
                        code.AppendLine("    F4 = F8 * F2, F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12, F4 = F4 - F2;");
                        code.AppendLine("    F4 = F4 - F2;");
                        code.AppendLine("    DM(M13, I6) = F4;");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F4 = F4 + F12;");
                        code.AppendLine("    F12 = F4 + F8;");
                        // The DO target on the LCNTR line above must keep naming this Uid +
                        // "_i_74" label.
                        code.AppendLine(Uid + "_i_74: DM(M13, I6) = F12;");
                        code.AppendLine(" SET(MODE1, SAT);");
                        code.AppendLine("IJUMP (<next_address>);");
                        code.AppendLine("NOP;");
                        code.AppendLine(".ENDMOD;");
                    }
                    else
                    {
                        // The counts match the analog nested branch for the same settings. For
                        // example, RepCount 2 gives 5 here and -4 two lines on.
                        code.AppendLine(" .INIT _i_54: " + (RepCount * 2 + 1).ToString(CultureInfo.CurrentCulture) + ", 0.0" + suffix + ";");
                        code.AppendLine(" .INIT _i_58: <input_buffer>;");
                        code.AppendLine(" .INIT _i_54: " + (-(RepCount * 2)).ToString(CultureInfo.InvariantCulture) + ", 0.0" + suffix + ";");
                        code.AppendLine(" LCNTR = " + BlockSize.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_94 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1);");
                        code.AppendLine("    F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, F12 = PM(I12, M14);");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine("    F8 = F4 + F12, DM(M13, I6) = F12;");
                        code.AppendLine("    F4 = PM(I12, M14), F8 = DM(M13, I6);");
                        code.AppendLine("    F12 = MIN F4, F8 = MIN F4, F2 = DM(M13, I6);");
                        code.AppendLine("    F4 = F8 * F2;");
                        code.AppendLine("    F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12;");
                        code.AppendLine("    F4 = F8 * F2, F12 = F12 - F8;");
                        code.AppendLine("    F12 = MIN F12, F4 = F4 - F2;");
                        code.AppendLine("    F4 = F4 - F2;");
                        code.AppendLine("    DM(M13, I6) = F4;");
                        code.AppendLine("    NOP;");
                        code.AppendLine("    F4 = F4 + F8;");
                        code.AppendLine(Uid + "_i_94: DM(M13, I6) = F12;");
                        // Same -BlockSize step as the analog branch; BlockSize 128 gives "m13 =
                        // -128;".
                        code.AppendLine("m13 = " + (-BlockSize).ToString(CultureInfo.InvariantCulture) + ";");
                        code.AppendLine(" LCNTR = " + RepCount.ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_134 UNTIL LCE;");
                        code.AppendLine(" .INIT _i_54: 0.0;");
                        code.AppendLine("    MODIFY(I6, M13);");
                        code.AppendLine(" .INIT _i_64: 0.0;");
                        code.AppendLine(" .INIT _i_62: <output_buffer>;");
                        code.AppendLine("    MODIFY(I6, M13);");
                        code.AppendLine(" CJMPD(<@module>.TERMINATE) (DB)" + suffix + ";");
                        code.AppendLine("CJMP (pc + 1) (DB);");
                        // The inner count truncates just as in the analog code, and RepCount has
                        // no effect on it. For example, BlockSize 64 gives 32.
                        code.AppendLine(" LCNTR = " + (BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + ", DO " + Uid + "_i_120 UNTIL LCE;");
                        code.AppendLine("    F4 = DM(0, I1), F8 = PM(I12, M14);");
                        code.AppendLine("    F8 = F4 + F8, DM(M13, I6) = F12;");
                        code.AppendLine("    F12 = F4 + F12, DM(M13, I6) = F8;");
                        code.AppendLine(Uid + "_i_120: DM(M13, I6) = F8;");
                        code.AppendLine(Uid + "_i_134: NOP;");
                        code.AppendLine(" SET(MODE1, SAT);");
                        code.AppendLine("IJUMP (<next_address>);");
                        code.AppendLine("NOP;");
                        // Negative of the first _i_54 count of this branch; RepCount 2 writes -5.
                        code.AppendLine(" .INIT _i_54: " + (-(2 * RepCount + 1)).ToString(CultureInfo.InvariantCulture) + ", 0.0" + suffix + ";");
                        code.AppendLine(".ENDMOD;");
                    }
                }
            }
            return code.ToString();
        }

        /// <summary>
        /// Fixed C text for the analog variant, handed to the inherited ArrayListToString. No
        /// instance setting is read, so every analog instance gets identical text.
        /// </summary>
        private string generateCSourceAnalog()
        {
            // The prototypes declare Update_Body_sm_76, _77 and _78, and the bodies define those
            // three plus Update_Body_sm_79. Process copies Gain_Envelope_Input into
            // Computed_Output.
            return ArrayListToString(new ArrayList
            {
                @"#include <defBF609.h> ",
                @"#include ""GainEnvelope2.h""",
                @"#pragma section(""seg_sdram"")                                 ",
                @"SOFT_SWITCH32 Get_Output;                                       ",
                @"SOFT_SWITCH32 Continue_Slope;                                   ",
                @"SOFT_SWITCH32 Gain_Slope;                                       ",
                @"SIGMA_REGISTER float Computed_Output;                           ",
                @"SIGMA_REGISTER float Gain_Envelope_Input;                       ",
                @"SIGMA_REGISTER float Gain_Envelope_Output;                      ",
                @"SIGMA_REGISTER float Output_Buffer;                             ",
                @"static void Update_Body_sm_76(int);                             ",
                @"static void Update_Body_sm_77(int);                             ",
                @"static void Update_Body_sm_78(int);                             ",
                @"void GainEnvelope2_Initialize(GAINENVELOPE2_PARAM_BLOCK *);     ",
                @"void GainEnvelope2_Process(GAINENVELOPE2_PARAM_BLOCK *);        ",
                @"void GainEnvelope2_Set_Temp_Parameters(int, int);               ",
                @"PARAM_MOD_RECORD GainEnvelope2_Mod[3] = 0;                      ",
                @"static void Update_Body_sm_76(int paramIndex) {                 ",
                @"}                                                               ",
                @"static void Update_Body_sm_77(int paramIndex)                   ",
                @"{",
                @"  Get_Output = 0;",
                @"  Continue_Slope = 1;",
                @"}                                                               ",
                @"static void Update_Body_sm_78(int paramIndex)                   ",
                @"{",
                @"  Gain_Slope = 0;",
                @"}                                                               ",
                @"void GainEnvelope2_Initialize(GAINENVELOPE2_PARAM_BLOCK *pParamBlock)",
                @"{",
                @"  FlushAddress(&(pParamBlock->Gain_Slope.Address), 0x0000);",
                @"}                                                               ",
                @"void GainEnvelope2_Process(GAINENVELOPE2_PARAM_BLOCK *pParamBlock)",
                @"{",
                @"  Computed_Output = Gain_Envelope_Input;",
                @"}                                                               ",
                @"static void Update_Body_sm_79(int paramIndex)                   ",
                @"{",
                @"  Gain_Envelope_Input = 0;",
                @"  Gain_Envelope_Output = 0;",
                @"  Gain_Slope = 0;",
                @"}                                                               ",
                @"/* Set up block parameters */",
                @"  /* OWN_STATE_REG_PARAM parameters */",
                @"  /* SOFT_SWITCH32 parameters */",
                @"  // Get_Output",
                @"  FlushAddress(&(pParamBlock->Get_Output.Initial), 0x0000);",
                @"  // Continue_Slope",
                @"  FlushAddress(&(pParamBlock->Continue_Slope.Initial), 0x0001);",
                @"  setParamDirty(&dirtyBitsFast[2], 0x0008);",
                @"  /* OWN_REGISTER_PARAM parameters */",
                @"  // Gain_Envelope_Input",
                @"  FlushAddress(&(pParamBlock->Gain_Envelope_Input.Value), (UINT32)&Gain_Envelope_Input);",
                @"  // Gain_Envelope_Output",
                @"  FlushAddress(&(pParamBlock->Gain_Envelope_Output.Value), (UINT32)&Gain_Envelope_Output);",
                @"",
                @"",
                @"  FlushAddress(&(pParamBlock->Output_Buffer.Circ32Param), 0x0000);",
                @"  return;",
                @"}"
            });
        }

        /// <summary>
        /// Same layout as the analog text, but it declares Input_Buffer and Digital_Output
        /// registers and prototypes Update_Body_sm_79 and _80 in place of _77 and _78. Its Process
        /// copies Input_Buffer to Output_Buffer, and sm_79 zeroes Output_Buffer rather than
        /// Gain_Slope.
        /// </summary>
        private string generateCSourceDigital()
        {
            return ArrayListToString(new ArrayList
            {
                @"#include <defBF609.h> ",
                @"#include ""GainEnvelope2.h""",
                @"#pragma section(""seg_sdram"")                                 ",
                @"SOFT_SWITCH32 Get_Output;                                       ",
                @"SOFT_SWITCH32 Continue_Slope;                                   ",
                @"SOFT_SWITCH32 Gain_Slope;                                       ",
                @"SIGMA_REGISTER float Input_Buffer;",
                @"SIGMA_REGISTER float Gain_Envelope_Input;",
                @"SIGMA_REGISTER float Output_Buffer;",
                @"SIGMA_REGISTER float Gain_Envelope_Output;                      ",
                @"SIGMA_REGISTER float Digital_Output;",
                @"static void Update_Body_sm_76(int);                             ",
                @"static void Update_Body_sm_79(int);",
                @"static void Update_Body_sm_80(int);",
                @"void GainEnvelope2_Initialize(GAINENVELOPE2_PARAM_BLOCK *);     ",
                @"void GainEnvelope2_Process(GAINENVELOPE2_PARAM_BLOCK *);        ",
                @"void GainEnvelope2_Set_Temp_Parameters(int, int);               ",
                @"PARAM_MOD_RECORD GainEnvelope2_Mod[3] = 0;                      ",
                @"static void Update_Body_sm_76(int paramIndex) {                 ",
                @"}",
                @"static void Update_Body_sm_77(int paramIndex)                   ",
                @"{",
                @"  Get_Output = 0;",
                @"  Continue_Slope = 1;",
                @"}                                                               ",
                @"static void Update_Body_sm_78(int paramIndex)                   ",
                @"{",
                @"  Gain_Slope = 0;",
                @"}                                                               ",
                @"void GainEnvelope2_Initialize(GAINENVELOPE2_PARAM_BLOCK *pParamBlock) ",
                @"{",
                @"  FlushAddress(&(pParamBlock->Gain_Slope.Address), 0x0000);",
                @"}                                                               ",
                @"void GainEnvelope2_Process(GAINENVELOPE2_PARAM_BLOCK *pParamBlock)",
                @"{",
                @"  Output_Buffer = Input_Buffer;",
                @"}                                                               ",
                @"static void Update_Body_sm_79(int paramIndex)                   ",
                @"{",
                @"  Gain_Envelope_Input = 0;",
                @"  Gain_Envelope_Output = 0;",
                @"  Output_Buffer = 0;",
                @"}                                                               ",
                @"/* Set up block parameters */                                              ",
                @"  /* OWN_STATE_REG_PARAM parameters */",
                @"  /* SOFT_SWITCH32 parameters */",
                @"  // Get_Output",
                @"  FlushAddress(&(pParamBlock->Get_Output.Initial), 0x0000);",
                @"  // Continue_Slope",
                @"  FlushAddress(&(pParamBlock->Continue_Slope.Initial), 0x0001);",
                @"  setParamDirty(&dirtyBitsFast[2], 0x0008);",
                @"  /* OWN_REGISTER_PARAM parameters */ ",
                @"  // Gain_Envelope_Input",
                @"  FlushAddress(&(pParamBlock->Gain_Envelope_Input.Value), (UINT32)&Gain_Envelope_Input);",
                @"  // Gain_Envelope_Output",
                @"  FlushAddress(&(pParamBlock->Gain_Envelope_Output.Value), (UINT32)&Gain_Envelope_Output); ",
                @"",
                @"",
                @"  FlushAddress(&(pParamBlock->Output_Buffer.Circ32Param), 0x0000); ",
                @"  return;",
                @"}"
            });
        }
        /// <summary>
        /// The base constructor runs before this body, then the variant list is seeded with one
        /// lowercase entry, "analog". The list holds only that entry until a caller changes it
        /// through AlgorithmVariants.
        /// </summary>
        public SharcXIGenericGainEnvelope()
        {
            listAlgorithmVariants = new Collection<string>
            {
                "analog"
            };
        }

    }
}
