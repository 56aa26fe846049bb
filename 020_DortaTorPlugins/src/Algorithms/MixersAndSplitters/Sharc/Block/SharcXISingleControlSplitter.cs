/*
 * Generates SHARC assembly and C-source text for a splitter block whose variant is chosen by
 * SelectedSlewType. Only an exact match with SlewTypeCircular picks the circular generators; every
 * other value picks the low-stall ones. Code for ISharcXIAlgorithm and for ISharc46xAlgorithm
 * calls the same generator. They differ only by a flag that adds a "// no active channels" line
 * for the 46x target. CSource hands a fixed line list to ArrayListToString. The memory sizes
 * report one parameter word and, for low stall only, one 32-bit state word. AlgorithmResources
 * supplies the slew type strings that are compared.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    [ComVisible(false), Guid("6A320455-1473-11DF-A4E1-002421F3BDAB")]
    public sealed class SharcXISingleControlSplitter : SingleControlSplitter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ctor

        public SharcXISingleControlSplitter()
        {
            // Both names from AlgorithmResources are offered. The branches below test only for the
            // circular name, so a selection equal to neither still gets low-stall output.
            SupportedSlewTypes = new Collection<string>() { AlgorithmResources.SlewTypeCircular, AlgorithmResources.SlewTypeLowStall };
        }
        #endregion

        #region Protected Methods

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // String equality here compares values. Any other value, including null, falls
                // through to the low-stall generator.
                if (SelectedSlewType == AlgorithmResources.SlewTypeCircular)
                    return GetCodeClockedCircular(false, string.Empty);
                else
                    return GetCodeClockedLowStall(false, string.Empty);
            }
        }

        /// <summary>
        /// The attribute only silences the code-analysis rule about exceptions raised from property
        /// getters. The getter picks the fixed listing that matches the slew type and joins it
        /// through ArrayListToString.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        public string CSource
        {
            get
            {
                if (SelectedSlewType == AlgorithmResources.SlewTypeCircular)
                    return ArrayListToString(GetCSourceClockedCircular());
                else
                    return ArrayListToString(GetCSourceClockedLowStall());
            }
        }

        /// <summary>
        /// One parameter word is reserved whichever slew type is selected.
        /// </summary>
        public long SizeParamMem
        {
            get { return 1; }
        }

        public long SizeState32Mem
        {
            // Circular keeps no 32-bit state. Low stall reserves one word, matching its generated
            // code, which reads a ramp value through pm(14, m12).
            get { return SelectedSlewType == AlgorithmResources.SlewTypeCircular ? 0 : 1; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// The remaining memory kinds are all zero for both slew types.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read. Unlike the input block, there
                // is no "LoopWithStart" entry.
                Collection<string> r = new Collection<string>();
                                return r;
            }
        }

        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passing true adds only the trailing "// no active channels" line, so 46x output
                // equals the XI output plus that line.
                if (SelectedSlewType == AlgorithmResources.SlewTypeCircular)
                    return GetCodeClockedCircular(true, String.Empty);
                else
                    return GetCodeClockedLowStall(true, String.Empty);
            }
        }

        #endregion

        #region IAlgorithm Members

        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                return "Single Control Splitter";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the circular variant. RepCount and BlockSize are formatted into the two PM(...)
        /// lines, and Uid is appended to RAMP_DATA and to the _CONTROL_FUNCTION_PC and _DONE
        /// labels, tying these symbols to this instance.
        /// </summary>
        private string GetCodeClockedCircular(bool generateSharc46xIntComments, string moreInfoDefinition)
        {
            var result = new StringBuilder();
            result.AppendLine("#define INDEX_SHIFT 1                          // INDEX_SHIFT is where offset of work area is defined");
            result.AppendLine("#define RAMP_DATA_BLOCK_LENGTH 4               // RAMP_DATA_BLOCK_LENGTH is length of RAMP_DATA");
            result.AppendLine("                                              // index for I0, M0, L0, B0 registers is stored here");
            result.AppendLine("// " + moreInfoDefinition + ";");
            result.AppendLine("/ccss/ // Circular SCS");
            result.AppendLine("                                              // RAMP_DATA is 64 bit aligned");
            // Example: RepCount 4 and Uid "U7" give "PM(4) = RAMP_DATAU7;". Uid is concatenated
            // with no separator.
            result.AppendLine("PM(" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = RAMP_DATA" + Uid + ";");
            result.AppendLine("                                              // pData0-(RAMP_DATA_BLOCK_LENGTH + INDEX_SHIFT + pData0) 16 fractional word, sample output, 32 bit MSB left justified");
            result.AppendLine("                                              // index for I0, M0, L0, B0 registers is stored here");
            result.AppendLine("// val_rampdone " + moreInfoDefinition + ";");
            result.AppendLine();
            result.AppendLine("   // Setup Working Area");
            // Integer division: BlockSize 64 gives 64/4 − 1 = 15, so "PM(15)". BlockSize 6 gives
            // 6/4 − 1 = 0.
            result.AppendLine("PM(" + (BlockSize / 4 - 1).ToString(CultureInfo.CurrentCulture) + ") = RAMP_DATA" + Uid + " + INDEX_SHIFT;");
            result.AppendLine();
            result.AppendLine("   JUMP scsr_ramp;");
            result.AppendLine();
            result.AppendLine(Uid + "_CONTROL_FUNCTION_PC:");
            result.AppendLine();
            result.AppendLine("   JUMP scsr_ramp;");
            result.AppendLine("   // Split input equally.  This is a splitter module not a mixer.");
            result.AppendLine(Uid + "_DONE:");
            result.AppendLine("   // Save Ramp Value For Next Time");
            // Uses the negated pin definition count. With three definitions and an empty
            // moreInfoDefinition, the line reads "// r-3=;".
            result.AppendLine("// r" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.CurrentCulture) + "=" + moreInfoDefinition + ";");
            // The flag adds this comment as the last line of the circular text. No ".ENDMOD;" line
            // follows it in this variant.
            if (generateSharc46xIntComments)
                result.AppendLine("// no active channels");
            return result.ToString();
        }

        /// <summary>
        /// A fixed listing that ignores RepCount, BlockSize and Uid. The C source is the same for
        /// every instance with this slew type.
        /// </summary>
        private static ArrayList GetCSourceClockedCircular()
        {
            var build = new ArrayList
            {
                "/*****************************************************************************",
                "Initial state is defined in TestCode.dsp:",
                "*****************************************************************************/",
                "/ccss/ // Circular SCS",
                "#define INDEX_SHIFT 1                          // INDEX_SHIFT is where offset of work area is defined",
                "#define RAMP_DATA_BLOCK_LENGTH 4               // RAMP_DATA_BLOCK_LENGTH is length of RAMP_DATA",
                "                                              // index for I0, M0, L0, B0 registers is stored here",
                "                                              // RAMP_DATA is 64 bit aligned",
                "                                              // pData0-(RAMP_DATA_BLOCK_LENGTH + INDEX_SHIFT + pData0) 16 fractional word, sample output, 32 bit MSB left justified",
                "                                              // val_rampdone-LAST_VALUE 1.31 fractional word, scsr_ramp input\rampper, sample input",
                "",
                "label1:",
                "   // Get Control Function",
                "",
                "   JUMP scsr_ramp;",
                "   // Split input equally.  This is a splitter module not a mixer.",
                "   rts;                                                   // Return from subroutine",
                ".ENDMOD;"
            };

            // Returned as an ArrayList of strings so CSource can join it with ArrayListToString.
            return build;
        }

        /// <summary>
        /// Builds the low-stall variant. It interleaves fixed register lines with three computed
        /// ones: PM(RepCount), PM(BlockSize/2) and the "// r" line built from −RepCount − 1.
        /// </summary>
        private string GetCodeClockedLowStall(bool generateSharc46xIntComments, string moreInfoDefinition)
        {
            var result = new StringBuilder();
            result.AppendLine("/ccss/ // Low Stall SCS");
            result.AppendLine("   // New Control Value?");
            result.AppendLine("   i0 = IPC+16;                                           // i0 -> the main data block");
            result.AppendLine("   r0 = r2 - r13;                                         // statusreg greater will reflect if new value");
            result.AppendLine("label1:");
            result.AppendLine("   // Get Control Function");
            result.AppendLine("   i0 = IPC;                                              // i0 -> the main data block");
            result.AppendLine("   r13 = pm(14, m12);                                     // r13 = pm(pRAMP_DATA);  get val_rampdone");
            result.AppendLine("   r1 = GR;                                               // check if don has changed to indicate its a new value.");
            result.AppendLine("   r9 = pass r0;                                          // r9 = pass r0;");
            result.AppendLine("   // Therefore misnamed variables.");
            result.AppendLine("   r4 = pm(16,m13) ;                                      // r4 = pm(MIXER_GAIN_ADDR,m13);");
            result.AppendLine("#define INDEX_SHIFT 1                          // INDEX_SHIFT is where offset of work area is defined");
            result.AppendLine("#define RAMP_DATA_BLOCK_LENGTH 4               // RAMP_DATA_BLOCK_LENGTH is length of RAMP_DATA");
            result.AppendLine("                                              // index for I0, M0, L0, B0 registers is stored here");
            result.AppendLine("// " + moreInfoDefinition + ";");
            result.AppendLine("   L2 = 0;                                                // restore mode 1");
            // Example: RepCount 4 and Uid "U7" give "PM(4) = RAMP_DATAU7;", the same form as the
            // circular variant.
            result.AppendLine("PM(" + RepCount.ToString(CultureInfo.CurrentCulture) + ") = RAMP_DATA" + Uid + ";");
            result.AppendLine("   m14 = 0;");
            result.AppendLine("                                              // pData0-(RAMP_DATA_BLOCK_LENGTH + INDEX_SHIFT + pData0) 16 fractional word, sample output, 32 bit MSB left justified");
            result.AppendLine("                                              // index for I0, M0, L0, B0 registers is stored here");
            result.AppendLine("// val_rampdone " + moreInfoDefinition + ";");
            // Integer division halves the block size: BlockSize 64 gives "PM(32)", and an odd 65
            // also gives 32.
            result.AppendLine("PM(" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + ") = RAMP_DATA" + Uid + ";");
            result.AppendLine("   r13 = m6;                                              // this is a pointer to the control and ramp data");
            result.AppendLine("   m12 = r13;                                             // so we can store ramp value correctly");
            result.AppendLine(Uid + "_CONTROL_FUNCTION_PC:");
            result.AppendLine(Uid + "_DONE:");
            result.AppendLine("   // Save Ramp Value For Next Time");
            // Example: RepCount 4 gives −4 − 1 = −5, so with an empty moreInfoDefinition the line
            // reads "// r-5=;". The circular variant bases this number on the pin count instead.
            result.AppendLine("// r" + (-RepCount - 1).ToString(CultureInfo.CurrentCulture) + "=" + moreInfoDefinition + ";");
            if (generateSharc46xIntComments)
                result.AppendLine("// no active channels");
            // Appended after the optional 46x comment, so ".ENDMOD;" is always the final line of
            // the low-stall text.
            result.AppendLine(".ENDMOD;");

            return result.ToString();
        }

        /// <summary>
        /// Same suppression as on CSource. The method returns a fixed listing and reads no instance
        /// state.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
        private ArrayList GetCSourceClockedLowStall()
        {
            // Emitted verbatim, including the #if OPT_AUTOPAN / OPT_PCG block around the jump to
            // label1. Which lines take effect is decided when the generated text is preprocessed,
            // not here.
            var build = new ArrayList
            {
                "/*****************************************************************************",
                "Initial state is defined in TestCode.dsp:",
                "*****************************************************************************/",
                "/ccss/ // Low Stall SCS",
                ".EXTERNAL pRAMP_DATA;",
                "",
                ".VAR/DM/CIRC noise;",
                "",
                "#if defined(OPT_AUTOPAN) || defined(OPT_PCG)",
                "                                              // pData0-(RAMP_DATA_BLOCK_LENGTH + INDEX_SHIFT + pData0) 16 fractional word, sample output, 32 bit MSB left justified",
                "   JUMP label1;                                           // Jump Over Done If Interval Is Not Set",
                "",
                "#endif",
                "   // New Control Value?",
                "   i0 = IPC+16;                                           // i0 -> the main data block",
                "   r0 = r2 - r13;                                         // statusreg greater will reflect if new value",
                "",
                "label1:",
                "   // Get Control Function",
                "   i0 = IPC;                                              // i0 -> the main data block",
                "   r13 = pm(14, m12);                                     // r13 = pm(pRAMP_DATA);  get val_rampdone",
                "   r1 = GR;                                               // check if don has changed to indicate its a new value.",
                "",
                "   // Split input equally.  This is a splitter module not a mixer.",
                "   // Therefore misnamed variables.",
                "   r4 = pm(16,m13) ;                                      // r4 = pm(MIXER_GAIN_ADDR,m13);",
                "   // Save Ramp Value For Next Time",
                "   pm(16,m12) = r5;                                       // store r5 back in data mem",
                "   rts;                                                   // return from subroutine",
                ".ENDMOD;"
            };

            return build;
        }

        #endregion
    }
    #region end class

    #endregion
}

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters.Sharc.Block
{
    /// <summary>Slew type names of the SHARC splitters: a name is its member's name.</summary>
    internal static class AlgorithmResources
    {
        /// <summary>
        /// Each value equals its member name. Changing a value changes which SelectedSlewType
        /// strings select circular code, and which entries appear in SupportedSlewTypes.
        /// </summary>
        internal const string SlewTypeCircular = "SlewTypeCircular";
        internal const string SlewTypeLowStall = "SlewTypeLowStall";
    }
}
