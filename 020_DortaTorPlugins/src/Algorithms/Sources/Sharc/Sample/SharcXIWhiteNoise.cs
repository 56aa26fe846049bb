namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Sample
{
    #region Using

    using System;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    #endregion

    /// <summary>
    /// This wrapper type indicates that this plugin is designed to run on a SHARC XI device.
    /// </summary>
    public sealed class SharcXIWhiteNoise : WhiteNoiseAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm

        string ISharcXIAlgorithm.Code
        {
            get
            {
                // As in the VCO block, the definition resource passed here does not affect the
                // output, and the 46x path emits identical text.
                return innerGetCode(false, Resources.XW_SgDefn);
            }
        }

        #endregion

        #region IBasicAlgorithm

        /// <summary>
        /// Gets the source code of the algorithm.
        /// </summary>
        public string CSource { get { return string.Empty; } }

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
                // Two parameter words are reserved, although the emitted code declares only a
                // one-word instance array.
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
        /// Gets a collection of properties that pertain to the algorithm and its control code.
        /// </summary>
        public System.Collections.Generic.ICollection<string> Properties { get { return new System.Collections.ObjectModel.Collection<string>(); } }
        #endregion

        #region ISharc46xAlgorithm

        string ISharc46xAlgorithm.Code
        {
            get
            {
                return innerGetCode(true, string.Empty);
            }
        }
        #endregion

        #region BaseAlgorithm

        /// <summary>
        /// Gets the processing type used by this algorithm (for routing and color grouping in the graphical user interface).
        /// </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Gets the name of the algorithm, as it is displayed to users.
        /// </summary>
        public override string Name
        {
            get
            {
                // Short name XW is the prefix for the emitted XW_setup label, while the other
                // generated symbols use WhiteNoise or WN.
                return "XW";
            }
        }

        /// <summary>
        /// Gets the version of the algorithm.
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        #endregion

        #region Code Generation

        /// <summary>
        /// This method is used to generate the code of an instance of this algorithm plugin.
        /// </summary>
        /// <returns>The code to build for this instance of the algorithm plugin.</returns>
        private  string innerGetCode(bool e, string s)
        {
            StringBuilder result = new StringBuilder();
            result.AppendLine("// ui_WhiteNoise_part_0.0");
            // Guard names are fixed rather than built from an instance id, so every instance emits
            // the same block labels.
            result.AppendLine("#if defined(ui_WhiteNoise_part_0.0)");
            // One-word instance array initialised to zero.
            result.AppendLine("    .VAR $algorithmName$instanceId$[1]=0;");
            result.AppendLine("#endif");
            result.AppendLine("// ui_WhiteNoise_part_1.0");
            result.AppendLine("#if defined(ui_WhiteNoise_part_1.0)");
            result.AppendLine("addreadWN:");
            result.AppendLine("    jump readWN;");
            result.AppendLine("addgetIndexOFdata:");
            // The data-index entry point branches to XW_setup rather than to a parser like the one
            // in the VCO block.
            result.AppendLine("    jump XW_setup;");
            result.AppendLine("addprocessData:");
            result.AppendLine("    jump _processData;");
            result.AppendLine("#endif");
            result.AppendLine("// ui_WhiteNoise_part_1.1");
            result.AppendLine("#if defined(ui_WhiteNoise_part_1.1)");
            // Part 1.1 and the readWN entry in part 2.0 both jump to the same absolute target,
            // each followed by a nop.
            result.AppendLine("    jump SharcXIWhiteNoise.XW1 (ABSOLUTE); nop;");
            result.AppendLine("#endif");
            result.AppendLine("// ui_WhiteNoise_part_2.0");
            result.AppendLine("#if defined(ui_WhiteNoise_part_2.0)");
            result.AppendLine("readWN:");
            result.AppendLine("    jump SharcXIWhiteNoise.XW1 (ABSOLUTE); nop;");
            result.AppendLine("#endif");

            return result.ToString();
        }
        #endregion
    }
}
