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
    /// Sharc XI Index Lookup Table Algorithm.
    /// </summary>
    public sealed class SharcXIIndexLookUpTable : IndexLookUpTableAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Both processor families share BuildCode; the flag picks the family, but the descriptor
        /// text does not vary with it, so the XI and 46x outputs are identical.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return BuildCode(false, String.Empty); }
        }

        /// <summary>
        /// Gets the CSource containing the main function.
        /// </summary>
        public string CSource
        {
            // The C text is emitted line by line as written; the "___" placeholders stand where a
            // function name goes. The clip loops shift the input by 32768 until it lies in the
            // window from -16384 up to but not including 16384, then the table scan moves two
            // entries per step starting after param_table[0].
            get { return ArrayListToString(new ArrayList() {
           "___",
           "void ___(void)",
           "{",
           "    uint32_t tableIndex = 0; ",
           "    static uint32_t AlgoMem32indSample = 0; ",
           "    // running total of mem32 samples read in so far ",
           "    static uint32_t AlgoMem32index = 0; ",
           "    // block processing count within the main loop ",
           "    static uint32_t AlgoBlockIndex = 0; ",
           "    float  ratio; ",
           "    float  tempResult; ",
           "    int16_t tableIndexLower; ",
           "    int16_t tableIndexUpper; ",
           "    float* mem_block_AY1 = 0; ",
           "    float* param_table = (Param32B + 1); ",
           "    uint32_t i; ",
           "    for(i = 0u; i < m_BlockSize; i++) ",
           "    {",
           "    /* clear index as a new one will be calc'd if the input value has changed */",
           "       tableIndex = 0; ",
           "    /* clip input - Mem32 as floating point input integer value*/",
           "    while (*(Mem32Block + AlgoMem32indSample + i) < -16384.0f) ",
           "    { ",
           "        *(Mem32Block + AlgoMem32indSample + i) = *(Mem32Block + AlgoMem32indSample + i) + 32768.0f; ",
           "        if(*(Mem32Block + AlgoMem32indSample + i) >= 16383.0f) ",
           "        { ",
           "           *(Mem32Block + AlgoMem32indSample + i) = 16383.0f; ",
           "        }",
           "    } ",
           "",
           "    while (*(Mem32Block + AlgoMem32indSample + i) >= 16384.0f) ",
           "    {",
           "        *(Mem32Block + AlgoMem32indSample + i) = *(Mem32Block + AlgoMem32indSample + i) - 32768.0f; ",
           "        if (*(Mem32Block + AlgoMem32indSample + i) <= -16354.0f) ",
           "        { ",
           "            *(Mem32Block + AlgoMem32indSample + i) = -16384.0f; ",
           "        } ",
           "    } ",
           "",
           "    for (tableIndex = 2; ((tableIndex < param_table[0]) && ((*(Mem32Block + AlgoMem32indSample + i) >= param_table[tableIndex])  || (*(Mem32Block + AlgoMem32indSample + i) < param_table[tableIndex - 1]))) ; tableIndex += 2) ",
           "   { ",
           "   } ",
           "   if (tableIndex >= param_table[0]) ",
           "   { ",
           "       tableIndex = (int32_t) param_table[0] - 1; ",
           "   } ",
           "",
           "   // outputs ",
           "   mem_block_AY1 = (Mem32Block + (m_Mem32Count * m_SampleRate) + AlgoMem32indSample + i); ",
           "   if(m_BlockSize == (i + 1)) ",
           "   { ",
           "       *mem_block_AY1 = tableIndex; ",
           "   } ",
           "   else ",
           "   { ",
           "       *mem_block_AY1 = tableIndex; ",
           "   } ",
           "} ",
           "",
           "   if (++AlgoMem32index == m_SampleRate) ",
           "   { ",
           "        AlgoMem32indSample += m_BlockSize; ",
           "        AlgoMem32index = 0; ",
           "        if (++AlgoBlockIndex == m_SR2BlkRatio) ",
           "        { ",
           "            AlgoMem32indSample = 0; ",
           "            AlgoBlockIndex = 0; ",
           "        } ",
           "   } ",
           "} ",

        }); }
        }

        /// <summary>
        /// Number of parameters in the param32 memory.
        /// </summary>
        public long SizeParamMem
        {
            // Param32 holds the table plus one leading slot, because the C code reads param_table
            // from Param32B + 1 and treats param_table[0] as a length. A table of 10 entries
            // therefore needs 11 words.
            get { return TableLength + 1; }
        }

        /// <summary>
        /// Number of Elements to allocate in State32 memory
        /// </summary>
        public long SizeState32Mem
        {
            // This block keeps no per-instance state, circular buffers or scratch space, so every
            // other pool is sized to zero.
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
            // An XML source type means the descriptor text from BuildCode drives the block, not
            // hand-written assembly.
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Gets the collection of properties that can be associated with this plugins.
        /// </summary>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on every read, so callers that add to it change
            // nothing held by this object.
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm

        /// <summary>
        /// The 46x path passes true, but BuildCode builds the same text for either flag.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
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
            // The brackets are part of the name, which is used to find the matching XML, so they
            // must stay.
            get { return "[SharcXIIndexLookUpTable]"; }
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
        /// Build the Algorithm Code used by SigmaStudio
        /// </summary>
        private string BuildCode(bool is46x, string blockAddr)
        {
            // The block address is put in front of the wrapper names; both Code getters pass an
            // empty string, so the wrappers appear without a prefix.
            StringBuilder outInfo = new StringBuilder();

            // Input Pin
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // One pin can be both a target and a source, and then it gets an input section and
                // an output section under the same index.
                if (_pinDefinitions[i].IsTarget == true)
                {
                    outInfo.AppendLine("MOD_DESCR_STARTINPUT");
                    // The pin index is written with the current culture. This matches the other
                    // numbers in the descriptor, and plain integers come out as the same digits.
                    outInfo.AppendLine("  MODINPUT" + i.ToString(CultureInfo.CurrentCulture));
                    outInfo.AppendLine("  MODINPUT_SETVALCALL " + blockAddr + "INPUTSETWRAP;");
                    outInfo.AppendLine("  MODINPUT_PM1; /* PM Addr is LSB in smallest addressible unit */");
                }

                if (_pinDefinitions[i].IsSource == true)
                {

                    outInfo.AppendLine(@"MOD_DESCR_STARTERF");
                    outInfo.AppendLine("  MODERF" + i.ToString(CultureInfo.CurrentCulture));
                    outInfo.AppendLine("  MODERF_GETVALCALL " + blockAddr + "OUTPUTGETWRAP;");
                    outInfo.AppendLine(@"endef;");
                }
            }


            // The parameter section must stay between BEGINPARAM and ENDPARAM, and everything
            // after the pins keeps this fixed order.
            outInfo.AppendLine(@"MOD_GLOB_EXTMEM_BEGINPARAM;"); //Param_Block_Start
            outInfo.AppendLine(@"MOD_GLOB_ALGOTYPE(RT_AUDIO); /* We support Algo 0-4 for Audio, Freq EQ and FFT, and 16 for timer codes */");

            //Unused for Sharc XI
            outInfo.AppendLine(@"MOD_GLOB_POWERControl(0); /* Not used for Sharc XI - We support n/a, Power Counter, Max Power, Filtered Power, Average Power */");
            // These power, frequency-bin and disable settings are written as zero for both
            // families so the descriptor layout stays complete.
            outInfo.AppendLine(@"MOD_GLOB_STANDBYCut(0); /*Max Power to kick-start */");
            outInfo.AppendLine(@"MOD_GLOB_FREQBINS(0); /* Not used for Sharc XI - Needed as FFT is limited to 1024/2048 which is > 512. */");
            outInfo.AppendLine(@"MOD_GLOB_DISABLEVALUE(0); /* Not used for Sharc XI - Direct mute without ramping, not currently used in Sharc Studio */");

            // Common for SHARC XI and SHARC 46x
            outInfo.AppendLine(@"MOD_GLOB_BLOCKSIZE(" + (BlockSize / 8).ToString(CultureInfo.CurrentCulture) + ") /* Blocksize in samples over which the algorithm will interate */");
            // The Mem32 region is named from Uid, so each block instance gets its own label. The
            // Circ32 region is declared with size zero, which matches SizeCirc32Mem.
            outInfo.AppendLine(@"MOD_GLOB_Mem32Begin(" + Uid + "Mem32) /* \"\" */");
            outInfo.AppendLine(@"MOD_GLOB_Mem32End  ");
            outInfo.AppendLine(@"MOD_GLOB_Circ32Begin(0)");
            outInfo.AppendLine(@"MOD_GLOB_Circ32End  ");

            // SIZELIST takes the table length, which is one less than SizeParamMem because of the
            // leading slot.
            outInfo.AppendLine(Uid + "Param32Begin ");
            outInfo.AppendLine("MOD_PARAM_SUBSTART:1");
            outInfo.AppendLine("NAME:\"index lookup table\"");
            outInfo.AppendLine("TYPE: CTRL_CELLLIST;  SIZE: 1;   OFFSET: 0;");
            outInfo.AppendLine("SIZELIST: " + TableLength.ToString(CultureInfo.CurrentCulture));
            outInfo.AppendLine("endsub;");
            outInfo.AppendLine(Uid + "Param32End ");

            outInfo.AppendLine(@"MOD_GLOB_EXTMEM_ENDPARAM");
            // The cycle estimate is fixed at 4 and does not grow with the table length.
            outInfo.AppendLine(@"MOD_GLOB_EvalCycles(4)");

            outInfo.AppendLine(@"MOD_DESCR_ENDMOD;"); //Param_Block_End

            return outInfo.ToString();
        }

        #endregion
    }
}
