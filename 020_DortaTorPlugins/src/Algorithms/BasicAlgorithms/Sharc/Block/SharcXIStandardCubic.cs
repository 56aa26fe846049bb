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
    /// Code for generating the SHARC implementation of the standard cubic.
    /// </summary>
    public sealed class SharcXIStandardCubic : StandardCubic, ISharcXIAlgorithm, TypeDefinitions.Plugins.ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the code generator's entry set.
        /// </summary>
        string TypeDefinitions.Plugins.ISharcXIAlgorithm.Code => this.GetCode(false, string.Empty);

        /// <summary>
        /// Gets the C-code to the c runtime.
        /// </summary>
        public string CSource => ArrayListToString(new ArrayList
            {
              @"#include ""standardcubic.h""",
              @"#include ""standardcubic.tab""",
              @"#include <stdlib.h>",
              @"#include <stdio.h>",
              @"#include <assert.h>",
              @"#define AALIB_ENABLE_ASSERT",
              @"#include ""targsim.h""",
              @"#include <aalvisusplugif.h>",
              @"struct StandardCubic_params {",
              @"	int xe;",
              @"	int xs;",
              @"};",
              @"struct StandardCubic_state {",
              @"	int init_out : 48;",
              @"};",
              @"void\tStandardCubic_ba_setup(pDsp p, const struct StandardCubic_params *params, struct StandardCubic_state *state)",
              @"{",
              @"# 135 ""standardcubic_BA.ext""                          ",
              @"	assert(params != NULL);",
              @"	assert(state != NULL);",
              @"}",
              @"# 119 ""standardcubic_BA.ext""                           ",
              @"void\tStandardCubic_ba_run(pDsp p, const struct StandardCubic_params *params, struct StandardCubic_state *state, const long size, int io_buffer0[], int io_buffer1[])",
              @"# 136 ""standardcubic_BA.ext""                             ",
              @"{",
              @"	int i;",
              @"	assert(params != NULL);",
              @"	for(i=0; i<size; ++i) {",
              @"		io_buffer1[i] =standardcubic_tab_array[(xx&SC_SIN_TABLE_MASK)] - xx3 + (xx0<<16) + (1<<15);",
              @"	}	",
              @"}"
            });

        /// <summary>
        /// Gets the size, in MDS words, of the mParams static parameters.
        /// </summary>
        public long SizeParamMem => 2;

        /// <summary>
        /// Gets the size, in MDS words, of the mState32 (state) parameters.
        /// </summary>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mState48 (state) parameters.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mCirc32 (circular state) parameters.
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mCirc48 (circular state) parameters.
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mSIMDCirc32 (circular state) SIMD parameters.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mScratch (temporary stack memory) parameters.
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the external pre memory scratch.
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mScratchPM (temporary stack memory in PM DM within the algorithm structure) parameters.
        /// For A460 it must be 0 -- SHARC and A465 only
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mTable (Contains a table on non-zero initial values) parameters.
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mState32B/C (32 bit definition state) parameters.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size, in MDS words, of the mState32B/C (32 bit definition state) parameters.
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
        string ISharc46xAlgorithm.Code => this.GetCode(true, string.Empty);

        /// <summary>
        /// Gets the type of processing (inplace or outofplace).
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the generator's displayname in the tool.
        /// </summary>
        public override string Name => "Block/StandardCubic";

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
            // The builder is returned as one text; every line is appended in emission order, so
            // moving an Append changes the generated listing.
            var code = new StringBuilder();

            code.AppendLine(@"#include <defts.h>");
            code.AppendLine(@"# 199 ""standardcubic_BA.ext""                            ");
            // Only the 46x variant repeats the line marker here, so the two families differ in
            // this header line; the ISharcXIAlgorithm path passes false and skips it.
            if (is46x)
            {
                code.AppendLine(@"# 199 ""standardcubic_BA.ext""                            ");
            }

            code.AppendLine(@"/* STANDARDCUBIC.cpp */");
            code.AppendLine(@"static _reg int io_buffer[32];");
            code.AppendLine(@"any_datatype TagStandardCubic_scratch[1];");
            code.AppendLine(@"# 204 ""standardcubic_BA.ext""                           ");

            code.AppendLine(@"TagStandardCubic_params:");
            // RepCount is formatted with the current culture, so a culture with different digit
            // shaping or grouping would change the emitted number text; the two initial values are
            // fixed and match SizeParamMem of 2.
            code.AppendLine(".var /DM    " + this.RepCount.ToString(CultureInfo.CurrentCulture) + @"    p" + this.Uid + @"[2]  = { 6027 , 22675 }; ");
            code.AppendLine(@".endseg;");

            code.AppendLine(@".extern	init_standardcubic;");
            // The section suffix s is appended directly to the name; both Code properties pass an
            // empty string, so the section is always seg_dmda as shown.
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");

            code.AppendLine(@"TagStandardCubic_state:");
            code.AppendLine(@".extern	init_standardcubic;");
            code.AppendLine(@".section  /DM seg_dmda" + s + @";");
            code.AppendLine(@"data_f TagStandardCubic_state_i[] = {1.0};");

            // The block between #if 0 and #endif is emitted but disabled in the generated text, so
            // editing it does not change the assembled result.
            code.AppendLine(@"#if 0");
            code.AppendLine(@"BEGIN_TAG(StandardCubic)");
            code.AppendLine(@"	r0=^TagStandardCubic_params;");
            code.AppendLine(@"	r1=^TagStandardCubic_state;");
            code.AppendLine(@"	r2=^TagStandardCubic_scratch;	    	    ");
            code.AppendLine(@"	call StandardCubic_ba_setup;");
            code.AppendLine(@"END_TAG(StandardCubic)");
            code.AppendLine(@"#endif");

            // Integer division truncates before subtracting one, so a BlockSize of 64 gives 31 and
            // a BlockSize of 1 gives -1.
            var blockSizeMinusOne = this.BlockSize / 2 - 1;
            // The computed count is printed with the current culture, so negative values appear
            // with that culture's minus sign.
            code.AppendLine(".var /DM    " + blockSizeMinusOne.ToString(CultureInfo.CurrentCulture) + @"    p" + this.Uid + @"[0];			                        /* address of the parameters */");

            code.AppendLine(@"#if 0");
            code.AppendLine(@"BEGIN_TAG(StandardCubic)	");
            code.AppendLine(@"	r0=^TagStandardCubic_params;");
            code.AppendLine(@"	r1=^TagStandardCubic_state;");
            code.AppendLine(@"	r2=^TagStandardCubic_scratch;	    	    ");
            code.AppendLine(@"	call StandardCubic_ba_setup;");
            code.AppendLine(@"END_TAG(StandardCubic)");
            // Both loop labels are prefixed with Uid so several instances of the block in one
            // program get distinct labels.
            code.AppendLine(this.Uid + @"_loop_start:");
            code.AppendLine(this.Uid + @"_loop_end:");
            code.AppendLine(@"	r12=^TagStandardCubic_params;");
            // The offset is -2 times RepCount, so a RepCount of 3 emits w[r12+-6+0]; the sign is
            // part of the number text, not of the template.
            code.AppendLine(@"	r0=w[r12+"+(-2 * this.RepCount).ToString(CultureInfo.InvariantCulture)+@"+0];	/* params-."+s+@"; */");
            code.AppendLine(@"#endif");
            // The 46x variant also closes with the repeated line marker, keeping its output two
            // lines longer than the other family.
            if (is46x)
            {
                code.AppendLine(@"# 199 ""standardcubic_BA.ext""                            ");
            }

            // The result always ends with a line break because every line is added with
            // AppendLine.
            return code.ToString();
        }
    }
}
