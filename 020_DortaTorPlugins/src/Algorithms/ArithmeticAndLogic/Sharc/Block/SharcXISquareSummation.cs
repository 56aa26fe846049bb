namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Sum of squares block; it emits loop code for two processor families that differ only in the
    /// time text, with no extra braces for either.
    /// </summary>
    public sealed class SharcXISquareSummation : SquareSummationAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region "ISharcXIAlgorithm members"
        /// <summary>
        /// Gets the code to initialize the algorithm in the sharc code.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI suffix is placed after the sampling rate, output temp, state space and
                // both closing offset lines.
                return this.GetAlgorithmCode(Resources.Resource.SharcXISuffix);
            }
        }
        #endregion
        #region "ISharc46xAlgorithm members"
        /// <summary>
        /// Gets the code to initialize the algorithm in the sharc code.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // An empty time text leaves those lines ending directly in the end-line text.
                return this.GetAlgorithmCode(string.Empty);
            }
        }

        #endregion
        #region "IAlgorithm Members"
        /// <summary>
        /// Gets the processing type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        /// <summary>
        /// Gets the name of the Algorithm
        /// </summary>
        public override string Name
        {
            get
            {
                return Resources.Resource.SharcXISquareSummationName;
            }
        }
        /// <summary>
        /// Gets the version number of the Algorithm
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        #region "IPlugin members"
        #region "BaseAlgorithm Members"
        /// <summary>
        /// Gets the sharc C source code for the algorithm
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(this.GetCSource());
            }
        }
        /// <summary>
        /// Gets the highest type size 32 bit memory in the RAM used by the algorithm.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // State memory is one 32-bit word per repetition, matching the outer loop count
                // emitted from RepCount; a RepCount of 3 reserves 3 words.
                return this.RepCount;
            }
        }
        /// <summary>
        /// Gets the highest type size 48 bit memory in the RAM used by the algorithm.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total 32 bit parameter memory used in ROM by the algorithm.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total 32 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total 48 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total simd 32 bit circular circular buffer memory used in RAM by the algorithm.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the scratch memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the External PreScratch memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the extra memory used in RAM by the algorithm.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total extra memory used in RAM by the algorithm.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total B 32 bit state space memory used in RAM by the algorithm.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the total C 32 bit state space memory used in RAM by the algorithm.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Gets the code source for the algorithm
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }
        /// <summary>
        /// Gets the properties for the algorithm
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Gets the required portion of the algorithm source code.
        /// </summary>
        /// <param name="time">text inserted into the generated sharc code lines.</param>
        /// <returns>Algorithm code</returns>
        private string GetAlgorithmCode(string time)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(Resources.Resource.UidAlgorithm);
            builder.AppendLine(Resources.Resource.ProcessEndName);
            builder.AppendLine(Resources.Resource.SamplingRate + time + Resources.Resource.EndLine);
            // The outer loop runs RepCount times and writes to Uid followed by the comma-zero
            // text; RepCount is printed with the current culture.
            builder.AppendLine(Resources.Resource.DoLoop + this.RepCount.ToString(CultureInfo.CurrentCulture) + Resources.Resource.WriteTo + base.Uid + Resources.Resource.CommaZero);
            builder.AppendLine(Resources.Resource.ResetAsm);
            builder.AppendLine(Resources.Resource.ProcessEndName);
            builder.AppendLine(Resources.Resource.OutputTempsymbol + time + Resources.Resource.EndLine);
            builder.AppendLine(Resources.Resource.MaxChannelInput);
            builder.AppendLine(Resources.Resource.ProcessEndName);
            builder.AppendLine(Resources.Resource.StateSpaceSize + time + Resources.Resource.EndLine);
            builder.AppendLine(Resources.Resource.ARASTATAsm1);
            // The first sample is squared before the inner loop, so the inner loop covers only the
            // remaining samples.
            builder.AppendLine(Resources.Resource.MXD0MFF1Asm);
            builder.AppendLine(Resources.Resource.FxMULAsm);
            builder.AppendLine(Resources.Resource.SSFRAsm);
            builder.AppendLine(Resources.Resource.SAT);
            // The inner loop count is BlockSize minus 1 because the first product is already
            // taken; a block of 64 gives 63. A block size of 0 gives -1.
            builder.AppendLine(Resources.Resource.DoLoop + (base.BlockSize - 1).ToString(CultureInfo.CurrentCulture) + Resources.Resource.WriteTo + base.Uid + Resources.Resource.DoLoopEnd);
            builder.AppendLine(Resources.Resource.ARASTATQAsm);
            builder.AppendLine(Resources.Resource.FxMULAsm);
            builder.AppendLine(Resources.Resource.OutputTemp);
            builder.AppendLine(Resources.Resource.SSFRAsm);
            // The Uid is placed before the command text, so each instance refers to its own
            // symbol.
            builder.AppendLine(base.Uid + Resources.Resource.CPSCmd);
            builder.AppendLine(Resources.Resource.CommaSaturation);
            builder.AppendLine(Resources.Resource.OutputTemp);
            builder.AppendLine(Resources.Resource.WordZero);
            // The pointer moves back by the block size; the cast to long is done before the
            // negation. A block size of 64 prints -64.
            builder.AppendLine(base.Uid + Resources.Resource.SymblOpenBraces + (-BlockSize).ToString(CultureInfo.InvariantCulture) + Resources.Resource.CommaZeroCloseBraces + time + Resources.Resource.EndLine);
            // The pointer moves back one step per pin definition: with 3 pins this prints -3, and
            // with no pins it prints 0.
            builder.AppendLine(Resources.Resource.OpenBraces + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + Resources.Resource.CommaZeroCloseBraces + time + Resources.Resource.EndLine);
            return builder.ToString();
        }
        /// <summary>
        /// Gets the total algorithm C source
        /// </summary>
        private ArrayList GetCSource()
        {
            // Fixed text pieces joined in list order; several pieces repeat on purpose, such as
            // OutputPin, Str0x00000046, SquareSummationLine1 and SquareSummationLine6, so no entry
            // can be removed as a duplicate.
            return new ArrayList{
            Resources.Resource.ClockDefine,
            Resources.Resource.InputDag,
            Resources.Resource.InputPin,
            Resources.Resource.OutputDag,
            Resources.Resource.OutputPin,
            Resources.Resource.SquareSummationName,
            Resources.Resource.Semicolon,
            Resources.Resource.OutputPin,
            Resources.Resource.Semicolon,
            Resources.Resource.Str0x00000035,
            Resources.Resource.Str0x000000A8,
            Resources.Resource.Str0x000000AE,
            Resources.Resource.Str0x000000AF,
            Resources.Resource.Str0x000000B1,
            Resources.Resource.Str0x000000B2,
            Resources.Resource.Str0x000000B7,
            Resources.Resource.Str0x00000044,
            Resources.Resource.Str0x00000046,
            Resources.Resource.Str0x000000B8,
            Resources.Resource.Str0x0000007C,
            Resources.Resource.SquareSummationLine1,
            Resources.Resource.SquareSummationLine2,
            Resources.Resource.Str0x00000046,
            Resources.Resource.SquareSummationLine3,
            Resources.Resource.SquareSummationLine4,
            Resources.Resource.SquareSummationLine1,
            Resources.Resource.SquareSummationLine5,
            Resources.Resource.SquareSummationLine6,
            Resources.Resource.SquareSummationLine7,
            Resources.Resource.Str0x000000A8,
            Resources.Resource.SquareSummationLine8,
            Resources.Resource.SquareSummationLine9,
            Resources.Resource.SquareSummationLine6
            };
        }
    }
}
