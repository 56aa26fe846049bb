/*
 * Describes a two-way crossover block for two processor interfaces by reporting how much memory of
 * each kind an instance needs and by emitting C source text for it. Most members first read the
 * "Format.Type" plugin property and branch on whether it is "floatingpoint", so that property must
 * exist exactly once before those members are read. Memory sizes are derived from the inherited
 * filter counts, parameter counts and BlockSize. Generated source is assembled in order from
 * StringTable entries, with the inherited Uid, BlockSize and a caller string spliced into some
 * lines. Every value is recomputed on each read, and the class keeps no fields of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    /// <summary>
    /// Implements both processor interfaces on top of CrossOver2Way, so the memory size properties
    /// are shared, while the two explicit Code properties let each interface receive its own source
    /// variant.
    /// </summary>
    public sealed class SharcXICrossOver2Way : CrossOver2Way, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// 32-bit state memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // The format is re-read on every call rather than cached, so a change to the
                // Format.Type property is reflected the next time any size or source property is
                // read.
                string format;
                // Single throws InvalidOperationException when no property, or more than one
                // property, is named "Format.Type" (compared case-insensitively). The value is
                // lowercased so that, for example, "FloatingPoint" and "FLOATINGPOINT" both match
                // the comparison below.
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                // Only the exact lowercased text "floatingpoint" selects the floating-point
                // branch; any other value, including a misspelling, falls through to the
                // fixed-point size.
                if (format == "floatingpoint")
                {
                    return 0;
                }
                else
                {
                    // Fixed-point state sits in 32-bit memory at 4 words per filter, for example 2
                    // low and 3 high filters give 4 * 5 = 20, while the floating-point build
                    // reserves none here.
                    return 4 * (numLowFilterCount + numHighFilterCount);
                }
            }
        }
        /// <summary>
        /// 48-bit state memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                string format;
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                if (format == "floatingpoint")
                {
                    // Mirrors SizeState32Mem with the branches swapped: floating-point state moves
                    // to 48-bit memory with the same 4 words per filter, for example 2 low and 3
                    // high filters give 20 here and 0 in SizeState32Mem.
                    return 4 * (numLowFilterCount + numHighFilterCount);
                }
                else
                {
                    // Fixed-point builds keep their state in 32-bit memory, so none is requested
                    // here.
                    return 0;
                }
            }
        }

        /// <summary>
        /// 32-bit parameter memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeParamMem
        {
            // Does not depend on Format.Type: the result is a constant 3 plus the inherited high
            // and low parameter counts, for example 5 high and 4 low parameters give 3 + 5 + 4 =
            // 12.
            get
            {
                //Size of status + num channels + num filters + high pass filter count + low pass filter count
                return 3 + numHighParam + numLowParam;
            }
        }

        /// <summary>
        /// 32-bit initialized circular memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // Fixed at zero for every format and block size; none of the generators below
                // cause this size to change.
                return 0;
            }
        }

        /// <summary>
        /// 48-bit initialized circular memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 32-bit scratch memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// PM scratch memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// 32-bit SIMD initialized-circular memory required by this instantiation of the Algorithm
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // Also zero regardless of format, so the SIMD circular region is never requested
                // for this block.
                return 0;
            }
        }

        /// <summary>
        /// 32-bit external precision memory for pre calculations
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                string format;
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                // Only the floating-point build needs this scratch area, and it scales with the
                // block length rather than the filter count.
                if (format == "floatingpoint")
                {
                    // One word per sample, for example a BlockSize of 64 requests 64; a
                    // fixed-point build requests 0.
                    return BlockSize;
                }
                return 0;
            }
        }

        /// <summary>
        /// Memory size for data tables
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                // No table memory is requested in either format.
                return 0;
            }
        }

        /// <summary>
        /// 32-bit B-Memory used for the block
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                // The B and C memory sizes below are both fixed at zero for every instance.
                return 0;
            }
        }

        /// <summary>
        /// 32-bit C-Memory used for the block
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns the C implementation of the block
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // The explicit implementation seen through ISharcXIAlgorithm passes false and an empty
            // string, which is the only difference from the ISharc46xAlgorithm version further
            // down.
            get
            {
                string format;
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                // Uses the same lowercase "floatingpoint" test as the size properties, so the
                // emitted source always matches the memory sizes reported for the same Format.Type
                // value.
                if (format == "floatingpoint")
                {
                    return floatingpointdotc(false, "");
                }
                else
                {
                    return fixedpointdotc(false, "");
                }
            }
        }

        /// <summary>
        /// Returns source from a separate pair of fixed string lists instead of the StringBuilder
        /// generators. The chosen list is converted to a single string by the inherited
        /// ArrayListToString, so this output does not vary with Uid or BlockSize.
        /// </summary>
        public string CSource
        {
            get
            {
                string format;
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                if (format == "floatingpoint")
                {
                    // The floating-point list comes from a static method, so every instance with
                    // this format receives identical text.
                    return ArrayListToString(floatingpointold());
                }
                else
                {
                    return ArrayListToString(fixedpointold());
                }
            }
        }

        /// <summary>
        /// Block source
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Declared as Block processing, which matches the BlockSize-dependent sizes and source
        /// generated in this class.
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name
        {
            // Returned as a fixed literal rather than derived from the type, so renaming the class
            // does not change the reported name.
            get { return "SharcXICrossOver2Way"; }
        }

        public override Version VersionNumber
        {
            get
            {
                // A new Version object is created on each read and always holds 1.0.0.0.
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Returns the list of properties
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();
        /// <summary>
        /// The ISharc46xAlgorithm variant differs from ISharcXIAlgorithm.Code only in passing true
        /// as the first argument; both pass an empty string for s.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                string format;
                format = ((PluginProperties.Single(new Func<PluginProperty, bool>(
                    (x) => x.Name.Equals("Format.Type", StringComparison.CurrentCultureIgnoreCase))).Value
                    .ToString()).ToLower(CultureInfo.CurrentCulture));

                if (format == "floatingpoint")
                {
                    // Passing string.Empty leaves nothing between the two StringTable entries that
                    // surround s in the generated line.
                    return floatingpointdotc(true, string.Empty);
                }
                else
                {
                    return fixedpointdotc(true, string.Empty);
                }
            }
        }

        /// <summary>
        /// Builds the fixed-point source one line at a time, and each AppendLine adds a newline
        /// after its text. The order of the calls is the order of the output text, so inserting,
        /// removing or reordering calls changes the emitted source. Uid is concatenated into
        /// several lines, so two instances with different Uid values produce different text.
        /// </summary>
        private string fixedpointdotc(bool e, string s)
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine(StringTable.Get(280184));
            code.AppendLine(StringTable.Get(280268));
            code.AppendLine(StringTable.Get(280380));
            code.AppendLine(StringTable.Get(121876) + Uid + StringTable.Get(280464));
            code.AppendLine(StringTable.Get(280516));
            code.AppendLine(StringTable.Get(280540));
            code.AppendLine(StringTable.Get(40126));
            code.AppendLine(StringTable.Get(34420));
            code.AppendLine(StringTable.Get(82166));
            code.AppendLine(StringTable.Get(34340));
            code.AppendLine(StringTable.Get(280636));
            code.AppendLine(StringTable.Get(280726));
            code.AppendLine(StringTable.Get(280804));
            code.AppendLine(StringTable.Get(280838));
            code.AppendLine(StringTable.Get(103056));
            code.AppendLine(StringTable.Get(280872));
            code.AppendLine(StringTable.Get(280962) + Uid + StringTable.Get(280998));
            code.AppendLine(StringTable.Get(281054));
            code.AppendLine(StringTable.Get(281126));
            code.AppendLine(StringTable.Get(281216));
            code.AppendLine(StringTable.Get(281420));
            code.AppendLine(StringTable.Get(281542));
            code.AppendLine(StringTable.Get(281658));
            code.AppendLine(StringTable.Get(281778));
            code.AppendLine(StringTable.Get(281982));
            code.AppendLine(StringTable.Get(282012));
            code.AppendLine(StringTable.Get(282156));
            code.AppendLine(StringTable.Get(282222));
            code.AppendLine(StringTable.Get(282464));
            code.AppendLine(StringTable.Get(282530));
            // Uses integer division, so BlockSize 64 inserts "31" and an odd BlockSize of 65 also
            // inserts "31". The number is formatted with the current culture, whereas the negative
            // block size further down uses the invariant culture.
            code.AppendLine(StringTable.Get(35380) + (BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + Uid + StringTable.Get(68146));
            code.AppendLine(StringTable.Get(282592));
            code.AppendLine(StringTable.Get(282626));
            code.AppendLine(StringTable.Get(282688));
            code.AppendLine(StringTable.Get(282808));
            code.AppendLine(StringTable.Get(282874));
            code.AppendLine(StringTable.Get(283024));
            code.AppendLine(StringTable.Get(281982));
            code.AppendLine(StringTable.Get(283054));
            code.AppendLine(StringTable.Get(283206));
            code.AppendLine(StringTable.Get(283356));
            code.AppendLine(StringTable.Get(282530));
            // Here Uid begins the line, with no StringTable prefix before it.
            code.AppendLine(Uid + StringTable.Get(283424));
            code.AppendLine(StringTable.Get(283522));
            code.AppendLine(StringTable.Get(283554));
            code.AppendLine(StringTable.Get(283708));
            code.AppendLine(StringTable.Get(283742));
            // Inserts the negated block length formatted with the invariant culture, for example
            // BlockSize 64 gives "-64". The caller's s is placed between two fixed entries, and
            // both Code properties pass an empty string for it.
            code.AppendLine(StringTable.Get(122096) + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            code.AppendLine(StringTable.Get(283832));
            code.AppendLine(StringTable.Get(96990));
            code.AppendLine(StringTable.Get(110450));
            code.AppendLine(StringTable.Get(228310));
            // The last two lines both begin with Uid; the final entry is the same one that closes
            // the floating-point variant.
            code.AppendLine(Uid + StringTable.Get(283908));
            code.AppendLine(Uid + StringTable.Get(284026));

            return code.ToString();
        }

        /// <summary>
        /// Produces the floating-point counterpart of fixedpointdotc. It shares most of the same
        /// StringTable sequence, including the BlockSize / 2 - 1 and negated BlockSize splices, but
        /// adds and replaces entries near the start and the end. A change to a shared line usually
        /// has to be made in both methods to keep the two outputs consistent.
        /// </summary>
        private string floatingpointdotc(bool e, string s)
        {
            StringBuilder code = new StringBuilder();
            code.AppendLine(StringTable.Get(280184));
            code.AppendLine(StringTable.Get(280268));
            code.AppendLine(StringTable.Get(280380));
            // These two entries have no equivalent in the fixed-point sequence, so the
            // floating-point output has extra lines here.
            code.AppendLine(StringTable.Get(166284));
            code.AppendLine(StringTable.Get(17500));
            code.AppendLine(StringTable.Get(121876) + Uid + StringTable.Get(280464));
            code.AppendLine(StringTable.Get(284080));
            code.AppendLine(StringTable.Get(280540));
            code.AppendLine(StringTable.Get(40126));
            code.AppendLine(StringTable.Get(284100));
            code.AppendLine(StringTable.Get(284190));
            code.AppendLine(StringTable.Get(280804));
            code.AppendLine(StringTable.Get(280838));
            code.AppendLine(StringTable.Get(284268));
            code.AppendLine(StringTable.Get(34340));
            code.AppendLine(StringTable.Get(280872));
            code.AppendLine(StringTable.Get(284318));
            code.AppendLine(StringTable.Get(284396));
            code.AppendLine(StringTable.Get(284474));
            code.AppendLine(StringTable.Get(284496));
            code.AppendLine(StringTable.Get(284590));
            // Uid is spliced between the same pair of entries as in the fixed-point generator.
            code.AppendLine(StringTable.Get(280962) + Uid + StringTable.Get(280998));
            code.AppendLine(StringTable.Get(284678));
            code.AppendLine(StringTable.Get(75400));
            code.AppendLine(StringTable.Get(68086));
            code.AppendLine(StringTable.Get(284698));
            code.AppendLine(StringTable.Get(284788));
            code.AppendLine(StringTable.Get(281126));
            code.AppendLine(StringTable.Get(281216));
            code.AppendLine(StringTable.Get(281420));
            code.AppendLine(StringTable.Get(281542));
            code.AppendLine(StringTable.Get(281658));
            code.AppendLine(StringTable.Get(281778));
            code.AppendLine(StringTable.Get(281982));
            code.AppendLine(StringTable.Get(282012));
            code.AppendLine(StringTable.Get(282156));
            code.AppendLine(StringTable.Get(282222));
            code.AppendLine(StringTable.Get(282464));
            code.AppendLine(StringTable.Get(282530));
            // Same integer-division splice as in the fixed-point generator, for example BlockSize
            // 128 inserts "63".
            code.AppendLine(StringTable.Get(35380) + (BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + Uid + StringTable.Get(68146));
            code.AppendLine(StringTable.Get(282592));
            code.AppendLine(StringTable.Get(282626));
            code.AppendLine(StringTable.Get(282688));
            code.AppendLine(StringTable.Get(282808));
            code.AppendLine(StringTable.Get(282874));
            code.AppendLine(StringTable.Get(283024));
            code.AppendLine(StringTable.Get(281982));
            code.AppendLine(StringTable.Get(283054));
            code.AppendLine(StringTable.Get(283206));
            code.AppendLine(StringTable.Get(283356));
            code.AppendLine(StringTable.Get(282530));
            code.AppendLine(Uid + StringTable.Get(283424));
            code.AppendLine(StringTable.Get(283522));
            code.AppendLine(StringTable.Get(283554));
            code.AppendLine(StringTable.Get(283708));
            code.AppendLine(StringTable.Get(283742));
            // Same negated block length splice as the fixed-point generator, for example BlockSize
            // 128 gives "-128", followed by the caller's s.
            code.AppendLine(StringTable.Get(122096) + (-1 * BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            code.AppendLine(StringTable.Get(283832));
            code.AppendLine(StringTable.Get(284874));
            code.AppendLine(StringTable.Get(169356));
            code.AppendLine(StringTable.Get(284972));
            // From this point the ending differs from the fixed-point sequence: a different
            // Uid-prefixed entry comes first, and two extra lines follow the shared final Uid
            // line.
            code.AppendLine(Uid + StringTable.Get(285070));
            code.AppendLine(Uid + StringTable.Get(284026));
            code.AppendLine(StringTable.Get(168896));
            code.AppendLine(StringTable.Get(103896));

            return code.ToString();
        }
        /// <summary>
        /// Static and uses no instance data, so the fixed-point text returned through CSource is
        /// identical for every instance regardless of Uid, BlockSize or filter counts.
        /// </summary>
        private static ArrayList fixedpointold()
        {
            // A new ArrayList is created on each call, so callers can modify the returned list
            // without affecting later calls. Some entries repeat, so the repeated text appears
            // more than once in the output.
            return new ArrayList() {
                StringTable.Get(288580),
                StringTable.Get(288692),
                StringTable.Get(285304),
                StringTable.Get(288736),
                StringTable.Get(288828),
                StringTable.Get(288886),
                StringTable.Get(288972),
                StringTable.Get(289072),
                StringTable.Get(289118),
                StringTable.Get(289168),
                StringTable.Get(289204),
                StringTable.Get(289306),
                StringTable.Get(249272),
                StringTable.Get(289536),
                StringTable.Get(289688),
                StringTable.Get(289792),
                StringTable.Get(289946),
                StringTable.Get(290110),
                StringTable.Get(290124),
                StringTable.Get(290268),
                StringTable.Get(290340),
                StringTable.Get(290492),
                StringTable.Get(290572),
                StringTable.Get(290682),
                StringTable.Get(254918),
                StringTable.Get(290804),
                StringTable.Get(286238),
                StringTable.Get(286286),
                StringTable.Get(286398),
                StringTable.Get(286512),
                StringTable.Get(118922),
                StringTable.Get(290930),
                StringTable.Get(172652),
                StringTable.Get(291078),
                StringTable.Get(291158),
                StringTable.Get(291182),
                StringTable.Get(89846),
                StringTable.Get(291216),
                StringTable.Get(291294),
                StringTable.Get(89894),
                StringTable.Get(291360),
                StringTable.Get(89846),
                StringTable.Get(291410),
                StringTable.Get(287182),
                StringTable.Get(287234),
                StringTable.Get(287286),
                StringTable.Get(287338),
                StringTable.Get(291506),
                StringTable.Get(287482),
                StringTable.Get(287534),
                StringTable.Get(287586),
                StringTable.Get(291588),
                StringTable.Get(291668),
                StringTable.Get(287796),
                StringTable.Get(251632),
                StringTable.Get(288044),
                StringTable.Get(251758),
                StringTable.Get(251818),
                StringTable.Get(291806),
                StringTable.Get(10942),
                StringTable.Get(291938),
                StringTable.Get(292064),
                StringTable.Get(292136),
                StringTable.Get(292208),
                StringTable.Get(292280),
                StringTable.Get(288472),
                StringTable.Get(288508),
                StringTable.Get(89894),
                StringTable.Get(163520),
                StringTable.Get(118922),
                StringTable.Get(292408),
                StringTable.Get(119250),
                StringTable.Get(292540),
                StringTable.Get(9128),
                StringTable.Get(119250)
            };
        }

        /// <summary>
        /// The floating-point counterpart of fixedpointold. It is also static and returns a fresh
        /// list, which is shorter and shares several entries with the fixed-point list.
        /// </summary>
        private static ArrayList floatingpointold()
        {
            // The element order is the line order seen by ArrayListToString in CSource, so
            // reordering the entries changes the returned source.
            return new ArrayList() {
            StringTable.Get(285202),
            StringTable.Get(285304),
            StringTable.Get(285378),
            StringTable.Get(285478),
            StringTable.Get(285546),
            StringTable.Get(285612),
            StringTable.Get(285844),
            StringTable.Get(285948),
            StringTable.Get(249272),
            StringTable.Get(209234),
            StringTable.Get(286008),
            StringTable.Get(286154),
            StringTable.Get(286238),
            StringTable.Get(286286),
            StringTable.Get(286398),
            StringTable.Get(286512),
            StringTable.Get(8212),
            StringTable.Get(286578),
            StringTable.Get(170798),
            StringTable.Get(286740),
            StringTable.Get(286818),
            StringTable.Get(286842),
            StringTable.Get(118922),
            StringTable.Get(286876),
            StringTable.Get(286952),
            StringTable.Get(119250),
            StringTable.Get(286994),
            StringTable.Get(118922),
            StringTable.Get(287076),
            StringTable.Get(287182),
            StringTable.Get(287234),
            StringTable.Get(287286),
            StringTable.Get(287338),
            StringTable.Get(287390),
            StringTable.Get(287482),
            StringTable.Get(287534),
            StringTable.Get(287586),
            StringTable.Get(287638),
            StringTable.Get(287744),
            StringTable.Get(287796),
            StringTable.Get(251632),
            StringTable.Get(288044),
            StringTable.Get(251758),
            StringTable.Get(251818),
            StringTable.Get(251878),
            StringTable.Get(10942),
            StringTable.Get(288102),
            StringTable.Get(288200),
            StringTable.Get(288250),
            StringTable.Get(288300),
            StringTable.Get(288350),
            StringTable.Get(288472),
            StringTable.Get(288508),
            StringTable.Get(89894),
            StringTable.Get(288546),
            StringTable.Get(8250)
            };
        }


    }
}
