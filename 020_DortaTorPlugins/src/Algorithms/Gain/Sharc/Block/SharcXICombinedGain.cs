/*
 * Generates a block-processing gain stage in three forms: assembly for the XI target, assembly for
 * the 46x target, and C source. Each form comes in a logarithmic-slew or a linear-slew variant,
 * chosen by comparing SelectedSlewType with "Log". Both explicit Code properties call the same
 * private generators. They differ only in an XI_OFFSET suffix on the PM_ address macros and in one
 * extra trailing NOP for 46x. The size properties follow the same slew choice, so code and sizes
 * agree only if SelectedSlewType is not changed between reading them.
 */
#pragma warning disable
namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Code is implemented explicitly for each interface, so callers must cast to ISharcXIAlgorithm
    /// or ISharc46xAlgorithm to choose which assembly they get.
    /// </summary>
    public sealed class SharcXICombinedGain : GainAlgo, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXICombinedGain()
        {
            // Only the exact string "Log" selects the logarithmic generators. Any other value,
            // including "Linear", "log" or null, falls through to the linear ones.
            this.SupportedSlewTypes = new Collection<string>
            {
                "Log",
                "Linear"
            };

            this.IsChannelGrowthSupported = false;
        }

        string ISharcXIAlgorithm.Code
        {
            // XI output appends " + XI_OFFSET" to the PM macros, so PM_LINEAR_1 becomes
            // ^((PM_GAIN_DATA) + 0 + XI_OFFSET), and adds no extra NOP.
            get { return this.SelectedSlewType == "Log" ? this.LogSlewCode(false, " + XI_OFFSET") : this.LinearSlewCode(false, " + XI_OFFSET"); }
        }

        public string CSource
        {
            get { return this.SelectedSlewType == "Log" ? this.LogSlewCCode() : this.LinearSlewCCode(); }
        }

        /// <summary>
        /// Linear slew reports one 32-bit state word and log slew reports none.
        /// </summary>
        public long SizeState32Mem
        {
            get { return this.SelectedSlewType == "Log" ? 0 : 1; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// These counts match the params[] entries the C source reads: log reads params[0] (gain
        /// level), and linear also reads params[1] (slew rate).
        /// </summary>
        public long SizeParamMem
        {
            get { return this.SelectedSlewType == "Log" ? 1 : 2; }
        }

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

        /// <summary>
        /// A new empty collection is built on every read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// 46x output leaves the PM macros without an offset and adds one extra NOP after the
        /// return.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return this.SelectedSlewType == "Log" ? this.LogSlewCode(true, string.Empty) : this.LinearSlewCode(true, string.Empty); }
        }

        /// <summary>
        /// Block processing matches the BLOCK_SIZE loop in the C source.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Gain"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// offset is appended to both PM_ macro expressions, and code46x adds one more trailing
        /// NOP.
        /// </summary>
        private string LogSlewCode(bool code46x, string offset)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine("#define PM_GAIN_DATA SigmaStageModule46x.Gain");
            builder.AppendLine("#define DM_GAIN_DATA SigmaStageModule");

            builder.AppendLine("#define DM_LINEAR_1    ^((DM_GAIN_DATA) + 0)");
            builder.AppendLine("#define PM_LINEAR_1    ^((PM_GAIN_DATA) + 0" + offset + ")");

            builder.AppendLine();

            builder.AppendLine("#define DM_LINEAR_2    ^((DM_GAIN_DATA) + 1)");
            builder.AppendLine("#define PM_LINEAR_2    ^((PM_GAIN_DATA) + 1" + offset + ")");

            builder.AppendLine("#define GAIN_PM_DATA ^((PM_GAIN_DATA) + 0)");
            builder.AppendLine("#define GAIN_DM_DATA ^((DM_GAIN_DATA) + 0)");

            builder.AppendLine("call LoadValues;");

            // The count uses integer division before the minus one: a BlockSize of 64 gives 15, 6
            // gives 0, and 2 gives -1. It is formatted with the current culture.
            builder.AppendLine("GAIN_DM_DATA = " + (this.BlockSize/4 - 1).ToString(System.Globalization.CultureInfo.CurrentCulture) + "; DM_GAIN_DATA = " + this.Uid + ";");

            builder.AppendLine("call NextBuffer;");
            builder.AppendLine("call LoadValues;");
            builder.AppendLine("call NextBuffer;");

            // The Uid is emitted as a label and was also written into DM_GAIN_DATA above, so it
            // has to be usable as an assembler label.
            builder.AppendLine(this.Uid + ":");
            builder.AppendLine("modify(i1, m2);");

            // The NOP lines after the delayed return rts (db) are the instructions that run before
            // the return takes effect; 46x output carries one more of them.
            builder.AppendLine("rts (db);");
            builder.AppendLine("NOP;");

            if (code46x)
            {
                builder.AppendLine("NOP;");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Hands the log-slew C lines as an ArrayList to ArrayListToString. They declare the gain
        /// level from params[0] and a parameter struct layout.
        /// </summary>
        private string LogSlewCCode()
        {
            return ArrayListToString(
                new ArrayList
                {
                    "/* Gain with logarithmic slew */",
                    "#include \"SigmaFixedPointDataTypes.h\"",
                    "#include \"SigmaInlineGuards.h\"",
                    "register unsigned long ulData;",
                    "register float fpGainLevel  = ((float)(ALG_GAIN_LIN_PARAM->params[0]));",
                    "typedef struct LinearGainParams",
                    "{",
                    "    register float                      SlewRateFilterStates[2];",
                    "    SigmaFix16_16                       Gain;",
                    "};"
                });
        }

        /// <summary>
        /// Emits an arithmetic preamble and then the same macro block as the log path. The host
        /// count here is BlockSize/2 with no minus one, so 64 gives 32.
        /// </summary>
        private string LinearSlewCode(bool code46x, string offset)
        {
            var builder = new System.Text.StringBuilder();
            builder.AppendLine("// LINEAR_1 maps to A1/0/32/In Fix16.16");
            builder.AppendLine("// LINEAR_2 maps to B0/0/32/In Float32");
            builder.AppendLine("ay0 = 0x40000000;");
            builder.AppendLine("rf = fl0;");
            builder.AppendLine("r7 = rf * r7 (ss), fl0 = pm(i2,m8);");
            builder.AppendLine("r8 = r7 - ay0, f0 = fl0;");
            builder.AppendLine("r8 = r8 + ay0, mrb = r8 (uu);");
            builder.AppendLine("mra = r8 + mrb, f12 = float r7;");
            builder.AppendLine("if mv sat r8, f8 = pm(i2,m8);");
            builder.AppendLine("f8 = float r8;");
            builder.AppendLine("f8 = f8 - f12, f7 = pm(i2,m8);");
            builder.AppendLine("f8 = f8 * f12, f4 = pm(i2,m8);");

            builder.AppendLine("#define PM_GAIN_DATA SigmaStageModule46x.Gain");
            builder.AppendLine("#define DM_GAIN_DATA SigmaStageModule");

            builder.AppendLine("#define DM_LINEAR_1    ^((DM_GAIN_DATA) + 0)");
            builder.AppendLine("#define PM_LINEAR_1    ^((PM_GAIN_DATA) + 0" + offset + ")");

            builder.AppendLine();

            builder.AppendLine("#define DM_LINEAR_2    ^((DM_GAIN_DATA) + 1)");
            builder.AppendLine("#define PM_LINEAR_2    ^((PM_GAIN_DATA) + 1" + offset + ")");

            builder.AppendLine("#define GAIN_DM_DATA ^((DM_GAIN_DATA) + 0)");

            // A hardware loop with lcntr set to 1 runs the next instruction once.
            builder.AppendLine("lcntr = 1, do (pc, 1) until lce;");

            builder.AppendLine("GAIN_DM_DATA = " + (this.BlockSize/2).ToString(System.Globalization.CultureInfo.CurrentCulture) + "; DM_GAIN_DATA = " + this.Uid + "; // Send Count to Host");

            // m5 is loaded from the DM_LINEAR_1 address before r4 is read through i5.
            builder.AppendLine("m5 = DM_LINEAR_1;");
            builder.AppendLine("r4 = dm(i5,m4);");

            // As in the log path, the NextBuffer call is placed before the label.
            builder.AppendLine("call NextBuffer;");

            // The label again takes the Uid, which matches the value written to DM_GAIN_DATA
            // above.
            builder.AppendLine(this.Uid + ":");

            builder.AppendLine("rts (db);");
            builder.AppendLine("NOP;");

            if (code46x)
            {
                builder.AppendLine("NOP;");
            }

            return builder.ToString();
        }

        /// <summary>
        /// In this C reference, each sample moves fpGainLevelFilt a fraction fpSlewRate of the way
        /// toward fpGainLevel, which makes it a one-pole smoother. Starting at 0 with a target of 1
        /// and a slew rate of 0.5, the first three samples are scaled by 0.5, 0.75 and 0.875. The
        /// filtered value is stored back to SlewRateFilterStates[0], so the next block resumes from
        /// it. fp_b0 is read and written back unchanged.
        /// </summary>
        private string LinearSlewCCode()
        {
            return ArrayListToString(
                new ArrayList
                {
                    "/* Gain with linear slew */",
                    "#include \"SigmaFixedPointDataTypes.h\"",
                    "#include \"SigmaInlineGuards.h\"",
                    "register unsigned long ulData;",
                    "float fpGainLevelFilt;",
                    "float fp_b0;",
                    "register float fpGainLevel  = ((float)(ALG_GAIN_LIN_PARAM->params[0]));",
                    "register float fpSlewRate   = ((float)(ALG_GAIN_LIN_PARAM->params[1]));",
                    "typedef struct LinearGainParams",
                    "{",
                    "    register float                      SlewRateFilterStates[2];",
                    "} LIN_GAIN_ALGO_PARAM_BLOCK32;",
                    "int n;",
                    "fpGainLevelFilt = LIN_GAIN_ALGO_PARAM_BLOCK32.SlewRateFilterStates[0];",
                    "fp_b0 = LIN_GAIN_ALGO_PARAM_BLOCK32.SlewRateFilterStates[1];",
                    "for (n = 0; n < BLOCK_SIZE; n++)",
                    "{",
                    "    fpGainLevelFilt = fpGainLevelFilt + fpSlewRate * (fpGainLevel - fpGainLevelFilt);",
                    "    ALG_OUTPUT[n] = ALG_INPUT[n] * fpGainLevelFilt;",
                    "}",
                    "LIN_GAIN_ALGO_PARAM_BLOCK32.SlewRateFilterStates[0] = fpGainLevelFilt;",
                    "LIN_GAIN_ALGO_PARAM_BLOCK32.SlewRateFilterStates[1] = fp_b0;",
                    "ulData = 0;",
                    "return;"
                });
        }
    }
}
