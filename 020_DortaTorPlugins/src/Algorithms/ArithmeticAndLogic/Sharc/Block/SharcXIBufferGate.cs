using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections;
using System.Resources;
using System.Globalization;
using System.Text;

using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Provides cluster code for Buffer gate algorithm.
    /// </summary>
    public sealed class SharcXIBufferGate
        : BufferGate, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties
        #region ISharcXIAlgorithm
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant passes false for isVDK and a fixed resource string as the
                // comment, while the 46x variant passes true and an empty comment; the buffer
                // gate's GetCodeString never reads isVDK, so both variants differ only by the
                // comment text.
                return GetCodeString(false, Resources.nZBLdlGRo8(6240));
            }
        }

        /// <summary>
        /// Gets the code of the algorithm.
        /// </summary>
        public string CSource
        {
            get
            {
                // The entries are joined in list order, and repeated entries such as the pair
                // appearing twice in the middle are separate lines of output, not duplicates to
                // remove.
                return BaseAlgorithm.ArrayListToString(new ArrayList
                    {
                        Resources.nZBLdlGRo8(615676),
                        Resources.nZBLdlGRo8(248716),
                        Resources.nZBLdlGRo8(615826),
                        Resources.nZBLdlGRo8(376796),
                        Resources.nZBLdlGRo8(615936),
                        Resources.nZBLdlGRo8(616058),
                        Resources.nZBLdlGRo8(8212),
                        Resources.nZBLdlGRo8(616152),
                        Resources.nZBLdlGRo8(526696),
                        Resources.nZBLdlGRo8(89774),
                        Resources.nZBLdlGRo8(118922),
                        Resources.nZBLdlGRo8(616310),
                        Resources.nZBLdlGRo8(89846),
                        Resources.nZBLdlGRo8(89860),
                        Resources.nZBLdlGRo8(89894),
                        Resources.nZBLdlGRo8(119230),
                        Resources.nZBLdlGRo8(89846),
                        Resources.nZBLdlGRo8(616436),
                        Resources.nZBLdlGRo8(89894),
                        Resources.nZBLdlGRo8(119250),
                        Resources.nZBLdlGRo8(8250) });
            }
        }

        /// <summary>
        /// Gets the algorithm's parameter memory size.
        /// </summary>
        /// <value>The size of the parameter memory.</value>
        public long SizeParamMem
        {
            get
            {
                // The buffer gate asks for one word of parameter memory and no state, circular,
                // scratch or table memory; the generated code must not touch more than this.
                return 1;
            }
        }

        /// <summary>
        /// Gets the algorithm's 32-bit state memory size.
        /// </summary>
        /// <value>The size of the algorithm's 32-bit state memory.</value>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 48-bit state memory size.
        /// </summary>
        /// <value>The size of the algorithm's 48-bit state memory.</value>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 32-bit circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's 32-bit circular buffer memory.</value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 48-bit circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's 48-bit circular buffer memory.</value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's SIMD circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's SIMD circular buffer memory.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's scratch memory size.
        /// </summary>
        /// <value>The size of the scratch memory.</value>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's prefix extender XY memory.
        /// </summary>
        /// <value>The size of the extender.</value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's scratch memory size for PM.
        /// </summary>
        /// <value>Tthe size of the PM scratch memory.</value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's table memory size.
        /// </summary>
        /// <value>The size of the table memory.</value>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of memory B buffer in byte
        /// </summary>
        /// <value>Value of memory B buffer in byte</value>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of memory C buffer in byte
        /// </summary>
        /// <value>Value of memory C buffer in byte</value>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Query the algorithm source type.
        /// </summary>
        /// <value>The source type.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Both blocks report a C source type, which is why each exposes CSource alongside
                // the assembly text.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets a list of Supported target processor properties
        /// </summary>
        /// <returns>List of Unique TargetProcessor names</returns>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on each read, so callers that add to it change
            // nothing held by the block.
            get { return new Collection<string>(); }
        }
        #endregion

        #region ISharc46xAlgorithm
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Explicit interface implementation: this text is reachable only through an
                // ISharc46xAlgorithm reference, and the XI code only through ISharcXIAlgorithm, so
                // the class can serve both interfaces with different output.
                return GetCodeString(true, string.Empty);
            }
        }
        #endregion

        #region Algorithm
        /// <summary>
        /// Gets processing type of the algorithm. This property should be ignored
        /// for cluster code generation.
        /// </summary>
        /// <value>The type of the process.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Reported as fixed processing, though the base summary says cluster code
                // generation ignores this value.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the algorithm's name.
        /// </summary>
        /// <returns>The algorithm's name</returns>
        public override string Name
        {
            get
            {
                // The displayed name comes from the resource table rather than a literal, so the
                // stored string decides what the tool shows.
                return Resources.nZBLdlGRo8(616508);
            }
        }

        /// <summary>
        /// Gets the algorithm's version number.
        /// </summary>
        /// <returns>The algorithm's version number</returns>
        public override Version VersionNumber
        {
            get
            {
                // Fixed version for this block; it is not derived from the base class.
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        #endregion

        #region Private Methods
        // create the memory allocation strings
        private string GetCodeString(bool isVDK, String comment)
        {
            StringBuilder builder = new StringBuilder();
            // Every pin is visited, but only target pins emit a block, so the output holds one
            // block per target pin and nothing but the trailing line when no pin is a target.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (_pinDefinitions[i].IsTarget)
                {
                    builder.AppendLine(Resources.nZBLdlGRo8(40126));
                    // The block refers to pin indices i and i + 1, so a target pin at index i
                    // relies on a neighbouring pin at i + 1; the loop itself does not check that
                    // such a pin exists.
                    builder.AppendLine(Resources.nZBLdlGRo8(55376) + i.ToString() + Resources.nZBLdlGRo8(55426));
                    // The comment text is inserted between two fixed fragments; the 46x path
                    // passes an empty string, so this line then carries only the fixed parts.
                    builder.AppendLine(Resources.nZBLdlGRo8(40206) + comment + Resources.nZBLdlGRo8(15412));
                    builder.AppendLine(Resources.nZBLdlGRo8(34340));
                    builder.AppendLine(Resources.nZBLdlGRo8(55376) + (i + 1).ToString() + Resources.nZBLdlGRo8(55426));
                    builder.AppendLine(Resources.nZBLdlGRo8(34516) + comment + Resources.nZBLdlGRo8(15412));
                    builder.AppendLine(Resources.nZBLdlGRo8(616676));
                    builder.AppendLine(Resources.nZBLdlGRo8(616766));
                    builder.AppendLine(Resources.nZBLdlGRo8(597734));
                    // The count written here is BlockSize - 1, computed as an unsigned value; with
                    // a BlockSize of 64 the text holds 63, and a BlockSize of 0 would wrap to
                    // 4294967295 rather than go negative.
                    builder.AppendLine(Resources.nZBLdlGRo8(35380) + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + Resources.nZBLdlGRo8(35400) + Uid + Resources.nZBLdlGRo8(119770) + i.ToString() + Resources.nZBLdlGRo8(56016));
                    builder.AppendLine(Resources.nZBLdlGRo8(616676));
                    builder.AppendLine(Resources.nZBLdlGRo8(616878));
                    // This label must be built from the same Uid and index as the reference above;
                    // changing one without the other leaves the generated code with a dangling
                    // reference.
                    builder.AppendLine(Uid + Resources.nZBLdlGRo8(119770) + i.ToString() + Resources.nZBLdlGRo8(616994));
                    builder.AppendLine(Resources.nZBLdlGRo8(617040));
                }
            }
            // This closing line is appended once after the loop, whatever the number of target
            // pins.
            builder.AppendLine(Resources.nZBLdlGRo8(69838) + comment + Resources.nZBLdlGRo8(15412));

            return builder.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Provides cluster code for Inverse square root algorithm.
    /// </summary>
    public sealed class SharcXIInverseSquareRoot
        : InverseSquareRootAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties
        #region ISharcXIAlgorithm
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Same split as the buffer gate: false and a fixed comment for XI, true and an
                // empty comment for 46x.
                return GetCodeString(false, Resources.nZBLdlGRo8(6240));
            }
        }
        /// <summary>
        /// Gets the code of the algorithm.
        /// </summary>
        public string CSource
        {
            get
            {
                // The C source is built fresh from the list on every read, so each caller gets its
                // own string.
                return BaseAlgorithm.ArrayListToString(GetCodeArrayList());
            }
        }

        /// <summary>
        /// Gets the algorithm's 32-bit state memory size.
        /// </summary>
        /// <value>The size of the algorithm's 32-bit state memory.</value>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 48-bit state memory size.
        /// </summary>
        /// <value>The size of the algorithm's 48-bit state memory.</value>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's parameter memory size.
        /// </summary>
        /// <value>The size of the parameter memory.</value>
        public long SizeParamMem
        {
            get
            {
                // Unlike the buffer gate, the inverse square root reserves no parameter memory;
                // all its memory sizes are zero.
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 32-bit circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's 32-bit circular buffer memory.</value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's 48-bit circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's 48-bit circular buffer memory.</value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's SIMD circular buffer memory size.
        /// </summary>
        /// <value>The size of the algorithm's SIMD circular buffer memory.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's scratch memory size.
        /// </summary>
        /// <value>The size of the scratch memory.</value>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's prefix extender XY memory.
        /// </summary>
        /// <value>The size of the extender.</value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's scratch memory size for PM.
        /// </summary>
        /// <value>Tthe size of the PM scratch memory.</value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the algorithm's table memory size.
        /// </summary>
        /// <value>The size of the table memory.</value>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of memory B buffer in byte
        /// </summary>
        /// <value>Value of memory B buffer in byte</value>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the value of memory C buffer in byte
        /// </summary>
        /// <value>Value of memory C buffer in byte</value>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Query the algorithm source type.
        /// </summary>
        /// <value>The source type.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets a list of Supported target processor properties
        /// </summary>
        /// <returns>List of Unique TargetProcessor names</returns>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }
        #endregion
        #region ISharc46xAlgorithm
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCodeString(true, string.Empty);
            }
        }
        #endregion
        #region Algorithm
        /// <summary>
        /// Gets processing type of the algorithm. This property should be ignored
        /// for cluster code generation.
        /// </summary>
        /// <value>The type of the process.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the algorithm's name.
        /// </summary>
        /// <returns>The algorithm's name</returns>
        public override string Name
        {
            get
            {
                return Resources.nZBLdlGRo8(617130);
            }
        }

        /// <summary>
        /// Gets the algorithm's version number.
        /// </summary>
        /// <returns>The algorithm's version number</returns>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        #endregion
        #region Private Methods
        // create the memory allocation strings
        private string GetCodeString(bool isVDK, String comment)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.nZBLdlGRo8(40126));
            builder.AppendLine(Resources.nZBLdlGRo8(34420));
            builder.AppendLine(Resources.nZBLdlGRo8(40206) + comment + Resources.nZBLdlGRo8(15412));
            builder.AppendLine(Resources.nZBLdlGRo8(34340));
            builder.AppendLine(Resources.nZBLdlGRo8(40296));
            builder.AppendLine(Resources.nZBLdlGRo8(34516) + comment + Resources.nZBLdlGRo8(15412));
            builder.AppendLine(Resources.nZBLdlGRo8(35160));
            builder.AppendLine(Resources.nZBLdlGRo8(17500));
            // In the 46x variant this fragment is written twice, once unconditionally and once
            // here; the same pairing appears at the end, so both places must change together to
            // keep the output balanced.
            if (isVDK)
            {
                builder.AppendLine(Resources.nZBLdlGRo8(17500));
            }
            builder.AppendLine(Resources.nZBLdlGRo8(598138));
            builder.AppendLine(Resources.nZBLdlGRo8(41148));
            builder.AppendLine(Resources.nZBLdlGRo8(598160));
            // The loop count is half the block size, using integer division; a BlockSize of 64
            // gives 32, and an odd size such as 65 also gives 32, so the last sample is not
            // covered by this count.
            builder.AppendLine(Resources.nZBLdlGRo8(35380) + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + Resources.nZBLdlGRo8(35400) + Uid + Resources.nZBLdlGRo8(35414));
            builder.AppendLine(Resources.nZBLdlGRo8(87650));
            // The three groups of four lines that follow are identical and appended in sequence;
            // their count is part of the generated routine and is not derived from any property.
            builder.AppendLine(Resources.nZBLdlGRo8(617296));
            builder.AppendLine(Resources.nZBLdlGRo8(598254));
            builder.AppendLine(Resources.nZBLdlGRo8(598288));
            builder.AppendLine(Resources.nZBLdlGRo8(598322));
            builder.AppendLine(Resources.nZBLdlGRo8(598354));
            builder.AppendLine(Resources.nZBLdlGRo8(455774));
            builder.AppendLine(Resources.nZBLdlGRo8(485758));
            builder.AppendLine(Resources.nZBLdlGRo8(598322));
            builder.AppendLine(Resources.nZBLdlGRo8(598354));
            builder.AppendLine(Resources.nZBLdlGRo8(455774));
            builder.AppendLine(Resources.nZBLdlGRo8(485758));
            builder.AppendLine(Resources.nZBLdlGRo8(598322));
            builder.AppendLine(Resources.nZBLdlGRo8(598354));
            builder.AppendLine(Resources.nZBLdlGRo8(455774));
            builder.AppendLine(Resources.nZBLdlGRo8(485758));
            // Uid makes this label unique to the block instance, so several inverse square root
            // blocks can share one generated file without label clashes.
            builder.AppendLine(Uid + Resources.nZBLdlGRo8(617324));
            builder.AppendLine(Resources.nZBLdlGRo8(36204));
            builder.AppendLine(Resources.nZBLdlGRo8(17500));
            // Matches the conditional line emitted before the loop, so the 46x output gets the
            // extra fragment at both ends.
            if (isVDK)
            {
                builder.AppendLine(Resources.nZBLdlGRo8(17500));
            }

            return builder.ToString();
        }

        /// <summary>
        /// The order of entries is the order of the lines in the produced C source, and several
        /// entries repeat on purpose; reordering or removing a repeated entry changes the generated
        /// code.
        /// </summary>
        private ArrayList GetCodeArrayList()
        {
            ArrayList codeData = new ArrayList
            {
                Resources.nZBLdlGRo8(617432),
                Resources.nZBLdlGRo8(473370),
                Resources.nZBLdlGRo8(617460),
                Resources.nZBLdlGRo8(615518),
                Resources.nZBLdlGRo8(46716),
                Resources.nZBLdlGRo8(617504),
                Resources.nZBLdlGRo8(94148),
                Resources.nZBLdlGRo8(47426),
                Resources.nZBLdlGRo8(9900),
                Resources.nZBLdlGRo8(8060),
                Resources.nZBLdlGRo8(617662),
                Resources.nZBLdlGRo8(617690),
                Resources.nZBLdlGRo8(8060),
                Resources.nZBLdlGRo8(617712),
                Resources.nZBLdlGRo8(8260),
                Resources.nZBLdlGRo8(617734),
                Resources.nZBLdlGRo8(617786),
                Resources.nZBLdlGRo8(617850),
                Resources.nZBLdlGRo8(617898),
                Resources.nZBLdlGRo8(8060),
                Resources.nZBLdlGRo8(617924),
                Resources.nZBLdlGRo8(617954),
                Resources.nZBLdlGRo8(618040),
                Resources.nZBLdlGRo8(8260),
                Resources.nZBLdlGRo8(618054),
                Resources.nZBLdlGRo8(618082),
                Resources.nZBLdlGRo8(8260)
            };
            return codeData;
        }
        #endregion
    }
}
