/*
 * Describes a block-processing filter plugin to its host for two Sharc target interfaces. It
 * reports memory sizes, returns a C source assembled from resource fragments, and produces
 * per-target text from one of four string generators. Two plugin properties steer the choices:
 * "Processing Mode" (SIMD or not) and the precision property, which is compared with the
 * SinglePrecision enum name. Sizes and emitted header and parameter lines come from the same
 * inherited figures, GetMaxCascade, GetTotalCascadeFilter and RepCount, so they agree;
 * SizeParamMem and the generated parameter line both compute 5 * cascades + RepCount. The
 * generators keep no state between calls and read only the pin definitions, Uid and those counts.
 */
using DortaTor.TypeDefinitions.Modules;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Sample
{
    /// <summary>
    /// Class in charge of the Sharc XI / 46x SIMB filter algorithm.
    /// </summary>
    public sealed class SharcXIISIMBFilter : ISIMBFilter, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <inheritdoc/>
        public override string Name
        {
            // Constant display name; nothing in this class reads it, and it does not change with
            // SIMD mode or precision.
            get
            {
                return "Sample SIMB Filter";
            }
        }

        /// <inheritdoc/>
        public override System.Version VersionNumber
        {
            get
            {
                // A new Version object is built on every read, so callers comparing versions
                // should compare values rather than references.
                return new System.Version(1, 0, 0, 0);
            }
        }

        /// <inheritdoc/>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Block processing is reported for all four SIMD/precision combinations; the
                // generators below never branch on it.
                return EProcessingType.Block;
            }
        }
        /// <inheritdoc/>
        public long SizeState32Mem
        {
            get
            {
                // No 32-bit state memory is requested in any mode; the filter's working storage is
                // declared through the parameter and circular sizes instead.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeState48Mem
        {
            get
            {
                // Zero in every mode, like the other state sizes below.
                return 0;
            }

        }

        /// <inheritdoc/>
        public long SizeParamMem
        {
            get
            {
                // Five words per cascade stage plus one per repetition. For example, 3 stages and
                // RepCount 2 give 5 * 3 + 2 = 17, the same expression every generator writes into
                // its TRMTAsm39 line, so a change here must be mirrored there.
                return GetTotalCascadeFilter() * 5 + RepCount;
            }
        }

        /// <inheritdoc/>
        public long SizeCirc32Mem
        {
            get
            {
                // Outside SIMD mode the circular buffer goes into exactly one of the 32-bit or
                // 48-bit circular memories, chosen by precision.
                if (!IsSimdMode())
                {
                    // Convert.ToString on the enum yields its member name, so this is an ordinal,
                    // case-sensitive match between the precision property's text and
                    // "SinglePrecision"; any other text falls to the else branch.
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Single precision outside SIMD counts its buffer in SizeCirc48Mem
                        // instead, so it reports nothing here.
                        return 0;
                    }
                    else
                    {
                        // Two words per stage of the largest cascade plus three. With
                        // GetMaxCascade() = 4 this is 3 + 8 = 11, the same figure
                        // SharcFloatNoSimdSource writes in its TRMTAsm15 header line.
                        return 3 + base.GetMaxCascade() * 2;
                    }
                }
                // In SIMD mode the 32-bit circular memory is never used; single precision reports
                // its buffer through SizeCirc48Mem and SizeSIMDCirc32Mem.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeCirc48Mem
        {
            get
            {
                // Mirrors SizeCirc32Mem: outside SIMD mode, single precision uses this memory and
                // the other precision uses the 32-bit one.
                if (!IsSimdMode())
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Same 2 * max + 3 formula as the other non-SIMD branch; 4 stages give 11,
                        // matching the TRMTAsm15 header line of SharcFixedNoSimdSource.
                        return 3 + base.GetMaxCascade() * 2;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // SIMD doubles both terms: 4 stages give 6 + 16 = 22. SizeSIMDCirc32Mem
                        // returns the same value for this mode, so single-precision SIMD declares
                        // that length in two memory kinds.
                        return 6 + base.GetMaxCascade() * 4;
                    }
                    else
                    {
                        // With SIMD and the non-single precision, all three circular sizes in this
                        // class come out zero.
                        return 0;
                    }
                }
            }
        }

        /// <inheritdoc/>
        public long SizeScratchMem
        {
            get
            {
                // Scratch memory is never requested, in any mode.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeScratchExtPreMem
        {
            get
            {
                // Zero in all modes.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Only SIMD mode uses this memory; every non-SIMD configuration reports zero.
                if (!IsSimdMode())
                {
                    return 0;
                }
                else
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Same formula and value as the SIMD single-precision branch of
                        // SizeCirc48Mem, for example 22 for a largest cascade of 4.
                        return 6 + base.GetMaxCascade() * 4;
                    }
                    else
                    {
                        // The SIMD, non-single-precision case reports zero here too.
                        return 0;
                    }
                }
            }
        }

        /// <inheritdoc/>
        public long SizeScratchMemPM
        {
            get
            {
                // Zero in all modes.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeTableMem
        {
            get
            {
                // No table memory in any mode; coefficients are counted in SizeParamMem.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeState32BMem
        {
            get
            {
                // Zero in all modes.
                return 0;
            }
        }

        /// <inheritdoc/>
        public long SizeState32CMem
        {
            get
            {
                // Zero in all modes, like the other state sizes.
                return 0;
            }
        }

        /// <inheritdoc/>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Explicit interface implementation, so this Code is reached only through an
                // ISharcXIAlgorithm reference; the ISharc46xAlgorithm one below coexists with it
                // under the same name. The SIMD test comes first, then the precision test, giving
                // four generators.
                if (IsSimdMode())
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // For this target the flag is false and the TRMTCleanCoefFixed resource
                        // text is passed as the comment; it is spliced into the lines each
                        // generator ends with TRMTAsm6. All four branches pass the same flag and
                        // comment.
                        return SharcFixedSimdSource(false, UniverseContext.Context.GetResources().TRMTCleanCoefFixed);
                    }
                    else
                    {
                        return SharcFloatSimdSource(false, UniverseContext.Context.GetResources().TRMTCleanCoefFixed);
                    }
                }
                else
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        return SharcFixedNoSimdSource(false, UniverseContext.Context.GetResources().TRMTCleanCoefFixed);
                    }
                    else
                    {
                        return SharcFloatNoSimdSource(false, UniverseContext.Context.GetResources().TRMTCleanCoefFixed);
                    }
                }
            }
        }

        /// <inheritdoc/>
        public string CSource
        {
            get
            {
                // Fragments are collected in emission order; several resources appear more than
                // once or in more than one branch, so their position, not their name, decides the
                // result.
                ArrayList code = new ArrayList();
                // Same four-way split as the Code properties: SIMD mode first, then precision.
                if (IsSimdMode())
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // The single-precision SIMD list emits TRMTCSourceSharcSSF1 through SSF64
                        // in ascending order, with shared Clean, CleanVec and IfElseClean
                        // fragments interleaved at fixed points.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF3);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF4);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF5);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF6);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF7);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF8);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF9);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF16);
                        // The run from here to SSF22 (Clean12, SSF17, Clean13, SSF18, SSF19,
                        // Clean12, SSF20, Clean13, SSF21, Clean10, SSF22, Clean11) is repeated
                        // unchanged in the single-precision non-SIMD list, so edits to these
                        // resources affect both outputs.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF18);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF20);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF22);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF23);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF24);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF25);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF26);
                        // TRMTCCleanVec followed by SSF28 and IfElseClean1 recurs in the non-SIMD
                        // single-precision list, with different fragments before and after it.
                        code.Add(UniverseContext.Context.GetResources().TRMTCCleanVec);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF27);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF28);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF29);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF30);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF31);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF32);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF33);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF34);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF35);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF36);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF37);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF38);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF39);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF40);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF41);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF42);
                        // Clean14 before SSF43 and Clean15 after SSF54 also bracket parts of the
                        // non-SIMD single-precision list, which reuses SSF43 and SSF53.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF43);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF44);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF45);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF46);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF47);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF48);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF49);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF50);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF51);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF52);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF53);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF54);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF55);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF56);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF57);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF58);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF59);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF60);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF61);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF62);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF63);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF64);
                    }
                    else
                    {
                        // The SIMD list for the other precision emits TRMTCSourceSharcSSFloat1
                        // through SSFloat81 in ascending order, with Clean10/Clean11 and
                        // IfElseClean1/IfElseClean2 fragments between them.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat3);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat4);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat5);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat6);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat7);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat8);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat9);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat18);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat20);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat22);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat23);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat24);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat25);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat26);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat27);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat28);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat29);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat30);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat31);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat32);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat33);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat34);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat35);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat36);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat37);
                        // Clean10 and Clean11 appear here twice in a row around SSFloat38 and
                        // SSFloat41, the same pairing used in the fixed lists.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat38);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat39);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat40);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat41);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat42);
                        // IfElseClean1 and IfElseClean2 are inserted several times in this branch;
                        // each occurrence is a separate Add, so removing one shifts every later
                        // fragment.
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat43);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat44);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat45);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat46);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat47);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat48);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat49);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat50);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat51);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat52);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat53);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat54);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat55);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat56);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat57);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat58);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat59);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat60);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat61);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat62);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat63);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat64);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat65);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat66);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat67);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat68);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat69);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat70);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat71);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat72);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat73);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat74);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat75);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat76);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat77);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat78);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat79);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat80);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat81);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                    }
                }
                else
                {
                    // Without SIMD the same precision test chooses between the NSFixed and NSFloat
                    // lists.
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Emits TRMTCSourceSharcNSFixed1 through NSFixed27 in ascending order,
                        // mixed with fragments borrowed from the SIMD list (SSF2, SSF4, SSF5,
                        // SSF10, SSF12, SSF14, SSF16 and others), so the SSF resources are shared
                        // by two outputs.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF4);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF5);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed3);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed4);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed5);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF12);
                        // TRMTCClean19 is the only Clean fragment that appears in just this list.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed6);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF16);
                        // Identical run to the one in the SIMD single-precision list, from Clean12
                        // through Clean11.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF18);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF20);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF22);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean11);
                        // From here the list continues with NSFixed7 and NSFixed8, CleanVec, then
                        // the shared SSF28 and IfElseClean1 pair seen in the SIMD list.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed7);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed8);
                        code.Add(UniverseContext.Context.GetResources().TRMTCCleanVec);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF28);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed9);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed18);
                        // Clean14 then SSF43, and later SSF53 then Clean15, reuse the SIMD list's
                        // fragments around a different body of NSFixed pieces.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF43);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed20);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed22);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSF53);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed23);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed24);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed25);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed26);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFixed27);
                        // This list ends with Clean13, unlike the SIMD lists, which end with
                        // source fragments.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean13);
                    }
                    else
                    {
                        // Emits TRMTCSourceSharcNSFloat1 through NSFloat56 in ascending order,
                        // with SSFloat16, SSFloat21 and SSFloat34 borrowed from the SIMD float
                        // list and Clean or IfElseClean fragments in between.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat3);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat4);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat5);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat6);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat7);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat8);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat9);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat10);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat11);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat12);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat13);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat14);
                        // First of three fragments shared with the SIMD float list; the others are
                        // SSFloat21 and SSFloat34 below.
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat15);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat18);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat19);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat20);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat21);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat22);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcSSFloat34);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat23);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat24);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat25);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat26);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat27);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat28);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean1);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat29);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat30);
                        // Clean17 and Clean18 are used only in this list; Clean16, Clean14 and
                        // Clean15 also appear in other branches.
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean17);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat31);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean16);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat32);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat33);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat34);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat35);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat36);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean18);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat37);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat38);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat39);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat40);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat41);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat42);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat43);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat44);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat45);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat46);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat47);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat48);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat49);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat50);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat51);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat52);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat53);
                        code.Add(UniverseContext.Context.GetResources().TRMTCIfElseClean2);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat54);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat55);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean14);
                        code.Add(UniverseContext.Context.GetResources().TRMTCSourceSharcNSFloat56);
                        code.Add(UniverseContext.Context.GetResources().TRMTCClean15);
                    }
                }

                // The whole list, in insertion order, is handed to
                // BaseAlgorithm.ArrayListToString; no separator or per-instance value is added
                // here, so the C source depends only on the SIMD and precision settings.
                return BaseAlgorithm.ArrayListToString(code);
            }
        }

        /// <inheritdoc/>
        public EAlgorithmSource SourceType
		{
			get
			{
                // Constant for all modes; it is what the host reads to tell that CSource, not one
                // of the Code properties, holds the source.
                return EAlgorithmSource.InternalC;
			}
		}

        /// <inheritdoc/>
        public ICollection<string> Properties
        {
            get
            {
                // A fresh, empty collection on each read, so anything a caller adds is lost on the
                // next access.
                return new System.Collections.ObjectModel.Collection<string>(); 
            }
        }

        /// <inheritdoc/>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Same four-way selection as ISharcXIAlgorithm.Code, but reached only through an
                // ISharc46xAlgorithm reference.
                if (IsSimdMode())
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // The flag is true and the comment is string.Empty, so the lines that
                        // splice in the comment carry only their fixed fragments. Among the
                        // generators, only SharcFixedSimdSource changes its output on the flag.
                        return SharcFixedSimdSource(true, string.Empty);
                    }
                    else
                    {
                        return SharcFloatSimdSource(true, string.Empty);
                       
                    }
                }
                else
                {
                    if (PowerMode() == Convert.ToString(EPrecisionType.SinglePrecision, CultureInfo.CurrentCulture))
                    {
                        // Non-SIMD generators receive the same flag and empty comment; their
                        // output depends on the comment only in the header branch.
                        return SharcFixedNoSimdSource(true, string.Empty);
                    }
                    else
                    {
                        return SharcFloatNoSimdSource(true, string.Empty);
                    }
                }
            }
        }

        private string PowerMode()
        {
            // Single() on PluginProperties throws InvalidOperationException when no property name,
            // or more than one, contains "Precision Mode"; the value is turned into text with the
            // current culture and compared with the SinglePrecision enum name.
            return Convert.ToString(PluginProperties.Single(x => x.Name.Contains("Precision Mode")).Value, CultureInfo.CurrentCulture);
        }

        private bool IsSimdMode()
        {
            // Unlike PowerMode, this reads _pluginProperties, matches the name exactly and
            // tolerates its absence.
            PluginProperty modeProperty = _pluginProperties.FirstOrDefault(x => x.Name == "Processing Mode");
            // A missing property, or any value other than the exact, case-sensitive text "SIMD",
            // yields false, so the non-SIMD branches are the default.
            return modeProperty != null && Convert.ToString(modeProperty.Value, CultureInfo.CurrentCulture) == "SIMD";
        }

        private string SharcFloatSimdSource(bool isSharc46x, string comment)
        {
            // Lines are appended with AppendLine, so each one ends with Environment.NewLine.
            StringBuilder buildString = new StringBuilder();

            // The header block is written only when the first pin is a target of Control type;
            // otherwise output starts at the per-pin blocks.
            if (_pinDefinitions.ElementAt(0).IsTarget && _pinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                // Uid and the first pin's name are spliced between fixed fragments, with TRMTAsm2
                // between them; the same Uid-TRMTAsm2-name or Uid-TRMTAsm2-index pattern recurs in
                // every per-pin line below.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm1 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[0].Name + UniverseContext.Context.GetResources().TRMTAsm3);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm4);
                // RepCount goes into the header line closed by TRMTAsm6; it is the same count that
                // adds to the parameter size.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm5 + RepCount.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm7);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm8);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm9);
                // Uid is also embedded in three header lines, so two instances produce distinct
                // text.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm10 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm11);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm12);
                buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm13);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm14);
                // This circular-buffer length, 4 * GetMaxCascade() + 6, is the figure declared in
                // the header here, the same as SizeCirc48Mem. For example, 4 stages give 22.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm15 + (base.GetMaxCascade() * 4 + 6).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm16);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm17);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm18);
            }

            // Index 0 is handled by the header block, so the scan starts at 1; only pins that are
            // both targets and of Control type get a block.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm19);
                    // The comment is spliced into each control pin's block, so it appears once per
                    // such pin rather than once per output.
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm20 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
                    // The pin's name is used here, while the lines below use its index i, so
                    // renaming a pin changes only this line.
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm21 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[i].Name + UniverseContext.Context.GetResources().TRMTAsm22);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm23);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm24);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm25);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm26);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm27);
                    // The index i, formatted with the current culture, follows Uid and TRMTAsm2;
                    // for the third pin this inserts "2".
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm28 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm29);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm30);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm31);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm32);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm33);
                    buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm34);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm35);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm36);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm37);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm38);
                }
            }

            // Written unconditionally after all pin blocks: 5 * GetTotalCascadeFilter() +
            // RepCount, equal to SizeParamMem. For example, 2 stages and RepCount 1 give 11.
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm39 + (5 * base.GetTotalCascadeFilter() + RepCount).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm40 + comment + UniverseContext.Context.GetResources().TRMTAsm6);

            return buildString.ToString();
        }

        private string SharcFixedSimdSource(bool isSharc46x, string comment)
        {
            StringBuilder buildString = new StringBuilder();

            // Same header condition as the float SIMD generator, but with the TRMTAsm41 to
            // TRMTAsm47 fragment set; the circular length below uses the same 4 * max + 6 figure.
            if (_pinDefinitions.ElementAt(0).IsTarget && _pinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm1 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[0].Name + UniverseContext.Context.GetResources().TRMTAsm3);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm41);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm5 + RepCount.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm42);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm8);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm9);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm10 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm43);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm44);
                buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm45);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm14);
                // Example: a largest cascade of 5 gives 26, equal to SizeCirc48Mem and
                // SizeSIMDCirc32Mem in single-precision SIMD mode.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm15 + (base.GetMaxCascade() * 4 + 6).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm46);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm17);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm18);
                // In this generator the comment appears once, at the end of the header, and only
                // when the header is written.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm47 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
            }

            // These lines always read pins 1 and 3 without checking IsTarget or the data type, so
            // the pin list needs at least four entries or indexing fails.
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm21 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[1].Name + UniverseContext.Context.GetResources().TRMTAsm22);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm48 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[3].Name + UniverseContext.Context.GetResources().TRMTAsm22);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm49);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm50);
            // The only place a generator uses the target flag: the ISharc46xAlgorithm path adds
            // the TRMTAsm51 line, the ISharcXIAlgorithm path omits it.
            if (isSharc46x)
            {
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm51);
            }
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm52);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm53);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm54);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm55);
            // Uid is placed between TRMTAsm56 and TRMTAsm57 here and appears again in the
            // TRMTAsm62 line, keeping this instance's text separate from others.
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm56 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm57);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm58);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm59);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm60);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm61);
            buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm62);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm35);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm63);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm64);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm65);
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm66);
            // Parameter-count line, always written last, with the same 5 * cascades + RepCount
            // value as SizeParamMem.
            buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm39 + (5 * base.GetTotalCascadeFilter() + RepCount).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm40 + comment + UniverseContext.Context.GetResources().TRMTAsm6);

            return buildString.ToString();
        }

        private string SharcFloatNoSimdSource(bool isSharc46x, string comment)
        {
            StringBuilder buildString = new StringBuilder();

            // Header for the non-SIMD float generator; it shares fragments with the fixed non-SIMD
            // header and differs from it only in the pin blocks.
            if (_pinDefinitions.ElementAt(0).IsTarget && _pinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm1 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions.ElementAt(0).Name + UniverseContext.Context.GetResources().TRMTAsm3);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm41);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm5 + RepCount.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm42);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm8);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm9);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm10 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm43);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm44);
                buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm45);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm14);
                // Non-SIMD circular length, 2 * max + 3: a largest cascade of 4 gives 11, equal to
                // SizeCirc32Mem for this precision.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm15 + (base.GetMaxCascade() * 2 + 3).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm46);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm17);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm18);
                // The comment appears in the header here, so output with a non-control or
                // non-target first pin omits it entirely.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm20 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
                // Unlike the SIMD generators, the parameter-count line sits inside the header
                // block, so it is written only when pin 0 is a control target.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm39 + (5 * base.GetTotalCascadeFilter() + RepCount).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm40 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
            }

            // Every target pin from index 1 gets a block regardless of data type, unlike the SIMD
            // float generator, which also requires Control.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Same opening line as the SIMD per-pin block, using the pin name, followed by
                    // a different fragment sequence (TRMTAsm27, 23 and 67 to 76).
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm21 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[i].Name + UniverseContext.Context.GetResources().TRMTAsm22);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm27);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm23);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm67);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm68);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm69);
                    // TRMTAsm56 is followed by Uid, TRMTAsm2 and the pin index, then closed by
                    // TRMTAsm43, the same closing fragment used in the header.
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm56 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm43);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm70);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm71);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm72);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm73);
                    // Uid and index again, closed by TRMTAsm74; each target pin yields a block
                    // that differs only in its name and index.
                    buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm74);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm35);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm36);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm75);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm76);
                }
            }

            // With no control-target first pin and no target pins after it, the result is an empty
            // string.
            return buildString.ToString();
        }

        private string SharcFixedNoSimdSource(bool isSharc46x, string comment)
        {
            StringBuilder buildString = new StringBuilder();

            // Header identical to the float non-SIMD one, including the 2 * max + 3 circular
            // length, the comment line and the parameter-count line.
            if (_pinDefinitions.ElementAt(0).IsTarget && _pinDefinitions.ElementAt(0).DataType == EDataType.Control)
            {
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm1 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[0].Name + UniverseContext.Context.GetResources().TRMTAsm3);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm41);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm5 + RepCount.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm42);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm8);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm9);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm10 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm43);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm44);
                buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm45);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm14);
                // Example: 3 stages give 9, equal to SizeCirc48Mem for single precision outside
                // SIMD mode.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm15 + (base.GetMaxCascade() * 2 + 3).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm6);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm46);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm17);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm18);
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm20 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
                // As in the float non-SIMD generator, the parameter line depends on the header
                // condition.
                buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm39 + (5 * base.GetTotalCascadeFilter() + RepCount).ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm40 + comment + UniverseContext.Context.GetResources().TRMTAsm6);
            }

            // Every target pin from index 1 gets a block, with no data-type filter.
            for (int i = 1; i < _pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    // Opens with the same pin-name line as the other generators, then uses the
                    // TRMTAsm77 to TRMTAsm84 fragments specific to this generator, plus the shared
                    // TRMTAsm30, 35 and 38.
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm21 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + _pinDefinitions[i].Name + UniverseContext.Context.GetResources().TRMTAsm22);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm23);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm77);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm78);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm79);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm56 + base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm43);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm30);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm80);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm81);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm82);
                    // Uid and index followed by TRMTAsm83, the per-pin counterpart of TRMTAsm74 in
                    // the float generator.
                    buildString.AppendLine(base.Uid + UniverseContext.Context.GetResources().TRMTAsm2 + i.ToString(CultureInfo.CurrentCulture) + UniverseContext.Context.GetResources().TRMTAsm83);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm35);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm84);
                    buildString.AppendLine(UniverseContext.Context.GetResources().TRMTAsm38);
                }
            }

            // Empty when the header condition fails and no later pin is a target.
            return buildString.ToString();
        }
    }
}
