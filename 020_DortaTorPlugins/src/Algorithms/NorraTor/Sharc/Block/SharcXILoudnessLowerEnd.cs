using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// Class representing the SharcXI loudness lower end algorithm
    /// </summary>
    public sealed class SharcXILoudnessLowerEnd : LoudnessLowerEnd, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm implementation

        /// <summary>
        /// Gets the code required to initialize the algorithm
        /// </summary>
        string ISharcXIAlgorithm.Code => GetAlgorithmCode(false, "");

        /// <summary>
        /// Gets the c-source code of the algorithm
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Gets the size in bytes of the algorithm state 32b memory block
        /// </summary>
        public long SizeState32Mem => 4;

        /// <summary>
        /// Gets the size in bytes of the algorithm parameter memory block
        /// </summary>
        public long SizeParamMem => 4;

        /// <summary>
        /// Gets the size in bytes of the algorithm state 48b memory block
        /// [0 for SCxx les CloverCore]
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm circular buffers located in 32b memory blocks
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm circular buffers located in 48b memory blocks
        /// [0 for SCxx les CloverCore]
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm SIMD circular buffers located in 32b memory blocks
        /// [0(la output frame memory) for SCxx les CloverCore]
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm scratch data
        /// [Reserved memory for SCxx les CloverCore]
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm scratch data located in external memory
        /// [0 for SCxx rel CloverCore]
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm PM data
        /// [0 for SCxx les CloverCore]
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm table memory
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm state 32b memory block
        /// Applicable to SCxxx rel CloverCore
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size in bytes of the algorithm state 32b memory block
        /// Applicable to SCxxx rel CloverCore
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the source type of the plugin
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the list of properties to be serialized/deserialized
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();
        #endregion

        #region ISharc46xAlgorithm space

        /// <summary>
        /// Gets the code required to initialize the algorithm
        /// </summary>
        string ISharc46xAlgorithm.Code => GetAlgorithmCode(true, string.Empty);
        #endregion

        /// <summary>
        /// Gets the processing type of the algorithm (type I, type II or type III)
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the name of the algorithm
        /// </summary>
        public override string Name => "Loudness_LowerEnd";

        /// <summary>
        /// Gets the version of the algorithm
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Method returning the code required for initializing the algorithm
        /// </summary>
        /// <param name="exportAddress">True if the code is generated for the 46x processors, which
        /// need additional filler lines</param>
        /// <param name="suffix">Text inserted into the memory related instructions</param>
        /// <returns>Returns a string with the code required for initializing the algorithm</returns>
        private string GetAlgorithmCode(bool exportAddress, string suffix)
        {
            // The whole output after the header sits between "#ifndef __ADSP2146x__" and "#endif",
            // so the lines built from suffix, BlockSize and Uid stay inside that block for both
            // processor families.
            var code = new StringBuilder();

            // These header lines do not depend on the arguments and are identical in both
            // variants.
            code.AppendLine(".PLUGIN/SO/RAW/TYPE1/DYN     \"Loudness_LowerEnd.dll\";");
            code.AppendLine(".EXPORTED fwMult32,fwMult48,fwRShift;");
            code.AppendLine(".EXTERNAL filterevaluate;");
            code.AppendLine(".EXTERNAL filterevaluateSIMD;");
            code.AppendLine("#ifndef __ADSP2146x__");
            // suffix is inserted as given; an empty suffix, as both interface callers pass, leaves
            // a lone semicolon on the line.
            code.AppendLine("" + suffix + ";");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + suffix + ";");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("" + suffix + ";");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // 0.03125 is formatted with the invariant culture, unlike the
            // CultureInfo.CurrentCulture calls below, so its decimal separator is always a period.
            code.AppendLine("" + 0.03125.ToString(CultureInfo.InvariantCulture) + ";");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // BlockSize is unsigned, so BlockSize - 1u wraps to uint.MaxValue when BlockSize is 0
            // instead of giving -1; for BlockSize 64 the text is "63" followed directly by Uid
            // with no separator.
            code.AppendLine("" + (BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // Uid is emitted alone here with nothing after it.
            code.AppendLine(Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            // The cast to long comes before negation because negating a uint would stay unsigned;
            // for BlockSize 64 this writes "-64", then suffix and a semicolon.
            code.AppendLine("" + (-BlockSize).ToString(CultureInfo.InvariantCulture) + "" + suffix + ";");
            // This repeats the line above, so the same negated block size and suffix appear twice
            // in a row.
            code.AppendLine("" + (-BlockSize).ToString(CultureInfo.InvariantCulture) + "" + suffix + ";");
            code.AppendLine("");
            code.AppendLine("");
            // Only the 46x variant gets this extra empty line, so every later line sits one line
            // lower than in the XI output; anything that counts lines in the result must allow for
            // it.
            if (exportAddress)
                code.AppendLine("");
            code.AppendLine("");
            // Integer division rounds down, so an odd BlockSize such as 65 gives 32; the number
            // runs straight into Uid.
            code.AppendLine("" + (BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "" + Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine("");
            code.AppendLine(Uid + "");
            code.AppendLine("");
            code.AppendLine("");
            // This is the second 46x-only filler line; with both, 46x output is two lines longer
            // than XI output.
            if (exportAddress)
                code.AppendLine("");
            code.AppendLine("" + suffix + ";");
            code.AppendLine("" + suffix + ";");
            // This must stay the last line appended so that it closes the conditional block opened
            // above.
            code.AppendLine("#endif");

            return code.ToString();
        }
    }
}
