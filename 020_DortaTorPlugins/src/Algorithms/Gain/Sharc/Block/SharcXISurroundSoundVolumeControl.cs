using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.Plugins.Algorithms.Gain.Sharc.Block.SharcXISurroundSoundVolumeControlText;

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    /// <summary>
    /// Class SharcXISurroundSoundVolumeControl.
    /// </summary>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.SurroundSoundVolumeControl" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharcXIAlgorithm" />
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.ISharc46xAlgorithm" />
    public sealed class SharcXISurroundSoundVolumeControl : SurroundSoundVolumeControl, ISharcXIAlgorithm,
        ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the compatible algorithm source type for SharcAlgorithm
        /// </summary>
        /// <value>ISharc46xAlgorithm's algorithm's source type</value>
        /// <example>If Isharc46xAlgorithm returns <see cref="EAlgorithmSource.Cpp" /> in the <see cref="SourceType" />
        ///     property,
        ///     then the associated <see cref="Code" /> property returns a collection of strings composed of
        ///     assembly language code associated with algorithm</example>
        string ISharc46xAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the compatible algorithm source type for SharcXAlgorithm
        /// </summary>
        /// <value>ISharcXAlgorithm's algorithm's source type</value>
        /// <example>If IsharConAlgorithm returns <see cref="EAlgorithmSource.Cpp" /> in the <see cref="SourceType" />
        ///     property,
        ///     then the associated <see cref="Code" /> property returns a collection of strings composed of
        ///     assembly language code associated with algorithm</example>
        string ISharcXIAlgorithm.Code => string.Empty;

        /// <summary>
        /// Gets the compatible algorithm source type.
        /// </summary>
        /// <value>ISharcXAlgorithm's algorithm's source type.</value>
        public string CSource
        {
            // A new list is built on every read, so the text always comes from the current
            // constant values.
            get
            {
                // The entries are joined in list order. SrcBlockOpen and SrcBlockClose enclose
                // TxtSrc14 and TxtSrc15, so moving either one would unbalance the braces in the
                // output.
                return ArrayListToString(new ArrayList
                {
                    TxtSrc0Begin,
                    SurroundVolumeTxtSrcName,
                    TxtSrc1,
                    TxtSrc2,
                    TxtSrc3,
                    TxtSrc4,
                    TxtSrc5,
                    TxtSrc6,
                    TxtSrc7,
                    TxtSrc8,
                    TxtSrc9,
                    TxtSrc10,
                    TxtSrc11,
                    TxtSrc12,
                    TxtSrc13,
                    SrcBlockOpen,
                    TxtSrc14,
                    TxtSrc15,
                    SrcBlockClose,
                    TxtSrc16
                });
            }
        }

        /// <summary>
        /// Calculates the size of the algorithms parameter memory, in words
        /// </summary>
        /// <value>Size in 32-bit words</value>
        public long SizeParamMem => RepCount;

        /// <summary>
        /// Calculates the size of the algorithms state memory, in 32-bit words
        /// </summary>
        /// <value>Size in 32-bit words<</value>
        public long SizeState32Mem => 0;

        /// <summary>
        /// Calculates the size of the algorithms state memory, in 48-bit words
        /// </summary>
        /// <value>Size in 48-bit words</value>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Calculates the size of the algorithms circular 32-bit terms, in words
        /// </summary>
        /// <value>Size in 32-bit terms</value>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Calculates the size of the algorithms circular Sharc memory, in words
        /// </summary>
        /// <value>Size in 48-bit terms</value>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Calculates the size of the algorithms Circular Simd memory, in words.
        /// </summary>
        /// <value>The size simd circ32 mem.</value>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Calculates the size of the algorithms scratch memory, in words
        /// </summary>
        /// <value>The size scratch mem.</value>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Calculates the size of the algorithms pre-P0/R0 scratch extension memory, in words
        /// </summary>
        /// <value>The size scratch ext pre mem.</value>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Calculates the size of the algorithms Program Memory Scratch memory, in words
        /// </summary>
        /// <value>The size scratch mem pm.</value>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Calculates the size of the algorithms Table memory, in words
        /// </summary>
        /// <value>The size table mem.</value>
        public long SizeTableMem => 0;

        /// <summary>
        ///  Calculates the size the 32-bit internal memory block B must be to fit the algorithms private information
        /// </summary>
        /// <value>The size state32 b mem.</value>
        public long SizeState32BMem => 0;

        /// <summary>
        ///  Calculates the size the 32-bit internal memory block C must be to fit the algorithms private information
        /// </summary>
        /// <value>The size state32 c mem.</value>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the compatible algorithm source type.
        /// </summary>
        /// <value>ISharc46xAlgorithm's algorithm's source type.</value>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Selected property
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Gets the processing type
        /// </summary>
        /// <value>The processing type</value>
        public override EProcessingType ProcessingType => EProcessingType.Sample;

        /// <summary>
        /// Gets the name for the object.
        /// </summary>
        public override string Name => PropertiesStrings.SssvcSwControlName;

        /// <summary>
        /// Gets the algorithm version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Initializes a new <see cref="SharcXISurroundSoundVolumeControl" /> class.
        /// </summary>
        public SharcXISurroundSoundVolumeControl()
        {
        }
    }
}
