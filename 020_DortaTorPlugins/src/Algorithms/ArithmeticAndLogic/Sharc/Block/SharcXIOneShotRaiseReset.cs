using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Class for SHARC XI Native OneShotRaiseReset Algorithm
    /// </summary>
    public sealed class SharcXIOneShotRaiseReset : OneShotRaiseReset, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Property that returns the Algorithm Source Code as a string for 21469.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The 21469 text passes "SP4" as the data segment and adds blank lines around each
                // allocation block; the 214xx variant passes an empty segment and no blank lines.
                return getLinkageCode(false, "SP4", true);
            }
        }


        /// <summary>
        /// Property that returns the Algorithm C Source code as a string for 21469.
        /// </summary>
        public string CSource
        {
            get
            {
                // ArrayListToString joins these fragments in order. The pairs split at "algo_" and
                // "nSamples = " leave gaps where other text is expected between neighbouring
                // entries, so keep the split points if entries are added or removed.
                return ArrayListToString(new ArrayList     {
             "int osrrFrame_buffer[1];													                                        \n",
             "int osrrFrame_location;																	                            \n",
             "int osrrFrame_count = 0;																                                \n",
             "extern output_int_start;                                                                                              \n",
             "extern output_int_end;                                                                                             \n",
             "extern input_int_start;                                                                                                \n",
             "extern input_int_end;                                                                                              \n",
             "void algo_", "_init(void* param)                                                                              \n",
             "{																			                                            \n",
             "osrrFrame_location = (int)&osrrFrame_buffer[0];                                                                        \n",
             "}																			                                            \n",
             "void algo_", "_calc(void* input, void *output)                                                                \n",     
             "{																			                                            \n",
             "    int i;																	                                            \n",
             "    int* osrrOutputPtr;													                                                \n",
             "    int* osrrInputPtr;                                                                                                \n",
             "    int sgrrSignal = 0;															                                        \n",
             "    int osrrSignal;														                                                \n",
             "    int nSamples = ", ";		                                \n",
             "    osrrInputPtr = (int*)input_", "_int;                                                       \n",
             "    osrrInputPtr = (int*)*osrrInputPtr;                                                                               \n",
             "    osrrOutputPtr = (int*)&output_int_start;                                                                          \n",
             "    for (i = 0; i < nSamples; i++)												                                        \n",
             "    {																		                                            \n",                                
             "        int cl_result;											        	                                            \n",
             "        int osrrInput = (int)(*osrrInputPtr++);                                                                       \n",
             "        *osrrOutputPtr++ = (int)((osrrInput > 0) ? 0x3F800000 : 0);                                                   \n",
             "    }	                                                                                                                \n",
             "    // buffer the nSamples                                                                                            \n",
             "    osrrOutputPtr = (int*)&output_int_start;                                                                          \n",
             "    *(int*)osrrFrame_location = (int)*osrrOutputPtr;                                                                  \n",      
             "    }																			                                            \n",
             });
            }
        }


        /// <summary>
        /// Property to return the Parameter size in bytes.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // These sizes feed the memory planner for the generated block; changing one
                // without changing the emitted text can leave the two out of step.
                return 1;
            }
        }


        /// <summary>
        /// Property to return the State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // Two units of 32-bit state are reserved for this block.
                return 2;
            }
        }


        /// <summary>
        /// Property to return the State memory size (48 bits) in bytes
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (32 bits) in bytes
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (48 bits) in bytes
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (32 bits) in bytes
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Scratch Buffer memory size in bytes
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Scratch Buffer External Pre Burst memory size in bytes
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the PM scratch memory in bytes
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Table size in bytes
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Dynamic State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Local State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Type of Source used 
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }


        /// <summary>
        /// Property to return list of properties.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        #endregion


        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Property that returns the Algorithm Source Code as a string for 214xx.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The first argument, removeTabs, is not read in getLinkageCode, so passing true
                // here changes nothing in the output.
                return getLinkageCode(true, string.Empty, false);
            }

        }
        #endregion

        /// <summary>
        /// Property that returns the Algorithm Type. 
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Property that returns the Algorithm name as a string. 
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sharc_Xi_Native_OneShotRaiseReset";
            }
        }


        /// <summary>
        /// Property that returns the version number of the algorithm. 
        /// </summary>
        public override global::System.Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Method to return the linkage declarations required for the algorithm.
        /// </summary>
        /// <param name="removeTabs">flag for tab removal (not used).</param>
        /// <param name="dataMemSegment">name of the data memory segment.</param>
        /// <param name="hasAlloc">flag to indicate memory allocation.</param>
        /// <returns>linkage declaration </returns>
        private String getLinkageCode(bool removeTabs, String dataMemSegment, bool hasAlloc)
        {
            StringBuilder retStrBuilder = new StringBuilder();

            retStrBuilder.AppendLine("#if SHARC_46XX");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"ProcessFrames\",\"SSF5_LANGUAGE_C\")");
            // With an empty dataMemSegment, as on the 214xx path, this emits "prefersMem:" with no
            // segment name, and line 317 emits an empty section name.
            retStrBuilder.AppendLine("\t#pragma file_attr(\"prefersMem:" + dataMemSegment + "\")");
            retStrBuilder.AppendLine("\t#pragma ignore_unknown_key_error=\"ALIGN_DECL_BYTES\"");
            retStrBuilder.AppendLine("#endif");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"prefersMemNum:" + dataMemSegment + "\")");
            retStrBuilder.AppendLine("\t#pragma section(\"program\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"PreLoaded\")");
            retStrBuilder.AppendLine("\t#pragma section(\"" + dataMemSegment + "\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libName=sharc_osr\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libGroup=3\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libGroupOrderNum=3\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libCallMethod=Static,AR\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libLibArgs=struct\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libNamePathParam=sharc_osr_algorithm_path\")");
            retStrBuilder.AppendLine("#pragma align 4");

            if (hasAlloc)
            {
                retStrBuilder.AppendLine("");
            }
            retStrBuilder.AppendLine("#if SHARC");
            retStrBuilder.AppendLine("\tany(4);");
            retStrBuilder.AppendLine("#endif\t");
            if (hasAlloc)
            {
                retStrBuilder.AppendLine("");
            }

            retStrBuilder.AppendLine("#pragma align");
            // The emitted count is one less than BlockSize, for example 63 for a block size of 64.
            // CurrentCulture formatting means the digits follow the host locale.
            retStrBuilder.AppendLine("\tint nSamples = " + (BlockSize - 1).ToString(CultureInfo.CurrentCulture) + "; /* algo_" + Uid + " */");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libCallMethod=Static,AR\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libLibArgs=struct\")");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"libNamePathParam=sharc_osr_algorithm_path\")");
            retStrBuilder.AppendLine("#pragma align 4");

            if (hasAlloc)
            {
                retStrBuilder.AppendLine("");
            }
            retStrBuilder.AppendLine("#if SHARC");
            retStrBuilder.AppendLine("\tany(0);");
            retStrBuilder.AppendLine("#endif\t");
            if (hasAlloc)
            {
                retStrBuilder.AppendLine("");
            }

            retStrBuilder.AppendLine(Uid + "_calc");
            retStrBuilder.AppendLine("int osrrFrame_count = 0;");
            retStrBuilder.AppendLine("\t#pragma file_attr(\"dataMem:" + dataMemSegment + "\")");

            // The result depends on BlockSize and Uid at the moment of the call, so it reflects
            // the block's current settings each time it is read.
            return retStrBuilder.ToString();
        }


    }

}
