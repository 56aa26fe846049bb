using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    public sealed class SharcXIControlParse : ControlParse, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        public SharcXIControlParse()
        {
            
        }
        #region ISharcXIAlgorithm implementation
        /// <summary>
        /// The XI target generates code without the SPORT offset line. Compare with the 46x
        /// implementation below, which passes true.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return ParseData(false, string.Empty);
            }
        }

        /// <summary>
        /// Gets the c source code required for this algorithm
        /// </summary>
        public string CSource
        {
            get
            {
                // The emitted lines are wrapped in an #ifdef __ADSP215xx__ / #endif pair.
                return ArrayListToString(new ArrayList { "// FILE START", "#ifdef __ADSP215xx__", "\t#include <stdio.h>/* for fread */", "\t#include <stdlib.h>", "\t//enable private access to _rt_audio_sharc_runtime_t structure", "\t#define _CHIP_RT_PRIVATE_ACCESS", "\t  #include <core/src/chip_rt.h>", "\t#undef _CHIP_RT_PRIVATE_ACCESS", "#endif // __ADSP215xx__", "// FILE END" });
            }
        }
        /// <summary>
        /// Gets the memory utilized by the algorithm in Param memory in bytes.
        /// </summary>
        public long SizeParamMem => RepCount;
        /// <summary>
        /// Gets the memory utilized by the algorithm in State32 memory in bytes.
        /// </summary>
        public long SizeState32Mem => 0;
        /// <summary>
        /// Gets the memory utilized by the algorithm in State48 memory in bytes.
        /// </summary>
        public long SizeState48Mem => 0;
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
        #endregion ISharcXIAlgorithm

        #region ProtoMethods
        public override string Name => "SPT_CONTROL_PARSE";
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        #endregion


        #region ISharc46xAlgorithm implementation
        /// <summary>
        /// The 46x target differs from XI only in requesting the SHARC_SPORT_OFFSET line.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return ParseData(true, string.Empty);
            }
        }
        #endregion ISharc46xAlgorithm

        /// <summary>
        /// Builds the block's generated code text. The add32KOffset flag only decides whether the
        /// trailing SHARC_SPORT_OFFSET line is emitted, and offsetType is spliced into the SPORT
        /// buffer names. Both interface callers pass an empty offsetType.
        /// </summary>
        private string ParseData(bool add32KOffset, string offsetType)
        {
            StringBuilder strOutput = new StringBuilder();
            // Emits one full block of lines for each pin whose IsTarget is set. With no target
            // pins, or no pins at all, the result is an empty string, and two target pins give two
            // copies of the block.
            for (int pinCntr = 0; pinCntr < _pinDefinitions.Count; pinCntr++)
            {
                if (_pinDefinitions[pinCntr].IsTarget)
                {
                    strOutput.AppendLine("inout SPORT_CHANNEL_X_OR_CHANNEL_XB;");
                    strOutput.AppendLine("inout RX_SLOT_OR_BLOCK_STATUS_CONTROL_PARSE;");
                    strOutput.AppendLine("inout TX_SLOT_OR_BLOCK_STATUS_CONTROL_PARSE;");
                    strOutput.AppendLine("buffer input_buffer = SPORT" + offsetType + "_CHANNEL_X_OR_CHANNEL_XB RX;");
                    // RepCount is formatted with the current culture. The same value also serves
                    // as SizeParamMem, so the emitted block size and the reported Param memory
                    // move together.
                    strOutput.AppendLine("  OpBlockSize\t(" + RepCount.ToString(CultureInfo.CurrentCulture) + ") ignore_processing" + Uid + " slotsDynamic;");
                    strOutput.AppendLine("TX_SLOT_INFO info;");
                    strOutput.AppendLine("RX_SLOT_INFO info;");
                    strOutput.AppendLine("info.offset = 0 /*SPORT*offsetType+_CHANNEL_X_OR_CHANNEL_XB_X_CH_offset[TOTAL-32]*/;");
                    strOutput.AppendLine("info.offset = 0 /*SPORT_CHANNEL_X_OR_CHANNEL_XB_X_CH_offset[TOTAL-32]*/;");
                    strOutput.AppendLine("buffer output_buffer = SPORT_CHANNEL_X_OR_CHANNEL_XB TX;");
                    strOutput.AppendLine("#define DataSizeInTicks (BlockSize*NumBlocks)");
                    strOutput.AppendLine("inout TX_SLOT_OR_BLOCK_STATUS_CONTROL_PARSE;");
                    strOutput.AppendLine("buffer output_buffer = SPORT" + offsetType + "_CHANNEL_X_OR_CHANNEL_XB RX;");
                    // BlockSize / 8u is an integer division that truncates, so a BlockSize of 64
                    // emits 8 and a BlockSize of 12 emits 1.
                    strOutput.AppendLine("  OpBlockSize\t(" + (BlockSize / 8u).ToString(CultureInfo.CurrentCulture) + ") ignore_processing" + Uid + " blockSizeDynamic;");
                    strOutput.AppendLine("edge state;");
                    strOutput.AppendLine("edge state;");
                    strOutput.AppendLine("edge state;");
                    strOutput.AppendLine(Uid + ".input_buffer = (SPORT_CHANNEL_X_OR_CHANNEL_XB)input_buffer;");
                    strOutput.AppendLine(Uid + ".output_buffer = (SPORT_CHANNEL_X_OR_CHANNEL_XB)output_buffer;");
                    strOutput.AppendLine("input_buffer = (SPORT_CHANNEL_X_OR_CHANNEL_XB)SPORT_CHANNEL_X_OR_CHANNEL_XB;");
                    // The offset is the negated pin count, so three pins emit "(-3)". It uses the
                    // invariant culture, so the emitted negative sign does not depend on the
                    // current culture.
                    strOutput.AppendLine("output_buffer = (SPORT_CHANNEL_X_OR_CHANNEL_XB)(" + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ") + SPORT" + offsetType + "_CHANNEL_X_OR_CHANNEL_XB RX;");
                    // Only the 46x path passes true, so only that target gets the
                    // SHARC_SPORT_OFFSET adjustment. It is appended after the buffer assignments
                    // so the offset is added to the value already set.
                    if(add32KOffset)
                    {
                        strOutput.AppendLine("input_buffer+= SHARC_SPORT_OFFSET;");
                    }
                }
            }
            return strOutput.ToString();
        }
    }
}
