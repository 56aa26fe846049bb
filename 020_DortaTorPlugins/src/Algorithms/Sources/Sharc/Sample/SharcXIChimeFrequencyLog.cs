/*
 * Builds SHARC assembly source text for the logarithmic chime frequency algorithm and reports its
 * memory sizes. It follows the same scheme as the linear variant. The XI Code property passes
 * false and "_XI", and the 46x property passes true and an empty suffix. ConvertToSharc emits one
 * "_Log"-guarded block per target pin of the inherited _pinDefinitions. Here SIZE and the _PM
 * length use NumberOfPoints directly, and parameter memory is 2 + 2 * NumberOfPoints + 12, so 6
 * points give 26. The 32-bit state size is fixed at 4, and every other size is zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    /// <summary>
    /// Class representing the properties of the SharcXIChimeFrequencyLog algorithm
    /// </summary>
    public sealed class SharcXIChimeFrequencyLog : ChimeFrequencyLog, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        ///<inheritdoc cref="ISharcXIAlgorithm.Code"/>
        string ISharcXIAlgorithm.Code => ConvertToSharc(false, "_XI");

        ///<inheritdoc cref="IAlgorithm.CSource"/>
        public string CSource => string.Empty;

        #region ISharcXIAlgorithm Members

        /// <inheritdoc cref="ISharcXIAlgorithm.SizeParamMem"/>
        public long SizeParamMem => 2 + 2 * NumberOfPoints + 12;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32Mem"/>
        public long SizeState32Mem => 4;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState48Mem"/>
        public long SizeState48Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeCirc32Mem"/>
        public long SizeCirc32Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeCirc48Mem"/>
        public long SizeCirc48Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeSIMDCirc32Mem"/>
        public long SizeSIMDCirc32Mem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchMem"/>
        public long SizeScratchMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchExtPreMem"/>
        public long SizeScratchExtPreMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeScratchMemPM"/>
        public long SizeScratchMemPM => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeTableMem"/>
        public long SizeTableMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32BMem"/>
        public long SizeState32BMem => 0;

        ///<inheritdoc cref="ISharcXIAlgorithm.SizeState32CMem"/>
        public long SizeState32CMem => 0;
        #endregion

        ///<inheritdoc cref="IConfigurable.Properties"/>
        public ICollection<string> Properties => new Collection<string>();

        ///<inheritdoc cref="ISharc46xAlgorithm.Code"/>
        string ISharc46xAlgorithm.Code => ConvertToSharc(true, string.Empty);


        ///<inheritdoc cref="BasePlugin.ProcessingType"/>
        public override EProcessingType ProcessingType => EProcessingType.Block;


        ///<inheritdoc cref="BasePlugin.Name"/>
        public override string Name => "SharcXIChimeFrequencyLog";

        ///<inheritdoc cref="BasePlugin.VersionNumber"/>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        ///<inheritdoc cref="ISharcXIAlgorithm.SourceType"/>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;


        /// <summary>
        /// Produces the blocks for all target pins, in pin order, and returns an empty string when
        /// none is a target. The suffix is applied only to the _DM name, while the labels are built
        /// from Uid and the plugin Name.
        /// </summary>
        private string ConvertToSharc(bool flashExecutable, string suffix)
        {
            // One builder gathers the blocks of every target pin into a single string.
            StringBuilder result = new StringBuilder();

            // Output order follows the order of _pinDefinitions.
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Non-target pins add no block and no separator line.
                if (!_pinDefinitions[i].IsTarget)
                    continue;

                // The guard joins Uid, the pin name and "_Log", so the log and linear blocks of
                // the same pin have different guard names.
                result.AppendLine("#ifdef Sharc" + Uid + "_" + _pinDefinitions[i].Name + "_Log");
                result.AppendLine("    // parameter memory size");
                result.AppendLine("    .segment/dm ALGO_DM;");
                result.AppendLine("    // control floats are in 2 parts, current and potential value.");
                result.AppendLine("    .var _DM" + suffix + ";");
                // SIZE and the _PM array length both equal NumberOfPoints here; 6 points give
                // "#define SIZE    6;" and "_PM[6]".
                result.AppendLine("    #define SIZE    " + NumberOfPoints.ToString(CultureInfo.CurrentCulture) + ";");
                result.AppendLine("    .var _PM[" + NumberOfPoints.ToString(CultureInfo.CurrentCulture) + "] = 0;");
                result.AppendLine("    // current frequency, end frequency for each chime.");
                result.AppendLine("    // frequency can be anywhere from 1 to beyond the end of this file.");
                result.AppendLine("    // the output will be hard limited to +/- 1.");
                result.AppendLine("    // points are floating point numbers");
                result.AppendLine("    // s2.13 format.");
                result.AppendLine("    .align 2;");
                result.AppendLine("    // 0x8000 = (1 + 15/4) = 4.75");
                result.AppendLine("    // 0x9000 = (1 + 14/4) = 4.5");
                result.AppendLine("    // 0xa000 = (1 + 13/4) = 4.25");
                result.AppendLine("    // 0xb000 = (1 + 12/4 ) = 4.0");
                result.AppendLine("    // 0xc000 = (1 + 11/4 ) = 3.75");
                result.AppendLine("    // 0xd000 = (1 + 10/4 ) = 3.5");
                result.AppendLine("    // 0xe000 = (1 + 9/4 ) = 3.25");
                result.AppendLine("    // 0xf000 = (1 + 8/4 ) = 3.0");
                result.AppendLine("    // 0x0000 = 0 = (1 + 4/4 ) = 2.0");
                result.AppendLine("    // 0x1000 = (1 + 3/4 ) = 1.75");
                result.AppendLine("    // 0x2000 = (1 + 2/4 ) = 1.5");
                result.AppendLine("    // 0x3000 = (1 + 1/4 ) = 1.25");
                result.AppendLine("    // 0x4000 = (1 + 0/4 ) = 1.0");
                result.AppendLine("    // 0x5000 = (1 - 1/4 ) = 0.75");
                result.AppendLine("    // 0x6000 = (1 - 2/4 ) = 0.5");
                result.AppendLine("    // 0x7000 = (1 - 3/4 ) = 0.25");
                result.AppendLine("    // 0x7fff = (1 - 4/4 ) = 0.00012207 or -78.31dB THD+N = 0.000575%");
                result.AppendLine("    .segment/code PM_program_seg;");
                result.AppendLine("    dis M_MODE;                         // set CCES compatible mode");
                result.AppendLine("    nop;");
                // The exported symbol is "_Process" followed by Uid, and the label written below
                // uses the same text, so the two must stay in step.
                result.AppendLine("    .global _Process" + Uid + ";");
                result.AppendLine("		i0 = 0, l0 = 0;");
                result.AppendLine("		i1 = 0, l1 = 0;");
                result.AppendLine("		m0 = 0, m4 = 0;");
                result.AppendLine("    NOP (LCE);");
                // The label is "_Process" followed by Uid, the same name as the .global line above.
                result.AppendLine("_Process" + Uid + ":");
                result.AppendLine("		i0 = 0, l0 = 0;");
                result.AppendLine("		i1 = 0, l1 = 0;");
                result.AppendLine("		m1 = 0, m5 = 0;");
                result.AppendLine("    NOP (LCE);");
                result.AppendLine("		SE = 0;");
                // This name is built from the plugin Name, which is the fixed string
                // "SharcXIChimeFrequencyLog", so it is the same for every instance; I7 below is
                // built from Uid instead.
                result.AppendLine("    		I3 = da_" + this.Name + "_0;      // pointer to Log flags in pm(I7,M7)");
                result.AppendLine("    		M6 = 1;");
                result.AppendLine("    		m5 = 6;");
                // The parameter-memory label is built from Uid, so each instance refers to its own
                // label.
                result.AppendLine("    		I7 = da_" + Uid + "_PM;");
                result.AppendLine("    		M4 = pm(I7,M7);");
                result.AppendLine("    		L4 = 2, I4 = I3;");
                result.AppendLine("    		DM(I6,M6) = SE;");
                result.AppendLine("    		DM(I6,M6) = SR1;");
                result.AppendLine("    		DM(I6,M6) = SR0;");
                // This label depends only on Uid, so it is repeated for each target pin of one
                // instance.
                result.AppendLine(Uid + "_Process.end:");
                // The end label is built from Uid and the pin name, so it differs for every pin and
                // every instance that goes into one output.
                result.AppendLine(Uid + "_" + _pinDefinitions[i].Name + ".end: nop;");
                result.AppendLine("    rts;");
                result.AppendLine("#endif");

                // A blank separator line follows each block unless the list has exactly two pins.
                if (_pinDefinitions.Count != 2)
                    result.AppendLine("");
            }

            // The whole text for all target pins is returned in one string, with no checks
            // applied.
            return result.ToString();
        }

    }
}
