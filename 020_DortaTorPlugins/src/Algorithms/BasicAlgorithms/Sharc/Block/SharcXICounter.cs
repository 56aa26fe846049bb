using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXICounter : CounterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXICounter()
        {
            
        }
        #region ISharc46xAlgorithm implementation
        /// <summary>
        /// Both targets currently produce identical text, because ParseData ignores add32KOffset.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return ParseData(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm

        #region ISharcXIAlgorithm implementation
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return ParseData(false, string.Empty);
            }
        }
        #endregion ISharcXIAlgorithm
        /// <summary>
        /// Gets the c source code required for this algorithm
        /// </summary>
        public string CSource
        {
            get
            {
                // This source defines tickTotal and timeInSecs as volatile globals, and the PI
                // used by the generated macros. All of it sits inside the __ADSP215XX__ guard.
                return ArrayListToString(new ArrayList { "// FILE START", "#ifdef __ADSP215XX__", "\t#include <stdio.h>/* for fread */", "\t#include <stdlib.h>", "\t#include <sss_runtime/inc/global.h>", "\t#define PI 3.1415926535897932384626433832795", "\tvolatile unsigned int tickTotal=5000667;", "\tvolatile unsigned int timeInSecs;", "\t//enable private access to _rt_audio_sharc_runtime_t structure", "\t#define _CHIP_RT_PRIVATE_ACCESS", "\t  #include <core/src/chip_rt.h>", "\t#undef _CHIP_RT_PRIVATE_ACCESS", "#endif // __ADSP215xx__", "// FILE END" });
            }
        }
        /// <summary>
        /// Gets the memory utilized by the algorithm in State32 memory in bytes.
        /// </summary>
        public long SizeState32Mem => 1;
        /// <summary>
        /// Gets the memory utilized by the algorithm in State48 memory in bytes.
        /// </summary>
        public long SizeState48Mem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Param memory in bytes.
        /// </summary>
        public long SizeParamMem => 5;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Circ32 memory in bytes.
        /// </summary>
        public long SizeCirc32Mem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Circ48 memory in bytes.
        /// </summary>
        public long SizeCirc48Mem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in SIMDCirc32 memory in bytes.
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Scratch memory in bytes.
        /// </summary>
        public long SizeScratchMem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Scratch Ext Pre memory in bytes.
        /// </summary>
        public long SizeScratchExtPreMem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Scratch memory in bytes.
        /// </summary>
        public long SizeScratchMemPM => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in Table memory in bytes.
        /// </summary>
        public long SizeTableMem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in State32B memory in bytes.
        /// </summary>
        public long SizeState32BMem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in State32C memory in bytes.
        /// </summary>
        public long SizeState32CMem => 0;
        /// <summary>
        ///  Gets the source type for this algorithm
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;
        /// <summary>
        /// A new empty collection is returned on every read, so anything added to it by a caller is
        /// not kept.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        public override EProcessingType ProcessingType => EProcessingType.Block;
        #region IAlgorithm

        #region ProtoMethods
        public override string Name => "SPT_COUNTER";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion

        /// <summary>
        /// Produces the counter block's generated code. Unlike the control parser, it emits the
        /// text once, regardless of pins, and never uses add32KOffset. The only caller-dependent
        /// text is offsetType, which is spliced into the SPORT names.
        /// </summary>
        private string ParseData(bool add32KOffset, string offsetType)
        {
            StringBuilder strOutput = new StringBuilder();
            strOutput.AppendLine("#define DataSizeInTicks (BlockSize*NumBlocks)");
            strOutput.AppendLine("#define DataSinceLastBlock    ((u32_t)system_timer_start((rt_audio_sharc_t[0].sptTicks))-NumBlocks*BlockSize)");
            strOutput.AppendLine("buffer output_buffer = SPORT" + offsetType + "_CHANNEL_X_OR_CHANNEL_XB RX;");
            // PI in this macro resolves against the #define PI emitted by CSource, so the two must
            // stay together in the build.
            strOutput.AppendLine("#define TIME_ROLLOVER_LIMIT 50000000*PI");
            // The divisor 28 is emitted exactly as written.
            strOutput.AppendLine("#define processInterval   ((getSportTime() - DataSizeInTicks)/28)");
            strOutput.AppendLine("#pragma file_attr  (\"comment_text=     SPT_COUNTER v 1.00\")");
            strOutput.AppendLine("#pragma file_attr  (\"comment_text= /VDSP:-O1\")");
            strOutput.AppendLine("._SPT_COUNTER.text: /*local*/");
            strOutput.AppendLine("attribute _SPT_COUNTER  weakalias=SPORT" + offsetType + "_CHANNEL_X_OR_CHANNEL_XB RX;");
            strOutput.AppendLine("  IoNames		(\"TIME\")");
            strOutput.AppendLine("  IoDataType	    sx16.16  ");
            // BlockSize is formatted with the invariant culture, so the emitted number does not
            // depend on the machine's locale settings.
            strOutput.AppendLine("  OpBlockSize\t(" + BlockSize.ToString(CultureInfo.InvariantCulture) + ") ignore_processing" + Uid + "  ");
            strOutput.AppendLine("  OpNumIn	0x00000000  ");
            strOutput.AppendLine("  OpNumOut	0x00000001  ");
            strOutput.AppendLine("  ProcessDelay	0x00000002  ");
            // The three Param32 lines below are emitted in this fixed order.
            strOutput.AppendLine("  Param32       0x00000002  ");
            strOutput.AppendLine("  Param32       0x00000000  ");
            strOutput.AppendLine("  Param32       0x000FFFFF  ");
            strOutput.AppendLine(Uid + "SamplingRate (DataSizeInTicks ) totalTimeInSecs  ");
            strOutput.AppendLine("exit;");
            return strOutput.ToString();
        }
        #endregion IAlgorithm
    }
}
