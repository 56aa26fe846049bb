namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    using TypeDefinitions.Plugins;

    /// <summary>
    /// Code for generating the SHARC implementation of the stopwatch.
    /// </summary>
    public sealed class SharcXIStopWatch : StopWatch, ISharcXIAlgorithm, TypeDefinitions.Plugins.ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the code generator's entry set.
        /// </summary>
        string ISharcXIAlgorithm.Code => this.GetCode(false, string.Empty);

        /// <summary>
        /// Gets the C-code to the c runtime.
        /// </summary>
        public string CSource => ArrayListToString(
            new ArrayList
            {
              @" #include ""stopwatch_BA.h""",
              @" #include ""targsim.h""",
              @" #include <aalvisusplugif.h>",
              @"struct StopWatch_state {",
              @"    unsigned int mWatchActive : 1;",
              @"}; ",
              @"# 99 ""stopwatch_BA.ext""                           ",
              @"void  StopWatch_ba_setup(pDsp p, struct StopWatch_state *sp)",
              @"# 124 ""stopwatch_BA.ext""                           ",
              @"{",
              @"",
              @"    }",
              @"# 110 ""stopwatch_BA.ext""                           ",
              @"void  StopWatch_ba_run(pDsp p, struct StopWatch_state *sp, const unsigned long flag,const long size, int io_buffer0[], int io_buffer1[])",
              @"{",
              @"    if(flag == 1) {",
              @"    }",
              @"    if (sp->mWatchActive) {",
              @"        io_buffer0[0] = aalaux_incMeas(1,0);",
              @"    }",
              @"}",
              @"# 125 ""stopwatch_BA.ext""                             "
            });

        /// <summary>
        /// Gets the size (in MDS words) of the state32 segment. This shall only contain state variables of the algorithm.
        /// </summary>
        public long SizeState32Mem => 1;

        /// <summary>
        /// Gets the size (in MDS words) of the state48 segment. This shall only contain internal state variables of the algorithm.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the Param segment. This shall only contain static parameters of the algorithm.
        /// </summary>
        public long SizeParamMem => 1;

        /// <summary>
        /// Gets the size (in MDS words) of the circular 32 bit segment. This shall only contain circular state variables of the algorithm.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the circular 48 bit segment. This shall only contain circular state variables of the algorithm.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the SIMD circular segment. This shall only contain circular state variables of the algorithm.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the Scratch segment. This shall contain the memory needed by the algorithm to store temporary stack variables.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the external pre scratch segment. This shall contain the memory needed by the algorithm to store temporary stack variables.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mScratchPM (temporary stack memory in PM DM within the algorithm structure) parameters.
        /// For A460 it must be 0 -- SHARC and A465 only
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the Table segment. This shall contain a table of non-zero initial values.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the state32B segment. This shall only contain state variables of the algorithm.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size (in MDS words) of the state32C segment. This shall only contain state variables of the algorithm.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source location of the external library.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the c runtime properties
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the code generator's entry set.
        /// </summary>
        string TypeDefinitions.Plugins.ISharc46xAlgorithm.Code => this.GetCode(true, string.Empty);

        /// <summary>
        /// Gets the type of processing (inplace or outofplace).
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the generator's displayname in the tool.
        /// </summary>
        public override string Name => "Block/Stopwatch";

        /// <summary>
        /// Gets the generator's version number in the tool.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// This method generates the assembly code.
        /// </summary>
        /// <param name="is46x">if set to <c>true</c> [is46x].</param>
        /// <param name="s">Optional suffix appended to the section names.</param>
        /// <returns>code in form of a string.</returns>
        private string GetCode(bool is46x, string s)
        {
            // The generated text starts by closing a segment before opening its own section; the
            // ordering of section, state and tag lines below is what the emitted listing depends
            // on.
            var code = new StringBuilder();
            code.AppendLine(@".endseg;");
            code.AppendLine(@"/* StopWatch.cpp */");
            // The suffix s is appended directly to every section name; both Code properties pass
            // an empty string, so each section resolves to seg_dmda.
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");
            code.AppendLine(@"any_datatype TagStopWatch_scratch[1];");
            code.AppendLine(@"# 193 ""stopwatch_BA.ext""                            ");
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");
            code.AppendLine(@"TagStopWatch_state:");
            // The single zero word here matches SizeState32Mem of 1 and gives the watch flag an
            // initial value of zero.
            code.AppendLine(@"data_i TagStopWatch_state_i[] = { 0x0000000 };");
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");
            // The setup call inside #if 0 is emitted but disabled; the active setup call follows
            // later inside its own tag.
            code.AppendLine(@"#if 0");
            code.AppendLine(@"BEGIN_TAG(StopWatch)");
            code.AppendLine(@"	r0=^TagStopWatch_state;");
            code.AppendLine(@"	call StopWatch_ba_setup;");
            code.AppendLine(@"END_TAG(StopWatch)");
            code.AppendLine(@"#endif");
            code.AppendLine(@"");
            // r5 is loaded from the stack and then immediately overwritten with the scratch
            // address, so only the second load takes effect.
            code.AppendLine(@"	r5=w[i7-2];");
            code.AppendLine(@"	r5=^TagStopWatch_scratch;	    	    ");
            code.AppendLine(@"BEGIN_TAG(StopWatch)");
            code.AppendLine(@"	r0=^TagStopWatch_state;");
            // Unlike the cubic block, the whole BlockSize is used, so a BlockSize of 64 gives 63
            // and a BlockSize of 0 gives -1.
            var blockSizeMinusOne = this.BlockSize - 1;
            // The count is formatted with the current culture and the symbol is prefixed with Uid,
            // so each instance gets its own name.
            code.AppendLine(".var /DM    " + blockSizeMinusOne.ToString(CultureInfo.CurrentCulture) + @"    p" + this.Uid + @";  									/* for the modulo addressing */");
            code.AppendLine(@"	call StopWatch_ba_setup;");
            code.AppendLine(@"END_TAG(StopWatch)");
            code.AppendLine(@"	i0=^TagStopWatch_state;			                        /* address of the state variables */");
            code.AppendLine(@"");
            code.AppendLine(@"	r0=ena sec;														/* by default : init out  */	");
            // The loop start label carries Uid so multiple stopwatch instances in one program do
            // not clash.
            code.AppendLine(this.Uid + @"_loop_start:");
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");
            code.AppendLine(@"	");
            code.AppendLine(@"END_TAG(StopWatch)");

            // is46x is not read in this method, so both processor families receive identical text
            // from it.
            return code.ToString();
        }
    }
}
