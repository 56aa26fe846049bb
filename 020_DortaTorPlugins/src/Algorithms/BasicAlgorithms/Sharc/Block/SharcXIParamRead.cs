namespace DortaTor.Plugins.Algorithms.BasicAlgorithms.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A simple read from a Param algorithm.
    /// </summary>
    public sealed class SharcXIParamRead : ParamRead, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI interface gets no assembly from this block. Its content is supplied only
                // through CSource.
                return string.Empty;
            }
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the C code
        /// </summary>
        public string CSource
        {
            get
            {
                // The C lines come from GetCCode and are joined by ArrayListToString. The 46x path
                // reports SourceType C to match.
                return ArrayListToString(this.GetCCode());
            }
        }

        /// <summary>
        /// Gets the state 32 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support 32 bit state memory, be the value returned should be 0
        /// </remarks>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the Parameter memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support parameter memory, be the value returned should be 0
        /// </remarks>
        public long SizeParamMem
        {
            get
            {
                // A fixed four parameter words, whatever the configuration.
                return 4;
            }
        }

        /// <summary>
        /// Gets the state 48 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support 48 bit state memory, be the value returned should be 0
        /// </remarks>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the circular 32 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support circular buffers, the value returned should be 0
        /// </remarks>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the circular 48 memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support 48 bit circular buffers, be the value returned should be 0
        /// </remarks>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the single instruction multiple data (SIMD) 32 circular memory size
        /// </summary>
        /// <remarks>
        /// Should this target not support split of shifted buffers, the value returned should be 0
        /// </remarks>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the algorithm source type tag
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the scratch memory size
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the scratch external preload memory size
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the scratch Instruction memory size
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the table memory size
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the state 32B memory size
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the state 32C memory size
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }


        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x interface also receives no assembly text. Callers must rely on
                // SourceType C and CSource instead.
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Gets the Properties collection for this algorithm.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on every read, so any additions are lost.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the processing type of the algorithm for the run-time engine.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        public override string Name
        {
            get
            {
                return "ParamRead";
            }
        }

        /// <summary>
        /// Gets the version number of the algorithm.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Builds the C source lines of the algorithm
        /// </summary>
        /// <returns>
        /// An ArrayList containing the C code strings
        /// </returns>
        private ArrayList GetCCode()
        {
            ArrayList cArray = new ArrayList(); 
            // MAX_BLOCKSIZE is defined on its own line after the comment line.
            // The MAX_BUF_SIZE line and the array sizes below use it.
            cArray.Add("///////////////////////////////////////////////////////////////////////////////////////////////");
            cArray.Add("#define MAX_BLOCKSIZE 512");
            cArray.Add("#define MAX_CHANNELS 8");
            // The tap limit is the square of the channel limit. With MAX_CHANNELS at 8, this gives
            // 64.
            cArray.Add("#define MAX_TAPS ((MAX_CHANNELS)*(MAX_CHANNELS))");
            cArray.Add("#define CIRC_BUF_OVERHEAD 5");
            // A buffer holds one block plus the tap limit. For example, a 512-word block plus 64
            // taps gives 576.
            cArray.Add("#define MAX_BUF_SIZE ((MAX_BLOCKSIZE) + (MAX_TAPS))");
            // Three entries per channel, sized from MAX_CHANNELS. With 8 channels, that is 24
            // ints.
            cArray.Add("static int _pCircBufLengths[3 * MAX_CHANNELS];");
            // The sample buffers are given their own section name, seg_dmda, so the linker places
            // them separately from the other arrays.
            cArray.Add("static float _pCircBufs[MAX_CHANNELS * MAX_BUF_SIZE] __attribute__((section(\"seg_dmda\")));");
            cArray.Add("static int _circBufStates[MAX_CHANNELS * CIRC_BUF_OVERHEAD];");
            cArray.Add("static float delay0[MAX_BLOCKSIZE] = {0};");
            cArray.Add("static float _theDelays[MAX_BUF_SIZE];");
            cArray.Add("float _scratchSpace1[MAX_BLOCKSIZE];");
            cArray.Add("// no array");
            cArray.Add("float * _loopStart0 ;");
            cArray.Add("");
            cArray.Add("// Declare ptr and header symbols");
            cArray.Add("// no array");
            cArray.Add("float * __scratchSpace1 ;");
            cArray.Add("");
            cArray.Add("PinDefinition * _pinDefinitions;");
            cArray.Add("// no array");
            cArray.Add("extern void circmultitapdelay(void) __attribute__((section(\"seg_pmco\")));");
            cArray.Add("");
            return cArray;
        }
    }
}
