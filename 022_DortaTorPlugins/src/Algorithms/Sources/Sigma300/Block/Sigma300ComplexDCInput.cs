/*
 * Emits the Sigma300 text for a complex start block. The explicitly implemented Code getter reads
 * the "stages" property and the first pin's name, then writes a fixed sequence of CONSTANTS,
 * INPUT, MODULE, PORT, COMPONENT and CONNECTIONS lines into one string, one AppendLine per line.
 * BlockSize fills FFT_SIZE and LOCAL_Y_MEM_ADDRESSES.
 */
using System;
using System.Globalization;
using System.Text;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Block
{
    using System.Linq;

    public sealed class Sigma300ComplexDCInput : ComplexDCInput, ISigma300Algorithm, ISigma300ComplexInputAlgorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "Sigma300 Complex Start Block";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                var stringBuilder = new StringBuilder();
                // Single throws unless exactly one property is named "stages". This culture-based
                // comparison is case-sensitive, so "Stages" would not match. The value is written
                // verbatim for both SIZE and COMPOSITE_I_MEM_ADDRESS.
                var stringWithEqCount =
                    Convert.ToString(PluginProperties.Single(t => t.Name.Equals("stages", StringComparison.CurrentCulture)).Value,
                        CultureInfo.CurrentCulture);

                // The input signal name is the Uid joined directly to the first pin's name.
                // Indexing pin 0 requires at least one pin definition, and the same name reappears
                // in the CONNECTIONS line.
                var text = Uid + _pinDefinitions[0].Name;

                stringBuilder.AppendLine("CONSTANTS " + Uid);
                stringBuilder.AppendLine("INPUT " + text + ", SIGMA300_IN_FREQ, SIGMA300_REG_ABGAIN_0_DB, _W.P_DWELL;");

                stringBuilder.AppendLine(string.Format("MODULE {0}(D MOD_1);", Uid));
                stringBuilder.AppendLine("OUTPUT COMPLEX O2;");
                stringBuilder.AppendLine("PORT COMPLEX O2, SIGMA300_OUT_FREQ, SIGMA300_REG_ABGAIN_0_DB, 15;");
                stringBuilder.AppendLine("COMPONENT Int_CompGen;");
                stringBuilder.AppendLine(";");
                // FFT_SIZE is twice BlockSize, so a BlockSize of 256 writes 512.
                stringBuilder.AppendLine(" SIZE = " + stringWithEqCount + ", FFT_SIZE = " + (BlockSize*2).ToString() + ",");
                stringBuilder.AppendLine(" CARRIERS = 1, SCALE = 1, SHIFT = 1, STARTING_FFT_BIN = 0;");
                // The int cast truncates the base-2 log. A BlockSize of 256 gives 24 - 8 = 16,
                // while 100 (log about 6.64) gives 24 - 6 = 18.
                stringBuilder.AppendLine(string.Format("LOCAL_Y_MEM_ADDRESSES {0};", (24 - (int) Math.Log(BlockSize, 2))));
                stringBuilder.AppendLine("SIGNAL INPUT_FFT_DATA AT 1;");
                stringBuilder.AppendLine("SIGNAL COMPLEX VALUE O2;");
                stringBuilder.AppendLine("COMPOSITE_I_MEM_ADDRESS = " + stringWithEqCount + ";");
                stringBuilder.AppendLine("CONNECTIONS");
                stringBuilder.AppendLine("CompGen CompGen.NRDS=" + text + ";");
                stringBuilder.AppendLine(";");
                return stringBuilder.ToString();
            }
        }

        public bool DebugVisible => true;
    }
}
