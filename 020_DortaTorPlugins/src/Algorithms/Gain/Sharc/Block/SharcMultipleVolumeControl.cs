namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Multiple Volume Control plugin v2
    /// </summary>
    public sealed class SharcMultipleVolumeControl : MultipleVolumeControl, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the number of channel is being used
        /// </summary>
        private int NumberOfChannel => Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name.Equals("NumChannels", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);

        #region name and version
        /// <summary>
        /// Gets the plugin name
        /// </summary>
        public override string Name => "Multiple Volume Control v2.0";

        /// <summary>
        /// Gets the  version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Gets the processing type of the algorithm
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;
        #endregion

        #region SHARC ALGORITHM INTERFACE

        #region Static Memory Requirement

        /// <summary>
        /// Gets the size of the state32 memory requirement this block has (number of 32-bit locations).
        /// </summary>        
        public long SizeState32Mem => this.NumberOfChannel;

        /// <summary>
        /// Gets the size of the state48 memory requirement this block has (number of 48-bit locations).
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Gets the size of the parameters memory requirement this block has (number of DM locations; where each location is 32-bits).
        /// </summary>       
        public long SizeParamMem => (2 * this.NumberOfChannel);

        /// <summary>
        /// Gets the size of the 32-bit circular memory requirement this block has (number of 32-bit locations).
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Gets the size of the 48-bit circular memory requirement this block has (number of 48-bit locations).
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// Gets the size of the scratch memory requirement this block has (number of DM locations; where each location is 32-bits).
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Gets the size of the scratch memory requirement this block has (number of DM locations; where each location is 32-bits).
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Gets the size of the scratch PM memory requirement this block has (number of PM locations; where each location is 48-bits).
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Gets the size of the look up table memory requirement this block has (number of PM locations; where each location is 48-bits).
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// Gets the size of the state48 memory requirement this block has (number of 32-bit locations).
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// Gets the size of the state48 memory requirement this block has (number of 32-bit locations).
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the size of the SIMD 32-bit circular memory requirement this block has (number of 32-bit locations).
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        #endregion // Memory Requirement

        #region code
        /// <summary>
        /// Gets Algorithm code for sharc XI processor
        /// </summary>
        string ISharcXIAlgorithm.Code => this.RetrieveCode(isSharc46x: false, segmentSuffix: "_xi");

        /// <summary>
        /// Gets C_source code needed for compilation of algorithm
        /// </summary>
        public string CSource => BaseAlgorithm.ArrayListToString(CreateCSourceList());

        /// <summary>
        /// Gets a value indicating whether the plugin contains SIGMASTUDIOTYPE.DSP_ 
        /// or SIGMASTUDIOTYPEEXTERNAL.DSP. This Property is set in the parser.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets Sharc46x algorithm properties
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();
        #endregion code
        #endregion SHARC ALGORITHM INTERFACE

        #region sharc XI algorithm interface
        /// <summary>
        /// Gets Algorithm code form sharc 46x processor
        /// </summary>
        string ISharc46xAlgorithm.Code => this.RetrieveCode(isSharc46x: true, segmentSuffix: string.Empty);

        /// <summary>
        /// method to retrieve code for both sharc XI and sharc 46x
        /// </summary>
        /// <param name="isSharc46x">is sharc 46x</param>
        /// <param name="segmentSuffix">processor specific suffix</param>
        /// <returns>code</returns>
        private string RetrieveCode(bool isSharc46x, string segmentSuffix)
        {
            // Builds the assembly text line by line; both processor families share everything
            // except the segment suffix and one extra alignment line.
            var coeffcodesb = new StringBuilder();
            // One data16 location is reserved per channel, the same count SizeState32Mem reports,
            // so the two must change together.
            coeffcodesb.AppendLine($".VAR/DM/RAM/SEG=data16 {this.NumberOfChannel.ToString(CultureInfo.CurrentCulture)} o_{this.Uid}_Addr_0;");
            coeffcodesb.AppendLine(@"#define ANALOG_GAIN_TYPE");
            coeffcodesb.AppendLine(@"#define IM_VCA_INIT //added in the delta_csa to enable the addr algo ");
            coeffcodesb.AppendLine($"#define IM_VCA_INIT_STATE o_{this.Uid}_Addr_0");
            coeffcodesb.AppendLine(@".var/circ/dm/ram/abs=0xEC  delay_line[2] = 0x3F800000, 0x0;");
            coeffcodesb.AppendLine(@"#define VOL_CSA_USE_ALT_INPUT //added in the delta_csa to enable the addr algo ");
            coeffcodesb.AppendLine(@"#define IM_VCA_INIT_HALF_IO  delay_line");
            coeffcodesb.AppendLine(@"#define IM_VCA_INIT_HALF_IO_COUNT 2                    // number of gains within the 32-bit circular buffer");
            coeffcodesb.AppendLine(@"#define	FDA_GAIN						0"); // we don't use this gain since we are in linear scale            
            // The sum and unused variables sit at consecutive absolute addresses; unused only
            // keeps the alignment, so removing it shifts what follows.
            coeffcodesb.AppendLine("		.VAR/DM/RAM/NW/ABS=0x1F7377	sum;					// sum");
            coeffcodesb.AppendLine("		.VAR/DM/RAM/NW/ABS=0x1F7378	/*7378*/	unused;					// keep the alignment");
            coeffcodesb.AppendLine(".SEGMENT/DM data16;");
            coeffcodesb.AppendLine("		.VAR/ABS=0xEE o_Addr_0 = 0x3f800000;");
            coeffcodesb.AppendLine(".ENDSEG;");
            coeffcodesb.AppendLine("// Parameter memories");
            coeffcodesb.AppendLine("");
            // The segment name takes the processor suffix: "data16_xi" for the XI family and plain
            // "data16" for the 46x family, where the suffix is empty.
            coeffcodesb.AppendLine(".SEGMENT/DM data16" + segmentSuffix + ";");
            coeffcodesb.AppendLine("		.VAR/ABS=0xEF o_Addr_1 = 0x3f800000;");
            coeffcodesb.AppendLine("");
            // The same suffix is appended to the _Addr_1 symbol, so each family refers to its own
            // copy.
            coeffcodesb.AppendLine(".VAR	_Addr_1" + segmentSuffix + ";");
            // BlockSize / 2 uses integer division, so an odd block size rounds down; a block size
            // of 65 reserves 32 locations.
            coeffcodesb.AppendLine($".VAR/DM/RAM/SEG=data16 {(this.BlockSize / 2).ToString(CultureInfo.CurrentCulture)} o_{this.Uid}_Addr_1;");
            coeffcodesb.AppendLine("// Create address pointers to the parameter memories");
            // Each absolute address directive is followed by the declaration it places, so the
            // order of these line pairs decides which symbol lands at which address.
            coeffcodesb.AppendLine(".VAR/DM/RAM/NW/ABS=0x1F737C");
            coeffcodesb.AppendLine(this.Uid + "_Address_ptr_Addr_0;");
            coeffcodesb.AppendLine(".VAR/DM/RAM/NW/ABS=0x1F737B");
            coeffcodesb.AppendLine("// keep the alignment");

            // Only the 46x family gets this second alignment comment line; the XI output has one
            // fewer line before the base address pointer.
            if (isSharc46x)
            {
                coeffcodesb.AppendLine("// keep the alignment");
            }

            // This line has no terminating semicolon; the assignment and semicolon are emitted on
            // the next line, so both lines must stay together and in this order.
            coeffcodesb.AppendLine(this.Uid + "_BaseAddress_ptr_Addr_0");
            // The base offset is minus two locations per channel, matching SizeParamMem; with 4
            // channels the emitted text is "= (-8+_Addr_0-0x1)" followed by the segment suffix.
            coeffcodesb.AppendLine("	= (" + (-2 * this.NumberOfChannel).ToString(CultureInfo.InvariantCulture) + "+_Addr_0-0x1)" + segmentSuffix + ";");
            return coeffcodesb.ToString();
        }

        /// <summary>
        /// method to retrieve the create C source list
        /// </summary>
        /// <returns>c source list</returns>
        private static ArrayList CreateCSourceList()
        {
            // The strings are emitted in this order and form one instruction sequence, so
            // reordering them changes the generated program.
            return new ArrayList
            {
                "RESET=ROM(0x88964); //sha0add //BLOCK 0 start changes",
                "BLOCK_START_CHANGES = ROM(0X2dba); //",
                "mr1=0; // clear",
                @" dm(I0,M0) = mr1; //",
                @"i12 = ^IM_VCA_INIT + 40 // move delay buffer address to IO address",
                @"	dm(I0,M0) = i12;	//",
                @"",
                @"	i12 = ^IM_VCA_INIT_HALF_IO // move delay buffer value to IO mem",
                @"	dm(I0,M0) = i12;	// ",
                @"	i12 = IM_VCA_INIT_HALF_IO_COUNT // input and output port - start here",
                @"	dm(I0,M0) = i12;// ",
                @"	blockpp_a(, IM_VCA_INIT, IM_VCA_INIT)",
                @"	mr1=0;// clear",
                @"	 i12 = 0;// ",
                @"	r1 = 0;// ",
                @"	dm(I0,M0) = r1; //",
                @"    blockpp (1, IM_VCA_INIT) ;// exter inside the block ",
                @"//input",
                @"r_q4=dm(^IM_VCA_INIT_STATE);",
                @"	i12 = ^VOL_CSA_USE_ALT_INPUT;	// load ALT input address",
                @"	dm(I0,M0) = i12;",
                @"	m13 = dm(^IM_VCA_INIT_STATE);",
                @"	i12 = m13;	// data in data memory, input pointer address ",
                @"	blockpp(1, IM_VCA_INIT)",
                "		{0} =ps0;",
                "//output",
                "// LDSLIN linearize the gain",
                @"//	if av,Mr1=rnd ps0; //Assume 0dB gain otherwise: if(av) else mr1=rnd ps0*r_q4 (signed gain);",
                @" mr1=pass ps1;",
                @" dm(I0,M0) = mr1;",
                @"	i12 = ^VOL_CSA_USE_ALT_INPUT;",
                @"	m13 = dm(IM_VCA_INIT_STATE + 42);",
                @"    i12= m13; 	// using the M0 reg process all the signal samples              ",
                @"   blockpp(0, IM_VCA_INIT) ; // execute the 1 instruct immdly",
                @"   blockpp(0, IM_VCA_INIT_STATE + 88) ; // jump to relative address",
                @"	blockpp(0, ^IM_VCA_INIT_STATE + 88); //$addchangesf1.1",
                "		mr1=rnd mr1*r_q4 (signed gain);",
                @"			r2 = sat mr1 by se;				// normalization of mr1 and =saturation of r2 ;normalization of mrl;",
                @"		if av r2 = rnd MR1;					// if(av) saturation of r2;"
            };
        }
        #endregion sharc XI algorithm interface
    }
}
