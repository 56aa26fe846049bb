/*
 * Supplies a block-processing SIMB filter's memory-size figures and generated source text,
 * choosing among four variants. ShouldPopulateInSIMD separates SIMD from sequential layouts by
 * checking whether the Execution Type value is anything other than Float. GetPropertyByName,
 * compared with the SinglePrecision member name, separates fixed from float. The two explicit Code
 * getters route to one of four private generators that concatenate SdkResources.SharcXII fragments
 * in a fixed order, splicing in Uid, RepCount, BlockSize values and a firmware name. CSource
 * assembles a matching fragment list. No state is held here; every getter recomputes on each
 * access.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Sharc implementation of the SIMB filter
    /// </summary>
    public sealed class SharcXIISIMBFilter : ISIMBFilter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the size of data32 memory.
        /// </summary>
        /// <value>The size of data32 memory.</value>
        public long SizeState32Mem
        {
            // Computes the state32 size from the same two tests most size getters use: first SIMD
            // or sequential layout, then whether Execution Type reads as SinglePrecision. Only the
            // single-precision cases reserve this memory, and the other precision reports zero in
            // both layouts. With GetMaxCascade() returning 3, the SIMD case gives 12 and the
            // sequential case gives 16. The extra 4 is a fixed amount that does not depend on the
            // cascade count.
            get
            {
                // Taken when ShouldPopulateInSIMD sees an Execution Type value other than Float,
                // and also when that property is absent from _pluginProperties.
                if (ShouldPopulateInSIMD())
                {
                    // Convert.ToString on an enum member yields the member name, so this is an
                    // ordinal, case-sensitive comparison of the property text against
                    // SinglePrecision. A value in any other casing does not match and falls
                    // through to the zero result below.
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Four per cascade in SIMD mode, with no fixed overhead: a maximum cascade
                        // of 5 gives 20.
                        return 4 * GetMaxCascade();
                    }

                    // SIMD with any other precision reserves no state32 memory; SizeState48Mem
                    // reports 2 per cascade for that case instead.
                    return 0;
                }
                else
                {
                    // Sequential layout: ShouldPopulateInSIMD found the Execution Type value equal
                    // to Float.
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Sequential single precision adds a fixed 4 on top of 4 per cascade. A
                        // maximum cascade of 5 therefore gives 24 here, against 20 in SIMD mode.
                        // SizeState48Mem reserves a further 4 per cascade for this same
                        // configuration.
                        return 4 + GetMaxCascade() * 4;
                    }

                    // Sequential layout with any value other than SinglePrecision needs no state32
                    // memory.
                    return 0;
                }

            }
        }

        /// <summary>
        /// Gets the size of the data48 memory.
        /// </summary>
        /// <value>The size of the data48 memory.</value>
        public long SizeState48Mem
        {
            // Mirrors SizeState32Mem, but with the single-precision result swapped in SIMD mode:
            // SIMD single precision reserves nothing here, and the other SIMD precision reserves 2
            // per cascade. Sequential single precision reserves 4 per cascade on top of its
            // state32 area. The value is read from GetMaxCascade on every access, so it tracks any
            // change to the cascade configuration without being reset.
            get
            {
                if (ShouldPopulateInSIMD())
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // SIMD single precision keeps its state entirely in the state32 area (4
                        // per cascade), so this area is empty.
                        return 0;
                    }

                    // Two per cascade for SIMD with a precision other than single; a maximum
                    // cascade of 3 gives 6.
                    return GetMaxCascade() * 2;
                }
                else
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Sequential single precision uses 4 per cascade. With 3 cascades this
                        // returns 12, while SizeState32Mem returns 4 + 12 = 16 for the same
                        // settings.
                        return GetMaxCascade() * 4;
                    }

                    // Sequential layout with any other precision reports zero here too. Together
                    // with the zero from SizeState32Mem, that configuration reserves no state
                    // memory through either getter.
                    return 0;
                }

            }
        }

        /// <summary>
        /// Gets the size of the parameter memory.
        /// </summary>
        /// <value>The size of the parameter memory.</value>
        public long SizeParamMem
        {
            // Unlike the state sizes, the parameter size ignores SIMD versus sequential layout and
            // depends only on whether Execution Type reads as SinglePrecision. Both formulas grow
            // linearly with GetTotalCascadeFilter and RepCount and add a constant 2. This getter
            // calls GetPropertyByName directly, so it shares that method's requirement that
            // exactly one property name contain Execution Type.
            get
            {
                if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                {
                    // Single precision costs 5 per cascade filter, plus 1 per repetition, plus 2.
                    // With 4 cascade filters and RepCount 2 this is 20 + 2 + 2 = 24.
                    return GetTotalCascadeFilter() * 5 + (RepCount) + 2;
                }
                else
                {
                    // Other precisions cost 4 per cascade filter, plus 2 per repetition, plus 2.
                    // With 4 cascade filters and RepCount 2 this is 16 + 2 + 4 = 22. Float thus
                    // uses less per filter but more per repetition than single precision.
                    return (GetTotalCascadeFilter() * 4) + 2 + (2 * RepCount);
                }
            }
        }

        /// <summary>
        /// Gets the size of the circular index memory for 32 bit buffers.
        /// </summary>
        /// <value>The size of the circular index memory for 32 bit buffers.</value>
        public long SizeCirc32Mem
        {
            // Constant zero in every configuration; neither the Execution Type property nor the
            // block size affects it, and no property lookup is made.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the circular index memory for 48 bit buffers.
        /// </summary>
        /// <value>The size of the circular index memory for 48 bit buffers.</value>
        public long SizeCirc48Mem
        {
            // Also a constant zero, regardless of layout or precision.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the internal scratch memory.
        /// </summary>
        /// <value>The size of the internal scratch memory.</value>
        public long SizeScratchMem
        {
            // No internal scratch area is reported; only the external preload scratch in
            // SizeScratchExtPreMem scales with the block.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the external preload scratch memory.
        /// </summary>
        /// <value>The size of the external preload scratch memory.</value>
        public long SizeScratchExtPreMem
        {
            // Scales with BlockSize rather than with the cascade count. Its two non-zero cases are
            // the same two that SizeState48Mem reports as non-zero: SIMD with a precision other
            // than single, and sequential single precision.
            get
            {
                if (ShouldPopulateInSIMD())
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // SIMD single precision needs no preload scratch.
                        return 0;
                    }

                    // One block's worth: a BlockSize of 64 gives 64.
                    return BlockSize;
                }
                else
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Twice the block: a BlockSize of 64 gives 128, double the SIMD float
                        // figure for the same block size.
                        return 2 * BlockSize;
                    }

                    // Sequential layout with any other precision needs no preload scratch.
                    return 0;
                }

            }
        }

        /// <summary>
        /// Gets the size of the simd circular index for 32 bit buffers.
        /// </summary>
        /// <value>The size of the simd circular index for 32 bit buffers.</value>
        public long SizeSIMDCirc32Mem
        {
            // Constant zero: no SIMD circular index memory is requested in any configuration.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the pm scratch memory.
        /// </summary>
        /// <value>The size of the pm scratch memory.</value>
        public long SizeScratchMemPM
        {
            // Constant zero for every configuration.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the table memory.
        /// </summary>
        /// <value>The size of the table memory.</value>
        public long SizeTableMem
        {
            // No table memory is reported; the non-zero sizes come only from the state, parameter
            // and preload scratch getters above.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the data32b memory.
        /// </summary>
        /// <value>The size of the data32b memory.</value>
        public long SizeState32BMem
        {
            // Constant zero for every configuration.
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the size of the data32c memory.
        /// </summary>
        /// <value>The size of the data32c memory.</value>
        public long SizeState32CMem
        {
            // Constant zero for every configuration.
            get
            {
                return 0;
            }
        }

        #region IAlgorithm Members
        /// <summary>
        /// Gets the algorithm source code.
        /// </summary>
        /// <value>The code.</value>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                string codeToReturn = string.Empty;
                // The SIMD test runs before the precision test, so the same property is read
                // twice: once through _pluginProperties by exact name, and once through
                // PluginProperties by substring.
                if (ShouldPopulateInSIMD())
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // SIMD single precision uses the fixed-point SIMD generator; this is the
                        // case for which SizeState32Mem reserves 4 per cascade.
                        codeToReturn = CreateSimbFiltersFixed(false, SdkResources.SharcXII.Sharc_File_Name);
                    }

                    else
                    {
                        // SIMD with any other precision value uses the float SIMD generator; this
                        // is the case where SizeState48Mem and SizeScratchExtPreMem are non-zero.
                        codeToReturn = CreateSimbFiltersFloat(false, SdkResources.SharcXII.Sharc_File_Name);
                    }
                }
                else
                {
                    // Sequential layout uses the same culture-formatted comparison against the
                    // SinglePrecision member name.
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Sequential single precision goes to the sequential fixed generator,
                        // still with isOldWay false, so it emits one Dmem32Null at each of its two
                        // optional points.
                        codeToReturn = CreateSimbFiltersSequentialFixed(false, SdkResources.SharcXII.Sharc_File_Name);
                    }
                    else
                    {
                        // Any other precision in sequential layout goes to the sequential float
                        // generator.
                        codeToReturn = CreateSimbFiltersSequentialFloat(false, SdkResources.SharcXII.Sharc_File_Name);
                    }
                }

                // Returns whatever the chosen generator built, which is empty when the first-pin
                // condition failed inside it.
                return codeToReturn;
            }
        }

        public string CSource
        {
            // Builds the C source by choosing one of four fixed, ordered lists of
            // SdkResources.SharcXII fragments, using the same SIMD and precision tests, and
            // joining the list with BaseAlgorithm.ArrayListToString. Unlike the Code getters,
            // nothing here depends on Uid, BlockSize, RepCount, firmware or the pin definitions.
            // The text therefore varies only with the Execution Type value and the resource
            // contents.
            get
            {
                // This initial list is replaced in each of the four branches; it only gives
                // builder a value before a branch runs.
                ArrayList builder = new ArrayList();
                if (ShouldPopulateInSIMD())
                {
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // SIMD single-precision list. Entries are joined in list order, and shared
                        // fragments such as NumMemPrefix and NumMemPostfix appear more than once.
                        // Entries must therefore be inserted or moved as whole positions, and
                        // removing a repeated fragment because it already appears earlier would
                        // change the output.
                        builder = new ArrayList
                        {
                            SdkResources.SharcXII.SimdFixedCSource01,
                            SdkResources.SharcXII.DortaTor_h,
                            SdkResources.SharcXII.CArrayPrefix,
                            SdkResources.SharcXII.Circ_Pattern_Name_C,
                            SdkResources.SharcXII.SimdFixedCSource05,
                            SdkResources.SharcXII.SimdFixedCSource06,
                            SdkResources.SharcXII.SimdFixedCSource07,
                            SdkResources.SharcXII.C_Init,
                            SdkResources.SharcXII.SimdFixedCSource09,
                            SdkResources.SharcXII.CBufferArrayPrefix,
                            SdkResources.SharcXII.SimdFixedCSource11,
                            SdkResources.SharcXII.CTerminator,
                            SdkResources.SharcXII.SimdFixedCSource13,
                            SdkResources.SharcXII.SmemNumber,
                            SdkResources.SharcXII.NumMemPrefix,
                            SdkResources.SharcXII.SmemNumberName,
                            SdkResources.SharcXII.NumMemPostfix,
                            SdkResources.SharcXII.Postfix_Smem_1,
                            SdkResources.SharcXII.DmemNumber,
                            SdkResources.SharcXII.NumMemPrefix,
                            SdkResources.SharcXII.DmemNumberName,
                            SdkResources.SharcXII.NumMemPostfix,
                            SdkResources.SharcXII.Postfix_Dmem_1,
                            SdkResources.SharcXII.DataType32Prefix,
                            SdkResources.SharcXII.Smem32Buffer,
                            SdkResources.SharcXII.DataType32PostFix,
                            SdkResources.SharcXII.SimdFixedCSource27,
                            SdkResources.SharcXII.SimdFixedCSource28,
                            SdkResources.SharcXII.TriggerLowPath,
                            SdkResources.SharcXII.TriggerHighPath,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SimdFixedCSource32,
                            SdkResources.SharcXII.SimdFixedCSource33,
                            SdkResources.SharcXII.SimdFixedCSource34,
                            SdkResources.SharcXII.SimdFixedCSource35,
                            SdkResources.SharcXII.SimdFixedCSource36,
                            SdkResources.SharcXII.SimdFixedCSource37,
                            SdkResources.SharcXII.SimdFixedCSource38,
                            SdkResources.SharcXII.SimdFixedCSource39,
                            SdkResources.SharcXII.SimdFixedCSource40,
                            SdkResources.SharcXII.SimdFixedCSource41,
                            SdkResources.SharcXII.BlockProcessPrefix,
                            SdkResources.SharcXII.CBlockProcessSimd,
                            SdkResources.SharcXII.SimdFixedCSource44,
                            SdkResources.SharcXII.SimdFixedCSource45,
                            SdkResources.SharcXII.SimdFixedCSource46,
                            SdkResources.SharcXII.SimdFixedCSource47,
                            SdkResources.SharcXII.CirInIndex,
                            SdkResources.SharcXII.Postfix_C,
                            SdkResources.SharcXII.SimdFixedCSource50,
                            SdkResources.SharcXII.SimdFixedCSource51,
                            SdkResources.SharcXII.SimdFixedCSource52,
                            SdkResources.SharcXII.SimdFixedCSource53,
                            SdkResources.SharcXII.SimdFixedCSource54,
                            SdkResources.SharcXII.NumMemPostfix
                        };

                    }
                    else
                    {
                        // SIMD list for any precision value other than single. Float-specific
                        // fragments are interleaved with shared ones: DataTypeSIMD and
                        // DataTypeSIMDPostfix occur around other entries at several points.
                        // Reordering or dropping any entry changes the joined text.
                        builder = new ArrayList
                        {
                            SdkResources.SharcXII.SimdFloatCSource01,
                            SdkResources.SharcXII.SimdFloatCSource02,
                            SdkResources.SharcXII.SimdFloatCSource03,
                            SdkResources.SharcXII.SimdFloatCSource04,
                            SdkResources.SharcXII.SimdFloatCSource05,
                            SdkResources.SharcXII.SimdFloatCSource06,
                            SdkResources.SharcXII.SimdFloatCSource07,
                            SdkResources.SharcXII.SimdFloatCSource08,
                            SdkResources.SharcXII.SimdFloatCSource09,
                            SdkResources.SharcXII.SimdFloatCSource10,
                            SdkResources.SharcXII.SimdFloatCSource11,
                            SdkResources.SharcXII.SimdFloatCSource12,
                            SdkResources.SharcXII.SimdFloatCSource13,
                            SdkResources.SharcXII.SimdFloatCSource14,
                            SdkResources.SharcXII.CBufferFloatingPointCount,
                            SdkResources.SharcXII.SimdFloatCSource16,
                            SdkResources.SharcXII.SimdFloatCSource17,
                            SdkResources.SharcXII.CInit_Postfix,
                            SdkResources.SharcXII.SimdFloatCSource19,
                            SdkResources.SharcXII.SimdFloatCSource20,
                            SdkResources.SharcXII.SimdFloatCSource21,
                            SdkResources.SharcXII.SimdFloatCSource22,
                            SdkResources.SharcXII.SimdFloatCSource23,
                            SdkResources.SharcXII.SimdFloatCSource24,
                            SdkResources.SharcXII.DataTypeCFloatingPointName,
                            SdkResources.SharcXII.SimdFloatCSource26,
                            SdkResources.SharcXII.SimdFloatCSource27,
                            SdkResources.SharcXII.SimdFloatCSource28,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SimdFloatCSource30,
                            SdkResources.SharcXII.DataTypeSIMDPostfix,
                            SdkResources.SharcXII.SimdFloatCSource32,
                            SdkResources.SharcXII.SimdFloatCSource33,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SimdFloatCSource35,
                            SdkResources.SharcXII.DataTypeSIMDPostfix,
                            SdkResources.SharcXII.SimdFloatCSource37,
                            SdkResources.SharcXII.SimdFloatCSource38,
                            SdkResources.SharcXII.SimdFloatCSource39,
                            SdkResources.SharcXII.CFloatingPointName2,
                            SdkResources.SharcXII.SimdFloatCSource41,
                            SdkResources.SharcXII.SimdFloatCSource42,
                            SdkResources.SharcXII.SimdFloatCSource43,
                            SdkResources.SharcXII.SimdFloatCSource44,
                            SdkResources.SharcXII.SimdFloatCSource45,
                            SdkResources.SharcXII.SimdFloatCSource46,
                            SdkResources.SharcXII.SimdFloatCSource47,
                            SdkResources.SharcXII.SimdFloatCSource48,
                            SdkResources.SharcXII.SimdFloatCSource49,
                            SdkResources.SharcXII.SimdFloatCSource50,
                            SdkResources.SharcXII.SimdFloatCSource51,
                            SdkResources.SharcXII.SimdFloatCSource52,
                            SdkResources.SharcXII.SimdFloatCSource53,
                            SdkResources.SharcXII.SimdFloatCSource54,
                            SdkResources.SharcXII.SimdFloatCSource55,
                            SdkResources.SharcXII.SimdFloatCSource56,
                            SdkResources.SharcXII.SimdFloatCSource57,
                            SdkResources.SharcXII.SimdFloatCSource58,
                            SdkResources.SharcXII.SimdFloatCSource59,
                            SdkResources.SharcXII.SimdFloatCSource60,
                            SdkResources.SharcXII.SimdFloatCSource61,
                            SdkResources.SharcXII.SimdFloatCSource62,
                            SdkResources.SharcXII.SimdFloatCSource63,
                            SdkResources.SharcXII.DataTypeSIMDPostfix,
                            SdkResources.SharcXII.SimdFloatCSource65,
                            SdkResources.SharcXII.SimdFloatCSource66,
                            SdkResources.SharcXII.BlockProcessPrefix,
                            SdkResources.SharcXII.SimdFloatCSource68,
                            SdkResources.SharcXII.Postfix_C
                        };
                    }
                }
                else
                {
                    // Sequential layout applies the same string test against SinglePrecision as
                    // the SIMD branch.
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Sequential single-precision list. It shares many entries with the SIMD
                        // fixed list, such as DortaTor_h, C_Init, the Smem and Dmem number
                        // fragments, and CirInIndex, but places them between sequential-specific
                        // pieces. Editing a shared resource therefore changes both lists' output.
                        builder = new ArrayList
                        {
                            SdkResources.SharcXII.SequentialFixedCSource01,
                            SdkResources.SharcXII.DortaTor_h,
                            SdkResources.SharcXII.SequentialFixedCSource03,
                            SdkResources.SharcXII.CArrayPrefix,
                            SdkResources.SharcXII.Circ_Pattern_Name_C,
                            SdkResources.SharcXII.SequentialFixedCSource06,
                            SdkResources.SharcXII.SequentialFixedCSource07,
                            SdkResources.SharcXII.SequentialFixedCSource08,
                            SdkResources.SharcXII.SequentialFixedCSource09,
                            SdkResources.SharcXII.C_Init,
                            SdkResources.SharcXII.SequentialFixedCSource11,
                            SdkResources.SharcXII.CBufferArrayPrefix,
                            SdkResources.SharcXII.SequentialFixedCSource13,
                            SdkResources.SharcXII.CTerminator,
                            SdkResources.SharcXII.SequentialFixedCSource15,
                            SdkResources.SharcXII.SmemNumber,
                            SdkResources.SharcXII.NumMemPrefix,
                            SdkResources.SharcXII.SmemNumberName,
                            SdkResources.SharcXII.NumMemPostfix,
                            SdkResources.SharcXII.Postfix_Smem_1,
                            SdkResources.SharcXII.DmemNumber,
                            SdkResources.SharcXII.NumMemPrefix,
                            SdkResources.SharcXII.DmemNumberName,
                            SdkResources.SharcXII.NumMemPostfix,
                            SdkResources.SharcXII.Postfix_Dmem_1,
                            SdkResources.SharcXII.DataType32Prefix,
                            SdkResources.SharcXII.Smem32Buffer,
                            SdkResources.SharcXII.DataType32PostFix,
                            SdkResources.SharcXII.SequentialFixedCSource29,
                            SdkResources.SharcXII.SequentialFixedCSource30,
                            SdkResources.SharcXII.SequentialFixedCSource31,
                            SdkResources.SharcXII.SequentialFixedCSource32,
                            SdkResources.SharcXII.TriggerLowPath,
                            SdkResources.SharcXII.SequentialFixedCSource34,
                            SdkResources.SharcXII.TriggerHighPath,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SequentialFixedCSource37,
                            SdkResources.SharcXII.SequentialFixedCSource38,
                            SdkResources.SharcXII.SequentialFixedCSource39,
                            SdkResources.SharcXII.SequentialFixedCSource40,
                            SdkResources.SharcXII.SequentialFixedCSource41,
                            SdkResources.SharcXII.SequentialFixedCSource42,
                            SdkResources.SharcXII.SequentialFixedCSource43,
                            SdkResources.SharcXII.SequentialFixedCSource44,
                            SdkResources.SharcXII.SequentialFixedCSource45,
                            SdkResources.SharcXII.SequentialFixedCSource46,
                            SdkResources.SharcXII.SequentialFixedCSource47,
                            SdkResources.SharcXII.SequentialFixedCSource48,
                            SdkResources.SharcXII.SequentialFixedCSource49,
                            SdkResources.SharcXII.SequentialFixedCSource50,
                            SdkResources.SharcXII.BlockProcessPrefix,
                            SdkResources.SharcXII.CBlockProcessSimd,
                            SdkResources.SharcXII.SequentialFixedCSource53,
                            SdkResources.SharcXII.SequentialFixedCSource54,
                            SdkResources.SharcXII.SequentialFixedCSource55,
                            SdkResources.SharcXII.SequentialFixedCSource56,
                            SdkResources.SharcXII.SequentialFixedCSource57,
                            SdkResources.SharcXII.SequentialFixedCSource58,
                            SdkResources.SharcXII.SequentialFixedCSource59,
                            SdkResources.SharcXII.SequentialFixedCSource60,
                            SdkResources.SharcXII.SequentialFixedCSource61,
                            SdkResources.SharcXII.CirInIndex,
                            SdkResources.SharcXII.SequentialFixedCSource63,
                            SdkResources.SharcXII.Postfix_C,
                            SdkResources.SharcXII.SequentialFixedCSource65,
                            SdkResources.SharcXII.SequentialFixedCSource66,
                            SdkResources.SharcXII.SequentialFixedCSource67,
                            SdkResources.SharcXII.SequentialFixedCSource68,
                            SdkResources.SharcXII.SequentialFixedCSource69,
                            SdkResources.SharcXII.SequentialFixedCSource70,
                            SdkResources.SharcXII.CFloatingPointName2,
                            SdkResources.SharcXII.SequentialFixedCSource72,
                            SdkResources.SharcXII.SequentialFixedCSource73,
                            SdkResources.SharcXII.SequentialFixedCSource74,
                            SdkResources.SharcXII.SequentialFixedCSource75
                        };

                    }
                    else
                    {
                        // Sequential list for any precision value other than single.
                        // DataType32Prefix and DataType32PostFix each bracket two different
                        // fragments, and DataTypeSIMD opens three separate runs closed by
                        // DataTypeSIMDPostfix. These wrappers must stay paired with the entries
                        // between them when the list is edited.
                        builder = new ArrayList
                        {
                            SdkResources.SharcXII.SequentialFloatCSource01,
                            SdkResources.SharcXII.SequentialFloatCSource02,
                            SdkResources.SharcXII.SequentialFloatCSource03,
                            SdkResources.SharcXII.SequentialFloatCSource04,
                            SdkResources.SharcXII.SequentialFloatCSource05,
                            SdkResources.SharcXII.SequentialFloatCSource06,
                            SdkResources.SharcXII.SequentialFloatCSource07,
                            SdkResources.SharcXII.SequentialFloatCSource08,
                            SdkResources.SharcXII.SequentialFloatCSource09,
                            SdkResources.SharcXII.SequentialFloatCSource10,
                            SdkResources.SharcXII.SequentialFloatCSource11,
                            SdkResources.SharcXII.SequentialFloatCSource12,
                            SdkResources.SharcXII.SequentialFloatCSource13,
                            SdkResources.SharcXII.SequentialFloatCSource14,
                            SdkResources.SharcXII.SequentialFloatCSource15,
                            SdkResources.SharcXII.CBufferFloatingPointCount,
                            SdkResources.SharcXII.SequentialFloatCSource17,
                            SdkResources.SharcXII.SequentialFloatCSource18,
                            SdkResources.SharcXII.SequentialFloatCSource19,
                            SdkResources.SharcXII.SequentialFloatCSource20,
                            SdkResources.SharcXII.CInit_Postfix,
                            SdkResources.SharcXII.SequentialFloatCSource22,
                            SdkResources.SharcXII.SequentialFloatCSource23,
                            SdkResources.SharcXII.SequentialFloatCSource24,
                            SdkResources.SharcXII.SequentialFloatCSource25,
                            SdkResources.SharcXII.SequentialFloatCSource26,
                            SdkResources.SharcXII.SequentialFloatCSource27,
                            SdkResources.SharcXII.SequentialFloatCSource28,
                            SdkResources.SharcXII.SequentialFloatCSource29,
                            SdkResources.SharcXII.SequentialFloatCSource30,
                            SdkResources.SharcXII.SequentialFloatCSource31,
                            SdkResources.SharcXII.SequentialFloatCSource32,
                            SdkResources.SharcXII.SequentialFloatCSource33,
                            SdkResources.SharcXII.DataTypeCFloatingPointName,
                            SdkResources.SharcXII.SequentialFloatCSource35,
                            SdkResources.SharcXII.SequentialFloatCSource36,
                            SdkResources.SharcXII.SequentialFloatCSource37,
                            SdkResources.SharcXII.DataType32Prefix,
                            SdkResources.SharcXII.SequentialFloatCSource39,
                            SdkResources.SharcXII.DataType32PostFix,
                            SdkResources.SharcXII.SequentialFloatCSource41,
                            SdkResources.SharcXII.SequentialFloatCSource42,
                            SdkResources.SharcXII.DataType32Prefix,
                            SdkResources.SharcXII.SequentialFloatCSource44,
                            SdkResources.SharcXII.DataType32PostFix,
                            SdkResources.SharcXII.SequentialFloatCSource46,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SequentialFloatCSource48,
                            SdkResources.SharcXII.DataTypeSIMDPostfix,
                            SdkResources.SharcXII.SequentialFloatCSource50,
                            SdkResources.SharcXII.SequentialFloatCSource51,
                            SdkResources.SharcXII.SequentialFloatCSource52,
                            SdkResources.SharcXII.SequentialFloatCSource53,
                            SdkResources.SharcXII.SequentialFloatCSource54,
                            SdkResources.SharcXII.SequentialFloatCSource55,
                            SdkResources.SharcXII.SequentialFloatCSource56,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SequentialFloatCSource58,
                            SdkResources.SharcXII.SequentialFloatCSource59,
                            SdkResources.SharcXII.SequentialFloatCSource60,
                            SdkResources.SharcXII.SequentialFloatCSource61,
                            SdkResources.SharcXII.SequentialFloatCSource62,
                            SdkResources.SharcXII.SequentialFloatCSource63,
                            SdkResources.SharcXII.SequentialFloatCSource64,
                            SdkResources.SharcXII.SequentialFloatCSource65,
                            SdkResources.SharcXII.SequentialFloatCSource66,
                            SdkResources.SharcXII.SequentialFloatCSource67,
                            SdkResources.SharcXII.SequentialFloatCSource68,
                            SdkResources.SharcXII.SequentialFloatCSource69,
                            SdkResources.SharcXII.SequentialFloatCSource70,
                            SdkResources.SharcXII.SequentialFloatCSource71,
                            SdkResources.SharcXII.SequentialFloatCSource72,
                            SdkResources.SharcXII.SequentialFloatCSource73,
                            SdkResources.SharcXII.SequentialFloatCSource74,
                            SdkResources.SharcXII.SequentialFloatCSource75,
                            SdkResources.SharcXII.SequentialFloatCSource76,
                            SdkResources.SharcXII.SequentialFloatCSource77,
                            SdkResources.SharcXII.SequentialFloatCSource78,
                            SdkResources.SharcXII.SequentialFloatCSource79,
                            SdkResources.SharcXII.SequentialFloatCSource80,
                            SdkResources.SharcXII.SequentialFloatCSource81,
                            SdkResources.SharcXII.SequentialFloatCSource82,
                            SdkResources.SharcXII.SequentialFloatCSource83,
                            SdkResources.SharcXII.SequentialFloatCSource84,
                            SdkResources.SharcXII.DataTypeSIMDPostfix,
                            SdkResources.SharcXII.SequentialFloatCSource86,
                            SdkResources.SharcXII.SequentialFloatCSource87,
                            SdkResources.SharcXII.DataTypeSIMD,
                            SdkResources.SharcXII.SequentialFloatCSource89,
                            SdkResources.SharcXII.SequentialFloatCSource90,
                            SdkResources.SharcXII.DataTypeSIMDPostfix
                        };
                    }

                }

                // The chosen list, in its listed order, is handed to
                // BaseAlgorithm.ArrayListToString to form the returned text.
                return BaseAlgorithm.ArrayListToString(builder);

            }
        }
        #endregion

        /// <summary>
        /// Gets the source type of the algorithm.
        /// </summary>
        /// <value>The type of the source.</value>
        public EAlgorithmSource SourceType
        {
            // Reported as InternalC in every configuration, independent of the Execution Type
            // value.
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets a collection of Strings corresponding to the properties that drive the repopulation of a filter's frequency characteristic
        /// </summary>
        public ICollection<string> Properties => new System.Collections.ObjectModel.Collection<string>();

        #region IAlgorithm46x members

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                string codeToReturn = string.Empty;
                if (ShouldPopulateInSIMD())
                {
                    // This test uses EPrecisionType.SinglePrecision.ToString() instead of
                    // Convert.ToString with a culture. For an enum member both give the member
                    // name, so it selects exactly as the other getters do.
                    if (GetPropertyByName("Execution Type") == EPrecisionType.SinglePrecision.ToString())
                    {
                        // With firmware passed as string.Empty, each line built as prefix plus
                        // firmware plus Postfix reduces to the prefix followed directly by
                        // Postfix.
                        codeToReturn = CreateSimbFiltersFixed(true, string.Empty);
                    }
                    else
                    {
                        codeToReturn = CreateSimbFiltersFloat(true, string.Empty);
                    }
                }
                else
                {
                    // The sequential branch here uses the culture-formatted comparison; it yields
                    // the same result as the plain ToString test above.
                    if (GetPropertyByName("Execution Type") == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Sequential single precision with isOldWay true: this is the only path
                        // where the doubled Dmem32Null lines are emitted.
                        codeToReturn = CreateSimbFiltersSequentialFixed(true, string.Empty);
                    }
                    else
                    {
                        // Sequential float with isOldWay true and an empty firmware string.
                        codeToReturn = CreateSimbFiltersSequentialFloat(true, string.Empty);
                    }
                }

                return codeToReturn;
            }
        }
        #endregion

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        public override string Name
        {
            // The display name comes from the SharcXII resources rather than being fixed in code.
            get
            {
                return SdkResources.SharcXII.SimbFilterName;
            }
        }

        /// <summary>
        /// Gets the version of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Gets the processing type of the algorithm.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Always Block, consistent with the preload scratch and generated index values
                // that scale with BlockSize.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// A flag that determines whether to should generate SIMD compliant code
        /// </summary>
        /// <returns>A flag that determines whether to should generate SIMD compliant code</returns>
        bool ShouldPopulateInSIMD()
        {
            // Get the execution type property
            PluginProperty executionTypeProperty = _pluginProperties.FirstOrDefault(t => t.Name == "Execution Type");

            // Looks the property up by exact name on the _pluginProperties field, whereas
            // GetPropertyByName searches PluginProperties by substring. FirstOrDefault returns
            // null rather than throwing when no property has this name.
            if (executionTypeProperty != null)
            {
                // Ordinal, case-sensitive comparison: only the exact text Float selects sequential
                // layout. A value of SinglePrecision, or float in lower case, returns true and
                // selects SIMD. A null Value also compares unequal to Float and so selects SIMD.
                return Convert.ToString(executionTypeProperty.Value, CultureInfo.CurrentCulture) != "Float";
            }

            // Without an Execution Type property the default is SIMD layout.
            return true;
        }

        /// <summary>
        /// Get the value of a plugin property by name
        /// </summary>
        /// <param name="property">The desired property name</param>
        /// <returns>The value of the property</returns>
        private string GetPropertyByName(string property)
        {
            // Single with a Contains test requires exactly one property whose name includes the
            // given text as a case-sensitive substring. It throws InvalidOperationException when
            // none matches or when more than one does. The precision-dependent size getters, both
            // Code getters and CSource all pass Execution Type, so they throw under the same
            // conditions.
            var samplingFrequencyProperty = PluginProperties.Single(x => x.Name.Contains(property));
            // Converts the value with the current culture. For a string or enum value this yields
            // its text unchanged, and callers compare that text with the SinglePrecision member
            // name.
            return Convert.ToString(samplingFrequencyProperty.Value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the SIMB filter IIR for Fixed type in SIMD mode
        /// </summary>
        /// <param name="isOldWay">Should it generate 46x code</param>
        /// <param name="firmware">SHARC firmware running on the chip</param>
        /// <returns>The SIMB filter IIR for fixed type in SIMD mode</returns>
        private string CreateSimbFiltersFixed(bool isOldWay, string firmware)
        {
            // AppendLine adds Environment.NewLine after each fragment, so every resource value
            // ends one generated line, whatever line breaks the fragment itself contains.
            StringBuilder stringBuilder = new StringBuilder();
            // ElementAt(0) throws ArgumentOutOfRangeException when PinDefinitions is empty. If the
            // first pin is not a control target, nothing is appended and the method returns an
            // empty string; every append below happens only inside this check.
            if (PinDefinitions.ElementAt(0).IsTarget && PinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeIfDefSharc);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeSimdIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeFixedIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.FrameAllocFileName);
                // RepCount is formatted with the current culture between MsStateSize and Postfix;
                // with RepCount 2 the line is MsStateSize, then 2, then Postfix.
                stringBuilder.AppendLine(SdkResources.SharcXII.MsStateSize + RepCount.ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine07);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsMaxCascadeInRepDefineCond);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine09);
                // Uid is spliced between BufferTerminal and Terminal and is prefixed or embedded
                // again in several later lines. Every Uid-derived name in this text therefore
                // comes from the same Uid value.
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminal + Uid + SdkResources.SharcXII.Terminal);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm5Segment);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.BufferNovol);
                stringBuilder.AppendLine(SdkResources.SharcXII.Novol);
                stringBuilder.AppendLine(SdkResources.SharcXII.Init5181);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine15);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine16);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dm32Segment);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferInit);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaSegment + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine20);
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferCirSimd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine23);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferIir);
                stringBuilder.AppendLine(SdkResources.SharcXII.Smem5Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.OutBufferIir + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Core1SwState);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine28 + Uid + SdkResources.SharcXII.In32Nc);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine29);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine30);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine31);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine32);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine33);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine34);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine35);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine36);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine37);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine38);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine39);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine40);
                // The circular index count is half the block minus one: a BlockSize of 64 gives 64
                // / 2 - 1 = 31, and an odd BlockSize of 65 also gives 31 because the division
                // truncates. CreateSimbFiltersFloat uses (BlockSize - 1) / 2 instead, which gives
                // 31 for 64 but 32 for 65.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.OutNcFrameDef);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine42);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine43);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine44);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine45);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine46);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine47);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine48);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine49);
                // SimdFixedLine40 is emitted a second time here, so the generated text contains
                // that fragment twice, and editing the resource changes both places.
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine40);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SimdFixedLine51);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine52);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine54);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine55);
                stringBuilder.AppendLine(SdkResources.SharcXII.Out32Nc + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.PragmaAlign5 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.InNcFrameDef);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine58);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine59);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine60);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SimdFixedLine61);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFixedLine62);
                // The final fragment also carries the firmware text, after
                // ProcessSampleFixedPoint.
                stringBuilder.AppendLine(SdkResources.SharcXII.ProcessSampleFixedPoint + firmware + SdkResources.SharcXII.Postfix);
            }

            // The result is either empty or the full fragment sequence, since every append lies
            // inside the single pin check.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Creates the SIMB filter IIR for sequential fixed type
        /// </summary>
        /// <param name="isOldWay">Should it generate 46x code</param>
        /// <param name="firmware">SHARC firmware running on the chip</param>
        /// <returns>create the simb filter iir for Lib 5xx sequential fixed type</returns>
        private string CreateSimbFiltersSequentialFixed(bool isOldWay, string firmware)
        {
            // Follows the same pattern as CreateSimbFiltersFixed: output only when the first pin
            // is a control target, one fragment per line in a fixed order, with Uid, RepCount,
            // BlockSize values and firmware spliced in. It is the only generator here whose output
            // changes with isOldWay.
            StringBuilder stringBuilder = new StringBuilder();
            // Same first-pin condition as the other generators: an empty PinDefinitions throws
            // from ElementAt, and a non-control or non-target first pin yields an empty string.
            if (PinDefinitions.ElementAt(0).IsTarget && PinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeIfDefSharc);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine03);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeFixedIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine05);
                // RepCount is spliced exactly as in the SIMD fixed generator, so both fixed
                // variants state the same repetition count.
                stringBuilder.AppendLine(SdkResources.SharcXII.MsStateSize + RepCount.ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine07);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsMaxCascadeInRepDefineCond);
                stringBuilder.AppendLine(SdkResources.SharcXII.Hash1);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminal + Uid + SdkResources.SharcXII.Terminal);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine11);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFixedLine12);
                stringBuilder.AppendLine(SdkResources.SharcXII.Init5181);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine14);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dm32Segment);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferInit);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine17);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine18);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmGOneString + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferCirSimd);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeLibIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine23);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine24);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine25 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmNo1);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine27);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm6Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaSegment + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferIir);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.OutBufferIir + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Core1SwState);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine34);
                stringBuilder.AppendLine(SdkResources.SharcXII.Smem32Null);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dmem32Null);
                // For the 46x target, an extra Dmem32Null follows the one just appended. The XI
                // output has one copy at this point and the 46x output has two.
                if (isOldWay)
                {
                    stringBuilder.AppendLine(SdkResources.SharcXII.Dmem32Null);
                }

                // Uid sits between SequentialFixedLine37 and In32Nc, the same suffix the SIMD
                // fixed generator uses after SimdFixedLine28.
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine37 + Uid + SdkResources.SharcXII.In32Nc);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine38);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine39);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine40);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine41);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine42);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine43);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine44);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine45);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine46);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine47);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine48);
                // Half the block minus one again: BlockSize 128 gives 63, and 129 also gives 63.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.OutNcFrameDef);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine50);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine51);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine52);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine53);
                // Several fragments in this sequence are reused. SequentialFixedLine42 repeats
                // here, SequentialFixedLine56 appears four times, and SequentialFixedLine46 and 47
                // repeat further down. A change to one of those resources alters every occurrence.
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine42);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine55);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine57);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine59);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine46);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine47);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFixedLine62);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine63);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine64);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine65);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine67);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine68 + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.PragmaAlign5 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Out32Nc + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.PragmaAlign5 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine70);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine71);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine72);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFixedLine73);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine75);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine76);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsSIMDCas5181);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dmem32Null);
                // The second isOldWay check doubles Dmem32Null after MsSIMDCas5181 in the same way
                // as the first. The 46x output therefore has two more appended fragments in total
                // than the XI output.
                if (isOldWay)
                {
                    stringBuilder.AppendLine(SdkResources.SharcXII.Dmem32Null);
                }

                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine79);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine80);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine81);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine82);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine83);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFixedLine84);
            }

            // The result is empty unless the pin check passed, in which case it holds the full
            // sequence.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Creates the SIMB filter IIR
        /// </summary>
        /// <param name="isOldWay">Should it generate 46x code</param>
        /// <param name="firmware">SHARC firmware running on the chip</param>
        /// <returns>The SIMB filter IIR</returns>
        private string CreateSimbFiltersFloat(bool isOldWay, string firmware)
        {
            // Builds the SIMD float text under the same first-pin condition. Besides RepCount and
            // the firmware, it splices BlockSize in three forms: the negation of BlockSize - 1,
            // the negated block, and (BlockSize - 1) / 2 for both circular index lines.
            StringBuilder stringBuilder = new StringBuilder();
            // Same first-pin requirement: an empty PinDefinitions throws, and any first pin that
            // is not a control target produces an empty string.
            if (PinDefinitions.ElementAt(0).IsTarget && PinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeIfDefSharc);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeSimdIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine04);
                stringBuilder.AppendLine(SdkResources.SharcXII.FrameAllocFileName);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine06);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine07);
                // RepCount goes between MsStateSize and Postfix, as in the other three generators.
                stringBuilder.AppendLine(SdkResources.SharcXII.MsStateSize + RepCount.ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine09);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsMaxCascadeInRepDefineCond);
                stringBuilder.AppendLine(SdkResources.SharcXII.Hash1);
                stringBuilder.AppendLine(SdkResources.SharcXII.DbgWriteInfo);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsSIMDCas);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminal + Uid + SdkResources.SharcXII.Terminal);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm5Segment);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.BufferNovol);
                stringBuilder.AppendLine(SdkResources.SharcXII.Novol);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferNovalue);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine19);
                stringBuilder.AppendLine(SdkResources.SharcXII.Novalue);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferInit);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmGOneString + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmNo1);
                stringBuilder.AppendLine(SdkResources.SharcXII.Init);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm6Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaSegment + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine28);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine29);
                stringBuilder.AppendLine(SdkResources.SharcXII.Novol);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaExtraSegment);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminalParam + Uid + SdkResources.SharcXII.TerminalDependencyString);
                // The index start is the negation of BlockSize - 1, and the next line's buffer
                // size is the negated block, both formatted invariantly: BlockSize 64 gives -63
                // and -64.
                stringBuilder.AppendLine(SdkResources.SharcXII.IndexBegin + (-(BlockSize - 1u)).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferSize32 + (-BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Quote);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine36 + Uid + SdkResources.SharcXII.Semicolon);
                stringBuilder.AppendLine(SdkResources.SharcXII.DeclHashAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaDataAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaRoundCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.PriSegmentDepTypes);
                stringBuilder.AppendLine(SdkResources.SharcXII.DmSegmentDepTypes);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cbyte);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cfloat);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine44);
                // Integer division after subtracting one: BlockSize 64 gives 31, 65 gives 32, and
                // 1 gives 0.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + ((BlockSize - 1u) / 2u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.OutNcFrameDef);
                stringBuilder.AppendLine(SdkResources.SharcXII.IsimdCircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.Ocircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SOcircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine50);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cbyte);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cfloat);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SimdFloatLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine54);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine55);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine57);
                stringBuilder.AppendLine(SdkResources.SharcXII.SemicolonNewLine);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SimdFloatLine59);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.BlockProcessSimd);
                stringBuilder.AppendLine(SdkResources.SharcXII.Smem5Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine62);
                stringBuilder.AppendLine(SdkResources.SharcXII.DeclHashAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaDataAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.PriSegmentDepTypes);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaRoundCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.DmSegmentDepTypes);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine68);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cfloat);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine70);
                // Same circular index count as the earlier line, followed by SimdFloatLine71
                // instead of OutNcFrameDef, so both lines carry the same number whenever BlockSize
                // changes.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + ((BlockSize - 1u) / 2u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.SimdFloatLine71);
                stringBuilder.AppendLine(SdkResources.SharcXII.IsimdCircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.Ocircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine74);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SOcircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine77);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine78);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine79);
                stringBuilder.AppendLine(SdkResources.SharcXII.Cfloat);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SimdFloatLine81);
                stringBuilder.AppendLine(SdkResources.SharcXII.SingleInterimMs);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine83);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine84);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine85);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine86);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine87);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dm64Segment);
                // Dm64Segment, BoundsCheck, ProcessSampleFloat and AlignDefine close this
                // sequence; CreateSimbFiltersSequentialFloat ends with the same four fragments,
                // with one extra fragment between each of the first three.
                stringBuilder.AppendLine(SdkResources.SharcXII.BoundsCheck);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine90);
                stringBuilder.AppendLine(SdkResources.SharcXII.SimdFloatLine91);
                stringBuilder.AppendLine(SdkResources.SharcXII.ProcessSampleFloat);
                stringBuilder.AppendLine(SdkResources.SharcXII.AlignDefine);
            }

            // The result is empty unless the pin check passed.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Creates the SIMB filter IIR for sequential float type
        /// </summary>
        /// <param name="isOldWay">Should it generate 46x code</param>
        /// <param name="firmware">SHARC firmware running on the chip</param>
        /// <returns>create the simb filter iir for sequential float type</returns>
        private string CreateSimbFiltersSequentialFloat(bool isOldWay, string firmware)
        {
            // The longest of the four sequences. It emits several runs of fragments more than
            // once, with different numeric or Uid splices between them. It also uses BlockSize in
            // five derived forms: BlockSize itself, its negation, -(BlockSize - 1), BlockSize - 1,
            // and BlockSize / 2 - 1.
            StringBuilder stringBuilder = new StringBuilder();
            // Same first-pin requirement as the other generators; nothing is appended unless the
            // first pin is a control target.
            if (PinDefinitions.ElementAt(0).IsTarget && PinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeIfDefSharc);
                stringBuilder.AppendLine(SdkResources.SharcXII.IncludeLibIirPath);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine04);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine05);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine06);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine07);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsStateSize + RepCount.ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine09);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsMaxCascadeInRepDefineCond);
                stringBuilder.AppendLine(SdkResources.SharcXII.Hash1);
                stringBuilder.AppendLine(SdkResources.SharcXII.DbgWriteInfo);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsSIMDCas);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminal + Uid + SdkResources.SharcXII.Terminal);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine15);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFloatLine16);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferNovalue);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine18);
                stringBuilder.AppendLine(SdkResources.SharcXII.Novalue);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferInit);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmGOneString + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.PmNo1);
                stringBuilder.AppendLine(SdkResources.SharcXII.Init);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm6Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaSegment + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine26);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine27);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine28);
                stringBuilder.AppendLine(SdkResources.SharcXII.Pm6Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine30 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine31);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine32);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine34);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine35);
                // This float sequence reuses ProcessSampleFixedPoint with the firmware text, the
                // fragment that ends the SIMD fixed sequence.
                stringBuilder.AppendLine(SdkResources.SharcXII.ProcessSampleFixedPoint + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine37);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminalParam + Uid + SdkResources.SharcXII.TerminalDependencyString);
                // Same index start and buffer size splices as the SIMD float generator: BlockSize
                // 64 gives -63 here and -64 on the next line.
                stringBuilder.AppendLine(SdkResources.SharcXII.IndexBegin + (-(BlockSize - 1u)).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferSize32 + (-BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Quote);
                stringBuilder.AppendLine(SdkResources.SharcXII.Out32Nc + BlockSize.ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.PragmaAlign5 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.InNcFrameDef);
                stringBuilder.AppendLine(SdkResources.SharcXII.Out32Nc + (-BlockSize).ToString(CultureInfo.InvariantCulture) + SdkResources.SharcXII.PragmaAlign5 + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine45);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine46);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine47);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaDataAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine49);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaRoundCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine51);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine52);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine54);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine55);
                // Here the circular index count is the full block minus one, not half: BlockSize
                // 64 gives 63. The same value recurs later with SequentialFloatLine132.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.SequentialFloatLine56);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine57);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine58);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine60);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine61);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine54);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFloatLine64);
                stringBuilder.AppendLine(SdkResources.SharcXII.SingleInterimMs);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine66);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine67);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine68);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine69);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine70);
                // SequentialFloatLine37 and the Uid-bearing BufferTerminalParam line repeat from
                // earlier, so the Uid appears in both copies.
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine37);
                stringBuilder.AppendLine(SdkResources.SharcXII.BufferTerminalParam + Uid + SdkResources.SharcXII.TerminalDependencyString);
                stringBuilder.AppendLine(SdkResources.SharcXII.SemicolonNewLine);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine74);
                stringBuilder.AppendLine(SdkResources.SharcXII.Smem32Null);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dmem32Null);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine77 + Uid + SdkResources.SharcXII.Semicolon);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine78);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaExtraSegment);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine80);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine81);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine82);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaDataAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine84);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaRoundCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine86);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine87);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine88);
                // This circular index uses half the block minus one, so BlockSize 64 gives 31,
                // unlike the full-block count used before and after it.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + (BlockSize / 2u - 1u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.SequentialFloatLine89);
                // The run IsimdCircInd, SequentialFloatLine91, Tiircind, SequentialFloatLine93,
                // SequentialFloatLine94 occurs three times in a row. The first and third runs are
                // followed by SequentialFloatLine95 and the second by a Uid line, so changing one
                // of those resources changes all three runs.
                stringBuilder.AppendLine(SdkResources.SharcXII.IsimdCircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine91);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine93);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine94);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine95);
                stringBuilder.AppendLine(SdkResources.SharcXII.IsimdCircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine91);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine93);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine94);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFloatLine101);
                stringBuilder.AppendLine(SdkResources.SharcXII.IsimdCircInd);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine91);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine93);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine94);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine95);
                // SingleInterimMs appears three times in this sequence, each time after a
                // Uid-bearing line or run.
                stringBuilder.AppendLine(SdkResources.SharcXII.SingleInterimMs);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine109);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine110);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine111);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine112);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFloatLine113);
                stringBuilder.AppendLine(SdkResources.SharcXII.MsSIMDCas5181);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.BlockProcessSimd);
                stringBuilder.AppendLine(SdkResources.SharcXII.Smem5Comment);
                stringBuilder.AppendLine(SdkResources.SharcXII.OutBufferIir + firmware + SdkResources.SharcXII.Postfix);
                stringBuilder.AppendLine(SdkResources.SharcXII.Include);
                stringBuilder.AppendLine(SdkResources.SharcXII.InBufferCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine120 + firmware + SdkResources.SharcXII.Postfix);
                // The run from SequentialFloatLine45 to SequentialFloatLine61 is emitted again.
                // SequentialFloatLine130 takes the place of 54, 132 replaces 56 after the circular
                // index, and 135 and 136 are inserted before Tiircind.
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine45);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine46);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine47);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaDataAlign);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine49);
                stringBuilder.AppendLine(SdkResources.SharcXII.PragmaRoundCir);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine51);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine52);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine130);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine55);
                // Full block minus one again, so BlockSize 64 gives 63, matching the earlier
                // SequentialFloatLine56 line.
                stringBuilder.AppendLine(SdkResources.SharcXII.CircIndPrefix + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + SdkResources.SharcXII.CircIndSeparator + Uid + SdkResources.SharcXII.SequentialFloatLine132);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine57);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine58);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine135);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine136);
                stringBuilder.AppendLine(SdkResources.SharcXII.Tiircind);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine60);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine61);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine53);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine54);
                stringBuilder.AppendLine(Uid + SdkResources.SharcXII.SequentialFloatLine142);
                stringBuilder.AppendLine(SdkResources.SharcXII.SingleInterimMs);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine144);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine145);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine146);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine147);
                stringBuilder.AppendLine(SdkResources.SharcXII.Dm64Segment);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine149);
                stringBuilder.AppendLine(SdkResources.SharcXII.BoundsCheck);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine151);
                stringBuilder.AppendLine(SdkResources.SharcXII.SequentialFloatLine152);
                // Ends with the same ProcessSampleFloat and AlignDefine pair as
                // CreateSimbFiltersFloat.
                stringBuilder.AppendLine(SdkResources.SharcXII.ProcessSampleFloat);
                stringBuilder.AppendLine(SdkResources.SharcXII.AlignDefine);
            }

            // The result is empty unless the pin check passed; otherwise it holds every fragment
            // above in order.
            return stringBuilder.ToString();
        }
    }
}
