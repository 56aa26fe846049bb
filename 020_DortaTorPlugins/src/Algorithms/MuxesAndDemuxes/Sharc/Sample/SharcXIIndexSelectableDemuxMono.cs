using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes.Sharc.Sample
{
    public sealed class SharcXIIndexSelectableDemuxMono : IndexSelectableDemuxMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Algorithm Generated

        /// <summary>
        /// This is an explicit implementation, so it can be reached only through an
        /// ISharcXIAlgorithm reference; it passes false where the 46x getter passes true.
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
        /// Every size property in this class returns the constant 0, whatever the pin list or
        /// RepCount.
        /// </summary>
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

        public long SizeParamMem
        {
            get
            {
                return 0;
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
        /// A new empty collection is returned on each read, so anything a caller adds to it is not
        /// kept.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        private string GenerateFileData(bool e, string s)
        {
            StringBuilder sb = new StringBuilder();
            // Set to false after the first target pin, so the header lines appear at most once
            // however many pins are targets.
            bool first = true;
            for (int x = 0; x < _pinDefinitions.Count; x++)
            {
                if (_pinDefinitions[x].IsTarget)
                {
                    if (first)
                    {
                        // The parameter name joins "src" with the pin's Name, while the function
                        // name is built from Uid alone and so is the same for every pin.
                        sb.AppendLine("void _src_" + this.Uid + "(int* dest, int* src" + _pinDefinitions[x].Name + "[]);");
                        sb.AppendLine("#pragma file_attr(\"libGroup=common.h\")");
                        // The region value is RepCount minus one; for example, RepCount 4 writes
                        // 3. InvariantCulture keeps the digits independent of the machine's
                        // culture settings.
                        sb.AppendLine("#pragma file_attr(\"libFunc=_src_ IndexSelectableDemuxMono_, region() = [fast_repmove, " + ((this.RepCount - 1).ToString(CultureInfo.InvariantCulture)) + "]\")");
                        sb.AppendLine("#endif");
                        sb.AppendLine();
                        first = false;
                    }
                    else
                    {
                        sb.AppendLine("void _src_" + this.Uid + "(int* dest, int* src" + _pinDefinitions[x].Name + "[]);");
                    }
                }
            }
            // RepCount and Uid are joined with no separator; for example, RepCount 4 and Uid "A"
            // give IndexSelectableDemuxMono_4A.
            sb.AppendLine("#pragma file_attr(\"libFunc=IndexSelectableDemuxMono_" + this.RepCount.ToString(CultureInfo.InvariantCulture) + Uid + "\")");
            sb.AppendLine("#pragma file_attr(\"prefersMemNum=0\")");
            sb.AppendLine("#ifdef __SHARC__");
            sb.AppendLine(Uid + "(int *dest, int *input_src, int *src_index)");

            return sb.ToString();
        }

        #endregion

        #region Required Block Overrides

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sample; }
        }

        public override string Name
        {
            get { return "Sample Index Demuxer"; }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        public SharcXIIndexSelectableDemuxMono()
        {
            InitializeComponent();
        }
    }
}
