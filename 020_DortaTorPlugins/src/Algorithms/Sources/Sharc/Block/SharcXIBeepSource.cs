/*
 * Generates the text of a beep tone source for a DSP target and reports the fixed memory sizes and
 * metadata the plugin host asks for. Both explicit Code properties call one builder, GetCode, and
 * differ only in the flag they pass. CSource instead joins a fixed list of text fragments. The
 * builder reads the inherited BlockSize and Uid, so the emitted text changes with those values
 * while the size properties stay constant.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    /// <summary>
    /// Sealed block-processing source that implements both target interfaces with a single class,
    /// sharing every size and metadata property between them.
    /// </summary>
    public sealed class SharcXIBeepSource : BeepSource, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Builds the code with the 46x flag off and no tab prefix, so the only layout difference
        /// from the other target's Code is the missing extra blank lines.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GetCode(false, string.Empty);
            }
        }
        /// <summary>
        /// Unlike Code, this does not use BlockSize or Uid: it passes the static fragment list to
        /// BaseAlgorithm.ArrayListToString, so the result is the same for every instance.
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(GetSourceLines());
            }
        }

        /// <summary>
        /// Reports two words of 32-bit state memory; apart from the parameter size below, every
        /// other size here is zero.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0x2L; }
        }

        public long SizeState48Mem
        {
            get { return 0x0L; }
        }

        /// <summary>
        /// Reports three words of parameter memory, the only other non-zero size.
        /// </summary>
        public long SizeParamMem
        {
            get { return 0x3L; }
        }

        public long SizeCirc32Mem
        {
            get { return 0x0L; }
        }

        public long SizeCirc48Mem
        {
            get { return 0x0L; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0x0L; }
        }

        public long SizeScratchMem
        {
            get { return 0x0L; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0x0L; }
        }

        public long SizeScratchMemPM
        {
            get { return 0x0L; }
        }

        public long SizeTableMem
        {
            get { return 0x0L; }
        }

        public long SizeState32BMem
        {
            get { return 0x0L; }
        }

        public long SizeState32CMem
        {
            get { return 0x0L; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Returns a new empty collection on each read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Same builder as the other Code property, with the flag set, which adds two extra blank
        /// lines to the output.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Appends the output one line at a time in a fixed order. The tabs text is inserted only
        /// before the sal.h include, and codeSharc46x only adds blank lines. The instruction text
        /// is otherwise identical for both targets.
        /// </summary>
        private string GetCode(bool codeSharc46x, string tabs)
        {
            var result = new StringBuilder();

            result.AppendLine(@"#undef MODEL");
            result.AppendLine(@"#include <cdef2189x.h>");
            // With an empty tabs value this emits the include with no prefix, which is how both
            // Code properties call it.
            result.AppendLine(@"#include " + tabs + @"""sal.h"" ");
            result.AppendLine(@"#include ""Core.h""");
            result.AppendLine(@"#ifdef SIGMADSP_EXPORTS");
            result.AppendLine(@"#include ""SourceCollector.h""");
            result.AppendLine(@"#endif");
            result.AppendLine(@"// ************************************************************************************");
            result.AppendLine(@"// Beep setup");
            result.AppendLine(@"// Usage TONEVALUE1 = (int)(((double)Frequency / (sampleRate / 2.0)) * 0x800000);");
            result.AppendLine(@"//       TONEVALUE2 = (int)(amplitude / sqrt(2.0) * 0x7FFFFF);");
            result.AppendLine(@"#define TONEVALUE1 0x800");
            result.AppendLine(@"#define TONEVALUE2 0x800000");
            result.AppendLine(@"Temp = BSET Temp BY 0;");
            result.AppendLine(@"Temp = BSET Temp BY 1;");
            result.AppendLine();
            // The extra blank line is the only effect of the flag at this point; no instructions
            // depend on it.
            if (codeSharc46x)
            {
                result.AppendLine();
            }
            result.AppendLine(@"Temp = BSET Temp BY 20;");
            result.AppendLine(@"DM(Beep_Source_Select)= Temp;");
            result.AppendLine(@"DM(Beep_OSC_R2_Z1) = 0;");
            result.AppendLine(@"DM(Beep_OSC_R1_Z1) = TONEVALUE2;");
            result.AppendLine(@"Beep_Prev_Tone     = DM(Beep_Source_Select);");
            result.AppendLine(@"//Allocate memory");
            // The allocation count is half the block size minus one, formatted with the invariant
            // culture so the number never picks up locale-specific digits. For example, a
            // BlockSize of 64 gives 64 / 2 - 1 = 31, producing MemoryC((uint32_t)31,BEEPSRC plus
            // the Uid,DATA).
            result.AppendLine(@"MemoryC((uint32_t)" + (BlockSize / 2u - 1u).ToString(CultureInfo.InvariantCulture) + @",BEEPSRC" + Uid + @",DATA) = { };");
            result.AppendLine(@"M4 = 1;");
            result.AppendLine(@"M12 = DM(&Beep_Source_Select);");
            result.AppendLine(@"M11 = DM(&Beep_C);");
            result.AppendLine(@"M6 = DM(&Beep_OSC_R1_Z1);");
            result.AppendLine(@"M1 = DM(&Beep_OSC_R2_Z1);");
            result.AppendLine(@"AR = M12 XOR M4;");
            result.AppendLine(@"AY0 = 0xFF000000;");
            result.AppendLine(@"SI = DM(M5, 1);");
            result.AppendLine(@"DM(Beep_OSC_R1_Z1) = TONEVALUE2;");
            result.AppendLine(@"Beep_Prev_Tone     = DM(Beep_Source_Select);");
            // Uid is used both as a suffix on the memory name above and as the label on this line,
            // so each instance's output carries its own identifier in both places.
            result.AppendLine(Uid + @": M5 = DM(&Beep_Source);");
            result.AppendLine(@"M4 = 1;");
            result.AppendLine(@"M12 = DM(&Beep_Source_Select);");
            result.AppendLine(@"M11 = DM(&Beep_C);");
            result.AppendLine(@"M6 = DM(&Beep_OSC_R1_Z1);");
            result.AppendLine(@"M1 = DM(&Beep_OSC_R2_Z1);");
            result.AppendLine(@"AR = M12 XOR M4;");
            result.AppendLine(@"AY0 = 0xFF000000;");
            result.AppendLine(@"SR0 = ASHIFT SI BY 24 (LO);");
            result.AppendLine(@"AR = SR0 AND AY0;");
            result.AppendLine(@"DM(M12, 0) = AR;");
            result.AppendLine();
            // This is the second place the flag adds a blank line, after the final store and
            // before the text is returned.
            if (codeSharc46x)
            {
                result.AppendLine();
            }

            return result.ToString();
        }

        /// <summary>
        /// Static and rebuilt on every call, so callers each get their own list. Some entries are
        /// partial lines and some are empty strings, and the final joined text depends on how
        /// ArrayListToString combines them.
        /// </summary>
        private static ArrayList GetSourceLines()
        {
            return new ArrayList
            {
                @"#undef MODEL",
                @"#include <cdef2189x.h>",
                @"#include ""sal.h""",
                @"#include ""Core.h""",
                @"",
                @"#ifdef SIGMADSP_EXPORTS",
                @"#include ""SourceCollector.h""",
                @"#endif",
                @"",
                @"//Allocate memory",
                @"MemoryC((uint32_t)",
                @"",
                @",BEEPSRC",
                @",DATA) = { };",
                @"",
                @"",
                @"// ************************************************************************************",
                @"// Beep setup",
                @"// Usage TONEVALUE1 = (int)(((double)Frequency / (sampleRate / 2.0)) * 0x800000);",
                @"//       TONEVALUE2 = (int)(amplitude / sqrt(2.0) * 0x7FFFFF);",
                @"",
                @"#define TONEVALUE1 0x800",
                @"#define TONEVALUE2 0x800000",
                @"",
                @"Beep_Source        = M5.A",
                @";",
                @"Beep_Source_Select = DM(TONEON)",
                @"+0x2;",
                @"Beep_Source_Value  = Temp",
                @";",
                @"Beep_OSC_R1_Z1     = DM(TONEON)",
                @";",
                @"Beep_OSC_R2_Z1     = DM(TONEON)",
                @"+0x1;",
                @";",
                @"+0x2;",
                @";",
                @"Beep_OSC_R2_Z1     = DM(TONEON)",
                @" = DM(TONEON)",
                @"+0x2;",
                @"Temp = BSET Temp BY 0;",
                @"Temp = BSET Temp BY 1;",
                @"Temp = BSET Temp BY 20;",
                @"DM(Beep_Source_Select)= Temp;",
                @"DM(Beep_OSC_R2_Z1) = 0;",
                @"DM(Beep_OSC_R1_Z1) = TONEVALUE2;",
                @"Strt"
            };
        }

        /// <summary>
        /// Marks the source as block processing, which matches the BlockSize-based allocation in
        /// GetCode.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Fixed display name, shared by both target interfaces.
        /// </summary>
        public override string Name 
        {
            get { 
                return @"Beep"; 
            }
        }


        /// <summary>
        /// Creates a new Version object on each read, so callers should compare values rather than
        /// references.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }
    }
}
