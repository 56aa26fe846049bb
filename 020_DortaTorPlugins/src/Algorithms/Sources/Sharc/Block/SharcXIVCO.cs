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
    /// A VCO block for SHARC XI.
    /// </summary>
    public sealed class SharcXIVCO : VCOAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Algorithm Generated

        /// <summary>
        /// This is an explicit implementation, reachable only through an ISharcXIAlgorithm
        /// reference; passing false leaves both prefersMemNum lines out of the text.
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
        /// Used as a place holder for other algorithms that need a CSource
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The constant 2 is reported regardless of BlockSize or the number of pins.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 2;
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
        /// Fixed at 16 and, like SizeState32Mem, independent of BlockSize and the pins.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 16;
            }
        }

        /// <summary>
        /// This property and all the remaining size properties return 0.
        /// </summary>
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
        /// A new empty collection is returned per read, so any items a caller adds are dropped.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Emits one header section when any pin has IsTarget set, so several target pins still give
        /// one copy and no target pins give an empty string.
        /// </summary>
        private string GenerateFileData(bool e, string s)
        {
            // Uid and BlockSize are read only inside the target-pin branch, so they are not
            // touched at all when no pin is a target.
            StringBuilder sb = new StringBuilder();
            // The whole section sits inside the loop, which stops after the first target pin so its
            // declarations appear once.
            for (int x = 0; x < _pinDefinitions.Count; x++)
            {
                if (_pinDefinitions[x].IsTarget)
                {
                    sb.AppendLine("#pragma file_attr(\"libGroup=__extern__.h\")");
                    sb.AppendLine("#pragma file_attr(\"libName=common\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__extern__1\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_idle\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_toTHISCORE\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_toFIRSTCORE\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_toSECONDCORE\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_toTHIRDCORE\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_maskint\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_isLP_status\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_excpn\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_incpn\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_exciret\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_incireti\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_maskintpr\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=__builtin_maskintMR0\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=writeIO\")");
                    sb.AppendLine("#pragma file_attr(\"libFunc=readIO\")");
                    sb.AppendLine("#pragma file_attr(\"prefersMem=external\")");
                    // When e is true (the 46x getter), a prefersMemNum line follows the prefersMem
                    // line; when it is false, nothing is added here.
                    if (e)
                    {
                        sb.AppendLine("#pragma file_attr(\"prefersMemNum=0\")");
                    }
                    // BlockSize / 2 is integer division, so BlockSize 64 writes _sink32 followed
                    // by Uid, and BlockSize 65 also gives 32. InvariantCulture keeps the number
                    // free of culture-specific formatting.
                    sb.AppendLine("void _sink" + (BlockSize / 2).ToString(CultureInfo.InvariantCulture) + this.Uid + " (int, int);");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    // The constants array is declared extern with a name built from Uid, so its
                    // definition must be supplied elsewhere under exactly that name.
                    sb.AppendLine("extern int _VCO_Constants_" + this.Uid + "[];");
                    sb.AppendLine();
                    // The set and get helpers are declared with EXTERN here and defined a few
                    // lines down. Each one casts the SPORT value to an int pointer and passes it
                    // to writeIO or readIO.
                    sb.AppendLine("EXTERN void         set_SPORT_register(int SPORT, int value);");
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine("EXTERN int          get_SPORT_register(int SPORT);");
                    sb.AppendLine();
                    sb.AppendLine("int get_SPORT_register(int SPORT) { return readIO((int*) SPORT); }");
                    sb.AppendLine("void set_SPORT_register(int SPORT, int value) { writeIO((int*)SPORT, value); }");
                    sb.AppendLine("#endif");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    // Each AppendLine adds exactly one line, so for a given e the section always
                    // has the same line count; Uid stands alone on this line and on four more
                    // below.
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine();
                    sb.AppendLine();
                    sb.AppendLine(this.Uid + "");
                    sb.AppendLine();
                    if (e)
                    {
                        sb.AppendLine("#pragma file_attr(\"prefersMemNum=0\")");
                    }
                    sb.AppendLine();
                    sb.AppendLine();
                    break;
                }
            }

            return sb.ToString();
        }

        #endregion

        #region Required Block Overrides

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return "VCO"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion

        public SharcXIVCO()
        {
            InitializeComponent();
        }
    }
}
