/*
 * Produces C-style source text for a block-based synthesis-window algorithm on a Sigma300 target,
 * and reports its block processing type, display name and version. The Code getter reads the
 * "ADAU_Phase" and "ADAU_Synthesis_Reduced_Peak_Ripple" plugin properties. It combines them with
 * BlockSize, Uid and the first two pin definitions to append extern declarations, #define lines
 * and a trigger instruction sequence, in a fixed order, to an ArrayList. That list is then joined
 * into one string. Each read rebuilds the whole text from the current inherited state and stores
 * nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using DortaTor.TypeDefinitions.Plugins;
using Newtonsoft.Json;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    public sealed class Sigma300SynthesisWindow : SynthesisWindow, ISigma300Algorithm
    {
        #region Private Methods
        /// <summary>
        /// Reads the reduced-peak-ripple flag with Single, so it throws unless exactly one property
        /// has that name; Convert.ToBoolean then turns the stored value into a bool. Code calls
        /// this three times per build.
        /// </summary>
        private bool IsReducedPeakRipple()
        {
            return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == "ADAU_Synthesis_Reduced_Peak_Ripple").Value);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Marks the algorithm as block-processed rather than sample-by-sample.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "Synthesis Window"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region ISigma300Algorithm Members

        #region Public Properties
        /// <summary>
        /// Explicit interface implementation, so the generated text is reachable only through an
        /// ISigma300Algorithm reference; every line added below ends up in the output in the order
        /// it is added.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList strCode = new ArrayList();

                List<string> pinXNames = new List<string>();

                List<string> pinYNames = new List<string>();

                string phase = PluginProperties.Single(t => t.Name == "ADAU_Phase").Value.ToString();
                // Maps the phase to its counterpart: "Mono" gives "_Mono", and any other value,
                // such as "_Mono", gives "Mono"; both names are used in the MOD_TRIGGER2 symbol
                // pairs below.
                string otherPhase = (phase == "Mono") ? "_Mono" : "Mono";

                // Uid follows the include on its own line, as the first entry of the output.
                strCode.Add("#include \"SigmaStudioFW.h\"\n" + this.Uid);

                string instanceNameLower = this.Uid;
                // Pin 0 supplies the X name and pin 1 the Y name, each prefixed with Uid;
                // _pinDefinitions must hold at least two entries or the indexing throws.
                pinXNames.Add(instanceNameLower + _pinDefinitions[0].Name);

                strCode.Add("extern int " + instanceNameLower + _pinDefinitions[0].Name + "[];");

                string instanceNameUpper = this.Uid;
                pinYNames.Add(instanceNameUpper + _pinDefinitions[1].Name);

                strCode.Add("extern int " + instanceNameUpper + _pinDefinitions[1].Name + "[];");

                // Exactly one of HALF_BLOCK_SIZE_FRAC_31_24 or BLOCK_SIZE_FRAC_31_24 is emitted,
                // and they sit on either side of BLOCK_SIZE; with BlockSize 64 the reduced form
                // writes "32.0f".
                if (IsReducedPeakRipple() == true)
                {
                    strCode.Add(string.Format("#define HALF_BLOCK_SIZE_FRAC_31_24 " + (BlockSize / 2).ToString() + ".0f \t\t/* RJU block size shifted */ ", BlockSize));
                }
                // BLOCK_SIZE is defined as the numeric BlockSize.
                strCode.Add(string.Format("#define BLOCK_SIZE {0}", BlockSize));
                if (IsReducedPeakRipple() == false)
                {
                    strCode.Add(string.Format("#define BLOCK_SIZE_FRAC_31_24 {0}.0f \t\t/* RJU block size shifted */ ", BlockSize));
                }

                strCode.Add("\n" +
                    "/*  SQR_ADJ_FRAC_SIZE_5_34                                */\n" +
                     "/*  Add SQR_ADJ_FRAC_SIZE or F_2/N to get desired gain    */\n" +
                            "/*  SQR_ADJ_FRAC_SIZE = 2 * 1/N * (4^31 - 1)             */\n" +
                            "/*  SQR_ADJ_FRAC_SIZE_5_34 = SQR_ADJ_FRAC_SIZE / 64       */");

                // Input and output start addresses share the same offset, half the block, from
                // MOD_START; for BlockSize 64 both become MOD_START + 32, and their names carry
                // the phase suffix.
                strCode.Add(string.Format("#define ADDRESS_START_INPUT_DATA{0} (MOD_START + {1})", phase, BlockSize / 2));
                strCode.Add("");
                strCode.Add(string.Format("#define ADDRESS_START_OUTPUT_DATA{0} (MOD_START + {1})", phase, BlockSize / 2));
                strCode.Add("");

                // The reduced-ripple setting also selects the SQR_ADJ_FRAC_SIZE_5_34 value: a
                // fixed literal when off, BlockSize / 2 with ".0f" when on; BLOCK_SIZE_NEG_1_34 is
                // written with the same literal either way.
                if (IsReducedPeakRipple() == false) strCode.Add("#define SQR_ADJ_FRAC_SIZE_5_34 17179869171.0f \t\t/* 17179869171.0 - 1.0/32.0 */ " +
                    "\n" +
                    "#define BLOCK_SIZE_NEG_1_34 0xfffffffff \t\t/* -1/BLOCK_SIZE or -1/32 */");
                else strCode.Add("#define SQR_ADJ_FRAC_SIZE_5_34 " + (BlockSize / 2).ToString() + ".0f \t\t/*  */ " +
                    "\n" +
                    "#define BLOCK_SIZE_NEG_1_34 0xfffffffff \t\t/* - (1.0/BLOCK_SIZE + 2.0/QLTB_1D) */");


                // Emits the gain-format comment block and OLA_STAGE_0_INPUT_FRAC; the same text is
                // appended again later in the output.
                strCode.Add("\n" +
                    "/* supplied via SigmaStudio and assumed to be 5.34 format */\n" +
                            "/* If the stage gain's are available in decibels, convert them to linear        */\n" +
                            "/* with 10^(x/20), were x is in Db, or use the DB_to_FRAC function. Then, if    */\n" +
                            "/* using the first additional loop-back gain format, multiply the linear gain  */\n" +
                            "/* by 2^34 to get 5.34; otherwise multiply by 2^30 to get 5.30.                */\n" +
                           "#define OLA_STAGE_0_INPUT_FRAC 0x400000000\t\t/* 1 */");

                strCode.Add("#define OW_STAGE_1_INPUT_FRAC 0x400000000\t\t/* 1 */");

                strCode.Add("#define POST_RESYNTHESIS_GAIN 0x400000000\t\t/* 1 */" +
                            "\n" +
                           "#define OLA_STAGE_0_OUTPUT_FRAC 0x400000000\t\t/* 1 */");
                strCode.Add("#define OW_STAGE_1_OUTPUT_FRAC 0x400000000\t\t/* 1 */");

                // Emits a zeroing statement for the X pin buffer, indexed by a variable i that the
                // generated text expects to exist.
                strCode.Add("\t" + pinXNames[0] + "[i] = 0; // STORAGE243");
                strCode.Add("");

                strCode.Add(@"/* MOD_SYNTHESIS_TRIGGER */");

                // BlockSize / 4 > 255 uses integer division, so it holds from BlockSize 1024
                // upward. For 1024, BlockSize / 8 is 128, log2 is 7, and the emitted value is 24 -
                // 7 = 17; the cast truncates any fractional log.
                if (BlockSize / 4 > 255)
                {
                    strCode.Add(string.Format("WR_SIGMA3,\tPTR_ALGMIN_MOD_TRIGGER_LOOPBACK_ADDR, \t{0}, ", 24 - (int)Math.Log(BlockSize / 8, 2d)));
                }
                // The two branches emit the same instruction order. The else branch splits the
                // first two writes onto separate lines, uses the WRPTR_SUB4_DIV4 symbol pair in
                // the second RD_MACCR4 step and adds a BlockSize_SHR7 operand.
                if (phase == "_Mono")
                {
                    strCode.Add("  WR_MACCR3, BLOCK_SIZE_NEG_1_34,\\\n  WR_SIGMA3, \\");
                    // Large blocks reference the loopback address written above; smaller ones
                    // inline BlockSize / 8, for example 8 for BlockSize 64.
                    if (BlockSize / 4 > 255)
                    {
                        strCode.Add("      PTR_ALGMIN_MOD_TRIGGER_LOOPBACK_ADDR, \\");
                    }
                    else
                    {
                        strCode.Add(string.Format("      {0}, \\", BlockSize / 8));
                    }
                    strCode.Add(string.Format("  RD_MACCR2, \\\n      BlockSize_SHR2, BlockSize_SHL6_LSB, \\\n      1.0f, MOD_TRIGGER2{1}_WRPTR_DIV2, MOD_TRIGGER2{0}_WRPTR_DIV2, \\", otherPhase, phase));
                    strCode.Add("  RD_MACCR4, \\");
                    strCode.Add(string.Format("      3.0f, 32.0f, BlockSize_SHR8, MOD_TRIGGER2{1}_WRPTR_DIV4, MOD_TRIGGER2{0}_WRPTR_DIV4, \\", otherPhase, phase));
                    strCode.Add(string.Format("  RD_MACCR3,  \\\n      1.0f, 128.0f, BlockSize_SHR8, MOD_TRIGGER2{0}_WRPTR_DIV8, \\", phase));
                    strCode.Add(string.Format("  RD_MACCR4, \\\n      1.0f, 128.0f, BlockSize_SHR8, MOD_TRIGGER2{0}_WRPTR_SUB4_DIV8, \\", phase));
                    strCode.Add(string.Format("      1920.0f, 2048.0f, MOD_TRIGGER2{0}_WRPTR_DIV2, \\", phase));
                    strCode.Add(");");
                }
                else
                {
                    strCode.Add("  WR_MACCR3, BLOCK_SIZE_NEG_1_34,\\");
                    strCode.Add("  WR_SIGMA3, \\");
                    if (BlockSize / 4 > 255)
                    {
                        strCode.Add("      PTR_ALGMIN_MOD_TRIGGER_LOOPBACK_ADDR, \\");
                    }
                    else
                    {
                        strCode.Add(string.Format("      {0}, \\", BlockSize / 8));
                    }
                    strCode.Add("  RD_MACCR2, \\");
                    strCode.Add(string.Format("      BlockSize_SHR2, BlockSize_SHL6_LSB, \\\n      1.0f, MOD_TRIGGER2{1}_WRPTR_DIV2, MOD_TRIGGER2{0}_WRPTR_DIV2, \\", otherPhase, phase));
                    strCode.Add("  RD_MACCR4, \\");
                    strCode.Add(string.Format("      3.0f, 32.0f, BlockSize_SHR8, MOD_TRIGGER2{1}_WRPTR_SUB4_DIV4, MOD_TRIGGER2{0}_WRPTR_SUB4_DIV4, \\", otherPhase, phase));
                    strCode.Add("      BlockSize_SHR7, \\");
                    strCode.Add(string.Format("  RD_MACCR3,  \\\n      1.0f, 128.0f, BlockSize_SHR8, MOD_TRIGGER2{0}_WRPTR_DIV8, \\", phase));
                    strCode.Add(string.Format("  RD_MACCR4, \\\n      1.0f, 128.0f, BlockSize_SHR8, MOD_TRIGGER2{0}_WRPTR_SUB4_DIV8, \\", phase));
                    strCode.Add(string.Format("      1920.0f, 2048.0f, MOD_TRIGGER2{0}_WRPTR_DIV2, \\", phase));
                    strCode.Add(");");
                }

                strCode.Add("\n" +
                    "/* supplied via SigmaStudio and assumed to be 5.34 format */\n" +
                            "/* If the stage gain's are available in decibels, convert them to linear        */\n" +
                            "/* with 10^(x/20), were x is in Db, or use the DB_to_FRAC function. Then, if    */\n" +
                            "/* using the first additional loop-back gain format, multiply the linear gain  */\n" +
                            "/* by 2^34 to get 5.34; otherwise multiply by 2^30 to get 5.30.                */\n" +
                           "#define OLA_STAGE_0_INPUT_FRAC 0x400000000\t\t/* 1 */");
                // Repeats the same large-block test, so the loopback-pointer and inline-literal
                // choices always agree across the output.
                if (BlockSize / 4 > 255)
                {
                    strCode.Add("      PTR_ALGMIN_MOD_TRIGGER_LOOPBACK_ADDR, \\");
                }
                else
                {
                    strCode.Add(string.Format("      {0}, \\", BlockSize / 8));
                }
                strCode.Add(string.Format("      PTR_ALGMIN_MOD_TRIGGER2{0}_WRPTR_DIV2, \\", phase));
                strCode.Add(string.Format("      0.0f, 0.0f, \\\n      PTR_ALGMIN_MOD_TRIGGER2{0}_WRPTR_DIV2", phase));
                strCode.Add(");");

                // The synthesis-trigger control define carries the raw BlockSize with the phase
                // appended to its name.
                strCode.Add(string.Format("#define MOD_SYNTHESIS_TRIGGER2{0}_CONTROL {1}", phase, BlockSize));
                // Emits the matching zeroing statement for the Y pin buffer before the closing
                // TARGET_SHARC marker.
                strCode.Add("\t" + pinYNames[0] + "[i] = 0; // STORAGE245");
                strCode.Add(@"#endif  /* TARGET_SHARC */");

                // BaseAlgorithm.ArrayListToString turns the accumulated entries into the returned
                // text; entries that are empty strings come through as blank separators.
                return BaseAlgorithm.ArrayListToString(strCode);
            }
        }

        /// <summary>
        /// Always true, so this algorithm reports itself as debug-visible regardless of its
        /// properties.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
        #endregion
        #endregion
    }
}
