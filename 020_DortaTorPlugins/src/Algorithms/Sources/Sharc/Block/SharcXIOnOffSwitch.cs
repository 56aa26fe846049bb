namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor.Plugins.Algorithms.Sources.Sharc;

    /// <summary>
    /// On-Off Switch Algorithm for the SHARC-XI.
    /// </summary>
    public sealed partial class SharcXIOnOffSwitch : OnOffSwitchAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIOnOffSwitch"/> class.
        /// </summary>
        public SharcXIOnOffSwitch()
            : base()
        {
            // Properties are inserted before the device list is built, matching the order used in
            // the DC input constructor.
            this.InsertProperties();
            this.DeviceList = new Dictionary<string, DeviceGroup>();
            // The signal path takes this instance's Uid, so the device it feeds belongs to this
            // switch.
            var signalpath = new SignalPath() { Uid = this.Uid };
            // The single device is marked as not an input device.
            var device = new DeviceGroup(signalpath) { IsInputDevice = false };
            // The empty string is the only key, so a second Add with the same key would throw.
            this.DeviceList.Add(string.Empty, device);
        }

        #region Properties

        /// <summary>
        /// Gets the C source code for the algorithm.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // As in the DC input, the SHARC-XI variant names the division header and emits no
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
                // GetSource is static here because its instruction list uses no instance data.
                return ArrayListToString(GetSource());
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
                // One parameter word is the only memory this switch reserves. Every other size is
                // zero.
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
                // A new empty collection is returned on each read, so no optional properties are
                // ever exposed.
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
                // The 46x variant leaves @IncludeHeaders empty and adds the override line.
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
            // The only processing types are: Control (Non Processing) and Signal (Processing)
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
                return "_OnOff";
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
            // The header text follows the DC input's, including the _DCIn symbol names.
            StringBuilder code = new StringBuilder();
            code.AppendLine("###");
            code.AppendLine("@GenerateCode = 1");
            code.AppendLine("@IsProcessingAlg = 0");
            code.AppendLine("@IncludeHeaders = \"" + autoIncludeHeaders + "\"");
            code.AppendLine("((BLOCKSIZE/8)*$TOTALFRAMES)");
            // BlockSize / 8 is integer division formatted with the invariant culture. For example,
            // 16 gives 2, and any value below 8 gives 0. No default block size is set in this
            // class's constructor.
            code.AppendLine("#define BLOCKSIZE " + (BlockSize / 8).ToString(CultureInfo.InvariantCulture));
            code.AppendLine(".VAR/DM/RAM _DCInBufPtr" + this.Uid + ";");
            code.AppendLine("@ExternalRamUse = 0;");
            code.AppendLine("@ExternalRamUse = 0;");
            code.AppendLine("@ExternalRamUse = 0;");
            // The Uid prefix keeps this buffer-size name distinct for each instance.
            code.AppendLine(this.Uid + "_DCInDataBuffer.Size	=	$TOTALFRAMES;");
            code.AppendLine(this.Uid + "_DCInDataBuffer.fields = @ExternalFieldStart");
            code.AppendLine("@ExternalRamUse := 0 BUFFER DCIN_BUFFER;");//buffer address

            // Only the ISharc46xAlgorithm.Code path passes true.
            if (withOverride)
            {
                code.AppendLine("@ExternalRamUse := 0 BUFFER DCIN_BUFFER;");
            }

            return code.ToString();
        }

        /// <summary>
        /// The lines are emitted in list order: the input and output channel bindings first, then
        /// the register setup.
        /// </summary>
        private static ArrayList GetSource()
        {
            return new ArrayList
            {
                "@DCInfo/DM/RAM(_DCInBufPtr) = DAI_$ALG_CHANNEL_IN;",
                "@OutData/DM/RAM(_OutDataBuffer) = DAI_$ALG_CHANNEL_OUT;",
                "dm(I4,M1) = ena m5;",
                "dm(I6,M1) = ena m5;",
                "dm(I8,M1) = ena m5;",
                "i0 = m6;",
                "m0 = m13;",
                "l0 = 0;",
                "m1 = 1;",
                "m4 = 1;",
            };
        }
        #endregion Algorithm Overrides
    }
}
