/*
 * Supplies a block-processing index lookup for Sharc targets as generated C source text plus a
 * text module descriptor. The C function that CSource returns takes each sample of a block and
 * wraps it into the range -16384 to 16384 by steps of 32768. It then searches a parameter table
 * from the top down for the matching entry and writes the resulting index to an output area of
 * Mem32Block. Static C counters keep the sample offset across calls. Both explicit Code properties
 * build the descriptor through BuildCode. Param32 is the only memory region given a nonzero size
 * here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    /// <summary>
    /// Sharc IndexLookUp2D Algorithm for SAPLUS.
    /// </summary>
    public sealed class SharcXIIndexLookUpTable2D : IndexLookUpTable2D, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        string ISharcXIAlgorithm.Code
        {
            // Sharc XI descriptor: passes false and an empty block address, so the emitted wrapper
            // names are plain "INPUTSETWRAP" and "OUTPUTGETWRAP".
            get { return BuildCode(false, String.Empty); }
        }

        /// <summary>
        /// Gets the CSource containing the main function.
        /// </summary>
        public string CSource
        {
            // The C text is a list of lines joined by ArrayListToString; the entries that are ""
            // plus Environment.NewLine add blank lines to the output.
            get
            {
                // Wrap example: an input of 20000 is at least 16384, so 32768 is subtracted to
                // give -12768. An input of -20000 becomes 12768. The search starts at
                // Param32B[1]-1 and steps down while the entry is above the input. With table
                // {0,100,200} and input 150 it stops at index 1. An input below Param32B[2] gives
                // index 0. The index is written when it differs from the previous sample's index,
                // or once more per index when the input reaches the last entry from the rebased
                // table pointer. On the last sample of a block it is also written one slot
                // further. After m_SampleRate calls the offset advances by m_BlockSize, and after
                // m_SR2BlkRatio advances it returns to 0.
                return ArrayListToString(new ArrayList() {
           "___",
           "void ___(void)",
           "{",
           "  int32_t tableIndex = 0; ",
           "  float index1Ratio; ",
           "  float index2Ratio; ",
           "  float mixer2NewRatio; ",
           "  float mixer2Ratio; ",
           "  uint32_t tableSize = (uint32_t) Param32B[1]; ",
           "  static uint32_t AlgoMem32indSample = 0u; ",
           "  static uint32_t AlgoMem32indSampleLast = 0u; ",
           "  static uint32_t AlgoMem32index = 0u; ",
           "  static uint32_t AlgoBlockIndex = 0u; ",
           "  static uint32_t Index2LockFlag; ",
           "  float *block_AY1 = 0; ",
           "  float *param_table = (Param32B + 2); ",
           "  float temp; ",
           "  uint32_t i; ",
           "",
           "  for (i = 0u; i < m_BlockSize; i++) ",
           "  { ",
           "  /* clear index as a new one will be calc'd if the input value has changed */",
           "  tableIndex = 0; ",
           "  /* clip input - Mem32 as floating point input integer value*/",
           "  while (*(Mem32Block + AlgoMem32indSample + i) < -16384.0f) ",
           "  { ",
           "     *(Mem32Block + AlgoMem32indSample + i) = *(Mem32Block + AlgoMem32indSample + i) + 32768.0f; ",
           "  if (*(Mem32Block + AlgoMem32indSample + i) >= 16383.0f) ",
           "  { ",
           "     *(Mem32Block + AlgoMem32indSample + i) = 16383.0f; ",
           "  } ",
           ""+Environment.NewLine +
           "  } 	",
           "  while (*(Mem32Block + AlgoMem32indSample + i) >= 16384.0f) ",
           "  { ",
           "     *(Mem32Block + AlgoMem32indSample + i) = *(Mem32Block + AlgoMem32indSample + i) - 32768.0f; ",
           "     if (*(Mem32Block + AlgoMem32indSample + i) <= -16383.0f) ",
           "     { ",
           "         *(Mem32Block + AlgoMem32indSample + i) = -16384.0f; ",
           "     } ",
           "  } ",
           ""+Environment.NewLine +
           "  if (*(Mem32Block + AlgoMem32indSample + i) < Param32B[2]) ",
           "  { ",
           "     tableIndex = (int32_t)-1; ",
           "     index1Ratio = 0.0f; ",
           "  } ",
           "  else if (tableIndex == 0) ",
           "  { ",
           "     for (tableIndex = (int32_t)Param32B[1] - 1; ((param_table[tableIndex] > *(Mem32Block + AlgoMem32indSample + i)) && (tableIndex >= 0)) ; --tableIndex) ",
           "     { } ",
           "  } ",
           "  else ",
           "  { ",
           "     /*tableIndex = tableIndex; */ ",
           "  } ",
           ""+Environment.NewLine +
           "  if (tableIndex == (int32_t)-1) ",
           "  { ",
           "      tableIndex = 0; ",
           "      index1Ratio = 0.0f; ",
           "   } ",
           "   else ",
           "   { ",
           "     if (tableIndex >= (int32_t)(Param32B[0])) ",
           "     { ",
           "        tableIndex = (int32_t)Param32B[0] - 1; ",
           "     } ",
           "     if (tableIndex >= (int32_t)(Param32B[1] - 1)) ",
           "     { ",
           "        index1Ratio = 0.0f; ",
           "     } ",
           "  } ",
           ""+Environment.NewLine +
           "  /* outputs */",
           "  block_AY1 = (Mem32Block + (m_Mem32Count * m_SampleRate) + AlgoMem32indSample + i); ",
           "  if (tableIndex != AlgoMem32indSampleLast) ",
           "  { ",
           "     *block_AY1 = (float)tableIndex; ",
           "     param_table = tableIndex + Param32B + 2; ",
           "     Index2LockFlag = 0u; ",
           "  } ",
           "  if (((int32_t) *(Mem32Block + AlgoMem32indSample + i)) >= ((int32_t) *(param_table + tableSize - 1))) ",
           "  { ",
           "     if (Index2LockFlag == 0u) ",
           "     { ",
           "        *block_AY1 = (float)tableIndex; ",
           "        Index2LockFlag = 1u; ",
           "     } ",
           "  } ",
           ""+Environment.NewLine +
           "  block_AY1 = (Mem32Block + (m_Mem32Count * m_SampleRate) + AlgoMem32indSample + i); ",
           "  if (m_BlockSize == (i + 1u)) ",
           "  {     ",
           "     temp = tableIndex; ",
           "     *(Mem32Block + (m_Mem32Count * m_SampleRate) + i + 1u + AlgoMem32indSample) = temp; ",
           "  } ",
           "  AlgoMem32indSampleLast = tableIndex; ",
           "} ",
           ""+Environment.NewLine +
           "  if (++AlgoMem32index == m_SampleRate) ",
           "  { ",
           "     AlgoMem32indSample += m_BlockSize; ",
           "     AlgoMem32index = 0; ",
           "     if (++AlgoBlockIndex == m_SR2BlkRatio) ",
           "     { ",
           "        AlgoMem32indSample = 0; ",
           "        AlgoBlockIndex = 0; ",
           "     } ",
           "  } ",
           "} ",

        }); }
        }

        /// <summary>
        /// Number of elements to allocate in Param32 memory
        /// </summary>
        public long SizeParamMem
        {
            // The C reads Param32B[0] as the clamp limit for the index and Param32B[1] as the
            // entry count to search, with the table starting at word 2. So TableSize 16 needs 18
            // words.
            get { return TableSize + 2; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32 memory
        /// </summary>
        public long SizeState32Mem
        {
            // The generated C keeps its running counters in static C variables, so no State32
            // words are requested.
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in State48 memory
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Circ32 memory
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Circ48 memory
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in SIMD Circ32 memory
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Scratch Mem memory
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Absolute memory pointer for Scratch Mem
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in Scratch Mem PM memory
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Size of the Table Memory Space.
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32B memory
        /// </summary>
        public long SizeState32BMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32C memory
        /// </summary>
        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the SourceType for this algorithm.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Gets the collection of properties that can be associated with this plugins.
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm

        string ISharc46xAlgorithm.Code
        {
            // SHARC 46x descriptor: the same call with the flag set to true and the same empty
            // block address.
            get { return BuildCode(true, string.Empty); }
        }

        #endregion



        #region IAlgorithm Members

        /// <summary>
        /// Extracts the Processing Type for the algorithm.        
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name of the algorithm, this name is used to find the proper XML.
        /// </summary>
        public override string Name
        {
            get { return "[SharcXIIndexLookUpTable2D]"; }
        }

        /// <summary>
        /// Gets the version number of this algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds the module descriptor as macro lines in a fixed order. The order is pins, then
        /// the global settings, then the Mem32 and Circ32 markers, then the Param32 section, and
        /// finally the end markers. The blockAddr text is prefixed to the wrapper call names.
        /// </summary>
        private string BuildCode(bool is46x, string blockAddr)
        {
            StringBuilder outInfo = new StringBuilder();

            // Input Pin
            outInfo.AppendLine("MOD_DESCR_STARTINPUT");
            // Exactly one input, numbered 0, is declared no matter what pin definitions the
            // instance has.
            outInfo.AppendLine("  MODINPUT0");
            outInfo.AppendLine("  MODINPUT_SETVALCALL " + blockAddr + "INPUTSETWRAP;");
            outInfo.AppendLine("  MODINPUT_PM1; /* PM Addr is LSB in smallest addressible unit */");

            //Output Pin
            outInfo.AppendLine(@"MOD_DESCR_STARTERF");
            // Exactly one output, numbered 0, is declared and closed with "endef;".
            outInfo.AppendLine("  MODERF0");
            outInfo.AppendLine("  MODERF_GETVALCALL " + blockAddr + "OUTPUTGETWRAP;");
            outInfo.AppendLine(@"endef;");


            // Opens the parameter block; everything appended until MOD_GLOB_EXTMEM_ENDPARAM
            // belongs to it.
            outInfo.AppendLine(@"MOD_GLOB_EXTMEM_BEGINPARAM;"); //Param_Block_Start
            outInfo.AppendLine(@"MOD_GLOB_ALGOTYPE(RT_AUDIO); /* We support Algo 0-4 for Audio, Freq EQ and FFT, and 16 for timer codes */");

            //Unused for Sharc XI
            outInfo.AppendLine(@"MOD_GLOB_POWERControl(0); /* Not used for Sharc XI - We support n/a, Power Counter, Max Power, Filtered Power, Average Power */");
            // These zero values switch off power, standby, frequency-bin and disable features for
            // this module.
            outInfo.AppendLine(@"MOD_GLOB_STANDBYCut(0); /*Max Power to kick-start */");
            outInfo.AppendLine(@"MOD_GLOB_FREQBINS(0); /* Not used for Sharc XI - Needed as FFT is limited to 1024/2048 which is > 512. */");
            outInfo.AppendLine(@"MOD_GLOB_DISABLEVALUE(0); /* Not used for Sharc XI - Direct mute without ramping, not currently used in Sharc Studio */");

            // Common for SHARC XI and SHARC 46x
            outInfo.AppendLine(@"MOD_GLOB_BLOCKSIZE(" + (BlockSize / 8).ToString(CultureInfo.CurrentCulture) + ") /* Blocksize in samples over which the algorithm will interate */");
            // The Mem32 region name is the instance Uid followed by "Mem32", for example Uid "A1"
            // gives "A1Mem32".
            outInfo.AppendLine(@"MOD_GLOB_Mem32Begin(" + Uid + "Mem32) /* input[%i] */");
            outInfo.AppendLine(@"MOD_GLOB_Mem32End  ");
            // No circular memory is used, matching SizeCirc32Mem returning 0.
            outInfo.AppendLine(@"MOD_GLOB_Circ32Begin(0)");
            outInfo.AppendLine(@"MOD_GLOB_Circ32End  ");

            // The Param32 section is bracketed by Uid-prefixed begin and end lines.
            outInfo.AppendLine(Uid + "Param32Begin");
            // The count 2 announces the two NAME/TYPE/SIZELIST entries that follow before
            // "endsub;".
            outInfo.AppendLine(@"MOD_PARAM_SUBSTART:2");

            outInfo.AppendLine("NAME:\"index lookup table\"");
            outInfo.AppendLine("TYPE: CTRL_CELLLIST;  SIZE: 1;   OFFSET: 0;");
            // The first entry, at offset 0, gives its size as the literal word "data" rather than
            // a number.
            outInfo.AppendLine("SIZELIST: data;");

            outInfo.AppendLine("NAME:\"index table\"");
            outInfo.AppendLine("TYPE: CTRL_LIST;  SIZE: 1;   OFFSET: 1;");
            // The second entry sits at offset 1 and is one shorter than the table; TableSize 16
            // gives "SIZELIST: 15;".
            outInfo.AppendLine("SIZELIST: " + (TableSize - 1).ToString() + ";");

            outInfo.AppendLine("endsub;");
            outInfo.AppendLine(Uid + "Param32End");


            outInfo.AppendLine(@"MOD_GLOB_EXTMEM_ENDPARAM");
            // Declares an evaluation cost of 4 cycles for the module.
            outInfo.AppendLine(@"MOD_GLOB_EvalCycles(4)");

            outInfo.AppendLine(@"MOD_DESCR_ENDMOD;"); //Param_Block_End

            // Each AppendLine ends its text with Environment.NewLine, so the descriptor is one
            // macro per line.
            return outInfo.ToString();
        }

        #endregion
    }
}
