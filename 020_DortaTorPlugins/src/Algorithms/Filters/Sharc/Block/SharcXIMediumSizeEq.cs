/*
 * Produces the SHARC XI and SHARC 46x code blocks and the memory-size figures for a
 * block-processing medium size equalizer plugin. It picks one of six text generators from the
 * current precision type and channel count. The precision-dependent size getters and the
 * CreateSource dispatcher each read GetAlgmPrecisionType into the shared precisionType field
 * before branching, so a changed PrecisionType selection applies on the next read without an
 * explicit refresh. The two interface Code properties differ only in the flag and suffix they pass
 * to CreateSource. The figure at the top of each non-SPFP paired generator equals SizeState48Mem
 * minus one, so changing either formula means changing the other to match.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary> The plugin for the SHARC XI - containing the medium size equalizer source. </summary>
    public sealed class SharcXIMediumSizeEq : MediumSizeEqAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Holds the last value read from GetAlgmPrecisionType. It starts empty, and each
        /// precision-dependent getter and CreateSource overwrite it before comparing it, so it has
        /// no meaning between those calls.
        /// </summary>
        private string precisionType;

        /// <summary> Gets the number of IO channels. </summary>
        public new int IOCount
        {
            get
            {
                // Declared with new, so callers see RepCount2 here only through this class's own
                // type; code holding the base type still gets the base IOCount. Every IOCount read
                // in this class resolves to this property, so all channel-count branching follows
                // RepCount2.
                return this.RepCount2;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIMediumSizeEq" /> class.
        /// </summary>
        public SharcXIMediumSizeEq()
        {
            // Starts as an empty string so the field is never null. Every precision check below
            // assigns a fresh value before comparing.
            this.precisionType = string.Empty;

            // Add the precision type property
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            // Registers one PrecisionType property. Its default is the first supported precision
            // type and its pick list holds every supported type. ElementAt(0) throws when
            // PrecisionTypesSupported is empty, so at least one type must be supported before
            // construction.
            e.NewProperties.Add(
                new PluginProperty
                {
                    Name = "PrecisionType",
                    Value = this.PrecisionTypesSupported.ElementAt(0),
                    PropertyUsage = EPropertyUsage.None,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    Description = "Precision",
                    ItemSource = this.PrecisionTypesSupported.ToList<object>()
                }
                );
            // Hands the new property to Configure with the plugin itself as sender. The generators
            // and size getters later read the chosen value back through GetAlgmPrecisionType
            // rather than from this event.
            this.Configure(this, e);
        }

        /// <summary>
        /// Gets the Size of the State Memory for 32-bit words.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // Only the SPFP precision has 32-bit state; any other precision returns 0 here and
                // is sized by SizeState48Mem, which in turn returns 0 for SPFP.
                this.precisionType = this.GetAlgmPrecisionType();
                if (this.precisionType.Equals("SPFP", StringComparison.InvariantCultureIgnoreCase))
                {
                    // A single channel needs only the per-repetition words, 4 per repetition:
                    // RepCount 3 gives 12.
                    if (IOCount == 1)
                    {
                        return this.RepCount * 4;
                    }
                    else if ((IOCount != 1) && IOCount % 2 != 0)
                    {
                        // An odd count above one is sized as (IOCount - 1) / 2 pairs of 4 +
                        // 4*RepCount words plus one leftover channel of 4*RepCount words. For
                        // example, IOCount 5 and RepCount 3 give 2 pairs of 16 plus 12, which is
                        // 44.
                        var odd = (IOCount - 1) / 2;
                        var additionalStateMem = this.RepCount * 4;

                        return (4 + (this.RepCount * 4)) * odd + additionalStateMem;
                    }

                    // An even count is pairs only: IOCount 4 and RepCount 3 give 2 * 16 = 32. An
                    // IOCount of 0 also lands here and yields 0.
                    return (4 + (this.RepCount * 4)) * (IOCount / 2);
                }

                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the State Memory for 48-bit words.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                // This getter mirrors SizeState32Mem. SPFP reports no 48-bit state, and every
                // other precision is sized here, with one extra word whenever more than one
                // channel is present.
                this.precisionType = this.GetAlgmPrecisionType();
                if (this.precisionType.Equals("SPFP", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }

                if (IOCount == 1)
                {
                    // A single channel takes 5 words per repetition with no extra word: RepCount 3
                    // gives 15.
                    return this.RepCount * 5;
                }
                else if ((IOCount != 1) && IOCount % 2 != 0)
                {
                    // An odd count above one is sized as pairs, plus 5*RepCount words for the
                    // leftover channel, plus one more word.
                    var odd = (IOCount - 1) / 2;

                    var additionalStateMem = this.RepCount * 5;

                    if (this.RepCount == 1)
                    {
                        // With RepCount 1 each pair takes 8 words, the same figure 4 + 4*RepCount
                        // gives. IOCount 5 yields 2*8 + 5 + 1 = 22.
                        return (odd * 8) + additionalStateMem + 1;
                    }

                    // General odd case: IOCount 5 and RepCount 3 give 2*16 + 15 + 1 = 48.
                    // CreateSource_6 embeds the same sum without the trailing 1, which is 47.
                    return (4 + (this.RepCount * 4)) * odd + additionalStateMem + 1;
                }

                if (this.RepCount == 1)
                {
                    // IOCount / 2 is divided before the multiply, so IOCount 4 with RepCount 1
                    // gives 2*8 + 1 = 17.
                    return (IOCount / 2 * 8) + 1;
                }

                // General even case: IOCount 4 and RepCount 3 give 2*16 + 1 = 33. CreateSource_5
                // embeds the product without the trailing 1, which is 32.
                return (4 + (this.RepCount * 4)) * (IOCount / 2) + 1;
            }
        }

        /// <summary>
        /// Gets the Size of the Parameter Memory.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // Parameter memory is 5 words per repetition, whatever the precision or channel
                // count. The paired generators emit the same 5*RepCount figure as positive and
                // negative offsets, so the two must stay in step.
                return this.RepCount * 5;
            }
        }

        /// <summary>
        /// Gets the Size of the Circular Buffer for 32-bit Data (SHARC).
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                // No 32-bit circular buffer is requested for any precision or channel count.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the Circular Buffer for 48-bit Data (SHARC).
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                // No 48-bit circular buffer is requested either.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the Local Block of Scratch Memory Required by a plugin.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Scratch is needed only on the non-SPFP path with more than one channel.
                this.precisionType = this.GetAlgmPrecisionType();
                if (this.precisionType.Equals("SPFP", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }

                if (IOCount == 1)
                {
                    // A single channel goes to CreateSource_4, and this getter reserves no scratch
                    // for it.
                    return 0;
                }

                // Even and odd counts above one both take a fixed 2 words, independent of
                // BlockSize and RepCount.
                return 2;
            }
        }

        /// <summary>
        /// Gets the Size of external pre-defined scratch memory.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                // External scratch is needed only on the non-SPFP path, and only for odd channel
                // counts.
                this.precisionType = this.GetAlgmPrecisionType();
                if (this.precisionType.Equals("SPFP", StringComparison.InvariantCultureIgnoreCase))
                {
                    return 0;
                }

                // An even count uses CreateSource_5, which has no single-channel section, so
                // nothing is reserved.
                if (this.IOCount % 2 == 0)
                {
                    return 0;
                }

                // Odd counts, including a single channel, reserve one block of BlockSize words;
                // BlockSize 64 gives 64. These are exactly the non-SPFP cases whose generated text
                // contains a single-channel section.
                return this.BlockSize;
            }
        }

        /// <summary>
        /// Gets the Size of the Circular Buffer for 32-bit Data (SIMD SHARC).
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                // SIMD circular storage is never requested.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the Local Block of Scratch Memory Required by a plugin in Program Memory.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                // Program-memory scratch is never requested.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the Table Memory.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                // No table memory is requested.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the State Memory for 32-bit words in Segment B.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                // Segment B state is always 0; all state is reported through SizeState32Mem or
                // SizeState48Mem.
                return 0;
            }
        }

        /// <summary>
        /// Gets the Size of the State Memory for 32-bit words in Segment C.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                // Segment C state is always 0 as well.
                return 0;
            }
        }

        /// <summary> Gets the source for the SHARC XI code block. </summary>
        string ISharcXIAlgorithm.Code => this.CreateSource(false, StringTable.Get(6240));

        /// <summary> Gets the C source of the algorithm. </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(
            new ArrayList
            {
                StringTable.Get(359718),
                StringTable.Get(359816),
                StringTable.Get(376382),
                StringTable.Get(360206),
                StringTable.Get(257920),
                StringTable.Get(376468),
                StringTable.Get(376512),
                StringTable.Get(376544),
                StringTable.Get(376668),
                StringTable.Get(376796),
                StringTable.Get(361088),
                StringTable.Get(361202),
                StringTable.Get(361318),
                StringTable.Get(118922),
                StringTable.Get(361394),
                StringTable.Get(361518),
                StringTable.Get(376974),
                StringTable.Get(377078),
                StringTable.Get(362090),
                StringTable.Get(165362),
                StringTable.Get(377112),
                StringTable.Get(377162),
                StringTable.Get(377216),
                StringTable.Get(377270),
                StringTable.Get(377324),
                StringTable.Get(362896),
                StringTable.Get(362940),
                StringTable.Get(362988),
                StringTable.Get(363036),
                StringTable.Get(377378),
                StringTable.Get(11928),
                StringTable.Get(363962),
                StringTable.Get(364686),
                StringTable.Get(364806),
                StringTable.Get(364848),
                StringTable.Get(364894),
                StringTable.Get(364930),
                StringTable.Get(364968),
                StringTable.Get(365014),
                StringTable.Get(12044),
                StringTable.Get(377468),
                StringTable.Get(377514),
                StringTable.Get(365282),
                StringTable.Get(10942),
                StringTable.Get(377560),
                StringTable.Get(377606),
                StringTable.Get(89894)
            });

        /// <summary> Gets the source type of the algorithm. </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary> Gets the algorithm properties (such as channel offset) supported by the algorithm. </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary> Gets the source for the SHARC 46x code block. </summary>
        string ISharc46xAlgorithm.Code => this.CreateSource(true, string.Empty);

        /// <summary> Gets the type of processing performed- serial or parallel. </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary> Gets the maximum number of channels supported by the algorithm. </summary>
        public override int MaxChannels => 20;

        /// <summary> Gets the maximum number of stages. </summary>
        public override int MaxStages => 20;

        /// <summary> Gets the name of the algorithm. </summary>
        public override string Name => StringTable.Get(425262);

        /// <summary> Gets the version number of the core. 1.0.0.0 - Initial version </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Creates the code block for the current precision type and channel count.
        /// </summary>
        /// <param name="e"> Selects the additional code for the SHARC 46x block. </param>
        /// <param name="s"> The suffix appended to the generated statements. </param>
        /// <returns> The code block. </returns>
        private string CreateSource(bool e, string s)
        {
            // Refreshes the precision type so the chosen generator matches the figures the size
            // getters return for the same settings.
            this.precisionType = this.GetAlgmPrecisionType();
            // SPFP selects generators 1 to 3 and any other precision selects 4 to 6. Within each
            // group, IOCount 1, an even count and an odd count above one pick the single, paired
            // and paired-plus-leftover layouts. This is the same three-way split the size getters
            // use.
            if (this.precisionType.Equals("SPFP", StringComparison.InvariantCultureIgnoreCase))
            {
                if (IOCount == 1)
                {
                    return CreateSource_1(e, s);
                }

                // An even count includes IOCount 0, which reaches the paired generator with zero
                // stages.
                if (IOCount % 2 == 0)
                {
                    return CreateSource_2(e, s);
                }

                // Only odd counts of three or more reach here: IOCount 5 gives two pairs plus one
                // leftover channel.
                return CreateSource_3(e, s);
            }
            else
            {
                if (IOCount == 1)
                {
                    return CreateSource_4(e, s);
                }

                if (IOCount % 2 == 0)
                {
                    return CreateSource_5(e, s);
                }

                return CreateSource_6(e, s);
            }
        }

        /// <summary>
        /// Builds the SPFP single-channel block by appending fetched table strings line by line. It
        /// splices in the suffix s, the repetition count, half the block size and the Uid. Lines
        /// tied to repetition appear only when RepCount is not 1.
        /// </summary>
        private string CreateSource_1(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(34420));
            // The suffix s sits between a fetched fragment and the closing fragment of key 15412.
            // For the 46x block s is empty, so the two fragments join directly.
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(40296));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            if (this.RepCount != 1)
            {
                // The count template is key 35380, a number, key 35400, the Uid, then a closing
                // key. It is added here only when RepCount is not 1, so RepCount 1 produces no
                // count line at this point.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(377798));
            }

            strbldr.AppendLine(StringTable.Get(281054));
            strbldr.AppendLine(StringTable.Get(281126));
            strbldr.AppendLine(StringTable.Get(377852));
            strbldr.AppendLine(StringTable.Get(281420));
            strbldr.AppendLine(StringTable.Get(281542));
            strbldr.AppendLine(StringTable.Get(281658));
            strbldr.AppendLine(StringTable.Get(281778));
            strbldr.AppendLine(StringTable.Get(282012));
            strbldr.AppendLine(StringTable.Get(282156));
            strbldr.AppendLine(StringTable.Get(282222));
            strbldr.AppendLine(StringTable.Get(282464));
            strbldr.AppendLine(StringTable.Get(282530));
            // The count spliced in is BlockSize / 2 - 1, using integer division: BlockSize 64
            // gives 31, and BlockSize 65 also gives 31.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            strbldr.AppendLine(StringTable.Get(282592));
            strbldr.AppendLine(StringTable.Get(282626));
            strbldr.AppendLine(StringTable.Get(282688));
            strbldr.AppendLine(StringTable.Get(282808));
            strbldr.AppendLine(StringTable.Get(282874));
            strbldr.AppendLine(StringTable.Get(283054));
            strbldr.AppendLine(StringTable.Get(283206));
            strbldr.AppendLine(StringTable.Get(283356));
            strbldr.AppendLine(StringTable.Get(282530));
            // This line is the only one in the method body that begins with the Uid rather than a
            // fetched fragment.
            strbldr.AppendLine(this.Uid + StringTable.Get(283424));
            strbldr.AppendLine(StringTable.Get(283522));
            strbldr.AppendLine(StringTable.Get(283554));
            strbldr.AppendLine(StringTable.Get(283708));
            strbldr.AppendLine(StringTable.Get(283742));
            if (this.RepCount != 1)
            {
                // When RepCount is not 1, a step of -BlockSize is emitted, formatted with the
                // invariant culture so the minus sign does not depend on the current culture.
                // BlockSize 64 gives -64.
                strbldr.AppendLine(StringTable.Get(122096) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(283832));
            }

            strbldr.AppendLine(StringTable.Get(96990));
            strbldr.AppendLine(StringTable.Get(110450));
            strbldr.AppendLine(StringTable.Get(228310));
            // The block ends with a Uid-prefixed line. AppendLine gives every piece its own line
            // ending, including this last one.
            strbldr.AppendLine(this.Uid + StringTable.Get(378028));
            return strbldr.ToString();
        }

        /// <summary>
        /// Builds the SPFP block for an even channel count, handling channels two at a time across
        /// IOCount / 2 stages. Within this method, the SHARC 46x flag e only decides whether
        /// fragment 17500 is emitted a second time.
        /// </summary>
        private string CreateSource_2(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            // Integer division gives the stage count: IOCount 6 gives 3 stages of two channels
            // each, and IOCount 0 gives 0.
            int numOfStages = this.IOCount / 2;
            // The stage count opens the block through the count template, closed by key 82916.
            strbldr.AppendLine(StringTable.Get(35380) + numOfStages.ToString() + StringTable.Get(35400) + this.Uid + StringTable.Get(82916));
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(82974));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(228570));
            strbldr.AppendLine(StringTable.Get(83204) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(40392));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(40570) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(35160));
            strbldr.AppendLine(StringTable.Get(17500));
            // For the SHARC 46x code, e is true and fragment 17500 appears twice in a row.
            if (e)
            {
                strbldr.AppendLine(StringTable.Get(17500));
            }

            if (this.RepCount != 1)
            {
                // As in the single-channel generator, this repetition count line appears only for
                // RepCount other than 1.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(377798));
            }

            strbldr.AppendLine(StringTable.Get(378144));
            strbldr.AppendLine(StringTable.Get(378312));
            strbldr.AppendLine(StringTable.Get(378508));
            strbldr.AppendLine(StringTable.Get(378710));
            strbldr.AppendLine(StringTable.Get(378914));
            strbldr.AppendLine(StringTable.Get(378938));
            strbldr.AppendLine(StringTable.Get(379134));
            strbldr.AppendLine(StringTable.Get(379252));
            strbldr.AppendLine(StringTable.Get(379314));
            strbldr.AppendLine(StringTable.Get(379376));
            strbldr.AppendLine(StringTable.Get(379438));
            // Half-block count again: BlockSize 128 gives 63.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            strbldr.AppendLine(StringTable.Get(379500));
            strbldr.AppendLine(StringTable.Get(379534));
            strbldr.AppendLine(StringTable.Get(379596));
            strbldr.AppendLine(StringTable.Get(379716));
            strbldr.AppendLine(StringTable.Get(378914));
            strbldr.AppendLine(StringTable.Get(379868));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(379954));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380194));
            strbldr.AppendLine(StringTable.Get(379314));
            strbldr.AppendLine(StringTable.Get(379376));
            // This Uid-prefixed line uses key 380258. CreateSource_3 uses key 381226 at the same
            // point, so the paired sections of the two generators differ in text.
            strbldr.AppendLine(this.Uid + StringTable.Get(380258));
            strbldr.AppendLine(StringTable.Get(380352));
            strbldr.AppendLine(StringTable.Get(380384));
            strbldr.AppendLine(StringTable.Get(380446));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380478));
            // Two -BlockSize steps with different leading fragments are emitted here
            // unconditionally. In the single-channel generator the step depends on RepCount.
            strbldr.AppendLine(StringTable.Get(86774) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(122096) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(380658));
            strbldr.AppendLine(StringTable.Get(129754));
            strbldr.AppendLine(StringTable.Get(380736));
            strbldr.AppendLine(this.Uid + StringTable.Get(380820));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380936));
            strbldr.AppendLine(StringTable.Get(36120));
            // Emits an offset of -5*RepCount after the Uid, matching SizeParamMem: RepCount 3
            // gives -15. A +15 step follows two lines later.
            strbldr.AppendLine(this.Uid + StringTable.Get(381020) + (this.RepCount * -5).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(36204));
            // The positive 5*RepCount step balances the negative offset above.
            strbldr.AppendLine(StringTable.Get(16174) + (this.RepCount * 5).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            // The closing step is -2*IOCount: IOCount 6 gives -12.
            strbldr.AppendLine(StringTable.Get(84728) + (-1 * (this.IOCount * 2)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            return strbldr.ToString();
        }

        /// <summary>
        /// Builds the SPFP block for an odd channel count of three or more. It first emits a paired
        /// section for (IOCount - 1) / 2 pairs, then a leftover-channel section close to the
        /// CreateSource_1 text, then the -2*IOCount step.
        /// </summary>
        private string CreateSource_3(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            // Integer division drops the odd channel: IOCount 7 gives 3 pairs, and the seventh
            // channel is covered by the section further down.
            int numOfStages = (this.IOCount - 1) / 2;
            strbldr.AppendLine(StringTable.Get(35380) + numOfStages.ToString() + StringTable.Get(35400) + this.Uid + StringTable.Get(82916));
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(82974));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(228570));
            strbldr.AppendLine(StringTable.Get(83204) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(40392));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(40570) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(35160));
            strbldr.AppendLine(StringTable.Get(17500));
            if (e)
            {
                strbldr.AppendLine(StringTable.Get(17500));
            }

            if (this.RepCount != 1)
            {
                // Uses closing key 381104 where CreateSource_2 uses 377798 for the same repetition
                // count line.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(381104));
            }

            strbldr.AppendLine(StringTable.Get(378144));
            strbldr.AppendLine(StringTable.Get(378312));
            strbldr.AppendLine(StringTable.Get(378508));
            strbldr.AppendLine(StringTable.Get(378710));
            strbldr.AppendLine(StringTable.Get(378914));
            strbldr.AppendLine(StringTable.Get(378938));
            strbldr.AppendLine(StringTable.Get(379134));
            strbldr.AppendLine(StringTable.Get(379252));
            strbldr.AppendLine(StringTable.Get(379314));
            strbldr.AppendLine(StringTable.Get(379376));
            strbldr.AppendLine(StringTable.Get(379438));
            // The half-block count uses closing key 381162 instead of 68146.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(381162));
            strbldr.AppendLine(StringTable.Get(379500));
            strbldr.AppendLine(StringTable.Get(379534));
            strbldr.AppendLine(StringTable.Get(379596));
            strbldr.AppendLine(StringTable.Get(379716));
            strbldr.AppendLine(StringTable.Get(378914));
            strbldr.AppendLine(StringTable.Get(379868));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(379954));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380194));
            strbldr.AppendLine(StringTable.Get(379314));
            strbldr.AppendLine(StringTable.Get(379376));
            strbldr.AppendLine(this.Uid + StringTable.Get(381226));
            strbldr.AppendLine(StringTable.Get(380352));
            strbldr.AppendLine(StringTable.Get(380384));
            strbldr.AppendLine(StringTable.Get(380446));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380478));
            strbldr.AppendLine(StringTable.Get(86774) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(122096) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(380658));
            strbldr.AppendLine(StringTable.Get(129754));
            strbldr.AppendLine(StringTable.Get(380736));
            strbldr.AppendLine(this.Uid + StringTable.Get(381330));
            strbldr.AppendLine(StringTable.Get(379930));
            strbldr.AppendLine(StringTable.Get(380936));
            strbldr.AppendLine(StringTable.Get(36120));
            // This -5*RepCount offset ends the paired section. No +5*RepCount step follows, and
            // the leftover-channel text begins directly.
            strbldr.AppendLine(this.Uid + StringTable.Get(381020) + (this.RepCount * -5).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(36204));
            // The leftover-channel section starts here. It follows CreateSource_1 except that
            // fragment 82042 replaces 34420 and 40296.
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(82042));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            // As in CreateSource_1, the repetition-dependent lines appear only when RepCount is
            // not 1.
            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(377798));
            }

            strbldr.AppendLine(StringTable.Get(281054));
            strbldr.AppendLine(StringTable.Get(281126));
            strbldr.AppendLine(StringTable.Get(377852));
            strbldr.AppendLine(StringTable.Get(281420));
            strbldr.AppendLine(StringTable.Get(281542));
            strbldr.AppendLine(StringTable.Get(281658));
            strbldr.AppendLine(StringTable.Get(281778));
            strbldr.AppendLine(StringTable.Get(282012));
            strbldr.AppendLine(StringTable.Get(282156));
            strbldr.AppendLine(StringTable.Get(282222));
            strbldr.AppendLine(StringTable.Get(282464));
            strbldr.AppendLine(StringTable.Get(282530));
            // This count is computed from BlockSize alone, so the pair section and the leftover
            // section receive the same half-block figure.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize / 2 - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            strbldr.AppendLine(StringTable.Get(282592));
            strbldr.AppendLine(StringTable.Get(282626));
            strbldr.AppendLine(StringTable.Get(282688));
            strbldr.AppendLine(StringTable.Get(282808));
            strbldr.AppendLine(StringTable.Get(282874));
            strbldr.AppendLine(StringTable.Get(283054));
            strbldr.AppendLine(StringTable.Get(283206));
            strbldr.AppendLine(StringTable.Get(283356));
            strbldr.AppendLine(StringTable.Get(282530));
            strbldr.AppendLine(this.Uid + StringTable.Get(283424));
            strbldr.AppendLine(StringTable.Get(283522));
            strbldr.AppendLine(StringTable.Get(283554));
            strbldr.AppendLine(StringTable.Get(283708));
            strbldr.AppendLine(StringTable.Get(283742));
            if (this.RepCount != 1)
            {
                // The -BlockSize step and fragment 283832 are emitted only for RepCount other than
                // 1.
                strbldr.AppendLine(StringTable.Get(122096) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(283832));
            }

            strbldr.AppendLine(StringTable.Get(96990));
            strbldr.AppendLine(StringTable.Get(110450));
            strbldr.AppendLine(StringTable.Get(228310));
            strbldr.AppendLine(this.Uid + StringTable.Get(378028));
            // The closing step counts every channel, including the leftover: IOCount 7 gives -14.
            strbldr.AppendLine(StringTable.Get(84728) + (-1 * (this.IOCount * 2)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            return strbldr.ToString();
        }

        /// <summary>
        /// Builds the non-SPFP single-channel block. Unlike the SPFP version it uses BlockSize - 1
        /// as its count. It also switches several fragments between a RepCount 1 form and a
        /// multi-repetition form.
        /// </summary>
        private string CreateSource_4(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(34420));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(40296));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            if (this.RepCount != 1)
            {
                // For RepCount other than 1, two extra lines are emitted in sequence, the second
                // carrying the repetition count: RepCount 3 gives a line ending in 3.
                strbldr.AppendLine(StringTable.Get(381450));
            }

            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(381530) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(15412));
            }

            strbldr.AppendLine(StringTable.Get(381546));
            strbldr.AppendLine(StringTable.Get(166284));
            if (this.RepCount != 1)
            {
                // The repetition count template uses the same closing key 377798 as the SPFP
                // single-channel generator.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(377798));
            }

            strbldr.AppendLine(StringTable.Get(284788));
            strbldr.AppendLine(StringTable.Get(381630));
            strbldr.AppendLine(StringTable.Get(381710));
            if (this.RepCount != 1)
            {
                // Two more fragments, 381756 and 381788, appear only for multiple repetitions.
                strbldr.AppendLine(StringTable.Get(381756));
            }

            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(381788));
            }

            strbldr.AppendLine(StringTable.Get(281126));
            strbldr.AppendLine(StringTable.Get(381878));
            strbldr.AppendLine(StringTable.Get(382052));
            strbldr.AppendLine(StringTable.Get(382254));
            strbldr.AppendLine(StringTable.Get(382458));
            strbldr.AppendLine(StringTable.Get(382692));
            strbldr.AppendLine(StringTable.Get(382938) + s + StringTable.Get(15412));
            // The count is the full BlockSize minus one, not half the block: BlockSize 64 gives
            // 63.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
            strbldr.AppendLine(StringTable.Get(383082));
            strbldr.AppendLine(StringTable.Get(383312));
            strbldr.AppendLine(StringTable.Get(383434));
            // Exactly one of these two fragments is emitted: 383672 for several repetitions,
            // 383824 for RepCount 1.
            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(383672));
            }
            else
            {
                strbldr.AppendLine(StringTable.Get(383824));
            }

            // The Uid-prefixed line with key 383974 is replaced by key 391876 in the leftover
            // section of CreateSource_6.
            strbldr.AppendLine(this.Uid + StringTable.Get(383974));
            strbldr.AppendLine(StringTable.Get(384166));
            strbldr.AppendLine(StringTable.Get(384198) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(384258));
            if (this.RepCount != 1)
            {
                // Again an either-or fragment. The RepCount 1 form, 283742, is the fragment the
                // SPFP single-channel generator emits unconditionally.
                strbldr.AppendLine(StringTable.Get(384350));
            }
            else
            {
                strbldr.AppendLine(StringTable.Get(283742));
            }

            strbldr.AppendLine(StringTable.Get(384442));
            strbldr.AppendLine(StringTable.Get(384534));
            strbldr.AppendLine(StringTable.Get(384626));
            strbldr.AppendLine(StringTable.Get(384718));
            strbldr.AppendLine(StringTable.Get(384810));
            strbldr.AppendLine(StringTable.Get(384902));
            strbldr.AppendLine(StringTable.Get(385000));
            strbldr.AppendLine(StringTable.Get(385098));
            strbldr.AppendLine(StringTable.Get(385196));
            strbldr.AppendLine(StringTable.Get(284874));
            if (this.RepCount != 1)
            {
                // For multiple repetitions a -BlockSize step is emitted with leading key 86774,
                // where the SPFP single-channel generator uses 122096.
                strbldr.AppendLine(StringTable.Get(86774) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(380658));
            }

            strbldr.AppendLine(StringTable.Get(309862));
            // This Uid line carries the suffix and precedes the closing fragment 168896.
            strbldr.AppendLine(this.Uid + StringTable.Get(385294) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(168896));
            return strbldr.ToString();
        }

        /// <summary>
        /// Builds the non-SPFP block for an even channel count in IOCount / 2 stages. It has
        /// separate bodies for RepCount 1 and for several repetitions, followed by a shared tail.
        /// The figure on its first line equals SizeState48Mem minus its trailing 1.
        /// </summary>
        private string CreateSource_5(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            // The figure is (4 + 4*RepCount) * (IOCount / 2): IOCount 4 with RepCount 3 gives 32,
            // one less than SizeState48Mem's 33.
            strbldr.AppendLine(StringTable.Get(314436) + ((4 + (this.RepCount * 4)) * (this.IOCount / 2)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(385378));
            int numOfStages = this.IOCount / 2;
            strbldr.AppendLine(StringTable.Get(166284));
            // The stage count uses the same template and closing key 82916 as the SPFP paired
            // generator.
            strbldr.AppendLine(StringTable.Get(35380) + numOfStages.ToString() + StringTable.Get(35400) + this.Uid + StringTable.Get(82916));
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(385430));
            strbldr.AppendLine(StringTable.Get(103026));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(103466));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(385524));
            strbldr.AppendLine(StringTable.Get(102932));
            strbldr.AppendLine(StringTable.Get(103026));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(385590));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            // The RepCount 1 body is a fixed fragment sequence with no repetition count spliced
            // in. It uses the full BlockSize in the count template.
            if (this.RepCount == 1)
            {
                strbldr.AppendLine(StringTable.Get(284788));
                strbldr.AppendLine(StringTable.Get(328484));
                strbldr.AppendLine(StringTable.Get(309982));
                strbldr.AppendLine(StringTable.Get(385636));
                strbldr.AppendLine(StringTable.Get(385728));
                strbldr.AppendLine(StringTable.Get(385774));
                strbldr.AppendLine(StringTable.Get(385822));
                strbldr.AppendLine(StringTable.Get(385872));
                // The full BlockSize is emitted here with no - 1: BlockSize 64 gives 64.
                strbldr.AppendLine(StringTable.Get(35380) + this.BlockSize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
                strbldr.AppendLine(StringTable.Get(381878));
                strbldr.AppendLine(StringTable.Get(382052));
                strbldr.AppendLine(StringTable.Get(385964));
                strbldr.AppendLine(StringTable.Get(386170));
                strbldr.AppendLine(StringTable.Get(386404));
                strbldr.AppendLine(StringTable.Get(386642));
                strbldr.AppendLine(StringTable.Get(386880));
                strbldr.AppendLine(StringTable.Get(387002));
                strbldr.AppendLine(StringTable.Get(382052));
                strbldr.AppendLine(StringTable.Get(387096));
                strbldr.AppendLine(StringTable.Get(387304));
                strbldr.AppendLine(StringTable.Get(386404));
                strbldr.AppendLine(StringTable.Get(387538));
                strbldr.AppendLine(StringTable.Get(387690));
                strbldr.AppendLine(StringTable.Get(387812));
                strbldr.AppendLine(this.Uid + StringTable.Get(387904));
                // The stride is 4 + 4*RepCount, which is always 8 in this branch because RepCount
                // is 1. This matches the per-pair size in SizeState48Mem.
                strbldr.AppendLine(this.Uid + StringTable.Get(388026) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(309862));
                // The RepCount 1 body ends with a suffixed fragment that the multi-repetition body
                // does not emit.
                strbldr.AppendLine(StringTable.Get(248040) + s + StringTable.Get(15412));
            }
            else
            {
                // The multi-repetition body adds a stride of 4 + 4*RepCount and an offset of
                // -(5*RepCount + 1): RepCount 3 gives 16 and -16, and RepCount 2 gives 12 and -11.
                strbldr.AppendLine(StringTable.Get(284788));
                strbldr.AppendLine(StringTable.Get(328484));
                strbldr.AppendLine(StringTable.Get(309982));
                strbldr.AppendLine(StringTable.Get(385636));
                strbldr.AppendLine(StringTable.Get(388122) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(385774));
                strbldr.AppendLine(StringTable.Get(245502) + (-1 * ((5 * this.RepCount) + 1)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(388164));
                strbldr.AppendLine(StringTable.Get(35380) + this.BlockSize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(68146));
                strbldr.AppendLine(StringTable.Get(385872));
                strbldr.AppendLine(StringTable.Get(388256));
                // The repetition count is spliced into the count template twice in this body, with
                // closing keys 388428 and then 389926.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(388428));
                strbldr.AppendLine(StringTable.Get(388484));
                strbldr.AppendLine(StringTable.Get(388690));
                strbldr.AppendLine(StringTable.Get(388894));
                strbldr.AppendLine(StringTable.Get(389038));
                strbldr.AppendLine(StringTable.Get(389272));
                strbldr.AppendLine(this.Uid + StringTable.Get(389416));
                strbldr.AppendLine(StringTable.Get(389480));
                strbldr.AppendLine(StringTable.Get(281126));
                strbldr.AppendLine(StringTable.Get(389660));
                strbldr.AppendLine(StringTable.Get(389834));
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(389926));
                strbldr.AppendLine(StringTable.Get(388484));
                strbldr.AppendLine(StringTable.Get(382254));
                strbldr.AppendLine(StringTable.Get(389982));
                strbldr.AppendLine(StringTable.Get(389038));
                strbldr.AppendLine(StringTable.Get(389272));
                strbldr.AppendLine(this.Uid + StringTable.Get(390126));
                strbldr.AppendLine(StringTable.Get(390190));
                strbldr.AppendLine(StringTable.Get(390282));
                strbldr.AppendLine(StringTable.Get(390458));
                strbldr.AppendLine(this.Uid + StringTable.Get(390548));
                strbldr.AppendLine(this.Uid + StringTable.Get(388026) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                // The +5*RepCount step matches SizeParamMem: RepCount 3 gives 15. The next line
                // emits a fixed -1 formatted with the invariant culture.
                strbldr.AppendLine(StringTable.Get(16174) + (5 * this.RepCount).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(390670) + (-1).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(309862));
            }

            // This shared tail runs after whichever body was chosen.
            strbldr.AppendLine(StringTable.Get(133874));
            strbldr.AppendLine(StringTable.Get(103896));
            strbldr.AppendLine(StringTable.Get(168896));
            // Steps of -(4 + 4*RepCount) and +(4 + 4*RepCount) bracket three fixed fragments:
            // RepCount 3 gives -16 and 16.
            strbldr.AppendLine(StringTable.Get(390726) + (-1 * (4 + (this.RepCount * 4))).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(390786));
            strbldr.AppendLine(StringTable.Get(390842));
            strbldr.AppendLine(StringTable.Get(390894));
            strbldr.AppendLine(StringTable.Get(390726) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(284874));
            // The closing -2*IOCount step matches the SPFP paired generators: IOCount 4 gives -8.
            strbldr.AppendLine(StringTable.Get(84728) + (-1 * (this.IOCount * 2)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            return strbldr.ToString();
        }

        /// <summary>
        /// Builds the non-SPFP block for an odd channel count of three or more. It emits a paired
        /// section in the style of CreateSource_5 for (IOCount - 1) / 2 stages, then a
        /// leftover-channel section in the style of CreateSource_4, then the -2*IOCount step.
        /// </summary>
        private string CreateSource_6(bool e, string s)
        {
            StringBuilder strbldr = new StringBuilder();
            int numOfStages = (this.IOCount - 1) / 2;
            // The figure is (4 + 4*RepCount) * stages + 5*RepCount: IOCount 5 with RepCount 3
            // gives 2*16 + 15 = 47, one less than SizeState48Mem's 48.
            strbldr.AppendLine(StringTable.Get(314436) + ((((4 + (this.RepCount * 4)) * numOfStages) + (this.RepCount * 5)).ToString(CultureInfo.CurrentCulture)) + StringTable.Get(385378));
            strbldr.AppendLine(StringTable.Get(166284));
            // The stage count is closed by key 390922 rather than 82916, so this template differs
            // from the one in CreateSource_5.
            strbldr.AppendLine(StringTable.Get(35380) + numOfStages.ToString() + StringTable.Get(35400) + this.Uid + StringTable.Get(390922));
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(385430));
            strbldr.AppendLine(StringTable.Get(103026));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(103466));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(385524));
            strbldr.AppendLine(StringTable.Get(102932));
            strbldr.AppendLine(StringTable.Get(103026));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(385590));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            // This is the same RepCount 1 versus multi-repetition split as in CreateSource_5, with
            // different closing keys wherever the Uid or a count appears.
            if (this.RepCount == 1)
            {
                strbldr.AppendLine(StringTable.Get(284788));
                strbldr.AppendLine(StringTable.Get(328484));
                strbldr.AppendLine(StringTable.Get(309982));
                strbldr.AppendLine(StringTable.Get(385636));
                strbldr.AppendLine(StringTable.Get(385728));
                strbldr.AppendLine(StringTable.Get(385774));
                strbldr.AppendLine(StringTable.Get(385822));
                strbldr.AppendLine(StringTable.Get(385872));
                // The full BlockSize goes into the count template with closing key 390988.
                strbldr.AppendLine(StringTable.Get(35380) + this.BlockSize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(390988));
                strbldr.AppendLine(StringTable.Get(381878));
                strbldr.AppendLine(StringTable.Get(382052));
                strbldr.AppendLine(StringTable.Get(385964));
                strbldr.AppendLine(StringTable.Get(386170));
                strbldr.AppendLine(StringTable.Get(386404));
                strbldr.AppendLine(StringTable.Get(386642));
                strbldr.AppendLine(StringTable.Get(386880));
                strbldr.AppendLine(StringTable.Get(387002));
                strbldr.AppendLine(StringTable.Get(382052));
                strbldr.AppendLine(StringTable.Get(387096));
                strbldr.AppendLine(StringTable.Get(387304));
                strbldr.AppendLine(StringTable.Get(386404));
                strbldr.AppendLine(StringTable.Get(387538));
                strbldr.AppendLine(StringTable.Get(387690));
                strbldr.AppendLine(StringTable.Get(387812));
                strbldr.AppendLine(this.Uid + StringTable.Get(391050));
                // The stride of 4 + 4*RepCount uses key 391180 after the Uid, which is 8 when
                // RepCount is 1.
                strbldr.AppendLine(this.Uid + StringTable.Get(391180) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(309862));
            }
            else
            {
                strbldr.AppendLine(StringTable.Get(284788));
                strbldr.AppendLine(StringTable.Get(328484));
                strbldr.AppendLine(StringTable.Get(309982));
                strbldr.AppendLine(StringTable.Get(385636));
                // The multi-repetition body emits the same stride and -(5*RepCount + 1) offset as
                // CreateSource_5: RepCount 4 gives 20 and -21.
                strbldr.AppendLine(StringTable.Get(388122) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(385774));
                strbldr.AppendLine(StringTable.Get(245502) + (-1 * ((5 * this.RepCount) + 1)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(388164));
                strbldr.AppendLine(StringTable.Get(35380) + this.BlockSize.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(390988));
                strbldr.AppendLine(StringTable.Get(385872));
                strbldr.AppendLine(StringTable.Get(388256));
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(391284));
                strbldr.AppendLine(StringTable.Get(388484));
                strbldr.AppendLine(StringTable.Get(388690));
                strbldr.AppendLine(StringTable.Get(388894));
                strbldr.AppendLine(StringTable.Get(389038));
                strbldr.AppendLine(StringTable.Get(389272));
                strbldr.AppendLine(this.Uid + StringTable.Get(391348));
                strbldr.AppendLine(StringTable.Get(389480));
                strbldr.AppendLine(StringTable.Get(281126));
                strbldr.AppendLine(StringTable.Get(389660));
                strbldr.AppendLine(StringTable.Get(389834));
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(391420));
                strbldr.AppendLine(StringTable.Get(388484));
                strbldr.AppendLine(StringTable.Get(382254));
                strbldr.AppendLine(StringTable.Get(389982));
                strbldr.AppendLine(StringTable.Get(389038));
                strbldr.AppendLine(StringTable.Get(389272));
                strbldr.AppendLine(this.Uid + StringTable.Get(391484));
                strbldr.AppendLine(StringTable.Get(390190));
                strbldr.AppendLine(StringTable.Get(390282));
                strbldr.AppendLine(StringTable.Get(390458));
                strbldr.AppendLine(this.Uid + StringTable.Get(391556));
                strbldr.AppendLine(this.Uid + StringTable.Get(391180) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                // Unlike CreateSource_5, no +5*RepCount line precedes this -1 step; the 5*RepCount
                // figure appears after the shared tail instead.
                strbldr.AppendLine(StringTable.Get(390670) + (-1).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(309862));
            }

            strbldr.AppendLine(StringTable.Get(133874));
            strbldr.AppendLine(StringTable.Get(103896));
            strbldr.AppendLine(StringTable.Get(168896));
            // The -(4 + 4*RepCount) and +(4 + 4*RepCount) steps match CreateSource_5's tail:
            // RepCount 2 gives -12 and 12.
            strbldr.AppendLine(StringTable.Get(390726) + (-1 * (4 + (this.RepCount * 4))).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(390786));
            strbldr.AppendLine(StringTable.Get(390842));
            strbldr.AppendLine(StringTable.Get(390894));
            strbldr.AppendLine(StringTable.Get(390726) + (4 + (this.RepCount * 4)).ToString(CultureInfo.CurrentCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            // The 5*RepCount figure, the same as SizeParamMem, sits between the paired section and
            // the leftover section: RepCount 3 gives 15.
            strbldr.AppendLine(StringTable.Get(73516) + (this.RepCount * 5).ToString() + StringTable.Get(391686));
            // The leftover-channel section starts here. It follows CreateSource_4 but with
            // fragments 102838 and 103056 in place of 34420 and 40296.
            strbldr.AppendLine(StringTable.Get(40126));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(40206) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(34340));
            strbldr.AppendLine(StringTable.Get(102838));
            strbldr.AppendLine(StringTable.Get(103056));
            strbldr.AppendLine(StringTable.Get(34516) + s + StringTable.Get(15412));
            if (this.RepCount != 1)
            {
                // As in CreateSource_4, both of these lines appear only when RepCount is not 1.
                strbldr.AppendLine(StringTable.Get(381450));
            }

            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(381530) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(15412));
            }

            strbldr.AppendLine(StringTable.Get(381546));
            strbldr.AppendLine(StringTable.Get(166284));
            if (this.RepCount != 1)
            {
                // The repetition count template closes with key 391748 rather than 377798.
                strbldr.AppendLine(StringTable.Get(35380) + this.RepCount.ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(391748));
            }

            strbldr.AppendLine(StringTable.Get(284788));
            strbldr.AppendLine(StringTable.Get(381630));
            strbldr.AppendLine(StringTable.Get(381710));
            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(381756));
            }

            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(381788));
            }

            strbldr.AppendLine(StringTable.Get(281126));
            strbldr.AppendLine(StringTable.Get(381878));
            strbldr.AppendLine(StringTable.Get(382052));
            strbldr.AppendLine(StringTable.Get(382254));
            strbldr.AppendLine(StringTable.Get(382458));
            strbldr.AppendLine(StringTable.Get(382692));
            strbldr.AppendLine(StringTable.Get(382938) + s + StringTable.Get(15412));
            // The count is BlockSize - 1 as in CreateSource_4, so BlockSize 32 gives 31, closed by
            // key 391810.
            strbldr.AppendLine(StringTable.Get(35380) + (this.BlockSize - 1).ToString(CultureInfo.CurrentCulture) + StringTable.Get(35400) + this.Uid + StringTable.Get(391810));
            strbldr.AppendLine(StringTable.Get(383082));
            strbldr.AppendLine(StringTable.Get(383312));
            strbldr.AppendLine(StringTable.Get(383434));
            // Exactly one of the two forms is emitted, chosen by whether RepCount is 1.
            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(383672));
            }
            else
            {
                strbldr.AppendLine(StringTable.Get(383824));
            }

            strbldr.AppendLine(this.Uid + StringTable.Get(391876));
            strbldr.AppendLine(StringTable.Get(384166));
            strbldr.AppendLine(StringTable.Get(384198) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(384258));
            // The RepCount 1 form again falls back to fragment 283742.
            if (this.RepCount != 1)
            {
                strbldr.AppendLine(StringTable.Get(384350));
            }
            else
            {
                strbldr.AppendLine(StringTable.Get(283742));
            }

            strbldr.AppendLine(StringTable.Get(384442));
            strbldr.AppendLine(StringTable.Get(384534));
            strbldr.AppendLine(StringTable.Get(384626));
            strbldr.AppendLine(StringTable.Get(384718));
            strbldr.AppendLine(StringTable.Get(384810));
            strbldr.AppendLine(StringTable.Get(384902));
            strbldr.AppendLine(StringTable.Get(385000));
            strbldr.AppendLine(StringTable.Get(385098));
            strbldr.AppendLine(StringTable.Get(385196));
            strbldr.AppendLine(StringTable.Get(284874));
            if (this.RepCount != 1)
            {
                // For multiple repetitions a -BlockSize step is emitted, formatted with the
                // invariant culture: BlockSize 64 gives -64.
                strbldr.AppendLine(StringTable.Get(86774) + (-1 * this.BlockSize).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
                strbldr.AppendLine(StringTable.Get(380658));
            }

            strbldr.AppendLine(StringTable.Get(309862));
            // This suffixed Uid line uses key 392080 where CreateSource_4 uses 385294.
            strbldr.AppendLine(this.Uid + StringTable.Get(392080) + s + StringTable.Get(15412));
            // The -2*IOCount step covers all channels, including the leftover: IOCount 5 gives
            // -10. It is placed before the closing fragment 168896.
            strbldr.AppendLine(StringTable.Get(84728) + (-1 * (this.IOCount * 2)).ToString(CultureInfo.InvariantCulture) + StringTable.Get(16222) + s + StringTable.Get(15412));
            strbldr.AppendLine(StringTable.Get(168896));
            return strbldr.ToString();
        }
    }
}
