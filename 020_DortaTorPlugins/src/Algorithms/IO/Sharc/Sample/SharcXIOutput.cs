/*
 * Generates C text for a DAC output block that processes whole blocks and supports up to eight
 * channels. Both interface Code properties call GetCode, which reads the DAC count from the
 * "DacCount" plugin property. GetCode then declares the input array for the first pin and a zeroed
 * DAC buffer. CSource is empty and every memory-size property reports zero.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.IO.Sharc.Sample
{
    public sealed class SharcXIOutput : OutputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public string SelectedItem
        {
            // Single throws unless exactly one plugin property is named "DacCount".
            get { return this._pluginProperties.Single(t => t.Name == "DacCount").Value.ToString(); }
        }

        string ISharcXIAlgorithm.Code
        {
            // The name becomes the suffix of the I_BLOCKSIZE_ macro, giving
            // I_BLOCKSIZE_dev_dac_write_16.
            get { return this.GetCode("dev_dac_write_16"); }
        }

        /// <summary>
        /// This block contributes no C source body.
        /// </summary>
        public string CSource { get { return string.Empty; } }

        public long SizeState32Mem { get { return 0; } }

        public long SizeState48Mem { get { return 0; } }

        public long SizeParamMem { get { return 0; } }

        public long SizeCirc32Mem { get { return 0; } }

        public long SizeCirc48Mem { get { return 0; } }

        public long SizeSIMDCirc32Mem { get { return 0; } }

        public long SizeScratchMem { get { return 0; } }

        public long SizeScratchExtPreMem { get { return 0; } }

        public long SizeScratchMemPM { get { return 0; } }

        public long SizeTableMem { get { return 0; } }

        public long SizeState32BMem { get { return 0; } }

        public long SizeState32CMem { get { return 0; } }

        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        public ICollection<string> Properties { get { return new Collection<string> { "UseSingleFileWrite" }; } }

        string ISharc46xAlgorithm.Code
        {
            // An empty name leaves the macro as a bare I_BLOCKSIZE_.
            get { return this.GetCode(string.Empty); }
        }

        /// <summary>
        /// User readable name for the algorithm
        /// </summary>
        public override String Name
        {
            get { return "SHARC-XI DAC"; }
        }

        /// <summary>
        /// Algorithm block version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the type of the processing
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        protected override uint MaxChannels { get { return 8; } }

        private string GetCode(string functionName)
        {
            var sb = new StringBuilder();
            // Only the first run of digits in the selected item is parsed. For example, "4 DACs"
            // gives 4. If there are no digits, the match is empty and uint.Parse throws a
            // FormatException.
            var dacCount = uint.Parse(Regex.Match(this.SelectedItem, @"\d+").Value, CultureInfo.CurrentCulture);
            sb.AppendLine("#include \"SharcXi.h\"");
            // The embedded newline puts both #define lines into a single AppendLine call.
            sb.AppendLine("#define NUMDACS " + dacCount.ToString(CultureInfo.CurrentCulture) + "\n#define BLOCKSIZE (I_BLOCKSIZE_" + functionName + ")");
            sb.AppendLine("");
            sb.AppendLine("// Input Buffer (Source)");
            // This needs at least one pin definition. The array holds NUMDACS * BLOCKSIZE floats;
            // for example, 4 DACs with a block size of 32 give 128 elements.
            sb.AppendLine("extern float " + this.Uid + "_input" + this._pinDefinitions[0].Name + "[NUMDACS * " + "BLOCKSIZE];");
            sb.AppendLine("int g_DacsBuffer[BLOCKSIZE * IO_BPS_DAC] = {0};");
            return sb.ToString();
        }
    }
}
