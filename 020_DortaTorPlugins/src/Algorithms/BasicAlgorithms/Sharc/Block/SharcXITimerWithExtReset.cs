namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    #region Usings

    #endregion Usings

    /// <summary>
    /// This algorithm implements a timer module that measures duration in elapsed clock cycles. It also
    /// includes an external reset of the measurement.
    /// </summary>
    public sealed class SharcXITimerWithExtReset : TimerWithExtResetAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Timer

        #region Internal

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SharcXI build passes the Audioswch symbol, which fills the .global, .extern
                // and .symbol lines. The 46x build passes an empty string, so those lines are
                // emitted with no name.
                return this.GetCode(false, Resources.AudioswchSymbol);
            }
        }

        /// <summary>
        /// Gets the core source.
        /// </summary>
        /// <value>
        /// The core source.
        /// </value>
        public string CSource
        {
            get
            {
                // The fragments are concatenated in list order. In this list HeaderCSource,
                // CoreSource, TimerStateSource and TimerFooterSource each sit between
                // AlgStartMemLocation and EndMemLocation. The text between "#if
                // defined(_ADI_COMPILER)" and "#endif" is kept only by that compiler, and
                // ClkCyclesSource follows outside it.
                return BaseAlgorithm.ArrayListToString(CSourceHeaderAndBody());
            }
        }

        #region Property definitions of this algorithm.

        /// <summary>
        /// Gets the size of state 32 memory.
        /// </summary>
        /// <value>The size of state 32 memory.</value>
        public long SizeState32Mem
        {
            // A single 32-bit state word is the only memory reserved; all other pools report zero.
            get { return 1; }
        }

        /// <summary>
        /// Gets the size of parameter memory.
        /// </summary>
        /// <value>The size of parameter memory.</value>
        public long SizeParamMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of state 48 memory.
        /// </summary>
        /// <value>The size of state 48 memory.</value>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the circ 32 memory.
        /// </summary>
        /// <value>The size of the circ 32 memory.</value>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the circ 48 memory.
        /// </summary>
        /// <value>The size of the circ 48 memory.</value>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the SIMD circ 32 memory.
        /// </summary>
        /// <value>The size of the SIMD circ 32 memory.</value>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch memory.
        /// </summary>
        /// <value>The size of scratch memory.</value>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch memory used for filter coefficients.
        /// </summary>
        /// <value>The size of scratch memory used for filter coefficients.</value>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch PM memory.
        /// </summary>
        /// <value>The size of scratch PM memory.</value>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the table mem.
        /// </summary>
        /// <value>The size of the table mem.</value>
        public long SizeTableMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the 32B mem.
        /// </summary>
        /// <value>The size of the 32B mem.</value>
        public long SizeState32BMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of the 32C mem.
        /// </summary>
        /// <value>The size of the 32C mem.</value>
        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the type of the source of this algorithm.
        /// </summary>
        /// <value>The type of the source.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <value>The properties.</value>
        public ICollection<string> Properties
        {
            get
            {
                // Each read returns a fresh empty collection, so changes by a caller are not kept.
                return new Collection<string>();
            }
        }

        #endregion Property definitions of this algorithm.

        #endregion Internal

        #region ISharc46xAlgorithm interface functions.

        /// <summary>
        /// Code fragment for processing
        /// </summary>
        /// <value>The code fragment.</value>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // This is identical to the SharcXI fragment except that the symbol slots stay
                // empty.
                return GetCode(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm interface functions.

        #endregion Timer

        #region Descriptor

        /// <summary>
        /// Gets the type of processing.
        /// </summary>
        /// <value>
        /// The type of processing.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the descriptive Name of the algorithm
        /// </summary>
        ///
        /// <value>The name.</value>
        public override string Name
        {
            get
            {
                // The timer uses its own resource name, which keeps it distinct from the stopwatch
                // in the tool.
                return Resources.TimerAlgorithmName;
            }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        ///
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion Descriptor

        #region Private Methods

        /// <summary>
        /// Gets the code fragment.
        /// </summary>
        ///
        /// <param name="isISR">Determines if the code is generated for ISR context.</param>
        /// <param name="comment">Comment string if any.</param>
        ///
        /// <returns>Code header content for SHARC+</returns>
        private string GetCode(bool isISR, string comment)
        {
            var code = new StringBuilder();

            // This guard lets the shared declarations appear only once when several timer or
            // stopwatch instances share one file. The guard name is the same one the stopwatch
            // block uses.
            code.AppendLine("%.ifndef __RESET_STOPWATCH");
            code.AppendLine("%MEM_RET = {M8}; % Initial State Dummy");
            code.AppendLine("%.extern " + comment + ";");
            code.AppendLine("%SIMD_PRE = {MEM_RET};");
            code.AppendLine("%.endif // __RESET_STOPWATCH");
            code.AppendLine("%.global " + comment + ";");
            code.AppendLine("%.endif");
            code.AppendLine("%INSTANCE_MEM = {};");
            code.AppendLine("%.symbol " + comment + ";");
            code.AppendLine("% Macros");
            code.AppendLine("%.Macro TIMER_DRAW( $PARAMS)");
            code.AppendLine("%#ifndef DRAW");
            code.AppendLine("%$PARAMS = UINT : DEFAULT(32);");
            // A parameter of 32 is the only value that expands to the load instruction. Other
            // values emit "err;" so that assembly stops.
            code.AppendLine("%#if $PARAMS == 32");
            code.AppendLine("M8 = DM(I8, M8);");
            code.AppendLine("%#else");
            code.AppendLine("err;");
            code.AppendLine("%#endif");
            code.AppendLine("%.EndMacro;");
            code.AppendLine("% Instance of Audioswitch");
            // BlockSize minus one is formatted with the current culture, so a BlockSize of 128
            // emits "127" and a BlockSize of 0 emits "-1". Uid follows as the second argument.
            code.AppendLine("AS_ResetStopWatch(" + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + "," + Uid + ");");
            code.AppendLine("% End of Audioswitch");
            code.AppendLine("% Instance of Timer");
            code.AppendLine("%#else");
            code.AppendLine("err;");
            code.AppendLine("TIMER_DRAW(32);");
            // The Uid label marks the end of this instance, so each instance needs a distinct Uid.
            code.AppendLine(Uid + ": % End of Timer");
            code.AppendLine("%SIMD_PRE = {};");
            // The trailing blank line keeps the next appended fragment on its own line.
            code.AppendLine(string.Empty);

            return code.ToString();
        }

        /// <summary>
        /// Gets the Core source code consisting of header file and body.
        /// </summary>
        ///
        /// <returns>An ArrayList that represents the c source header body.</returns>
        private ArrayList CSourceHeaderAndBody() => new ArrayList
        {
            Resources.AudioswchHeader,
            Resources.Audioswch,
            Resources.TimerMacro,
            Resources.HeaderPreload,
            "#if defined(_ADI_COMPILER)",
            "PM(\".data_s\") ClkCycles32;",
            Resources.TimerResetMacro,
            Resources.AlgStartMemLocation,
            Resources.HeaderCSource,
            Resources.EndMemLocation,
            Resources.CSourceAlgStart,
            Resources.BodyCSource,
            Resources.AlgStartMemLocation,
            Resources.CoreSource,
            Resources.EndMemLocation,
            Resources.BodyCSourceXcore,
            Resources.TimerInitSource,
            Resources.AlgStartMemLocation,
            Resources.TimerStateSource,
            Resources.EndMemLocation,
            Resources.TimerResetSource,
            Resources.TimerReadSource,
            Resources.AlgStartMemLocation,
            Resources.TimerFooterSource,
            Resources.EndMemLocation,
            "#endif",
            Resources.ClkCyclesSource
        };

        #endregion Private Methods
    }
}
