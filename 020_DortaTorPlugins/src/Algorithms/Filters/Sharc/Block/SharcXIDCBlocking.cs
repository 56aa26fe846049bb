/*
 * Describes the block-processing Sharc form of the DC-blocking algorithm: its memory sizes, the
 * assembly-style text for each Sharc target and the fixed C text for the run function. Both target
 * code getters go through one generator. That generator walks the pin definitions and emits a
 * block of lines for each pin marked as a target, naming variables by pin index and labels by this
 * instance's Uid and pin index. The only non-zero memory size is 32-bit state, derived from the
 * pin count, so adding or removing pins changes both the emitted code and the state reserved.
 */
namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// DC Removal - Blocking Algorithm
    /// </summary>
    public sealed class SharcXIDCBlocking : DCBlockingAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <inheritdoc />
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI target passes a semicolon, which the generator splices into two of each
                // pin's lines; the 46x target passes an empty string there instead.
                return GenerateCodeForBlockFilterAlgorithms(false, ";");
            }
        }

        /// <summary>
        /// Gets the code used in the Run function of the generated Code.
        /// </summary>
        public string CSource
        {
            get
            {
                // A new line list from GetCode is built and handed to ArrayListToString on each
                // read.
                return ArrayListToString(GetCode());
            }
        }

        /// <inheritdoc />
        public long SizeState32Mem
        {
            get
            {
                // Integer division rounds an odd pin count down to the even number below it: 5
                // pins give 2 * (5 / 2) = 4 words, 4 pins give 4, and 1 pin gives 0.
                return 2u * (this._dcBlockStreamCountSigma / 2u);
            }
        }

        /// <inheritdoc />
        public long SizeParamMem
        {
            // This and the remaining memory kinds report zero words.
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeState48Mem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeCirc32Mem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeCirc48Mem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeSIMDCirc32Mem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeScratchMem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeScratchExtPreMem             
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeScratchMemPM
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeTableMem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeState32BMem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public long SizeState32CMem
        {
            get { return 0L; }
        }

        /// <inheritdoc />
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <inheritdoc />
        public override sealed EProcessingType ProcessingType => EProcessingType.Block;

        /// <inheritdoc />
        public override sealed string Name => "DC Removal - Blocking";

        /// <inheritdoc />
        public override sealed Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// SigmaStudio 5.x does not currently support string lists as properties.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        /// <inheritdoc />
        string ISharc46xAlgorithm.Code
        {
            // The 46x target passes true and no padding, so its lines carry nothing where the XI
            // form has a semicolon.
            get { return GenerateCodeForBlockFilterAlgorithms(true, string.Empty); }
        }

        /// <summary>
        /// Read from the pin list on every access, so it always follows the current pin count.
        /// </summary>
        private uint _dcBlockStreamCountSigma => Convert.ToUInt32(this._pinDefinitions.Count);

        /// <summary>
        /// Generates the code for block filter algorithms.
        /// </summary>
        /// <param name="isAVR">if set to <c>true</c> [is avr].</param>
        /// <param name="s">The string for padding.</param>
        /// <returns>
        /// the code snippet
        /// </returns>
        private string GenerateCodeForBlockFilterAlgorithms(bool isAVR, string s)
        {
            StringBuilder output = new StringBuilder();

            // Pins not marked as target emit nothing, so with no target pins the result is an
            // empty string.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // Generate code for processing the input data
                    output.AppendLine("...");
                    // A target pin at index i declares variables suffixed i and i + 1, so pin 2
                    // declares _DCIn_L_D2 and _DCIn_L_D3.
                    output.AppendLine($".VAR _DCIn_L_D{i.ToString()};");
                    output.AppendLine($"...{s}...");
                    output.AppendLine("...");
                    output.AppendLine($".VAR _DCIn_L_D{(i + 1).ToString()};");
                    output.AppendLine($"...{s}...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    // The loop count is BlockSize minus one, written with the current culture, so
                    // a block of 64 gives 63. The target label is qualified by both Uid and pin
                    // index.
                    output.AppendLine($"...{(this.BlockSize - 1u).ToString(CultureInfo.CurrentCulture)}, _{this.Uid}_SigmaStudioIp + {i.ToString()}, 0;");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    // This defines the label referenced above, for the same Uid and pin index.
                    output.AppendLine($"_{this.Uid}_SigmaStudioIp + {i.ToString()}:");
                    output.AppendLine("...");
                    output.AppendLine("...");
                    output.AppendLine("...");
                }
            }

            return output.ToString();
        }

        /// <summary>
        /// Converts to array list.
        /// </summary>
        /// <returns>The source code</returns>
        private static ArrayList GetCode() => new ArrayList
        {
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
        };
    }
}
