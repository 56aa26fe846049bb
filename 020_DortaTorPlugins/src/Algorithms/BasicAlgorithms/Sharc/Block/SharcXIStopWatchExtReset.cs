namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    #region Usings

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    #endregion Usings

    /// <summary>
    /// This algorithm implements a stopwatch module that measures the duration in number of calls. It also includes
    /// clear measurement functionality that allows to reset the measurement.
    /// </summary>
    public sealed class SharcXIStopWatchExtReset : StopWatchExtReset, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region StopWatch

        #region Internal

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SharcXI build passes the Audioswch symbol, which is spliced into the
                // .extern, .global and .symbol lines. The 46x build passes an empty string, so
                // those lines name no symbol.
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
                // The fragments are joined in list order, and that order matters. Everything
                // between "#if defined(_ADI_COMPILER)" and "#endif" compiles only under that
                // compiler, while ClkCyclesSource sits after the "#endif" and is always included.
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
            // One word of 32-bit state is the only memory this block requests. Every other pool
            // reports zero, so the allocator reserves nothing else for it.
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
                // Native marks this source as written for the target rather than generated from a
                // model.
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
                // A new empty collection is returned on every call, so anything a caller adds
                // never reaches the block or later callers.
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
                // The 46x build emits the same fragment as the SharcXI build, minus the symbol
                // name.
                return GetCode(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm interface functions.

        #endregion StopWatch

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
                return Resources.AlgorithmName;
            }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        ///
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            // A new Version object is built on each read, so callers may compare it by value but
            // not by reference.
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

            // This guard keeps the shared declarations to a single emission when several stopwatch
            // instances land in the same generated file.
            code.AppendLine("%.ifndef __RESET_STOPWATCH");
            code.AppendLine("%MEM_RET = {M8}; % Initial State Dummy");
            code.AppendLine("%.extern " + comment + ";");
            code.AppendLine("%SIMD_PRE = {MEM_RET};");
            code.AppendLine("%.endif // __RESET_STOPWATCH");
            code.AppendLine("%INSTANCE_MEM = {};");
            code.AppendLine("% Macros");
            code.AppendLine("%.Macro STOPWATCH_DRAW($PARAMS)");
            code.AppendLine("%.global " + comment + ";");
            code.AppendLine("% End of Macros");
            code.AppendLine("%.endif");
            code.AppendLine("% Instance of StopWatch");
            code.AppendLine("%.symbol " + comment + ";");
            code.AppendLine("%#ifndef DRAW");
            code.AppendLine("%#define MACRO DRAW");
            code.AppendLine("%#endif // DRAW");
            code.AppendLine("%$PARAMS = UINT : DEFAULT(32);");
            // Only a parameter of 32 expands to the load. Any other value expands to "err;", which
            // makes the generated assembly fail to build instead of running with a wrong width.
            code.AppendLine("%#if $PARAMS == 32");
            code.AppendLine("M8 = DM(I8, M8);");
            code.AppendLine("%#else");
            code.AppendLine("err;");
            code.AppendLine("%#endif");
            code.AppendLine("%.EndMacro;");
            code.AppendLine("STOPWATCH_DRAW(32);");
            code.AppendLine("%#ifndef DRAW");
            code.AppendLine("%#define MACRO DRAW");
            code.AppendLine("%#endif // DRAW");
            // The first argument is one less than BlockSize, so a BlockSize of 64 emits "63" and a
            // BlockSize of 0 emits "-1". Current-culture formatting applies to the number, and Uid
            // is appended as its own string form.
            code.AppendLine("AS_ResetStopWatch(" + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + "," + Uid + ");");
            code.AppendLine("%$PARAMS = UINT : DEFAULT(32);");
            code.AppendLine("%#if $PARAMS == 32");
            code.AppendLine("% Instance of Audioswitch");
            code.AppendLine("%#else");
            code.AppendLine("% End of Audioswitch");
            code.AppendLine("%SIMD_PRE = {};");
            code.AppendLine("%#endif");
            // The Uid label ends each instance, so two instances with the same Uid would emit the
            // same label twice.
            code.AppendLine(Uid + ": % End of StopWatch");
            code.AppendLine("%INSTANCE_MEM = {};");
            code.AppendLine("M8 = DM(I8, M8);");
            // The trailing empty line separates this fragment from whatever the code generator
            // appends next.
            code.AppendLine("");

            return code.ToString();
        }

        /// <summary>
        /// Gets the Core source code consisting of header file and body.
        /// </summary>
        ///
        /// <returns>An ArrayList that represents the c source header body.</returns>
        private static ArrayList CSourceHeaderAndBody() => new ArrayList
        {
             Resources.AudioswchHeader,
                        Resources.StopWatchMacro,
                        Resources.Audioswch,
                        Resources.ClkCyclesMacro,
                        Resources.HeaderPreload,
                        "#if defined(_ADI_COMPILER)",
                      "PM(\".data_s\") ClkCycles32;",
                        Resources.ResetStopWatchMacro,
                        Resources.AlgStartMemLocation,
                        Resources.HeaderCSource,
                        Resources.EndMemLocation,
                        Resources.CSourceAlgStart,
                        Resources.BodyCSource,
                        Resources.BodyCSourceXcore,
                        Resources.StopWatchInitSource,
                        Resources.AlgStartMemLocation,
                        Resources.StopWatchStateSource,
                        Resources.EndMemLocation,
                        Resources.StopWatchResetSource,
                        Resources.StopWatchReadSource,
                        Resources.AlgStartMemLocation,
                        Resources.CoreSource,
                        Resources.EndMemLocation,
                        Resources.StopWatchFooterSource,
                        "#endif",
                        Resources.ClkCyclesSource
        };

        #endregion Private Methods
    }
}
