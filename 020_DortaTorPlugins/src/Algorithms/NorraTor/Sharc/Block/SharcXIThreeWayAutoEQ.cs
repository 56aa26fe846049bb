/*
 * Describes a block-processing three-way auto-EQ module to two target interfaces. It reports how
 * much memory of each kind the module needs, supplies C source text, and generates assembly text.
 * It also adds three band filter counts to the module parameters. Both interface Code getters
 * delegate to BuildAssemblyCode. That method assembles fixed string fragments and splices in Uid,
 * BlockSize and a section suffix. The memory sizes and the emitted text are derived on every read
 * from FilterCount, TotalDelayLength, BlockSize and the band counts inherited from ThreeWayAutoEQ,
 * so they track the current configuration without any caching.
 */
#pragma warning disable 1591
namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
#pragma warning disable 1591 

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Both Code properties are explicit interface implementations, so a caller gets the assembly
    /// text only through an ISharcXIAlgorithm or ISharc46xAlgorithm reference. The two results
    /// differ only in the suffix and the optional line that BuildAssemblyCode receives.
    /// </summary>
    public sealed class SharcXIThreeWayAutoEQ : ThreeWayAutoEQ, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Reachable only through an ISharc46xAlgorithm reference; the class itself exposes no
        /// public Code member.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passes an empty section suffix, so every section-name line is just its two fixed
                // fragments joined directly, and leaves out the optional line emitted near the end
                // of BuildAssemblyCode.
                return BuildAssemblyCode(true, string.Empty, false);
            }
        }

        public long SizeState32Mem
        {
            get
            {
                // Four words per filter, three fixed words, plus the whole delay length. For
                // example, FilterCount 6 and TotalDelayLength 10 give 4*6 + 3 + 10 = 37.
                return 4 * FilterCount + 3 + TotalDelayLength;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                // This module reserves no 48-bit state; like the other zero-returning sizes below,
                // it asks the host for none of that memory kind.
                return 0L;
            }
        }

        public long SizeParamMem
        {
            get
            {
                // Eight fixed entries plus five per filter, so FilterCount 6 gives 8 + 5*6 = 38.
                return 8 + 5 * FilterCount;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                // Scratch is exactly one block, so BlockSize 64 gives 64; the implicit conversion
                // to long means BlockSize is an integral value.
                return base.BlockSize;
            }
        }

        /// <summary>
        /// None of the circular, SIMD, external, program-memory, table or secondary state kinds is
        /// used; each returns zero.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Same text as the ISharc46xAlgorithm variant, except that a fixed suffix from the lookup
        /// is placed in every section name and the optional extra line is included.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return BuildAssemblyCode(false, rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(6240), true);
            }
        }

        public string CSource
        {
            get
            {
                // The C source is a fixed list of fragments joined by
                // BaseAlgorithm.ArrayListToString; several fragments repeat in the list. No Uid or
                // BlockSize is mixed in, so every instance returns identical text.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                { rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(301196), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(737830), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(765744), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(765818), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(737998), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(301416), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(765884), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(765962), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766090), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766224), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(738082), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(738164), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(738260), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(214910), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766360), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766486), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766518), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766552), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(37390), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766626), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766740), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766840), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(766934), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767038), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767132), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767208), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767274), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91200), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767374), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767490), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767566), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91920), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767652), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(92006), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767722), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91920), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767808), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(92006), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767880), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(767956), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768032), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768108), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768184), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768256), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768336), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768416), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768496), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768560), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91920), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768678), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(431844), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768742), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(432034), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(432078), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(432122), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(432166), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(92006), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768806), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768900), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(768976), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769052), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769128), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769204), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91256), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(740576), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769288), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769392), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769494), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(739826), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91200), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769590), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769684), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769782), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91920), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769854), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(92006), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(91256), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(769908), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770010), rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(37422) });
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                // Marks the code as internal C, matching the CSource text above.
                return EAlgorithmSource.InternalC;
            }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so anything a caller adds to it
                // is not kept by the module.
                return new Collection<string>();
            }
        }

        public override EProcessingType ProcessingType
        {
            get
            {
                // Declares block processing; this is why the sizes and the emitted code depend on
                // BlockSize.
                return EProcessingType.Block;
            }
        }

        public override string Name
        {
            get
            {
                // The display name comes from the same string lookup as the code fragments.
                return rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770080);
            }
        }

        public override Version VersionNumber
        {
            get
            {
                // A new Version instance with fixed numbers is built on every read.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Extends the base parameter list with the filter counts of the three bands. Each count is
        /// written to memory as a 32-bit integer at consecutive offsets 2, 3 and 4.
        /// </summary>
        protected override void AddDefaultModuleParameters()
        {
            // Runs first, so the base class's parameters come before these three in
            // _moduleParameters.
            base.AddDefaultModuleParameters();
            // The band 0 count includes both its filters and its phase filters; for example, 3
            // filters and 2 phase filters give 5. The sum is computed once, when this method runs.
            _moduleParameters.Add(new NumericParameter
            {
                Name = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(740806),
                Offset = 2u,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = Band0FilterCount + Band0PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
            // Band 1 follows the same pattern at offset 3, so changing the offsets shifts where
            // the counts land for the module tagged by Uid.
            _moduleParameters.Add(new NumericParameter
            {
                Name = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770230),
                Offset = 3u,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = Band1FilterCount + Band1PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
            // Band 2 at offset 4 completes the run of three consecutive integers.
            _moduleParameters.Add(new NumericParameter
            {
                Name = rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770258),
                Offset = 4u,
                DataFormat = EDataFormat.Integer32,
                ModuleId = Uid,
                Value = Band2FilterCount + Band2PhaseFilterCount,
                Mode = EPackageMode.MemWrite
            });
        }

        /// <summary>
        /// Builds the assembly text one line at a time from fixed fragments. Uid is spliced into
        /// many labels so that two instances do not emit the same names. Every section name gets
        /// sectionSuffix between its two fragments, and appendExtraLine adds exactly one line. The
        /// result is rebuilt on each call.
        /// </summary>
        private string BuildAssemblyCode(bool forSharc46x, string sectionSuffix, bool appendExtraLine)
        {
            StringBuilder x = new StringBuilder();
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(273210));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770286));
            // The suffix sits between the section fragment and fragment 15412; the same pairing
            // appears at every section line below, so all section names change together.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(185036) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770334));
            // Uid sits inside the fragment pair, so the emitted name is unique to this module
            // instance.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(246838) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(280464));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40126));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34420));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(40206) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770352));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(61496));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770426));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770444));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(114410));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770470));
            // Another Uid-specific name; its surrounding fragments differ from the earlier ones.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770566) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(377798));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(48392));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770600));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770692));
            // Fragments 493616 and 493734 each appear with Uid more than once below; the closing
            // fragment after Uid decides which name is formed.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493616) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770728));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770756));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493616) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770788));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770814));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493734) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770728));
            // Here Uid starts the line rather than sitting inside it.
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770840));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770866));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770886));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493616) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770728));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770920));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770814));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(493734) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(770728));
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771010));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281054));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281126));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(377852));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281420));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771118));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(281658));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771234));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282012));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282156));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771356));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282464));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282530));
            // Emits half the block size minus one, using integer division. BlockSize 64 gives
            // "31", and BlockSize 65 also gives 65/2 - 1 = 31.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) +
                         (BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(68146));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282592));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282626));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282688));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282808));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282874));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283054));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283206));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283356));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(282530));
            // Another line that starts with Uid, followed by a fixed fragment.
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283424));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283522));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283554));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283708));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283742));
            // The negated block size is emitted as a signed offset, e.g. BlockSize 64 gives "-64".
            // The multiply is done in long, and the invariant culture formats it, so a culture with
            // a different minus sign does not change the emitted text.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(122096) +
                         (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(16222) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            // Fixed lines with no inserted values follow until the next suffix or Uid splice.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(283832));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(96990));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(110450));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(228310));
            // Uid-prefixed line; its fixed tail differs from the other Uid-led lines.
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771516));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771662));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34340));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771736));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771766));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(93398));
            // Section-name line; it takes the same suffix as the other section lines.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(34516) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771818));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(771898));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772012));
            // Another section-name line, built with the same suffix pairing.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(83204) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772078));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772098));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(415998));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772132));
            // Uses the full block size, not half; BlockSize 64 gives "64". The value appears
            // together with Uid in the same line.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35380) +
                         BlockSize.ToString(CultureInfo.CurrentCulture) + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(35400) + Uid +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772256));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772310));
            // Uid-prefixed line following the full-block-size line.
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772492));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772704));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772750));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772802));
            // Emitted only when appendExtraLine is true, which happens for the ISharcXIAlgorithm
            // variant and not for the ISharc46xAlgorithm one.
            if (appendExtraLine) x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772916));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(50542));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(772966));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(773054));
            // The last section-name line using the suffix.
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(773132) + sectionSuffix +
                         rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(15412));
            x.AppendLine(rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(773214));
            // The final line also starts with Uid.
            x.AppendLine(Uid + rDJgDRNb3eQQf5Upfo.nkNYeYvVFDZJUOLNLS.nZBLdlGRo8(773260));
            // A new string is returned on each call, so a change to BlockSize or Uid shows up the
            // next time either Code property is read.
            return x.ToString();
        }

        /// <summary>
        /// Takes no arguments; its body holds a single static call.
        /// </summary>
        public SharcXIThreeWayAutoEQ()
        {
            l5OYWBQPm9OlcauFjU.zPy2452AIj36yxZFAs.Nh1MS3Y8N9N9h();
        }
    }
}
