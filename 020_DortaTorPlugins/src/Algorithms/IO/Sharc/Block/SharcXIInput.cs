/*
 * Generates C text for an ADC input block on the two SHARC algorithm interfaces. Both interface
 * Code properties call GetCode, and CSource calls GetCSource. Each of these walks the channels
 * from 0 to MaxChannels - 1 and emits text only for active channels whose type string is
 * "Configurable" or "High Speed". Every memory-size property reports zero, and the block declares
 * sample-based processing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.IO.Sharc.Block
{
    public sealed class SharcXIInput : InputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The function name passed here is appended to the BLOCKSIZE_ and OUTBLOCKSIZE_ macro
        /// names, so this interface's text refers to BLOCKSIZE_dev_adc_read_16 and
        /// OUTBLOCKSIZE_dev_adc_read_16.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return this.GetCode(false, "dev_adc_read_16"); }
        }

        /// <summary>
        /// Gets the C code.
        /// </summary>
        public string CSource
        {
            get
            {
                // The text is rebuilt from the current channel settings on every read and is not
                // cached.
                return this.GetCSource();
            }
        }

        /// <summary>
        /// Each Size*Mem property returns zero, so this block reserves nothing in any of these
        /// memory pools.
        /// </summary>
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

        /// <summary>
        /// A new collection is built on each read, so a caller that changes the returned collection
        /// does not change later results.
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string> { "iReg", "jReg", "mReg", "lReg" }; } }

        string ISharc46xAlgorithm.Code
        {
            get { return this.GetCode(true, string.Empty); }
        }

        /// <summary>
        /// Gets the type of the processing
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sample; }
        }

        /// <summary>
        /// User readable name for the algorithm
        /// </summary>
        public override String Name
        {
            get { return "SHARC-XI ADC"; }
        }

        /// <summary>
        /// Algorithm block version number
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Makes two passes over the channels. The first pass emits the header include once, as
        /// soon as it finds any active channel. The second pass appends declarations for each
        /// active channel according to its type. Because the second pass runs once per channel, two
        /// active channels of the same type repeat the same #define lines.
        /// </summary>
        private string GetCode(bool injectFFT, string functionName)
        {
            var sb = new StringBuilder();
            var needAt2Include = false;
            for (var i = 0; i < MaxChannels; i++)
            {
                if (this.IsChannelActive(i))
                {
                    sb.AppendLine("#include \"SharcXi.h\"");
                    needAt2Include = true;
                    // Stopping here keeps the include to a single line, however many channels are
                    // active.
                    break;
                }
            }
            for (var i = 0; i < MaxChannels; i++)
            {
                if (!this.IsChannelActive(i))
                {
                    continue;
                }
                // The type is matched by exact, case-sensitive string. Any other value adds no
                // declarations for that channel, but the channel still counts as active for the
                // tail below.
                var hwType = this.GetChannelType(i);
                if (hwType == "Configurable")
                {
                    sb.AppendLine("#define FILTERLEN (16)");
                    // The channel count becomes the first array dimension, so every channel index
                    // has its own row.
                    sb.AppendLine("extern short g_AdcBuffer[" + MaxChannels.ToString(CultureInfo.InvariantCulture) + "][BLOCKSIZE_" + functionName + "];");
                    sb.AppendLine("#define NSAMPLES  (1024)");
                    sb.AppendLine("#define MYADC       ADCLEFT");
                    sb.AppendLine("#define MYADC_CONFIG ADCLEFT_CONFIG");
                    sb.AppendLine("#define NUMFRAMES (BLOCKSIZE_" + functionName + ")");
                    sb.AppendLine("// ADC Buffer (Source)");
                    sb.AppendLine("short g_AdcBuffer[" + MaxChannels.ToString(CultureInfo.InvariantCulture) + "][NUMFRAMES];");
                    sb.AppendLine("#define OUTBLOCKSIZE (OUTBLOCKSIZE_" + functionName + ")");
                    // Integer division halves the block size. For example, a BlockSize of 64 gives
                    // OUTSIZE (32), and 65 also gives 32.
                    sb.AppendLine("#define OUTSIZE (" + (this.BlockSize / 2).ToString(CultureInfo.InvariantCulture) + ") // " + this.Uid + "_output" + i.ToString(CultureInfo.InvariantCulture) + " size");
                    sb.AppendLine("#0Pragma 0Align8");
                    sb.AppendLine("short " + this.Uid + "_output" + i.ToString(CultureInfo.InvariantCulture) + "[OUTSIZE];");
                }
                if (hwType == "High Speed")
                {
                    sb.AppendLine("#define FILTERLEN (16)");
                    sb.AppendLine("#define NUMFRAMES (BLOCKSIZE_" + functionName + ")");
                    sb.AppendLine("#define NSAMPLES  (1024)");
                    sb.AppendLine("#define MYADC       ADCLEFT");
                    sb.AppendLine("// ADC Buffer (Source)");
                    // NUMFRAMES is defined in this branch as well, with the same text as the
                    // Configurable branch.
                    sb.AppendLine("short g_AdcBuffer[" + MaxChannels.ToString(CultureInfo.InvariantCulture) + "][NUMFRAMES];");
                    sb.AppendLine("#define OUTBLOCKSIZE (OUTBLOCKSIZE_" + functionName + ")");
                    // This branch sizes the output from SizeOutBlock instead. For example, a
                    // SizeOutBlock of 256 gives OUTSIZE (16).
                    sb.AppendLine("#define OUTSIZE (" + (this.SizeOutBlock / 16).ToString(CultureInfo.InvariantCulture) + ") // " + this.Uid + "_output" + i.ToString(CultureInfo.InvariantCulture) + " size");
                    sb.AppendLine("#0Pragma 0Align8");
                    sb.AppendLine("#define MYADC_STATUS osADCLEFT_STATUS");
                    // The extern declaration spans two emitted lines, and its array length uses
                    // OUTBLOCKSIZE rather than OUTSIZE.
                    sb.AppendLine("extern short int");
                    sb.AppendLine(this.Uid + "_output" + i.ToString(CultureInfo.InvariantCulture) + "[OUTBLOCKSIZE];");
                }
                needAt2Include = true;
            }
            if (needAt2Include)
            {
                sb.AppendLine("#pragma pack_members 8");
                sb.AppendLine("");
                if (injectFFT)
                {
                    sb.AppendLine("");
                }
            }
            else
            {
                sb.AppendLine("");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gets the C source code.
        /// </summary>
        /// <returns>C source code as a string</returns>
        private string GetCSource()
        {
            var sb = new StringBuilder();
            sb.AppendLine("#define NSAMPLES 1024");
            sb.AppendLine("#define FILTERLEN 16");
            sb.AppendLine("#define NUMFILTERS NUM_ADC_CHANNELS_20");
            for (var i = 0; i < MaxChannels; i++)
            {
                if (this.IsChannelActive(i))
                {
                    if (this.GetChannelType(i) == "Configurable")
                    {
                        sb.AppendLine("");
                        sb.AppendLine("//DAI " + i.ToString(CultureInfo.InvariantCulture) + " IP_Adc");
                        sb.AppendLine("g_ADBUFF_20_p" + i.ToString(CultureInfo.InvariantCulture) + " IP_Adc");
                        sb.AppendLine("g_ADBUFFBASE_20 = (void *)&(g_AdcBuffer[0]);");
                        sb.AppendLine("");
                        sb.AppendLine("// Output Buffer (Destination)");
                        sb.AppendLine("g_OutputPtr = &g_ADBUFF_20[0][0];");
                        sb.AppendLine("g_OutputPtrBase = &g_ADBUFFRDBACK_20[0][0];");
                        sb.AppendLine("g_ADBUFFRDBACK_20 = (void *)&(g_AdcBuffer[0][0]);");
                        sb.AppendLine("g_OutputPtrBase = (void *)g_OutputPtr;");
                    }

                    if (this.GetChannelType(i) == "High Speed")
                    {
                        sb.AppendLine("");
                        sb.AppendLine("//DAI " + i.ToString(CultureInfo.InvariantCulture) + " IP_Adc");
                        sb.AppendLine("g_ADBUFF_20_p" + i.ToString(CultureInfo.InvariantCulture) + " IP_Adc");
                        sb.AppendLine("g_ADBUFFBASE_20 = (void *)&(g_AdcBuffer[0]);");
                        sb.AppendLine("");
                        sb.AppendLine("// Output Buffer (Destination)");
                        // The starting column is a quarter of SizeOutBlock. For example, 256 gives
                        // &g_ADBUFF_20[0][64], while the Configurable branch starts at column 0.
                        sb.AppendLine("g_OutputPtr = &g_ADBUFF_20[0][" + (this.SizeOutBlock / 4).ToString(CultureInfo.InvariantCulture) + "];");
                        sb.AppendLine("g_OutputPtrBase = &g_ADBUFFRDBACK_20[0][0];");
                        sb.AppendLine("g_ADBUFFRDBACK_20 = (void *)&(g_AdcBuffer[0][0]);");
                        sb.AppendLine("g_OutputPtrBase = (void *)g_OutputPtr;");
                    }
                }
            }
            return sb.ToString();
        }
    }
}
