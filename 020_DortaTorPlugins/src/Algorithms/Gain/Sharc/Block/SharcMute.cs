using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    /// <summary>
    /// Class SharcMute.
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.MuteSWSlewAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
    public sealed partial class SharcMute : MuteSWSlewAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the memsize gndmuteswslew.
        /// </summary>
        /// <value>The memsize gndmuteswslew.</value>
        private string MemsizeGndmuteswslew => Convert.ToString(PluginProperties.ToList()
            .Single(x =>
                x.Name.Equals(SetupConstantStrings.GndMuteSwSlewMemorySize, StringComparison.CurrentCultureIgnoreCase))
            .Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Read on every access rather than cached, so the generated code always reflects the
        /// current channel count. Single throws if the channel property is absent or appears more
        /// than once, and Convert throws if its value is not numeric.
        /// </summary>
        private int NoOfChannels => Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals(PropertiesStrings.ChannelsEmSign, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Initializes a new <see cref="SharcMute" /> instance.
        /// </summary>
        public SharcMute()
        {
            // The placement property is added through Configure rather than as a field, so it
            // appears with the other plugin properties and can be changed from either side, as its
            // bidirectional update direction allows.
            var args = new PluginPropertyChangedEventArgs
            {
                NewProperties =
                {
                    new PluginProperty
                    {
                        // The name here must match the lookup in MemsizeGndmuteswslew, which uses
                        // Single. A second property with this name, in any letter case, would make
                        // every size and code getter throw.
                        Name = SetupConstantStrings.GndMuteSwSlewMemorySize,
                        Value = SetupConstantStrings.Internal,
                        OwnerUid = Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        PropertyUsage = EPropertyUsage.UserSetting,
                        ItemSource = new List<object>
                        {
                            SetupConstantStrings.Internal,
                            SetupConstantStrings.External
                        },
                        Description = SetupConstantStrings.GndMuteSwSlewMemorySize
                    }
                }
            };

            // Configure runs during construction, so the placement property exists before any size
            // or code getter reads it. It defaults to Internal.
            Configure(this, args);
        }

        /// <summary>
        /// Gets the name for the object.
        /// </summary>
        public override string Name => PropertiesStrings.MuteSwSlewSwMuteName;

        /// <summary>
        /// Gets the algorithm version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Signifies the algorithms processing type.
        /// </summary>
        /// <remarks>
        /// <see cref="ProcessingType"/> is a specific enum used to define whether the processing the algorithm performs is sample
        /// based, block based, or super-framing based.
        /// </remarks>
        public override EProcessingType ProcessingType => EProcessingType.Sample;

        /// <summary>
        /// Gets the size of the algorithms state memory, in 32-bit words
        /// </summary>
        /// <value>Size in 32-bit words</value>
        public long SizeState32Mem => 1;

        /// <summary>
        /// Gets the size of the algorithms state memory, in 48-bit words
        /// </summary>
        /// <value>Size in 48-bit words</value>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size of the algorithms parameter memory, in words
        /// </summary>
        /// <value>Size in 32-bit words</value>
        public long SizeParamMem
        {
            get
            {
                // Only an exact, case-sensitive match to External gives 3 words. Any other value,
                // including one that differs only in case, gives 2.
                if (MemsizeGndmuteswslew == SetupConstantStrings.External)
                {
                    // External placement adds one parameter word, 3 words in total.
                    return 3;
                }
                else
                {
                    // Internal placement and any value other than External give 2 words.
                    return 2;
                }
            }
        }

        /// <summary>
        /// Gets the size of the algorithms circular 32-bit word memory, in words
        /// </summary>
        /// <value>Size in 32-bit words</value>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size of the algorithms SharcXi memory, in words
        /// </summary>
        /// <value>Size in 48-bit words</value>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size of the algorithms scratch memory, in words
        /// </summary>
        /// <value>The size scratch mem.</value>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size of the algorithms pre-P0/R0 scratch extension memory, in words
        /// </summary>
        /// <value>The size scratch ext pre mem.</value>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size of the algorithms Program Memory Scratch memory, in words
        /// </summary>
        /// <value>The size scratch memory pm.</value>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size of the algorithms Table memory, in words
        /// </summary>
        /// <value>The size table mem.</value>
        public long SizeTableMem => 0;

        /// <summary>
        ///  Gets the size the 32-bit internal memory block B must be to fit the algorithms private information
        /// </summary>
        /// <value>The size state32 b mem.</value>
        public long SizeState32BMem => 0;

        /// <summary>
        ///  Gets the size the 32-bit internal memory block C must be to fit the algorithms private information
        /// </summary>
        /// <value>The size state32 c mem.</value>
        public long SizeState32CMem => 0;

        /// <summary>
        ///  Gets the size the 32-bit Circlar SHARC SIMD memory block B.
        /// </summary>
        /// <value>The size simd circ32 mem.</value>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the compatible algorithm source type for SharcXAlgorithm
        /// </summary>
        /// <value>ISharcXAlgorithm's algorithm's source type</value>
        /// <example>If IsharConAlgorithm returns <see cref="EAlgorithmSource.Cpp" /> in the <see cref="SourceType" />
        ///     property,
        ///     then the associated <see cref="Code" /> property returns a collection of strings composed of
        ///     assembly language code associated with algorithm</example>
        string ISharcXIAlgorithm.Code => AlgorithmCodeSourceType(false, PropertiesStrings.UnitaryGainIn1Out1IpAlias);

        /// <summary>
        /// Gets the compatible algorithm source type.
        /// </summary>
        /// <value>ISharcXAlgorithm's algorithm's source type.</value>
        public string CSource
        {
            get
            {
                // This check and the one in SourceType must stay the same. Internal reports
                // assembly DSP code and returns the SIMD header, while anything else reports C
                // source and returns the full source listing.
                if (MemsizeGndmuteswslew == SetupConstantStrings.Internal)
                {
                    return BaseAlgorithm.ArrayListToString(CSimdHeader());
                }

                // Any value other than an exact, case-sensitive Internal lands here, so a
                // placement in a different letter case gets the C listing.
                return SharcSource();
            }
        }

        /// <summary>
        /// Gets the compatible algorithm source type.
        /// </summary>
        /// <value>ISharc46xAlgorithm's algorithm's source type.</value>
        public EAlgorithmSource SourceType => MemsizeGndmuteswslew == SetupConstantStrings.Internal ? EAlgorithmSource.InternalC : EAlgorithmSource.InternalC;

        /// <summary>
        /// Selected property
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the compatible algorithm source type for SharcAlgorithm
        /// </summary>
        /// <value>ISharc46xAlgorithm's algorithm's source type</value>
        /// <example>If Isharc46xAlgorithm returns <see cref="EAlgorithmSource.Cpp" /> in the <see cref="SourceType" />
        ///     property,
        ///     then the associated <see cref="Code" /> property returns a collection of strings composed of
        ///     assembly language code associated with algorithm</example>
        string ISharc46xAlgorithm.Code => AlgorithmCodeSourceType(true, string.Empty);

        /// <summary>
        /// Coding language Independent
        /// </summary>
        /// <param name="flag">The flag.</param>
        /// <param name="alias">The alias.</param>
        /// <returns>Assembly as a string.</returns>
        private string AlgorithmCodeSourceType(bool flag, string alias)
        {
            // The check is reversed from what the names suggest. Internal produces the text built
            // by SharcCCode, and every other value goes to SharcAsmSrcCode.
            if (MemsizeGndmuteswslew == SetupConstantStrings.Internal)
            {
                return SharcCCode(flag, alias);
            }

            return SharcAsmSrcCode(flag, alias);
        }

        /// <summary>
        /// The order of the appends is the order of lines in the output text. The flag only adds
        /// the architecture endif line twice, once before the first process-type line and once
        /// before InitAlgoFoot. Both Code properties pass their own flag and alias.
        /// </summary>
        private string SharcCCode(bool flag, string alias)
        {
            var nmute = new StringBuilder();

            nmute.AppendLine(
                PropertiesStrings
                    .Sharc1Inputs1Outputs96MhzXsUnitaryGain);

            nmute.AppendLine(ShIgain48);

            nmute.AppendLine(ShIgain32);

            nmute.AppendLine(ShORouter48);

            nmute.AppendLine(ShORouter32);

            nmute.AppendLine(ShOGain48);

            nmute.AppendLine(ShOGain32);

            nmute.AppendLine(ShODelay48);

            nmute.AppendLine(ShODelay32);

            nmute.AppendLine(ShOOp48);

            nmute.AppendLine(ShMEquals);

            nmute.AppendLine(MSwMute);

            nmute.AppendLine(PropertiesStrings.SharcExtMemoryPM + PropertiesStrings.PointerOutputIpAddress2);

            // Only the ISharc46xAlgorithm path passes true, so only that output contains these
            // conditional lines.
            if (flag)
            {
                nmute.AppendLine(SetupConstantStrings.IependifArchEquals101);
            }

            // The channel count is put into the text here, so NoOfChannels must be readable at the
            // time of generation.
            nmute.AppendLine(PropertiesStrings.AssemblyProcessType + NoOfChannels + _Param + Uid + LineEnder);

            nmute.AppendLine(PropertiesStrings.AssemblyBegin);

            nmute.AppendLine(SwMuteGndMuteSwSlew);

            nmute.AppendLine(CFileIncludes);

            // The alias is put directly before the closing brackets. An empty alias, as passed by
            // the ISharc46xAlgorithm path, leaves the call with nothing in that position.
            nmute.AppendLine(InitAlgoGndMuteSwSlew + alias + TwoBrackets);

            nmute.AppendLine(ProcessBuff);

            nmute.AppendLine(CFileIncludes);

            nmute.AppendLine(SpSimdProcessBuffGndMuteSwSlw + alias + TwoBrackets);

            // BlockSize / 2u is unsigned integer division, so an odd block size rounds down. For
            // example, a block size of 64 gives 32, and 65 also gives 32.
            nmute.AppendLine(PropertiesStrings.AssemblyProcessType + (BlockSize / 2u) + _Param + Uid + BlockLineEnder);

            nmute.AppendLine(GndMuteSwSlew);

            nmute.AppendLine(GndMuteSwSlewProcessBody);

            nmute.AppendLine(Uid + ProcessParams);

            nmute.AppendLine(Uid + ProcessState);

            nmute.AppendLine(SwMute);

            // The pin count is negated before it is written, so 2 pins become -2 in the generated
            // init call.
            nmute.AppendLine(initAlgoOpBegin + (-1 * _pinDefinitions.Count) + _CommaAlias + alias + TwoBrackets);

            if (flag)
            {
                nmute.AppendLine(SetupConstantStrings.IependifArchEquals101);
            }

            nmute.AppendLine(PropertiesStrings.InitAlgoFoot);

            return nmute.ToString();
        }

        private static string SharcSource()
        {
            // The list order is the line order of the output. The block open and close entries
            // must stay paired around their inner lines for the braces in the output to balance.
            return BaseAlgorithm.ArrayListToString(new ArrayList
                {
                    MuteSrcLine1, MuteSrcLine2, MuteSrcLine3, MuteSrcLine4, MuteSrcLine5, MuteSrcLine6,
                    MuteSrcLine7, MuteSrcLine8, MuteSrcLine9, MuteSrcLine10, MuteSrcLine11, MuteSrcLine12,
                    MuteSrcLine13, MuteSrcLine14, MuteSrcLine15, MuteSrcLine16, MuteSrcLine17, MuteSrcLine18,
                    MuteSrcLine19, MuteSrcLine20, MuteSrcLine21, MuteSrcLine22, MuteSrcLine23, SrcBlockOpen,
                    MuteSrcLine25, SrcBlockClose, MuteSrcLine27, MuteSrcLine28, SrcBlockOpen, MuteSrcLine30,
                    MuteSrcLine31, MuteSrcLine32, MuteSrcLine33, SrcBlockClose, MuteSrcLine35, MuteSrcLine36,
                    SrcBlockOpen, MuteSrcLine38, MuteSrcLine39, MuteSrcLine40, MuteSrcLine41, MuteSrcLine42,
                    MuteSrcLine43, MuteSrcLine44, MuteSrcLine45, MuteSrcLine46, SrcBlockClose, MuteSrcLine48,
                    MuteSrcLine49
                });
        }

        /// <summary>
        /// Gets the header lines used when the memory is internal.
        /// </summary>
        /// <returns>The header lines.</returns>
        private static ArrayList CSimdHeader()
        {
            // Used only for Internal placement, and only through CSource.
            return new ArrayList
            {
                CSimdHeaderLine1, CSimdHeaderLine2, CSimdHeaderLine3, CSimdHeaderLine4, CSimdHeaderLine5,
                CSimdHeaderLine6, CSimdHeaderLine7, CSimdHeaderLine8, CSimdHeaderLine9, CSimdHeaderLine10,
                CSimdHeaderLine11, CSimdHeaderLine12, CSimdHeaderLine13, CSimdHeaderLine14, CSimdHeaderLine15,
                CSimdHeaderLine16, CSimdHeaderLine17, CSimdHeaderLine18, CSimdHeaderLine19, CSimdHeaderLine20,
                CSimdHeaderLine21, CSimdHeaderLine22, CSimdHeaderLine23, CSimdHeaderLine24, CSimdHeaderLine25,
                CSimdHeaderLine26, CSimdHeaderLine27, CSimdHeaderLine28, CSimdHeaderLine29, CSimdHeaderLine30,
                CSimdHeaderLine31, CSimdHeaderLine32
            };
        }
    }
}
