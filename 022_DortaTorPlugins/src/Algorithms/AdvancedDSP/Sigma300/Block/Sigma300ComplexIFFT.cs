using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.Plugins.Algorithms.SubRoutine;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.AdvancedDSP.Sigma300.Block
{
    /// <summary>
    /// Class to implement a complex IFFT for the ADAU145X.
    /// </summary>
    public sealed class Sigma300ComplexIFFT : IFFTFreqDomain, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Private Fields

        /// <summary>
        /// recursive instruction count
        /// </summary>
        private int _recursiveInstructionCount;

        #endregion Private Fields

        #region Private Methods

        /// <summary>
        /// Reads the normalize plugin property and falls back to true when no property has that
        /// name. A duplicate name makes Single throw.
        /// </summary>
        private bool NormalizeOption
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == Globalization.strings.normalize))
                {
                    return true;
                }
                else
                {
                    return Convert.ToBoolean(_pluginProperties.Single(t => t.Name == Globalization.strings.normalize).Value);
                }
            }
        }

        /// <summary>
        /// Reads the data format plugin property and falls back to "8.24" when it is absent. The
        /// presence check matches the name exactly, while the lookup ignores case under the current
        /// culture.
        /// </summary>
        private string DataFormatOption
        {
            get
            {
                if (!_pluginProperties.Any(t => t.Name == Globalization.strings.dataFormat))
                {
                    return "8.24";
                }
                else
                {
                    return Convert.ToString(_pluginProperties.Single(t => t.Name.Equals(Globalization.strings.dataFormat, StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
                }
            }
        }

        #endregion Private Methods

        #region Public Properties

        /// <summary>
        /// overrides the type of the processing.
        /// </summary>
        /// <value>
        /// The type of the plugin processing.
        /// </value>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// overrides the name of the algorithm.
        /// </summary>
        /// <value>
        /// The name of the algorithm.
        /// </value>
        public override string Name => Globalization.algInfo.complexifft;

        /// <summary>
        /// overrides the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion Public Properties

        #region Public Methods

        #region IAlgorithm Members

        /// <summary>
        /// See the interface documentation
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISigma300Algorithm.Code
        {
            // Emits the module text for one complex pair: pin 0 is the real input and pin 1 the
            // imaginary input. The size check comes after the input and result lines, so an
            // unsupported size still yields those lines followed by the invalid-size marker.
            get
            {
                List<string> _realChannelExtended = new List<string>();
                List<string> _imagChannelExtended = new List<string>();

                string format = DataFormatOption;
                // The twiddle format is always the other of the two formats, so "1.23" data pairs
                // with "8.24" twiddles and any other format pairs with "1.23".
                string twFormat = DataFormatOption == "1.23" ? "8.24" : "1.23";

                System.Text.StringBuilder _code = new System.Text.StringBuilder();

                _code.AppendLine(Globalization.asm.module + Uid);

                string realSource = Uid + _pinDefinitions[0].Name;
                _realChannelExtended.Add(realSource);
                _code.AppendLine(Globalization.asm.invocation + realSource + Globalization.asm.parallelForward);

                string imagSource = Uid + _pinDefinitions[1].Name;
                _imagChannelExtended.Add(imagSource);
                _code.AppendLine(Globalization.asm.invocation + imagSource + Globalization.asm.parallelForward);

                // Each list holds exactly one entry, so this loop body runs once, with c = 0.
                for (int c = 0; c < _realChannelExtended.Count; ++c)
                {
                    // The array identifier is the Uid with the channel index appended, so for c =
                    // 0 it is the Uid followed by "0".
                    string arrIdentifier = Uid + c.ToString();

                    _code.AppendLine(string.Format(Globalization.strings.staticBlank, arrIdentifier));

                    _code.AppendLine(Globalization.strings.spaceIIrcPi);

                    // The twiddle frame holds 2 * BlockSize words, for example 512 when BlockSize
                    // is 256.
                    _code.AppendLine(string.Format(Globalization.strings.frameTime, 2 * BlockSize, twFormat));

                    _code.AppendLine(Globalization.strings.endPar);

                    _code.AppendLine(string.Format(Globalization.strings.frameTime, BlockSize, format));

                    _code.AppendLine(Globalization.strings.endPar);

                    _code.AppendLine(Globalization.strings.spaceIIrcPi);

                    _code.AppendLine(Globalization.strings.spaceIIIrciPi);

                    _code.AppendLine(Globalization.asm.invocation + _realChannelExtended[c] + Globalization.asm.writeResult);

                    _code.AppendLine(Globalization.strings.spaceIIIrciPi);

                    _code.AppendLine(Globalization.asm.invocation + _imagChannelExtended[c] + Globalization.asm.writeResult);

                    // The 1/N scale line is emitted only when NormalizeOption is false. For
                    // BlockSize 256 the formatted value is 0.00390625.
                    if (!NormalizeOption)
                    {
                        double div = 1.0 / BlockSize;
                        _code.AppendLine(string.Format(CultureInfo.InvariantCulture, Globalization.asm.normalized, div));
                    }

                    // Accepts only powers of two from 16 to 1024. A fractional base-2 log rules
                    // out any other size, for example 48 gives log2 of about 5.58. This condition
                    // must stay the same as the one in Subroutines, so that no call is emitted for
                    // a subroutine that is never built.
                    if (BlockSize < 16 ||
                       (System.Math.Log(BlockSize, 2) - (int)System.Math.Log(BlockSize, 2)) != 0 ||
                        BlockSize > 1024)
                    {
                        _code.AppendLine(Globalization.strings.invalidSize);
                        return _code.ToString();
                    }

                    // The subroutine name comes from the data format and BlockSize, so each
                    // distinct pair names its own subroutine.
                    string subroutineName = string.Format(Globalization.subroutines.hifftSubName, format, BlockSize);

                    _code.AppendLine(string.Format(Globalization.subroutines.calSubroutine, subroutineName));
                    _code.AppendLine(Globalization.strings.endPar);

                    _code.AppendLine(Globalization.strings.underscore);
                    _code.AppendLine(string.Format(Globalization.subroutines.arDefine, twFormat, 2 * BlockSize));
                    _code.AppendLine(Globalization.strings.endPar);
                    _code.AppendLine(string.Format(Globalization.subroutines.arDefine, format, 2 * BlockSize));
                    _code.AppendLine(Globalization.strings.endPar);
                }

                return _code.ToString();
            }
        }

        /// <summary>
        /// toggle debug button in gui
        /// </summary>
        /// <value>
        ///   <c>true</c> if [debug visible]; otherwise, <c>false</c>.
        /// </value>
        public bool DebugVisible => true;

        /// <summary>
        /// Gets the subroutines.
        /// </summary>
        /// <returns>The subroutines to use</returns>
        public List<Subroutine> Subroutines
        {
            // Builds at most one subroutine. The list is empty for an unsupported BlockSize, and
            // the size test matches the one in Code.
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                if (BlockSize < 16 ||
                   (System.Math.Log(BlockSize, 2) - (int)System.Math.Log(BlockSize, 2)) != 0 ||
                    BlockSize > 1024)
                {
                    return subroutines;
                }
                ComplexIFFTSubBase subroutine = null;

                // A "1.23" data format selects the DM0 variant and every other format selects DM1.
                // Both variants receive 2 * BlockSize, which counts real and imaginary words
                // together.
                if (DataFormatOption == "1.23")
                {
                    subroutine = new ComplexIFFTSubDM0(Convert.ToInt32(2 * BlockSize), NormalizeOption);
                }
                else
                {
                    subroutine = new ComplexIFFTSubDM1(Convert.ToInt32(2 * BlockSize), NormalizeOption);
                }

                // The registered name is the subroutine's own name with BlockSize appended, so
                // each size gets its own entry.
                Subroutine subroutineObject = new Subroutine(subroutine.Name + BlockSize.ToString(),
                                                        BaseAlgorithm.ArrayListToString(subroutine.Code),
                                                        subroutine.RecursiveInstructionCount,
                                                        subroutine.OverheadInstructionCount);
                subroutines.Add(subroutineObject);
                return subroutines;
            }
        }

        /// <summary>
        /// returns the number of available instruction given the present alloted memory for a subroutine
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>number of available instructions</returns>
        public long GetMaxNumberofRecursiveCalls(int ixSubroutine)
        {
            // Always returns 0, whatever the index.
            return 0;
        }

        /// <summary>
        /// The amount of instructions required to setup the recursive structure
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>
        /// number of instructions required in addition to the specified recursive count
        /// </returns>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Always returns -1, whatever the index.
            return -1;
        }

        /// <summary>
        /// Gets the amount of recursive instructions.
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>
        /// the amount of instructions for a given transform size
        /// </returns>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Returns a fixed count for each supported size. For any other size the field is left
            // unchanged, so the method returns whatever the last supported size stored there, or 0
            // if none has been stored yet.
            if (BlockSize == 16)
                _recursiveInstructionCount = 230;
            else if (BlockSize == 32)
                _recursiveInstructionCount = 381;
            else if (BlockSize == 64)
                _recursiveInstructionCount = 791;
            else if (BlockSize == 128)
                _recursiveInstructionCount = 1436;
            else if (BlockSize == 256)
                _recursiveInstructionCount = 3468;
            else if (BlockSize == 512)
                _recursiveInstructionCount = 6299;
            else if (BlockSize == 1024)
                _recursiveInstructionCount = 14425;

            return _recursiveInstructionCount;
        }

        /// <summary>
        /// Gets the number of subroutine calls to be used.
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>
        /// the number of calls being used
        /// </returns>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // One call for each real and imaginary pin pair. With two pins this gives 1, and
            // integer division drops an odd trailing pin.
            return (_pinDefinitions.Count / 2);
        }
        #endregion IAlgorithm Members

        #endregion Public Methods
    }
}
