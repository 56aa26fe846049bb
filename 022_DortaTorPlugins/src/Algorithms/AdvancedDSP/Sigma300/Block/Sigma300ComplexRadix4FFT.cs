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
    /// Class to implement a Radix-4 complex FFT for the ADAU145X
    /// </summary>
    public sealed class Sigma300ComplexRadix4FFT : ComplexRadix4FFT, ISigma300Algorithm, ISigma300RecursiveAlgorithm
    {
        #region Private Fields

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

        #endregion Private Fields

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
        public override string Name => Globalization.algInfo.complexfft;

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
            // Emits the module text for the real and imaginary input pair. As in the inverse
            // block, the size check comes after the input and result lines, so an unsupported size
            // still yields those lines.
            get
            {
                System.Collections.ArrayList lines= new System.Collections.ArrayList();

                List<string> _realChannelExtended = new List<string>();
                List<string> _imagChannelExtended = new List<string>();
                // Unlike DataFormatOption, this lookup has no fallback. If the data format
                // property is missing or duplicated, Single throws while the code is being
                // generated.
                string twFormatCheck = PluginProperties.Single(t => t.Name == Globalization.strings.dataFormat).Value.ToString();

                // The twiddle format is the opposite of the data format: "1.23" data pairs with
                // "8.24" twiddles, and any other data format pairs with "1.23".
                string twFormat = twFormatCheck == "1.23" ? "8.24" : "1.23";

                lines.Add(Globalization.asm.module + Uid);

                string realSource = Uid + _pinDefinitions[0].Name;
                _realChannelExtended.Add(realSource);
                lines.Add(Globalization.asm.invocation + realSource + Globalization.asm.parallelForward);

                string imagSource = Uid + _pinDefinitions[1].Name;
                _imagChannelExtended.Add(imagSource);
                lines.Add(Globalization.asm.invocation + imagSource + Globalization.asm.parallelForward);

                // Each list holds one entry, so the body runs once.
                for (int c = 0; c < _realChannelExtended.Count; ++c)
                {
                    // The array identifier is the bare Uid, with no channel index appended.
                    string arrIdentifier = Uid;

                    lines.Add(string.Format(Globalization.strings.staticBlank, arrIdentifier));
                    lines.Add(Globalization.strings.spaceIIrcPi);
                    lines.Add(Globalization.strings.spaceIIIrciPi);

                    // Both frames have 2 * BlockSize words, for example 2048 when BlockSize is
                    // 1024.
                    lines.Add(string.Format(Globalization.strings.frameTime, 2 * BlockSize, twFormatCheck));
                    lines.Add(Globalization.strings.endPar);

                    lines.Add(string.Format(Globalization.strings.frameTime, 2*BlockSize, twFormat));
                    lines.Add(Globalization.strings.endPar);

                    lines.Add(Globalization.asm.invocation + _realChannelExtended[c] + Globalization.asm.writeResult);
                    lines.Add(Globalization.strings.spaceIIrcPi);

                    lines.Add(Globalization.asm.invocation + _imagChannelExtended[c] + Globalization.asm.writeResult);

                    // Accepts only powers of two from 16 to 1024, for example 16, 32 and so on up
                    // to 1024. This condition must match the one in Subroutines.
                    if (BlockSize < 16 ||
                       (System.Math.Log(BlockSize, 2) - (int)System.Math.Log(BlockSize, 2)) !=  0 ||
                        BlockSize > 1024)
                    {
                        lines.Add(Globalization.strings.invalidSize);
                        return ArrayListToString(lines);
                    }

                    // The subroutine name is built from the data format string and BlockSize.
                    string subroutineName = string.Format(Globalization.subroutines.fftSubName, twFormatCheck, BlockSize);

                    lines.Add(string.Format(Globalization.subroutines.calSubroutine, subroutineName));
                    lines.Add(Globalization.strings.endPar);
                    lines.Add("");
                    // This definition is sized by BlockSize, while the twiddle definition below is
                    // sized by 2 * BlockSize.
                    lines.Add(string.Format(Globalization.subroutines.arDefine, twFormatCheck, BlockSize));
                    lines.Add(Globalization.strings.endPar);

                    lines.Add(string.Format(Globalization.subroutines.arDefine, twFormat, 2 * BlockSize));
                    lines.Add(Globalization.strings.endPar);
                }
                return ArrayListToString(lines);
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
            // Returns an empty list for an unsupported size and otherwise a single subroutine.
            get
            {
                List<Subroutine> subroutines = new List<Subroutine>();

                if (BlockSize < 16  ||
                    (System.Math.Log(BlockSize, 2) - (int)System.Math.Log(BlockSize, 2)) != 0 ||
                     BlockSize > 1024)
                {
                    return subroutines;
                }


                DortaTor.Plugins.Algorithms.FFT.SubRoutines.ComplexFFTSubBase _subroutine = null;

                // Here the format comes from DataFormatOption, which falls back to "8.24", whereas
                // Code reads the property directly. The DM0 variant is used for "1.23" and DM1 for
                // every other format.
                if (DataFormatOption == "1.23")
                {
                    _subroutine = new DortaTor.Plugins.Algorithms.FFT.SubRoutines.ComplexFFTSubDM0(2 * BlockSize, NormalizeOption);
                }
                else
                {
                    _subroutine = new DortaTor.Plugins.Algorithms.FFT.SubRoutines.ComplexFFTSubDM1(2 * BlockSize, NormalizeOption);
                }

                // The registered name is the subroutine's own name with BlockSize appended.
                Subroutine subroutine = new Subroutine(_subroutine.Name + BlockSize.ToString(),
                                                        BaseAlgorithm.ArrayListToString(_subroutine.Code),
                                                        _subroutine.RecursiveInstructionCount, _subroutine.OverheadInstructionCount);
                subroutines.Add(subroutine);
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
            // Always returns 0.
            return 0;
        }

        /// <summary>
        /// The amount of instructions required to setup the recursive structure
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>number of instructions required in addition to the specified recursive count</returns>
        public long GetNumberOfOverheadInstructionsForRecursiveCode(int ixSubroutine)
        {
            // Always returns -1.
            return -1;
        }

        /// <summary>
        /// Gets the amount of recursive instructions.
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>the amount of instructions for a given transform size</returns>
        public long GetAmountOfRecursiveInstructions(int ixSubroutine)
        {
            // Returns a fixed count for each supported size and 0 for any other size.
            int instructionCount = 0;

            if (BlockSize == 16)
                instructionCount = 218;
            else if (BlockSize == 32)
                instructionCount = 397;
            else if (BlockSize == 64)
                instructionCount = 823; 
            else if (BlockSize == 128)
                instructionCount = 1368;
            else if (BlockSize == 256)
                instructionCount = 3122; 
            else if (BlockSize == 512)
                instructionCount = 6575; 
            else if (BlockSize == 1024)
                instructionCount = 14955; 

            return instructionCount;
        }

        /// <summary>
        /// Gets the number of subroutine calls to be used.
        /// </summary>
        /// <param name="ixSubroutine">The ix subroutine.</param>
        /// <returns>the number of calls being used</returns>
        public long GetNumberOfSubroutineCalls(int ixSubroutine)
        {
            // Always one call, independent of the pin count.
            return 1;
        }

        #endregion IAlgorithm Members

        #endregion Public Methods
    }
}
