namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Common;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SharcXI source code for Loudness LowHigh algorithm.
    /// </summary>
    /// <unittest>SharcXILoudnessLowHighExtCtrlTest.cs</unittest>
    public sealed class SharcXILoudnessLowHighExtCtrl : LoudnessLowHighExtCtrl, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the C source code.
        /// </summary>
        public string CSource 
        { 
            get
            {
                // The text is rebuilt from a fresh list on every read, so callers never share or
                // alter a cached result.
                return ArrayListToString(SourceCodeLines());
            } 
        }

        /// <summary>
        /// Gets the IC specific code.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get 
            { 
                // The SharcXI build passes false for is40bit. The Sharc46x getter passes true.
                // Both pass an empty label, so every emitted label that takes the suffix appears
                // without one.
                return GetSharcCode(false, string.Empty);
            }
        }

        /// <summary>
        /// Gets the parameter memory size (in words).
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // The parameter memory is fixed at nine words, independent of BlockSize and
                // RepCount.
                return 9;
            }
        }

        /// <summary>
        /// Gets 32 bit internal state memory size (in words).
        /// </summary>
        public long SizeState32Mem
        {
            get 
            {
                // The state memory is two fixed words plus four words per repetition. For example,
                // a RepCount of 3 gives 2 + 12 = 14 words.
                return 2 + ( 4 * RepCount );
            }
        }

        /// <summary>
        /// Gets 48 bit internal state memory size (in words)
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets memory size for circular 32 bit coefficients type I (in words).
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets memory size for circular 48 bit coefficients type I (in words).
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets memory size for SIMD circular 32 bit coefficients type I (in words).
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets memory size for scratch of internal work area (in words).
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                // Scratch memory holds two words per sample of the block. For example, a BlockSize
                // of 64 needs 128 words. The u suffix keeps the product unsigned before it widens
                // to long.
                return 2u * BlockSize;
            }
        }

        /// <summary>
        /// Gets memory size for scratch of internal work area (in words).
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets 24 bit program RAM memory size for algorithms code (in words).
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets constant read only memory size.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets 32 bit internal state memory size allocated to DataBankB (in words)
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets 32 bit internal state memory size allocated to DataBankC (in words).
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the type of the algorithm.
        /// </summary>
        public EAlgorithmSource SourceType 
        { 
            get
            {
                // The block reports itself as reusing an existing algorithm rather than supplying
                // new source.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the platform dependent properties for instantiation of algorithms.
        /// </summary>
        public ICollection<string> Properties
        {
            // Each read returns a new, empty collection. Changes a caller makes to it are not seen
            // by later reads.
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the IC specific code.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get 
            {
                // The same generator is used with is40bit set to true. The emitted text does not
                // depend on this flag, so both chip families currently receive identical assembly.
                return GetSharcCode(true, string.Empty);
            }
        }

        #endregion

        #region IAlgorithm Members

        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Processing is declared as fractional, which matches the fixed parameter and state
            // layout reported above.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the algorithm's name.
        /// </summary>
        public override string Name
        {
            get
            {
                // Do not localize
                return "Loudness";
            }
        }

        /// <summary>
        /// Gets the algorithm's version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                // Do not localize
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Returns the SHARC implementation of the current algorithm.
        /// </summary>
        /// <param name="is40bit">boolean indicating if the selected platform is a 40bit platform.</param>
        /// <param name="normializeLabel">String with the normialize LSB8 label (if any).</param>
        /// <returns>SHARC implementation.</returns>
        private string GetSharcCode(bool is40bit, string normializeLabel)
        {
            // This builds the whole assembly text in one pass. The order of the AppendLine calls
            // is the order of declarations in the output, so reordering them changes the emitted
            // section and variable layout.
            StringBuilder result = new StringBuilder();

            result.AppendLine(".SECTION/DATA/DOUBLEANY seg_pmd;");
            result.AppendLine("");
            // The label suffix is appended directly to the name. An empty suffix leaves the name
            // exactly as written here.
            result.AppendLine(".VAR   LSB8" + normializeLabel + ";");
            result.AppendLine("// Attention, this algorithm resets all internal states now and not only the ");
            result.AppendLine("// first time it is used.");
            result.AppendLine("// header information");
            result.AppendLine("//  00:  [31:24]set [23:01]not set     [00:00]flag2   ");
            result.AppendLine(".VAR    HalfFS=" + (0.03125).ToString(CultureInfo.InvariantCulture) + ";");
            result.AppendLine("// Counter for Reset after gain change");
            result.AppendLine("// New Gain Coefficients and Flag2");
            result.AppendLine("// FS/2");
            result.AppendLine(".SECTION/DATA/DOUBLEANY seg_dmda;");
            // Sizes are formatted with the current culture. Integer values carry no group
            // separators under the default format, so the number appears as plain digits.
            result.AppendLine(" .VAR x4Left[" + BlockSize.ToString(CultureInfo.CurrentCulture) + "];");
            result.AppendLine(".SECTION/DATA seg_dmda;");
            result.AppendLine(" .VAR x4Right;");
            result.AppendLine(" .VAR x2LpCh1;");
            // This subtracts with an unsigned literal, so the bound is computed in unsigned
            // arithmetic. A BlockSize of 64 declares 63 elements.
            result.AppendLine(" .VAR y4Left[" + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "]; .VAR y4Right[" + Uid + "_BlockSize-1];");
            result.AppendLine(" .VAR x2LpCh0;");
            result.AppendLine("// New Gain Coefficients and Flag2");
            result.AppendLine("// FS/2");
            result.AppendLine(".SECTION/DATA/DOUBLEANY seg_dmda;");
            result.AppendLine(" .VAR x4Left[" + BlockSize.ToString(CultureInfo.CurrentCulture) + "];");
            result.AppendLine(".SECTION/DATA seg_dmda;");
            result.AppendLine(" .VAR x4Right;");
            result.AppendLine(Uid + "_Scale_");
            result.AppendLine(" .VAR x3LpCh1;");
            result.AppendLine(" .VAR x3LpCh0;");
            result.AppendLine(" .VAR x1LpCh1;");
            // If BlockSize is an unsigned 32-bit value, unary minus promotes it to long before
            // formatting. The result is therefore negative rather than wrapped: a BlockSize of 64
            // emits -64.
            result.AppendLine(" .VAR x1LpCh0=" + (-BlockSize).ToString(CultureInfo.InvariantCulture) + "   ; // " + normializeLabel + ";");
            result.AppendLine(" .VAR y4Left[" + RepCount.ToString(CultureInfo.CurrentCulture) + "]; .VAR y4Right[" + Uid + "_y2LpCh1];");
            result.AppendLine(" .VAR y2LpCh0;");
            result.AppendLine("");
            result.AppendLine(" .VAR y3LpCh1" + normializeLabel + ";");
            result.AppendLine(" .VAR y3LpCh0;");
            result.AppendLine("");
            result.AppendLine(" .VAR y1LpCh1" + normializeLabel + ";");
            result.AppendLine(" .VAR y1LpCh0;");
            result.AppendLine(" .VAR x2HpCh1;");
            result.AppendLine(" .VAR x2HpCh0;");
            result.AppendLine(" .VAR x3HpCh1;");
            result.AppendLine(" .VAR y4Left[" + BlockSize.ToString(CultureInfo.CurrentCulture) + "]; .VAR y4Right[" + Uid + "_x3HpCh0];");
            result.AppendLine(" .VAR x1HpCh1;");
            result.AppendLine(" .VAR x1HpCh0[" + BlockSize.ToString(CultureInfo.CurrentCulture) + "];  ");
            result.AppendLine(" .VAR y2HpCh1;");
            result.AppendLine(" .VAR y2HpCh0;");
            result.AppendLine(" .VAR y3HpCh1;");
            result.AppendLine(" .VAR y3HpCh0;");
            result.AppendLine(" .VAR y1HpCh1;");
            result.AppendLine(" .VAR y1HpCh0;");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine("");
            result.AppendLine(Uid + "_INIT");
            result.AppendLine(".VAR    INIT" + normializeLabel + ";");
            result.AppendLine(".VAR    sGain" + normializeLabel + ";");
            // This uses the same negated block size as the x1LpCh0 initialiser, so the two emitted
            // values always match. For example, a BlockSize of 32 gives -32 in both places.
            result.AppendLine(Uid + "_FS2=" + (-BlockSize).ToString(CultureInfo.InvariantCulture) + "   ; // " + normializeLabel + ";");
            result.AppendLine(".VAR   LSB8" + normializeLabel + ";");
            // This is the negated pin count. With two pin definitions it emits -2, and with none
            // it emits 0.
            result.AppendLine(":  .BYTE/PM  " + (-1* _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + "   ; // " + normializeLabel + ";");
            return result.ToString();
        }

        /// <summary>
        /// Returns the lines of the C source code.
        /// </summary>
        /// <returns>The source code lines.</returns>
        private static ArrayList SourceCodeLines()
        {
            // Each read returns a new list of 66 empty strings. Its length sets how many lines the
            // C source has, so adding or removing entries changes the emitted line count.
            return new ArrayList()
            {
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", ""
            };
        }

        #endregion

    }
}
