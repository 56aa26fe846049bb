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
    /// Conventional SHARC implementation of PulseCounter algorithm
    /// </summary>
    public sealed class SharcXIPulseCounter : PulseCounterAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets algorithm code for preamble
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant builds non-block code and passes the helper string as the queue
                // command for the macro calls.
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
                // The list from CreateCSource is flattened into a single string. A fresh list is
                // built on every read.
                return ArrayListToString(CreateCSource());
            }
        }

        /// <summary>
        /// Gets the size of param memory
        /// </summary>
        public long SizeParamMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the size of state 32 memory.
        /// </summary>
        public long SizeState32Mem
        {
            // Exactly one word of 32-bit state memory is reserved, and every other memory pool is
            // zero. The emitted code must not use more state than this.
            get { return 1; }
        }

        /// <summary>
        /// Gets the size of State48 memory.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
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
            // A new empty collection is returned on every read. Callers adding to it do not affect
            // later reads.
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
                // The 46x variant builds block code with an empty queue command. The
                // blockAlgorithm flag is not read in CreateAlgorithmCode, so both variants differ
                // only in queueCommand.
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
            get { return StringHelper.Get(StringHelperStatic.Get2); }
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
            StringBuilder source = new StringBuilder();

            source.AppendLine("#include \"def21369.h\"");//get SHARC definitions
            source.AppendLine("#include <math.h>");//include math header file

            //prologue : Save registers that must be saved
            source.AppendLine("__adi_sharcxi_algsrin_prologue(" + queueCommand + ")");//save registers using prologue macro

            source.AppendLine(StringHelper.Get(StringHelperStatic.Get3));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get4));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get5));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get6));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get7));
            // queueCommand is placed before the literal closing parenthesis. An empty command, as
            // in the 46x variant, leaves an empty argument list in the emitted macro call.
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get8) + queueCommand + ")");
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get9));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get10));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get11));
            // This line, like the one at 222, takes queueCommand followed by ")". The prologue and
            // these lines therefore all receive the same argument.
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get12) + queueCommand + ")");
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get13));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get14));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get15));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get16));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get17));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get18));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get19));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get20));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get21));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get22));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get23));
            // SWAP0 is emitted as BlockSize - 1, e.g. a block size of 64 gives 63. Uid is spliced
            // in so each instance gets its own name. This number is formatted with the current
            // culture, while the display block formats its value with the invariant culture.
            source.AppendLine("	#define SWAP0 " + (this.BlockSize - 1).ToString(System.Globalization.CultureInfo.CurrentCulture) + StringHelper.Get(StringHelperStatic.Get24) + this.Uid + StringHelper.Get(StringHelperStatic.Get25));//#define SWAP0 as BlockSize_x - 1
            // This repeats the same fixed lines as 229 to 234. Only the line at 245 differs from
            // the line at 235 in this second run, so the two sequences must stay in step if either
            // one changes.
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get15));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get16));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get17));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get18));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get19));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get20));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get26));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get22));
            // The instance Uid starts this line, which ties the emitted label or symbol to this
            // instance. Two instances with the same Uid would emit the same name.
            source.AppendLine(this.Uid + StringHelper.Get(StringHelperStatic.Get27));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get28));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get29));
            source.AppendLine(StringHelper.Get(StringHelperStatic.Get30));

            return source.ToString();
        }
        /// <summary>
        /// This builds the C wrapper source as an ordered list of lines. Several entries repeat on
        /// purpose, such as 39 and 41 appearing three times each, so order and repeats must be
        /// preserved.
        /// </summary>
        private ArrayList CreateCSource()
        {
            ArrayList typeCSource = new ArrayList();

            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get31));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get32));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get33));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get34));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get35));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get36));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get37));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get38));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get39));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get40));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get41));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get42));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get43));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get39));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get44));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get41));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get45));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get46));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get47));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get39));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get48));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get41));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get49));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get50));
            typeCSource.Add(StringHelper.Get(StringHelperStatic.Get51));

            return typeCSource;
        }
        #endregion
    }
}
