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
    /// Conventional SHARC implementation of RealTimeDisplay algorithm
    /// </summary>
    public sealed class SharcXIRealTimeDisplay : RealTimeDisplayAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets algorithm code for preamble
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return CreateAlgorithmCode(false, StringHelper.Get(StringHelperStatic.Get));
            }
        }

        /// <summary>
        /// Gets C Wrapper Source
        /// </summary>
        public string CSource
        {
            get
            {
                //Always return an empty string
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the size of state 32 memory.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of State48 memory.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of param memory
        /// </summary>
        public long SizeParamMem
        {
            // One word of parameter memory and no state memory are reserved, the reverse of the
            // pulse counter.
            get { return 1; }
        }

        /// <summary>
        /// Gets the size of circ 32 memory.
        /// </summary>
        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of circ 48 memory.
        /// </summary>
        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of SIMD circ 32 memory.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch memory.
        /// </summary>
        public long SizeScratchMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch memory.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of scratch memory in PM.
        /// </summary>
        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of flash table
        /// </summary>
        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        #endregion

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the algorithm source type
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get { return EAlgorithmSource.InternalC; }
        }

        /// <summary>
        /// Gets the properties of algorithm 
        /// </summary>
        public ICollection<string> Properties
        {
            get { return new Collection<string>(); }
        }

        #endregion

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets algorithm code
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant passes blockAlgorithm true, which is the only path that emits
                // the extra line at 523, and an empty queue command.
                return CreateAlgorithmCode(true, string.Empty);
            }
        }

        #endregion

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the process type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        #endregion

        /// <summary>
        /// Gets the name of algorithm.
        /// </summary>
        /// <value>The name.</value>
        public override string Name
        {
            get { return StringHelper.Get(StringHelperStatic.Get52); }
        }

        /// <summary>
        /// Gets the version number of algorithm.
        /// </summary>
        /// <value>The version number.</value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Creates the algorithm code
        /// </summary>
        /// <returns>Algorithm's preambule code</returns>
        private string CreateAlgorithmCode(bool blockAlgorithm, string queueCommand)
        {
            //build algorithm source code at run time
            var source = new StringBuilder();

            // The whole code block, including the headers and the prologue, is emitted once per
            // target pin. With no target pins the result is an empty string, and with two target
            // pins everything is repeated.
            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    source.AppendLine("#include \"def21369.h\"");//get SHARC definitions
                    source.AppendLine("#include <math.h>");//include math header file

                    //prologue : Save registers that must be saved
                    source.AppendLine("__adi_sharcxi_algsrin_prologue(" + queueCommand + ")");//save registers using prologue macro

                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get53));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get54));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get55));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get10));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get56));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get12) + queueCommand + ")");
                    // SWAP0 is BlockSize / 2 in integer division, so 64 gives 32 and 65 also gives
                    // 32. The invariant culture keeps the digits independent of locale.
                    source.AppendLine("	#define SWAP0 " + (this.BlockSize / 2).ToString(CultureInfo.InvariantCulture) + StringHelper.Get(StringHelperStatic.Get24) + this.Uid + StringHelper.Get(StringHelperStatic.Get57));//#define SWAP0 as BlockSize_x/2
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get58));
                    // The instance Uid leads this line, so the emitted name is unique per
                    // instance. Repeated target pins repeat the same name.
                    source.AppendLine(this.Uid + StringHelper.Get(StringHelperStatic.Get59));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get60));
                    source.AppendLine(StringHelper.Get(StringHelperStatic.Get61));

                    // Only the block variant, which is the 46x code, appends the line from 519 a
                    // second time.
                    if (blockAlgorithm)
                    {
                        source.AppendLine(StringHelper.Get(StringHelperStatic.Get61));
                    }
                }
            }
            return source.ToString();
        }

        #endregion

    }
}
