namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sharc.Block
{
    using MultiRateProcessing;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// UpSampler AC Block for the SHARC XI Architecture
    /// </summary>
    public sealed class SharcXIUpSampler : UpSampler, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Source code for the algorithm
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Returns an empty string for the SHARC XI code. The generated source for this
                // block comes from CSource instead.
                return string.Empty;
            }
        }

        /// <summary>
        /// C Source code
        /// </summary>
        public string CSource
        {
            get
            {
                // The lines are handed to ArrayListToString in the order listed, so reordering
                // entries changes the emitted C source. Only the upsample1_fpreal16 line is built
                // with String.Format, which appends ";" directly after the closing parenthesis.
                return ArrayListToString(new ArrayList()
                {
                    "#include <stdint.h>",
                    "#pragma file_attr(\"prefersMem=internal32\")",
                    "#if 1",
                    "#define staticVar static",
                    "#else",
                    "#define staticVar ",
                    "#endif",
                    "#define AWIFACE 1",
                    "#define CWVFACE 2",
                    "#define AWIFACE2 3",
                    "#define CWVFACE2 4",
                    "// BEGIN ASM IR := CWV[1] // PR := A[2] BW",
                    "//",
                    "// TODO - remove this when RTNXW properly sets R0",
                    "// a0 output as TOT",
                    "//asm(\"XI:=upper PM(XI,WI)%TOT;\");",
                    "//asm(\"XI:=lower PM(XI,WI)%TOT;\");",
                    String.Format("int upsample1_fpreal16(int x, int L, int M, int numTaps,  int i_vector []){0}",  ";"),
                    "// pack A[1] // unpack PR BW LW",
                    "// pack A[2] // unpack PR BW",
                    "",
                    "   // BEGIN ASM",
                    "   // XI   := lower PM(CWV1,M[3]);",
                    "// Rx_C: Xi(31-0)->Xi;",
                    "// END ASM;",
                    "// Ry_Cl: PR(31:16)&(15:0)->Yi_l",
                    "// VComment. Concatenate only",
                    "// Rz_C: Xsetpf   Set pin flags from Xi",
                    "// Ru0_C: PF         Modified pin flags",
                    "// look at these TODO 2: move to end",
                    "  // int i;",
                    "  // fr32 r2;",
                    "  // uint32_t SR_index1 = ((uint32_t) &_sigma_workingBuf); //get address to start of circ buf Z",
                    "  // uint32_t SR_index2 = ((uint32_t) &_sigma_workingBuf) +(workingBufLength * 4); //filter length * bytes in int = end of circular buf",
                    "  // fr16 *samples = ((fr16 *)&_sigma_workingBuf + 100 - 1);  // do A TODO: locate circ buffer in DM?",
                    "  //  16-bit TODO: need to increase resolution of coefficients to support higher than 20bit SNR",
                    "// outside of loop",
                    "// Interesting, the effect of the first line, which is likely not loaded correctly is lost by start of buffer.",
                    "// This is a delay of 1 to the bottom line read of state.",
                    "// 0",
                    " // Rn_Cl: XW Concat     Optional XWB load",
                    "// these NOP will fix the early outputs",
                    "// This is the IR core of the state memory + 1.48828 KHz pulse",
                    "// XC: i7[1]=&SR_start;",
                    "// This is a delay of 1 to the bottom line read of state.",
                    "// XC: m7[1]=2;",
                    " // Rn_Cl: XW Concat     Optional XWB load",
                    "// XC: b1[0]=1;  //number of input",
                    "// XC: l1=0;",
                    "// i2=air10;",
                    "// XC: b1[1]=46;",
                    "// END ASM;",
                    "// Ry_Cl: PR(31:16)&(15:0)->Yi_l",
                    "// VComment. Concatenate only",
                    "// Rz_C: Xsetpf   Set pin flags from Xi",
                    "// This is a delay of 1 to the bottom line read of state.",
                    "// XC: l1=46;",
                    "// XC: m7[2] = 2;  //update amount",
                    " // Rn_Cl: XW Concat     Optional XWB load",
                    "// i7[2]=&SR_end+2;",
                    "// This is a delay of 1 to the bottom line read of state.",
                    "// XC: r10=pass r6;",
                    " // Rn_Cl: XW Concat     Optional XWB load",
                    "// XC: r0=dm(i0,m4); //tocnt",
                    "// XC: b1[0]=1;  //number of input",
                    "// XC: l1=0;",
                    "// i2=air10;"
                }
                );
            }
        }

        /// <summary>
        /// Size of state memory in 32 bit words
        /// </summary>
        /// <value>The size state 32 mem.</value>
        public long SizeState32Mem
        {
            get
            {
                // State memory is one 32-bit word per unit of filter order, so it grows or shrinks
                // with Factor and FS. It is recomputed on every read, so a change to either is
                // reflected the next time the size is queried. For example, if FilterOrder returns
                // 48, the state size is 48 words.
                return MultiRateFilterCoeff.FilterOrder(Factor,this.FS);
            }
        }

        /// <summary>
        /// Gets the size of the parameter memory in 32 bit words
        /// </summary>
        /// <value>The size of the parameter memory.</value>
        public long SizeParamMem
        {
            get
            {
                // Parameter memory is the filter order plus 3 extra words. With a filter order of
                // 48 this gives 51 words. It must be derived from the same Factor and FS as
                // SizeState32Mem, or the two sizes can disagree.
                return MultiRateFilterCoeff.FilterOrder(Factor, this.FS) + 3;
            }
        }

        /// <summary>
        /// Size of state memory list in 48 bit words
        /// </summary>
        /// <value>The size state 48 mem.</value>
        public long SizeState48Mem
        {
            get
            {
                // This block reserves no 48-bit state memory. All of its state is counted in
                // SizeState32Mem.
                return 0;
            }
        }

        /// <summary>
        /// size of Circular Buffer in 32 bit words
        /// </summary>
        /// <value>The size circ 32 mem.</value>
        public long SizeCirc32Mem
        {
            get
            {
                // No circular buffer is requested. The filter state is sized only through
                // SizeState32Mem.
                return 0;
            }
        }

        /// <summary>
        /// size of Circular Buffer in 48 bit words
        /// </summary>
        /// <value>The size circ 48 mem.</value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The size needed by extended precisions algorithms (support for bi-quads and FIR filters)
        /// </summary>
        /// <value>The size sim d circ 32 mem.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Zero, so no extended-precision SIMD circular memory is reserved for this block.
                return 0;
            }
        }

        /// <summary>
        /// SizeScratchMem
        /// </summary>
        /// <value>The size scratch mem.</value>
        public long SizeScratchMem
        {
            get
            {
                // Zero, so the block asks for no scratch memory of any kind. The scratch
                // properties that follow also return zero.
                return 0;
            }
        }

        /// <summary>
        /// The size scratch extended pre mem
        /// </summary>
        /// <value>The size scratch ext pre mem.</value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The size scratch program memory
        /// </summary>
        /// <value>The size size scratch mem pm.</value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The size of the scratch memory used by optimized lookup table algorithms
        /// </summary>
        /// <value>The size table mem.</value>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size state32 b memory.
        /// </summary>
        /// <value>The size state32 b memory.</value>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size state32 c memory.
        /// </summary>
        /// <value>The size state32 c memory.</value>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the source type of the algorithm.
        /// </summary>
        /// <value>The source type.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reports the block's source type as Sigma48, whatever the Factor or FS.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <value>The properties.</value>
        public ICollection<string> Properties
        {
            get
            {
                // A new, empty collection is built on every read. Items a caller adds are not kept
                // by this block, and the next read is empty again.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Source code for the algorithm
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Returns an empty string, matching the SHARC XI explicit implementation, so both
                // interfaces report no separate code text.
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        /// <value>The processing type.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Returns the zero value of EProcessingType. If the enum's members are renumbered,
                // the reported type changes.
                return default(EProcessingType);
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get
            {
                // The name is fixed and does not depend on Factor or FS.
                return "UpSampler";
            }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get
            {
                // A new Version instance is created on each read, so callers can compare it by
                // value but will never get the same reference twice.
                return new Version(1, 0, 0, 0);
            }
        }
    }
}
