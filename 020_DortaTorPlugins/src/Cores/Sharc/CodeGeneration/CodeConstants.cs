namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    // Names the SHARC code generator writes into the generated assembly and C files (no resource or
    // header file exists): registers by their names (SYSMOD_PARAMn_Rx is register Rx), offsets, tags
    // and macros by their own symbolic names, prompts as plain sentences.
    internal static class Constants
    {
        internal const string CORE_REG_F0 = "F0";
        internal const string C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME = "C_ALGO_MODULE_METADATA_BYPASS_INSERTER_SAMPLE_OFFSET_IN_FRAME";
        internal const string GLOBAL_FLOAT_MODE = "GLOBAL_FLOAT_MODE";
        internal const string PIN_SIZE = "PIN_SIZE";
        internal const string SC5xx_CORE_DATA_SCLR = "SC5xx_CORE_DATA_SCLR";
        internal const string SNDPROMPT_ERROR_IN_COPYING_LIBRARIES = "Error in copying the module libraries.";
        internal const string SNDPROMPT_USE_ARCCORE_IN_COPYING_LIBRARIES = "Using the core libraries of the tools installation.";
        /// <summary>
        /// Ends with a space so a name can follow directly: "Compiling " + "main.c" + SNDPrompt_End
        /// gives "Compiling main.c.".
        /// </summary>
        internal const string SNDPrompt_Compile_Start = "Compiling ";
        internal const string SNDPrompt_End = ".";
        /// <summary>
        /// Unlike the other names here these are lowercase, and each one covers a pair of port
        /// numbers, from 0-1 up to 8-9, five names in all.
        /// </summary>
        internal const string SPORT_0_1 = "sport01";
        internal const string SPORT_2_3 = "sport23";
        internal const string SPORT_4_5 = "sport45";
        internal const string SPORT_6_7 = "sport67";
        internal const string SPORT_8_9 = "sport89";
        internal const string SYSMOD_CONST_DMBLOCKCNT_R0 = "SYSMOD_CONST_DMBLOCKCNT_R0";
        internal const string SYSMOD_OFST_BLOCKSTART = "SYSMOD_OFST_BLOCKSTART";
        internal const string SYSMOD_OFST_DB_SHARED = "SYSMOD_OFST_DB_SHARED";
        internal const string SYSMOD_OFST_EXT80BIT_STATE_46x = "SYSMOD_OFST_EXT80BIT_STATE_46x";
        internal const string SYSMOD_OFST_ILAT_VALUE99x = "SYSMOD_OFST_ILAT_VALUE99x";
        internal const string SYSMOD_OFST_INIT_SFLAG = "SYSMOD_OFST_INIT_SFLAG";
        internal const string SYSMOD_OFST_MOD_IOFFSET = "SYSMOD_OFST_MOD_IOFFSET";
        internal const string SYSMOD_OFST_MOD_NUMINPINS = "SYSMOD_OFST_MOD_NUMINPINS";
        internal const string SYSMOD_OFST_MOD_NUMOUTPINS = "SYSMOD_OFST_MOD_NUMOUTPINS";
        internal const string SYSMOD_OFST_MOD_OOFFSET = "SYSMOD_OFST_MOD_OOFFSET";
        internal const string SYSMOD_OFST_PINK_RAND_SEED_ADDR = "SYSMOD_OFST_PINK_RAND_SEED_ADDR";
        internal const string SYSMOD_OFST_SRAND_SEED_ADDR = "SYSMOD_OFST_SRAND_SEED_ADDR";
        internal const string SYSMOD_OFST_STICKY_STATUS = "SYSMOD_OFST_STICKY_STATUS";
        internal const string SYSMOD_OFST_TBLSIZE = "SYSMOD_OFST_TBLSIZE";
        internal const string SYSMOD_OFST_WHITE_RAND_SEED_98x = "SYSMOD_OFST_WHITE_RAND_SEED_98x";
        internal const string SYSMOD_OFST_WHITE_RAND_SEED_99x = "SYSMOD_OFST_WHITE_RAND_SEED_99x";
        /// <summary>
        /// Parameters 1 to 3 step through R4, R8 and R12. From parameter 5 the registers start
        /// again at R0, then R1 and R2.
        /// </summary>
        internal const string SYSMOD_PARAM1_R4 = "R4";
        internal const string SYSMOD_PARAM2_R8 = "R8";
        internal const string SYSMOD_PARAM3_R12 = "R12";
        internal const string SYSMOD_PARAM4_R12 = "R12";
        internal const string SYSMOD_PARAM5_R0 = "R0";
        internal const string SYSMOD_PARAM6_R1 = "R1";
        internal const string SYSMOD_PARAM7_R2 = "R2";
        internal const string SYSMOD_RESV_BYPASS = "SYSMOD_RESV_BYPASS";
        /// <summary>
        /// Ends with a space for the same reason as SNDPrompt_Compile_Start, so the name can be
        /// appended directly.
        /// </summary>
        internal const string SndPrompt_Start = "Generating code for ";
        internal const string TAG_IO_PINS_IN_DATA = "TAG_IO_PINS_IN_DATA";
        internal const string TAG_IO_PINS_IN_NUMPINS = "TAG_IO_PINS_IN_NUMPINS";
        internal const string TAG_IO_PINS_OUT_DATA = "TAG_IO_PINS_OUT_DATA";
        internal const string TAG_IO_PINS_OUT_NUMPINS = "TAG_IO_PINS_OUT_NUMPINS";
    }

    internal static class PMConstants
    {
        /// <summary>
        /// One indent level in generated C files is four spaces, not a tab.
        /// </summary>
        internal const string sCFileIndent = "    ";
    }

    /// <summary>
    /// Each value below repeats its member name, so renaming a member leaves the written text as it
    /// was. Change the value too if the generated name must follow the rename.
    /// </summary>
    internal static class ModuleConstants
    {
        internal const string nMaxIPTSLR = "nMaxIPTSLR";
        internal const string nMaxOPT = "nMaxOPT";
        internal const string sALG = "sALG";
        internal const string sCNT = "sCNT";
    }

    internal static class ModLinkGen
    {
        internal const string MODULECALLFIRST = "MODULECALLFIRST";
        internal const string PROCESS_ARG_FIRST = "PROCESS_ARG_FIRST";
    }

    internal static class Local_Constants
    {
        internal const string sAlgo = "sAlgo";
        internal const string sAlgoFB = "sAlgoFB";
        internal const string sCalcFunctionName = "sCalcFunctionName";
    }

    internal static class GriffinConstants
    {
        internal const string sAlgoIdxTable = "sAlgoIdxTable";
        internal const string sNodeIdxTable = "sNodeIdxTable";
    }
}
