namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// DC Input algorithm for the SHARC-XI.
    /// </summary>
    public sealed partial class SharcXIDCInput : DCInputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIDCInput" /> class.
        /// </summary>
        public SharcXIDCInput()
            : base()
        {
            // Properties are inserted before the block-size default is added, so the BlockSize
            // constraint entry can be looked up by the cast below. The default of 8 makes
            // BlockSize / 8 in CreateCode equal 1.
            this.InsertProperties();
            ((IDictionary)this.Constraints[PropertyDefinition.BlockSize]).Add(EConstraintKey.DefaultValue, 8);
        }

        #region Properties

        /// <summary>
        /// Gets the C source code for the algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The SHARC-XI variant names a division header for @IncludeHeaders and emits no
                // override lines.
                return this.CreateCode(false, "Sharc46xDiv.h");
            }
        }

        /// <summary>
        /// Gets the C source code for the algorithm.
        /// </summary>
        public string CSource
        {
            get
            {
                // The instruction list is rebuilt on every read, so callers never share or change
                // one stored list.
                return ArrayListToString(this.GetSource());
            }
        }

        /// <summary>
        /// Gets the amount of 32 bit memory to be reserved for state variables.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of 48 bit memory to be reserved for state variables.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of 32 bit memory to be reserved for algorithm parameters.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // One parameter word is the only memory this block reserves. Every state, buffer,
                // scratch and table size below is zero.
                return 1;
            }
        }

        /// <summary>
        /// Gets the amount of 32 bit buffer memory to be reserved.
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of 48 bit buffer memory to be reserved.
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of circular buffer memory to be reserved for SIMD (2nd data bank).
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of scratch memory to be reserver in the movable or pre-allocation groups.
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of scratch extended precision memory to be reserved in the pre-allocation group.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of scratch PM memory to be reserved in the movable or pre-allocation groups.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of memory reserved for tables.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of 32 bit memory to be reserved for state variables.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the amount of 32 bit memory to be reserved for state variables.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets the source of the algorithm.
        /// This can be PROPRIETARY IP_EDITABLE or OUTSIDE_FLOW_GRAPH.
        /// This is generally set to PROPRIETARY for processing algorithms, IP_EDITABLE
        /// for sample rate converters, graphic EQ's etc, and OUTSIDE_FLOW_GRAPH for graphic EQ's
        /// which need to exist across blocks.
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets an ICollection of optional properties exposed by Cloverleaf.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so adding to it never changes
                // what later reads see.
                return new System.Collections.ObjectModel.Collection<string>();
            }
        }

        #endregion Properties

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the C source code for the algorithm.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant leaves @IncludeHeaders empty and turns on the extra override
                // line.
                return this.CreateCode(true, string.Empty);
            }
        }

        #endregion ISharc46xAlgorithm Members

        #region Algorithm Overrides

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            //We have only two : Control (Non-processing) and Signal (Processing)
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public override string Name
        {
            get
            {
                // The name is returned as it stands, with its leading underscore.
                return "_DCIn";
            }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Creates the code block.
        /// </summary>
        /// <param name="withOverride">If true, additional override code will be generated.</param>
        /// <param name="autoIncludeHeaders">The value assigned to @IncludeHeaders.</param>
        /// <returns>SHARC 46x code block creator.</returns>
        private string CreateCode(bool withOverride, string autoIncludeHeaders)
        {
            // Builds the header and settings text that both interface Code properties return. Only
            // the include header and the override line differ between the two.
            StringBuilder code = new StringBuilder();
            code.AppendLine("###");
            code.AppendLine("@GenerateCode = 1");
            code.AppendLine("@IsProcessingAlg = 0");
            code.AppendLine("@IncludeHeaders = \"" + autoIncludeHeaders + "\"");
            code.AppendLine("((BLOCKSIZE/8)*$TOTALFRAMES)");
            // BlockSize / 8 is integer division. For example, 8 gives 1, 12 also gives 1, and any
            // value below 8 gives 0. The number is formatted with the current culture.
            code.AppendLine("#define BLOCKSIZE " + (BlockSize / 8).ToString(CultureInfo.CurrentCulture) + ".VAR/DM/RAM _DCInBufPtr" + Uid + ";");
            code.AppendLine("@ExternalRamUse = 0;");
            code.AppendLine("@ExternalRamUse = 0;");
            code.AppendLine("@ExternalRamUse = 0;");
            // The Uid prefix gives each instance its own buffer-size name, so two DC inputs in one
            // design do not emit the same symbol.
            code.AppendLine(Uid + "_DCInDataBuffer.Size	=	$TOTALFRAMES;");
            code.AppendLine("_DCInDataBuffer.fields = @ExternalFieldStart");
            code.AppendLine("@ExternalRamUse := 0 BUFFER DCIN_BUFFER;");//buffer address

            // Only the 46x path passes true, so only that path gets this second buffer line.
            if (withOverride)
            {
                code.AppendLine("@ExternalRamUse := 0 BUFFER DCIN_BUFFER;");
            }

            return code.ToString();
        }

        /// <summary>
        /// Each string becomes one emitted instruction line, in list order. The empty string keeps
        /// a blank line in the output.
        /// </summary>
        private ArrayList GetSource()
        {
            return new ArrayList
            {
            "@DCInfo/DM/RAM(_DCInBufPtr) = DAI_$ALG_CHANNEL_IN;",
	        "call DM_ReadCircBuf48;",
	        "",
	        "dm(I0,M1) = ena m5;",
	        "dm(I2,M1) = ena m5;",
	        "SCRATCH_AUTOALLOC = DAI_$ALG_CHANNEL_IN ;",
	        "call _DisableBuffers;",
	        "SCRATCH_AUTOALLOC = DAI_$ALG_CHANNEL_OUT ;",
	        "i2 = R4;",
	        "modify(i2,BLOCKSIZE);",
            };
        }
        #endregion Algorithm Overrides
    }
}
