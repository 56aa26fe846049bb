/*
 * Describes a white-noise block with Block processing type to the SHARC code generator. It reports
 * a Param size of 2, 0 for every other size, an internal-C source type and no properties. Its Code
 * text is built without reading the pins, so every instance gets the same declarations. That text
 * also holds a constants array named from BlockSize and Uid, and the start of a body that stores
 * one ran_fixed result. CSource comes from a fixed list passed through
 * BaseAlgorithm.ArrayListToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    /// <summary>
    /// A white block for SHARC XI.
    /// </summary>
    public sealed class SharcXIWhiteNoise : WhiteNoiseAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Algorithm Generated
        /// <summary>
        /// This is an explicit implementation, reachable only through an ISharcXIAlgorithm
        /// reference; both Code getters pass string.Empty for s.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return GenerateFileData(false, string.Empty); }
        }

        string ISharc46xAlgorithm.Code
        {
            get { return GenerateFileData(true, string.Empty); }
        }

        /// <summary>
        /// The result is recomputed from a freshly built C_Source list on every read.
        /// </summary>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(C_Source);
            }
        }

        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Fixed at 2 and independent of BlockSize; every other size property here returns 0.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 2;
            }
        }

        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// A new empty collection is returned per read, so additions by a caller are not kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        /// <summary>
        /// The output depends only on BlockSize, Uid and s, and no pin is consulted. Because the
        /// two EXTERN lines are always written, the result is never empty.
        /// </summary>
        private string GenerateFileData(bool e, string s)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("EXTERN void ran_start_fixed(int seed, int *buffer_ptr, int record_num, int stride);");
            sb.AppendLine("EXTERN int  ran_fixed(void);");
            // s is written as its own line here and again as the last line, so any text a caller
            // passes brackets the declarations.
            sb.AppendLine(s);
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine();
            // For example, BlockSize 128 gives _WhiteNoise_Constants_128 followed by Uid. Because
            // it is declared extern, the array must be defined elsewhere under exactly that name.
            sb.AppendLine("extern int _WhiteNoise_Constants_" + BlockSize.ToString(CultureInfo.InvariantCulture) + this.Uid + "[];");
            sb.AppendLine();
            // The emitted body declares a one-element array and stores a single ran_fixed result
            // through it before Uid is written.
            sb.AppendLine("{");
            sb.AppendLine("  int val[1];");
            sb.AppendLine("  *val = ran_fixed();");
            sb.AppendLine(Uid + "");
            sb.AppendLine(s);

            return sb.ToString();
        }

        /// <summary>
        /// A new ArrayList is built on each access, so a caller that changes the list cannot affect
        /// later reads of CSource.
        /// </summary>
        private static ArrayList C_Source
        {
            get
            {
                return new ArrayList()
                {
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    "",
                    ""
                };
            }
        }

        #endregion

        #region Required Block Overrides

        public override DortaTor.TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "White Noise"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        public SharcXIWhiteNoise()
        {
            InitializeComponent();
        }
    }
}
