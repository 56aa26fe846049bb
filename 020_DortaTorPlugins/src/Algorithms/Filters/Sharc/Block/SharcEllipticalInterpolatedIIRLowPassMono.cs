/*
 * Describes the block-processing Sharc form of the elliptical interpolated IIR low-pass mono
 * algorithm to its host: how many words each memory kind needs, which code string each of the two
 * Sharc targets gets, and the fixed C text for the run function. Only the 32-bit state size
 * depends on configuration, and it is read each time from the "@IIROrder" plugin property.
 * Parameter memory is a constant six words and every other memory kind is zero. No field here
 * holds state, so the getters can be read in any order and any number of times.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// Elliptical Interpolated IIR Low Pass (Mono) for Sharc
    /// </summary>
    public sealed class SharcEllipticalInterpolatedIIRLowPassMono : EllipticalInterpolatedIIRLowPassMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <inheritdoc />
        string ISharc46xAlgorithm.Code
        {
            // The 46x target gets an empty code string, whatever the plugin settings.
            get { return string.Empty; }
        }

        /// <inheritdoc />
        public long SizeState32Mem
        {
            get
            {
                // State is two delay lines, each sized from the IIR order as below, plus one
                // counter word.
                const int numDelayLine = 2;
                // Single throws unless exactly one plugin property matches the name, compared
                // case-insensitively under the current culture. The value then goes through
                // Convert.ToInt32 with the current culture, so a missing, duplicated or
                // non-numeric order throws here instead of giving a size.
                int iirOrder = Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("@IIROrder", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
                // Worked example: order 4 gives 1 + 2 * (2 * 4 + 3) = 1 + 22 = 23 words, and order
                // 0 still gives 1 + 2 * 3 = 7.
                long rs1 = 1 //counter time between sample -1
                           + (numDelayLine * ((2 * iirOrder) + 3)); //delay line for 2*iir + 3 for the input, iir and order
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeState48Mem
        {
            get
            {
                // No 48-bit state is reserved at any order.
                long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeParamMem
        {
            get
            {
                // Parameter memory stays at six words whatever the IIR order.
                const long rs1 = 6L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeCirc32Mem
        {
            get
            {
                // This and the following memory kinds all report zero words, so only state and
                // parameter memory get space.
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeCirc48Mem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeScratchMem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeSIMDCirc32Mem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeScratchExtPreMem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeScratchMemPM
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeTableMem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeState32BMem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        public long SizeState32CMem
        {
            get
            {
                const long rs1 = 0L;
                return rs1;
            }
        }

        /// <inheritdoc />
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target asks the generator for its text, passing false and a semicolon as
                // padding.
                return GenerateCodeForSigmaStudio5(false, ";");
            }
        }

        /// <summary>
        /// Gets the code used in the Run function of the generated Code.
        /// </summary>
        /// <value>The CSource.</value>
        public string CSource
        {
            get
            {
                // The C text is rebuilt from the fixed line list on every read.
                return GetCode();
            }
        }

        /// <inheritdoc />
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// SigmaStudio 5.x does not currently support string lists as properties.
        /// </summary>
        public ICollection<string> Properties
        {
            // A fresh empty collection is returned on every read, so anything a caller adds to it
            // is lost and never reaches this object.
            get { return new Collection<string>(); }
        }

        /// <inheritdoc />
        public override sealed EProcessingType ProcessingType => EProcessingType.Block;

        /// <inheritdoc />
        public override sealed string Name => "Elliptical Interpolated IIR LPF - Time (Mono)";

        /// <inheritdoc />
        public override sealed Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Generates the code for SigmaStudio5.
        /// </summary>
        /// <param name="isAVR">if set to <c>true</c> [is avr].</param>
        /// <param name="s">The s.</param>
        /// <returns>
        /// The code
        /// </returns>
        private static string GenerateCodeForSigmaStudio5(bool isAVR, string s)
        {
            StringBuilder output = new StringBuilder();
            return output.ToString();
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        private static string GetCode()
            => ArrayListToString(new ArrayList
            {
                "...",
                "...",
                "...",
                "...",
                "...",
                "",
                "...",
                "...",
                "...",
                "...",
                "...",
                "",
                "...",
                "...",
                "",
                "...",
                "...",
                "...",
                "...",
                "...",
                "",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "...",
                "..."
            });
    }
}
