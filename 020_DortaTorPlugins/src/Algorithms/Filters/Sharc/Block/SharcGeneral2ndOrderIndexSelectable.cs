/*
 * Generates target source text for a block-processing filter plugin. The layout of that text
 * depends on a user-chosen precision and on the inherited RepCount and BlockSize values. The
 * constructor narrows the precision choices to two and hands a Precision property to Configure.
 * Every precision-dependent member later reads that property back through GetPrecision, so it must
 * be present in PluginProperties before any size or Code member is read. The memory-size
 * properties derive their numbers from RepCount, BlockSize, NumFilters and the precision, while
 * the two explicit Code properties pick GetFloatingPointCode or GetFixedPointCode and differ only
 * in the flag they pass. Both generators emit one block per target control pin and switch layout
 * on whether RepCount is 1, whereas CSource joins a fixed list of lines that never changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Filters.Sharc.Block
{
	/// <summary>
	/// Both ISharcXIAlgorithm and ISharc46xAlgorithm are satisfied by the same public size and
	/// source members, so a size change here affects both targets at once. Only Code is implemented
	/// twice, explicitly, so each interface can pass its own target flag to the shared generators.
	/// </summary>
	public sealed class SharcGeneral2ndOrderIndexSelectable : General2ndOrderIndexSelectable, ISharcXIAlgorithm, ISharc46xAlgorithm
	{
		/// <summary>
		/// Holds the two precision names offered to the user. The constructor copies it both into
		/// the inherited _precisionTypes list and into the ItemSource of the Precision property, so
		/// the picker and the base list always show the same two strings in the same order.
		/// </summary>
		private Collection<string> supportedPrecisions;

		/// <summary>
		/// Looks up the property named exactly "Num Filters" on every read; nothing is cached.
		/// Unlike GetPrecision, the name match here is case-sensitive. Single throws if the
		/// property is missing or duplicated, and Convert.ToInt32 throws on non-numeric text, so
		/// SizeParamMem fails the same way.
		/// </summary>
		public int NumFilters
		{
			get
			{
                // The value is converted with the current culture, so numeric text written with
                // another culture's digit grouping may parse differently or throw. A value that is
                // already an int is returned unchanged.
                return Convert.ToInt32(PluginProperties.ToList().Single(t => t.Name == "Num Filters").Value, CultureInfo.CurrentCulture);
			}
		}

		/// <summary>
		/// Sets up the precision choice. The steps must run in this order: the base list is
		/// refilled first, the default is then read from PrecisionTypesSupported, and Configure
		/// runs last with the finished property.
		/// </summary>
		public SharcGeneral2ndOrderIndexSelectable()
		{
			// Entry order matters. "Floating Point" is first, so it becomes the default Precision
			// value and selects the floating-point sizes and generator until a user changes it.
			supportedPrecisions = new Collection<string>
			{
				"Floating Point",
				"Fixed Point"
			};
			// Clearing before AddRange replaces whatever precision types the base class placed
			// there instead of appending to them. Without the Clear, the base defaults would stay
			// alongside these two entries.
			_precisionTypes.Clear();
			// After this call _precisionTypes holds exactly "Floating Point" and "Fixed Point", in
			// that order.
			_precisionTypes.AddRange(supportedPrecisions);

			// The event args carry only the new Precision property. Configure receives it as if a
			// property had been added, which is how the property reaches the plugin's property
			// set.
			PluginPropertyChangedEventArgs pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
			// The default is the first element of PrecisionTypesSupported, read after
			// _precisionTypes was refilled above; ElementAt(0) throws if that sequence is empty.
			// ItemSource is a List<object> copy of supportedPrecisions, so later edits to the
			// collection do not alter the picker. OwnerUid ties the property to this instance's
			// Uid.
			pluginPropertyChangedEventArgs.NewProperties.Add(new PluginProperty
			{
				Name = "Precision",
				Value = PrecisionTypesSupported.ElementAt(0),
				PropertyUsage = EPropertyUsage.UserSetting,
				PropertyType = EPluginPropertyType.PluginSpecific,
				OwnerUid = base.Uid,
				ItemSource = supportedPrecisions.ToList<object>(),
				Description = "Precision"
			});

			// GetPrecision, SizeState32Mem, SizeState48Mem and both Code properties all expect a
			// property named Precision to be present afterwards. Removing or reordering this call
			// makes their Single lookups throw.
			Configure(this, pluginPropertyChangedEventArgs);
		}

		public override string ComputeReference => "Filters/Greneral2ndOrderSelIndex-SHARC/Greneral2ndOrderSelIndex-SHARC";

		/// <summary>
		/// Returns 0 in floating-point mode. Otherwise it returns 4 + 4 * RepCount; for example,
		/// RepCount 3 gives 16. The precision text is lowercased with the current culture before
		/// the comparison, so any casing of "Floating Point" matches, and every other value falls
		/// through to the fixed-point formula.
		/// </summary>
		public long SizeState32Mem
		{
			get
			{
                if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == "floating point")
                {
                    return 0L;
                }
                return 4 + 4 * RepCount;
			}
		}

		/// <summary>
		/// Mirrors SizeState32Mem with the roles swapped. Floating point needs 9 + 4 * RepCount, so
		/// RepCount 3 gives 21, while fixed point always needs 5 whatever the repetition count.
		/// </summary>
		public long SizeState48Mem
		{
			get
			{
                if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == "floating point")
                {
                    return 9 + 4 * RepCount;
                }
                return 5L;
			}
		}

		/// <summary>
		/// The product is computed as int from NumFilters and only then widened to long. For
		/// example, NumFilters 4 gives 3 + 20 = 23. Each read re-queries the "Num Filters"
		/// property.
		/// </summary>
		public long SizeParamMem => 3 + 5 * NumFilters;

		/// <summary>
		/// This and the following circular, SIMD, table and B/C state sizes are constant zero for
		/// both precisions and every RepCount or BlockSize.
		/// </summary>
		public long SizeCirc32Mem => 0L;

		public long SizeCirc48Mem => 0L;

		/// <summary>
		/// Scales with repetitions beyond the first. RepCount 1 gives 0 and RepCount 4 gives 6.
		/// </summary>
		public long SizeScratchMem => 2 * (RepCount - 1);

		/// <summary>
		/// Unlike SizeScratchMem, this counts every repetition and adds one. RepCount 1 gives 3 and
		/// RepCount 4 gives 9.
		/// </summary>
		public long SizeScratchMemPM => RepCount * 2 + 1;

		public long SizeSIMDCirc32Mem => 0L;

		/// <summary>
		/// Five words per block sample, matching the "BlockSize*5" state entry and the
		/// FIO2_x[(5*BlockSize)] declaration that both generators emit. For example, BlockSize 64
		/// gives 320.
		/// </summary>
		public long SizeScratchExtPreMem => BlockSize * 5;

		public long SizeTableMem => 0L;

		public long SizeState32BMem => 0L;

		public long SizeState32CMem => 0L;

		/// <summary>
		/// Passes false as the target flag and an empty instance name. The precision check is the
		/// same lowercase comparison used by the size properties, so "Fixed Point" and any
		/// unexpected text both select the fixed-point generator.
		/// </summary>
		string ISharcXIAlgorithm.Code
		{
			get
			{
                if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == "floating point")
                {
                    return GetFloatingPointCode(false,string.Empty);
                }
                return GetFixedPointCode(false,string.Empty);
			}
		}

		/// <summary>
		/// The joined text comes from a static list, so it does not depend on precision, RepCount,
		/// BlockSize or Uid. Those names appear in it only as literal symbols for the target build
		/// to resolve.
		/// </summary>
		public string CSource => BaseAlgorithm.ArrayListToString(GetCSourceLines());

		public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

		/// <summary>
		/// A new empty collection is returned on each read, so anything a caller adds to it is lost
		/// on the next access.
		/// </summary>
		public ICollection<string> Properties => new Collection<string>();

		/// <summary>
		/// Identical to the ISharcXIAlgorithm.Code selection except that it passes true as the
		/// target flag to whichever generator the precision selects.
		/// </summary>
		string ISharc46xAlgorithm.Code
		{
			get
			{
				if (GetPrecision().ToLower(CultureInfo.CurrentCulture) == "floating point")
				{
					return GetFloatingPointCode(true,string.Empty);
				}

				return GetFixedPointCode(true,string.Empty);
			}
		}

		public override EProcessingType ProcessingType => EProcessingType.Block;
		
		public override string Name => "Two band master compressor/General 2nd Order Sel";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		/// <summary>
		/// Uses Single with a current-culture case-insensitive name match, so it throws when no
		/// property or more than one property is named Precision in any casing. The returned text
		/// is only ever compared, after lowercasing, against "floating point".
		/// </summary>
		private string GetPrecision()
		{
            return Convert.ToString(PluginProperties.Single(t => t.Name.Equals("Precision", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Builds the fixed-point text. Each pin in _pinDefinitions that is both a target and of
		/// Control data type adds one complete copy of the block, so two such pins give two
		/// concatenated copies and none gives an empty result. Inside each copy, the layout
		/// branches on whether RepCount equals 1.
		/// </summary>
		private string GetFixedPointCode(bool isSharc46x, string instanceName)
		{
            // One builder serves the whole loop, so the blocks appear in the same order as the
            // matching pins in _pinDefinitions.
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // Both conditions are required. Target pins carrying other data types, and
                // non-target control pins, add no text at all.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
    			{
                    // The parameter table comes first. Its words are fixed hex constants carried
                    // in the emitted text rather than values read from plugin properties, so
                    // changing a setting does not change them.
                    stringBuilder.AppendLine(".section/dm seg_pmda;");
                    stringBuilder.AppendLine(".var FIO2_Comp[22] = ");
                    // The instance name passed by the caller is embedded only inside a comment in
                    // the emitted text, so it never alters any symbol.
                    stringBuilder.AppendLine($"/* instance: {instanceName} */");
                    stringBuilder.AppendLine("\t0x00000dc0, /* THRESH, fixed:22:10, hex: 00000DC0 ,floating point: 3.5 */");
                    stringBuilder.AppendLine("\t0x00000400, /* ATTACKTC, fixed:22:10, hex: 00000400 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00000400, /* DECAYTC, fixed:22:10, hex: 00000400 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00080000, /* CSCALE, fixed:17:15, hex: 00080000 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00000000, /* GAIN, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x00003c00, /* RATIO, fixed:22:10, hex: 00003C00 ,floating point: 15 */");
                    stringBuilder.AppendLine("\t0x24432260, /* RATIODB, fixed:8:24, hex: 24432260 ,floating point: 36.021 */");
                    stringBuilder.AppendLine("\t0x00000000, /* RATIODBMUL, fixed:14:18, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x000d70a3, /* GAINDBMUL, fixed:14:18, hex: 000D70A3 ,floating point: 0.84 */");
                    stringBuilder.AppendLine("\t0x0000f000, /* MAXGAINDB, fixed:22:10, hex: 0000F000 ,floating point: -40 */");
                    stringBuilder.AppendLine("\t0x00003800, /* MAKEUPDB, fixed:22:10, hex: 00003800 ,floating point: 14 */");
                    // so_fixed(1.0) is written as text. The conversion to a fixed-point word
                    // happens when the target build expands it, not in this C# code.
                    stringBuilder.AppendLine("\tso_fixed(1.0), /* ANTYDENORM, floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00080000, /* MAKEUP, fixed:17:15, hex: 00080000 ,floating point: 65536 */");
                    stringBuilder.AppendLine("\t0x00000000, /* GAINDBSMOOTHED, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x000a51eb, /* SLOPEFACTOR, fixed:14:18, hex: 000A51EB ,floating point: 10.32 */");
                    stringBuilder.AppendLine("\t0x00000000, /* SLOPEFACTORDIV2, fixed:14:18, hex: 00000000 ,floating point: 0 */");
                    // The extra pointer entry is added only for multiple repetitions. With
                    // RepCount 1 the parameter table ends directly after the SLOPEFACTORDIV2 word.
                    if (this.RepCount != 1)
                    {
                        stringBuilder.AppendLine("\t(int*)((int*)(&loww_1514_out[2*RepCount])+BlockSize-1), /* only one channel so it is modulo addressing */");
                    }
                    stringBuilder.AppendLine(";");
                    stringBuilder.AppendLine(".section/dm seg_dmda;");
                    // State table for the compressor. Uid is interpolated here as an address and
                    // again further down, so the emitted symbols follow this instance's Uid.
                    stringBuilder.AppendLine(".var FIO2_Comp_state[21] = ");
                    stringBuilder.AppendLine($"\t&{Uid}, /* ALGO-SPECIFIC params */");
                    stringBuilder.AppendLine("\t0x00000000 ,/* Peak meter */");
                    stringBuilder.AppendLine("\t0x00000000 ,/* RMS meter */");
                    stringBuilder.AppendLine("\t0x00000000, /* Gain (linear) */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Gain (DB) */");
                    stringBuilder.AppendLine("\t(float***)0x00000000, /* plugin info */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Output level peak */");
                    // RepCount, BlockSize and RepetitionCount inside these quoted strings are
                    // symbol names for the target build. C# does not substitute its own property
                    // values except where a string is interpolated with braces.
                    stringBuilder.AppendLine("\tso_int(2*RepCount)  /* sizeof(float)*2*Numfilters  */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Output level peak */");
                    stringBuilder.AppendLine("\tso_int(2*RepCount)  /* sizeof(float)*2*Numfilters  */");
                    stringBuilder.AppendLine("\tso_int(BlockSize*5)  /* sizeof(float)*sampleRate*reps*2 */");
                    stringBuilder.AppendLine("\t(int*)(&compGain_1514[0]), /* byte address is by the element size */");
                    stringBuilder.AppendLine($"{Uid}, /* scale factor for ouput of LF */");
                    stringBuilder.AppendLine("\t(float*)(&FIO2_x[0]), /* scratch vector for individual removal of 2 components */");
                    stringBuilder.AppendLine("\t(float*)(0x00000000), /* gain */");
                    stringBuilder.AppendLine("\tso_int(0) /* gain */");
                    stringBuilder.AppendLine(");");
                    stringBuilder.AppendLine(".section/dm seg_pmda;");
                    // Scratch and filter history arrays are sized by the symbols BlockSize and
                    // FilterLength, which the emitted text expects the target build to define.
                    stringBuilder.AppendLine(".var FIO2_Comp_Scrub[BlockSize];");
                    stringBuilder.AppendLine(".var FIO2_Comp_1514_x[FilterLength];");
                    stringBuilder.AppendLine(".var FIO2_Comp_1514_y[FilterLength];");
                    stringBuilder.AppendLine("/* These RingBuffers hold the inputs/outputs: one is in-place for modulo addressing, the scratch driver is used on SimpleSink to set modulo addressing accordingly (for dataflow) */");
                    // The blank line separates the ring-buffer comment from the static
                    // declarations. The floating-point generator leaves it out, so the two outputs
                    // differ here.
                    stringBuilder.AppendLine();
                    stringBuilder.AppendLine("static float loww_1514_out[(-2*(RepetitionCount-1))];");
                    stringBuilder.AppendLine("static float compGain_1514[(4*RepCount)];");
                    stringBuilder.AppendLine("static float FIO2_x[(5*BlockSize)];");
                    stringBuilder.AppendLine("static float min_meanpower;");
                    stringBuilder.AppendLine("static float min_meanpower_topbranch;");
                    // These four start and end coefficient arrays are emitted as literal text, and
                    // the same four declarations also appear in the floating-point generator and
                    // in GetCSourceLines.
                    stringBuilder.AppendLine("static float 1514_comp_coeff_x_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_x_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_y_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_y_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float loww_1514_comp_coeff_x_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float loww_1514_comp_coeff_y_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine(".var _CoeffLengthChange_state;");
                    // The single-repetition layout uses one buffer handler keyed by BlockSize, a
                    // pair of forth_input circular buffers, a FIO2_Comp_1_state table and the
                    // first four lowpass coefficients. Every other RepCount takes the multi-buffer
                    // branch below.
                    if (this.RepCount == 1)
                    {
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        // Three values are interpolated: BlockSize, Uid and whatever ToString
                        // returns for this instance. For example, BlockSize 64 produces the symbol
                        // $buff_handler_64.
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize} = _NewDualRingBufferCircular(&_{Uid}_{ToString()}_state, 48000);");
                        stringBuilder.AppendLine("/* Used as a parameter to the constructor of type AudioChannels.IRingBufferReadWrite  */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input[BlockSize*2];");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* signals to dataflow what type of modulo addressing circular buffer will be placed  */");
                        stringBuilder.AppendLine("static SignalType FIO2_Comp_forth_input_signal_type = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine(".var FIO2_Comp_1_state[ALEN(FIO2_Comp_loww_state)] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_Comp_loww_state), /* length */");
                        // The handler symbols are composed from Uid and ToString, so changing
                        // either changes the names the emitted table refers to.
                        stringBuilder.AppendLine($"\t&{Uid}_{ToString()}_forth_input_appl_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("\t&_1514.FIO2_Comp_loww_state,");
                        stringBuilder.AppendLine("\t&FIO2_Comp_loww_C1,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine($"{Uid}_{ToString()}_forth_input_dataflow_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("};");
                        stringBuilder.AppendLine(".section/pm seg_pmco;");
                        // The lowpass table is initialised by symbolic index from
                        // ToeplitzLowpassCoefficients entries 0 to 3. The coefficient values
                        // themselves come from the target build, not from this class.
                        stringBuilder.AppendLine(".var FIO2_lowpass_gh[127] = ");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[0]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[1]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[2]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[3])");
                        // The fixed-point variant closes this table with an instance-name comment.
                        // The floating-point variant instead appends a FIO2_lofir_composite_gh
                        // table here.
                        stringBuilder.AppendLine($"/* lofir coefficients: {instanceName} */");
                        stringBuilder.AppendLine(";");
                    }
                    else
                    {
                        // The statement terminator comes before the circular-buffer comment here.
                        // The floating-point generator emits the same two lines in the opposite
                        // order.
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine("/* Circular buffers for every repetition */");
                        // The buffer length is computed in C# as a long. For example, BlockSize 64
                        // prints -320 into the comment.
                        stringBuilder.AppendLine($"/* circular buffer length: {-5L * BlockSize} */");
                        // This handler is keyed by the BlockSize value, just like the
                        // single-repetition branch, but its state symbol uses a fixed index 0
                        // instead of ToString.
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize} = _NewDualRingBufferCircular(&_{Uid}_0_state, 48000);");
                        // Exactly three circular buffers and two scratch buffers are declared,
                        // each BlockSize*2 long, whatever RepCount is.
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_0[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 0 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_0_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* scratch 0 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_1[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 1 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_1_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* scratch 1 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_2[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 2 */");
                        // The dataflow handler symbol is built from Uid with a fixed index 0. The
                        // fixed-point generator follows it with a closing brace, which the
                        // floating-point generator omits.
                        stringBuilder.AppendLine($"{Uid}_0_circ_buffer_dataflow_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("};");
                        stringBuilder.AppendLine("static SignalType 1514_input_oneAlgorithmcircularbufferSignalType_0 = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var 1514_circ_state;");
                        stringBuilder.AppendLine(".section/dm seg_pmda;");
                        stringBuilder.AppendLine(".var/circ 1514_composite_coeff[(-2*(RepetitionCount-1))] = ");
                        stringBuilder.AppendLine(".section/pm seg_pmco;");
                        stringBuilder.AppendLine(".var FIO2_gh[127] = ");
                        // The loop runs RepCount - 1 times, starting at j = 1, and emits four
                        // lines per pass. The coefficient indices 2j+1 and 2j+2 are computed in
                        // C#. For example, RepCount 3 gives j = 1 with indices 3 and 4, then j = 2
                        // with indices 5 and 6, for eight lines in all.
                        for (int j = 1; j < this.RepCount; j++)
                        {
                            stringBuilder.AppendLine($"\tso_float(toeplitzCoefficients[{2 * j + 1}]),");
                            stringBuilder.AppendLine($"\tso_fixed(ToeplitzLowpassCoefficients_only[{2 * j + 2}]),");
                            stringBuilder.AppendLine("\tso_float(0.0), /* */");
                            stringBuilder.AppendLine("\tso_fixed(0.0), /* */");
                        }
                        // Here the length is computed in C#, so RepCount 3 prints -4. The
                        // declarations that follow keep the symbolic RepetitionCount form instead.
                        stringBuilder.AppendLine($"/* buffer length: {-2 * (RepCount - 1)} */");
                        stringBuilder.AppendLine(".var/circ FIO2_lofir_input[(-2*(RepetitionCount-1))];");
                        stringBuilder.AppendLine(".var/circ FIO2_lofir_input_scratch[(-2*(RepetitionCount-1))];");
                        stringBuilder.AppendLine("static SignalType FIO2_lofir_input_signal_type = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine("$FIO2_lofir_input_appl_buff_handler = _NewDualRingBufferCircular(&_1514_state, _FIO2_lofir_input, (-2*(RepetitionCount-1)), 48000, eCircularBufferProductionType_fir_1514);");
                        // The handler suffix is RepCount - 1, so RepCount 3 names $buff_handler_2.
                        stringBuilder.AppendLine($"$buff_handler_{RepCount - 1} = _NewDualRingBufferCircular(&_{Uid}_lofir_state, 48000);");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var FIO2_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_lofir_composite_gh),");
                        stringBuilder.AppendLine("\t(-2*(RepetitionCount-1)),");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine("\t(int) get_SignBuf_address(&FIO2_lofir_input_signal_type),");
                        stringBuilder.AppendLine("\t(int *)0,");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t1,");
                        stringBuilder.AppendLine("\t&FIO2FIO2_lofir_composite_coeff[0], /* Special case, first element index must be changed */");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\t&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t0.0,");
                        // The suffix is computed in C# from BlockSize divided by 2 with integer
                        // division, minus 1. For example, BlockSize 64 gives 31. The state symbol
                        // uses index 1; the matching line in the second lofir table uses index 2.
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize / 2u - 1u} = _NewDualRingBufferCircular(&_{Uid}_1_state, 48000);");
                        stringBuilder.AppendLine("\t0x00000000,");
                        stringBuilder.AppendLine("\t0x00000000");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        // This state table refers by name to lowpass_composite_coeff and
                        // 1514_composite_coeff, both declared in the CSource text from
                        // GetCSourceLines.
                        stringBuilder.AppendLine(".var 1514_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tso_int(ALEN(lowpass_composite_coeff)),");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\tso_int(&1514_lofir_input_appl_buff_state),");
                        stringBuilder.AppendLine("\t0.0,");
                        // The dataflow state symbol includes Uid with index 1, pairing with the
                        // _1_state handler emitted just above.
                        stringBuilder.AppendLine($"{Uid}_1_lofir_input_dataflow_buff_state,");
                        stringBuilder.AppendLine("\t(int *)&1514_input_signal_type[RepetitionCount],");
                        stringBuilder.AppendLine("\tso_fixed(1.0),");
                        stringBuilder.AppendLine("\tso_int(1), /*sigma S2 (int)*/");
                        stringBuilder.AppendLine("\t(v6int)(1514_composite_coeff), /* I will exceptionally make Firgen point to internal shortened array of coefficients */");
                        stringBuilder.AppendLine("\tso_int(2*(RepetitionCount-1)), /* Sent twice: once for 48kHz, not used for 44.1 */");
                        stringBuilder.AppendLine("\t(v6int)&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t(v6int)&_CoeffLengthChange_state,");
                        stringBuilder.AppendLine("\t(v6int)&samplingFreq,");
                        stringBuilder.AppendLine("\tso_int(0),");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".var _CoeffLengthChange_state;");
                        stringBuilder.AppendLine("\t(v6int)&samplingFreq,");
                        stringBuilder.AppendLine("\tso_int(0),");
                        stringBuilder.AppendLine("\t0.0");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine("static float min_meanpower;");
                        stringBuilder.AppendLine(".section/dm seg_pmda;");
                        // The emitted symbol is Uid followed by _samplingRate, so it changes with
                        // the instance's Uid.
                        stringBuilder.AppendLine($"{Uid}_samplingRate;");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        // The second FIO2_lofir_input_state block differs from the first in its
                        // length entry and in its handler, which is tied to state index 2.
                        stringBuilder.AppendLine(".var FIO2_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_lofir_composite_gh),");
                        stringBuilder.AppendLine("\tso_int(2*(RepetitionCount-1)),");
                        stringBuilder.AppendLine("\t(int) get_SignBuf_address(&FIO2_lofir_input_signal_type),");
                        stringBuilder.AppendLine("\t(int *)0,");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t1,");
                        stringBuilder.AppendLine("\t&FIO2FIO2_lofir_composite_coeff[0], /* Special case, first element index must be changed */");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\t&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize / 2u - 1u} = _NewDualRingBufferCircular(&_{Uid}_2_state, 48000);");
                        stringBuilder.AppendLine("\t0x00000000,");
                        stringBuilder.AppendLine("\t0x00000000");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        // FIO2_Comp_2_state points at highpass_composite_coeff. That array is
                        // defined only in the CSource text, so the two outputs are meant to be
                        // combined.
                        stringBuilder.AppendLine(".var FIO2_Comp_2_state[22] = ");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\tso_int(&1514_lofir_input_appl_buff_state),");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine($"{Uid}_2_lofir_input_dataflow_buff_state,");
                        stringBuilder.AppendLine("\t(int *)&1514_input_signal_type[0],");
                        stringBuilder.AppendLine("\tso_fixed(1.0),");
                        stringBuilder.AppendLine("\tso_int(1), /*sigma S2 (int)*/");
                        stringBuilder.AppendLine("\t(v6int)(highpass_composite_coeff),");
                        stringBuilder.AppendLine("\t(v6int)&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t(v6int)&_CoeffLengthChange_state,");
                        stringBuilder.AppendLine($"/* buffer length: {-2 * (RepCount - 1)} */");
                        stringBuilder.AppendLine("static float min_meanpower_topbranch;");
                        // The comment length is computed in C# as 4 * RepCount, so RepCount 3
                        // prints 12. The floating-point generator prints 4 * RepCount + 5 instead,
                        // which is 17 for the same RepCount.
                        stringBuilder.AppendLine($"/* buffer length: {4 * RepCount} */");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[0]),");
                        stringBuilder.AppendLine("static float compGain_1514[(4*RepCount)];");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[1]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[2]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[3])");
                        stringBuilder.AppendLine("};");
                        stringBuilder.AppendLine("static float FIO2_x[(5*BlockSize)];");
                        // The branch ends with a compGain_1514 declaration sized by the symbolic
                        // 5*RepCount-2. The floating-point variant ends instead with two
                        // lowpass-only coefficient lines.
                        stringBuilder.AppendLine("static float compGain_1514[(5*RepCount-2)];");
                    }
                }
            }
            return stringBuilder.ToString();
		}

		/// <summary>
		/// Follows the same pin loop and RepCount branching as GetFixedPointCode, with these
		/// differences. The parameter table has a leading blank line plus RMSSTATE and RMS words
		/// and a parameter comment. The single-repetition branch appends a two-entry
		/// FIO2_lofir_composite_gh table. The multi-repetition branch swaps the terminator and
		/// buffer comment, drops one closing brace, prints a different length comment and ends with
		/// lowpass-only lines.
		/// </summary>
		private string GetFloatingPointCode(bool isSharc46x, string instanceName)
		{
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < _pinDefinitions.Count; i++)
            {
                // As in the fixed-point path, only pins that are both targets and of Control data
                // type add a block, and each such pin adds a full copy.
                if (_pinDefinitions[i].IsTarget && _pinDefinitions[i].DataType == EDataType.Control)
                {
                    stringBuilder.AppendLine(".section/dm seg_pmda;");
                    stringBuilder.AppendLine(".var FIO2_Comp[22] = ");
                    stringBuilder.AppendLine($"/* instance: {instanceName} */");
                    stringBuilder.AppendLine();
                    stringBuilder.AppendLine("\t0x00000dc0, /* THRESH, fixed:22:10, hex: 00000DC0 ,floating point: 3.5 */");
                    stringBuilder.AppendLine("\t0x00000400, /* ATTACKTC, fixed:22:10, hex: 00000400 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00000400, /* DECAYTC, fixed:22:10, hex: 00000400 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00080000, /* CSCALE, fixed:17:15, hex: 00080000 ,floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00000000, /* GAIN, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x00003c00, /* RATIO, fixed:22:10, hex: 00003C00 ,floating point: 15 */");
                    stringBuilder.AppendLine("\t0x24432260, /* RATIODB, fixed:8:24, hex: 24432260 ,floating point: 36.021 */");
                    // These two words and the comment after them exist only in the floating-point
                    // parameter table, so its entry order differs from the fixed-point table from
                    // here on.
                    stringBuilder.AppendLine("\t0x00000000, /* RMSSTATE, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x00000000, /* RMS, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine($"/* floating point parameters: {instanceName} */");
                    stringBuilder.AppendLine("\t0x00000000, /* RATIODBMUL, fixed:14:18, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x000d70a3, /* GAINDBMUL, fixed:14:18, hex: 000D70A3 ,floating point: 0.84 */");
                    stringBuilder.AppendLine("\t0x0000f000, /* MAXGAINDB, fixed:22:10, hex: 0000F000 ,floating point: -40 */");
                    stringBuilder.AppendLine("\t0x00003800, /* MAKEUPDB, fixed:22:10, hex: 00003800 ,floating point: 14 */");
                    stringBuilder.AppendLine("\tso_fixed(1.0), /* ANTYDENORM, floating point: 1 */");
                    stringBuilder.AppendLine("\t0x00080000, /* MAKEUP, fixed:17:15, hex: 00080000 ,floating point: 65536 */");
                    stringBuilder.AppendLine("\t0x00000000, /* GAINDBSMOOTHED, fixed:17:15, hex: 00000000 ,floating point: 0 */");
                    stringBuilder.AppendLine("\t0x000a51eb, /* SLOPEFACTOR, fixed:14:18, hex: 000A51EB ,floating point: 10.32 */");
                    stringBuilder.AppendLine("\t0x00000000, /* SLOPEFACTORDIV2, fixed:14:18, hex: 00000000 ,floating point: 0 */");
                    // The repetition-dependent pointer entry follows the same RepCount != 1 rule
                    // as in the fixed-point table.
                    if (this.RepCount != 1)
                    {
                        stringBuilder.AppendLine("\t(int*)((int*)(&loww_1514_out[2*RepCount])+BlockSize-1), /* only one channel so it is modulo addressing */");
                    }
                    stringBuilder.AppendLine(";");
                    stringBuilder.AppendLine(".section/dm seg_dmda;");
                    stringBuilder.AppendLine(".var FIO2_Comp_state[21] = ");
                    stringBuilder.AppendLine($"\t&{Uid}, /* ALGO-SPECIFIC params */");
                    stringBuilder.AppendLine("\t0x00000000 ,/* Peak meter */");
                    stringBuilder.AppendLine("\t0x00000000 ,/* RMS meter */");
                    stringBuilder.AppendLine("\t0x00000000, /* Gain (linear) */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Gain (DB) */");
                    stringBuilder.AppendLine("\t(float***)0x00000000, /* plugin info */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Output level peak */");
                    stringBuilder.AppendLine("\tso_int(2*RepCount)  /* sizeof(float)*2*Numfilters  */");
                    stringBuilder.AppendLine("\t0x00000000 , /* Output level peak */");
                    stringBuilder.AppendLine("\tso_int(2*RepCount)  /* sizeof(float)*2*Numfilters  */");
                    stringBuilder.AppendLine("\tso_int(BlockSize*5)  /* sizeof(float)*sampleRate*reps*2 */");
                    stringBuilder.AppendLine("\t(int*)(&compGain_1514[0]), /* byte address is by the element size */");
                    stringBuilder.AppendLine($"{Uid}, /* scale factor for ouput of LF */");
                    stringBuilder.AppendLine("\t(float*)(&FIO2_x[0]), /* scratch vector for individual removal of 2 components */");
                    stringBuilder.AppendLine("\t(float*)(0x00000000), /* gain */");
                    stringBuilder.AppendLine("\tso_int(0) /* gain */");
                    stringBuilder.AppendLine(");");
                    stringBuilder.AppendLine(".section/dm seg_pmda;");
                    stringBuilder.AppendLine(".var FIO2_Comp_Scrub[BlockSize];");
                    stringBuilder.AppendLine(".var FIO2_Comp_1514_x[FilterLength];");
                    stringBuilder.AppendLine(".var FIO2_Comp_1514_y[FilterLength];");
                    stringBuilder.AppendLine("/* These RingBuffers hold the inputs/outputs: one is in-place for modulo addressing, the scratch driver is used on SimpleSink to set modulo addressing accordingly (for dataflow) */");
                    stringBuilder.AppendLine("static float loww_1514_out[(-2*(RepetitionCount-1))];");
                    stringBuilder.AppendLine("static float compGain_1514[(4*RepCount)];");
                    stringBuilder.AppendLine("static float FIO2_x[(5*BlockSize)];");
                    stringBuilder.AppendLine("static float min_meanpower;");
                    stringBuilder.AppendLine("static float min_meanpower_topbranch;");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_x_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_x_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_y_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float 1514_comp_coeff_y_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float loww_1514_comp_coeff_x_start[7] = { 0, 0, 0, 0.0, 0.0 };");
                    stringBuilder.AppendLine("static float loww_1514_comp_coeff_y_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
                    stringBuilder.AppendLine(".var _CoeffLengthChange_state;");
                    // The single-repetition layout, shared with the fixed-point generator up to
                    // the lowpass coefficients.
                    if (this.RepCount == 1)
                    {
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize} = _NewDualRingBufferCircular(&_{Uid}_{ToString()}_state, 48000);");
                        stringBuilder.AppendLine("/* Used as a parameter to the constructor of type AudioChannels.IRingBufferReadWrite  */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input[BlockSize*2];");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* signals to dataflow what type of modulo addressing circular buffer will be placed  */");
                        stringBuilder.AppendLine("static SignalType FIO2_Comp_forth_input_signal_type = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine(".var FIO2_Comp_1_state[ALEN(FIO2_Comp_loww_state)] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_Comp_loww_state), /* length */");
                        stringBuilder.AppendLine($"\t&{Uid}_{ToString()}_forth_input_appl_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("\t&_1514.FIO2_Comp_loww_state,");
                        stringBuilder.AppendLine("\t&FIO2_Comp_loww_C1,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine($"{Uid}_{ToString()}_forth_input_dataflow_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("};");
                        stringBuilder.AppendLine(".section/pm seg_pmco;");
                        stringBuilder.AppendLine(".var FIO2_lowpass_gh[127] = ");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[0]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[1]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[2]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[3])");
                        // The floating-point path declares a FIO2_lofir_composite_gh table here,
                        // which the lofir state tables and the CSource text refer to through ALEN.
                        stringBuilder.AppendLine(".var FIO2_lofir_composite_gh[128] = ");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients_only[0]),");
                        stringBuilder.AppendLine("\tso_fixed(0.0)");
                        stringBuilder.AppendLine(";");
                    }
                    else
                    {
                        // With RepCount other than 1, the circular-buffer comment is written
                        // before the terminator, the reverse of the fixed-point order.
                        stringBuilder.AppendLine("/* Circular buffers for every repetition */");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine($"/* circular buffer length: {-5L * BlockSize} */");
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize} = _NewDualRingBufferCircular(&_{Uid}_0_state, 48000);");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_0[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 0 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_0_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* scratch 0 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_1[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 1 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_1_scratch[BlockSize*2];");
                        stringBuilder.AppendLine("/* scratch 1 */");
                        stringBuilder.AppendLine(".VAR/DM/RAM/CIRC 1514_circ_buffer_2[BlockSize*2];");
                        stringBuilder.AppendLine("/* buffer 2 */");
                        stringBuilder.AppendLine($"{Uid}_0_circ_buffer_dataflow_buff_handler, /* input circular buffer */");
                        stringBuilder.AppendLine("static SignalType 1514_input_oneAlgorithmcircularbufferSignalType_0 = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var 1514_circ_state;");
                        stringBuilder.AppendLine(".section/dm seg_pmda;");
                        stringBuilder.AppendLine(".var/circ 1514_composite_coeff[(-2*(RepetitionCount-1))] = ");
                        stringBuilder.AppendLine(".section/pm seg_pmco;");
                        stringBuilder.AppendLine(".var FIO2_gh[127] = ");
                        // Same index arithmetic as the fixed-point loop. RepCount 2 runs once with
                        // j = 1 and references indices 3 and 4; RepCount 1 never reaches this
                        // branch.
                        for (int j = 1; j < this.RepCount; j++)
                        {
                            stringBuilder.AppendLine($"\tso_float(toeplitzCoefficients[{2 * j + 1}]),");
                            stringBuilder.AppendLine($"\tso_fixed(ToeplitzLowpassCoefficients_only[{2 * j + 2}]),");
                            stringBuilder.AppendLine("\tso_float(0.0), /* */");
                            stringBuilder.AppendLine("\tso_fixed(0.0), /* */");
                        }
                        stringBuilder.AppendLine($"/* buffer length: {-2 * (RepCount - 1)} */");
                        stringBuilder.AppendLine(".var/circ FIO2_lofir_input[(-2*(RepetitionCount-1))];");
                        stringBuilder.AppendLine(".var/circ FIO2_lofir_input_scratch[(-2*(RepetitionCount-1))];");
                        stringBuilder.AppendLine("static SignalType FIO2_lofir_input_signal_type = E_SignalType_FixedSigned;");
                        stringBuilder.AppendLine("$FIO2_lofir_input_appl_buff_handler = _NewDualRingBufferCircular(&_1514_state, _FIO2_lofir_input, (-2*(RepetitionCount-1)), 48000, eCircularBufferProductionType_fir_1514);");
                        // The handler suffix is again RepCount - 1, computed in C#.
                        stringBuilder.AppendLine($"$buff_handler_{RepCount - 1} = _NewDualRingBufferCircular(&_{Uid}_lofir_state, 48000);");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var FIO2_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_lofir_composite_gh),");
                        stringBuilder.AppendLine("\t(-2*(RepetitionCount-1)),");
                        stringBuilder.AppendLine("\t0,");
                        stringBuilder.AppendLine("\t(int) get_SignBuf_address(&FIO2_lofir_input_signal_type),");
                        stringBuilder.AppendLine("\t(int *)0,");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t1,");
                        stringBuilder.AppendLine("\t&FIO2FIO2_lofir_composite_coeff[0], /* Special case, first element index must be changed */");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\t&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t0.0,");
                        // BlockSize / 2 - 1 is computed in C#. For example, BlockSize 128 gives
                        // 63.
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize / 2u - 1u} = _NewDualRingBufferCircular(&_{Uid}_1_state, 48000);");
                        stringBuilder.AppendLine("\t0x00000000,");
                        stringBuilder.AppendLine("\t0x00000000");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var 1514_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tso_int(ALEN(lowpass_composite_coeff)),");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\tso_int(&1514_lofir_input_appl_buff_state),");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine($"{Uid}_1_lofir_input_dataflow_buff_state,");
                        stringBuilder.AppendLine("\t(int *)&1514_input_signal_type[RepetitionCount],");
                        stringBuilder.AppendLine("\tso_fixed(1.0),");
                        stringBuilder.AppendLine("\tso_int(1), /*sigma S2 (int)*/");
                        stringBuilder.AppendLine("\t(v6int)(1514_composite_coeff), /* I will exceptionally make Firgen point to internal shortened array of coefficients */");
                        stringBuilder.AppendLine("\tso_int(2*(RepetitionCount-1)), /* Sent twice: once for 48kHz, not used for 44.1 */");
                        stringBuilder.AppendLine("\t(v6int)&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t(v6int)&_CoeffLengthChange_state,");
                        stringBuilder.AppendLine("\t(v6int)&samplingFreq,");
                        stringBuilder.AppendLine("\tso_int(0),");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine("\t0.0");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".var _CoeffLengthChange_state;");
                        stringBuilder.AppendLine("\t(v6int)&samplingFreq,");
                        stringBuilder.AppendLine("\tso_int(0),");
                        stringBuilder.AppendLine("\t0.0");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine("static float min_meanpower;");
                        stringBuilder.AppendLine(".section/dm seg_pmda;");
                        stringBuilder.AppendLine($"{Uid}_samplingRate;");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var FIO2_lofir_input_state[22] = ");
                        stringBuilder.AppendLine("\tALEN(FIO2_lofir_composite_gh),");
                        stringBuilder.AppendLine("\tso_int(2*(RepetitionCount-1)),");
                        stringBuilder.AppendLine("\t(int) get_SignBuf_address(&FIO2_lofir_input_signal_type),");
                        stringBuilder.AppendLine("\t(int *)0,");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t1,");
                        stringBuilder.AppendLine("\t&FIO2FIO2_lofir_composite_coeff[0], /* Special case, first element index must be changed */");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\t&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine($"$buff_handler_{BlockSize / 2u - 1u} = _NewDualRingBufferCircular(&_{Uid}_2_state, 48000);");
                        stringBuilder.AppendLine("\t0x00000000,");
                        stringBuilder.AppendLine("\t0x00000000");
                        stringBuilder.AppendLine(";");
                        stringBuilder.AppendLine(".section/dm seg_dmda;");
                        stringBuilder.AppendLine(".var FIO2_Comp_2_state[22] = ");
                        stringBuilder.AppendLine("\tSIGMA_TO_32bit_FLOAT_NormRat(1),");
                        stringBuilder.AppendLine("\t(128-(-2*(RepetitionCount-1))),");
                        stringBuilder.AppendLine("\tso_int(&1514_lofir_input_appl_buff_state),");
                        stringBuilder.AppendLine("\t0.0,");
                        stringBuilder.AppendLine($"{Uid}_2_lofir_input_dataflow_buff_state,");
                        stringBuilder.AppendLine("\t(int *)&1514_input_signal_type[0],");
                        stringBuilder.AppendLine("\tso_fixed(1.0),");
                        stringBuilder.AppendLine("\tso_int(1), /*sigma S2 (int)*/");
                        stringBuilder.AppendLine("\t(v6int)(highpass_composite_coeff),");
                        stringBuilder.AppendLine("\t(v6int)&_1514_toe_1514_state,");
                        stringBuilder.AppendLine("\t(v6int)&_CoeffLengthChange_state,");
                        stringBuilder.AppendLine($"/* buffer length: {-2 * (RepCount - 1)} */");
                        stringBuilder.AppendLine("static float min_meanpower_topbranch;");
                        // The number here is 4 * RepCount + 5, where the fixed-point generator
                        // prints 4 * RepCount. For example, RepCount 2 prints 13.
                        stringBuilder.AppendLine($"/* buffer length: {4 * RepCount + 5} */");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[0]),");
                        stringBuilder.AppendLine("static float compGain_1514[(4*RepCount)];");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[1]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[2]),");
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients[3])");
                        stringBuilder.AppendLine("};");
                        stringBuilder.AppendLine("static float compGain_1514[(5*RepCount-2)];");
                        // The floating-point multi-repetition text ends with these two
                        // lowpass-only lines and has no trailing FIO2_x declaration, unlike the
                        // fixed-point text.
                        stringBuilder.AppendLine("\tso_fixed(ToeplitzLowpassCoefficients_only[0]),");
                        stringBuilder.AppendLine("\tso_fixed(0.0)");
                    }
                }
            }
            return stringBuilder.ToString();
		}

		/// <summary>
		/// Builds the CSource text as a list of literal lines. It reads no instance state, so every
		/// call yields the same content in the same order. The lines declare the lowpass and
		/// highpass coefficient arrays, the compressor tables, the ring buffers with their
		/// handlers, the lofir state tables and the composite coefficient table.
		/// </summary>
		private static ArrayList GetCSourceLines()
		{
			ArrayList arrayList = new ArrayList();
            // The leading comment and separator lines are copied verbatim into the generated
            // source.
            arrayList.Add("// JDoe Feb2020");
            arrayList.Add("/////////////////////////////////////////////////");
            arrayList.Add("// Low Pass Definitions");
            arrayList.Add("/////////////////////////////////////////////////");
            // The lowpass array holds fifteen hex words and a closing so_float(0.0). The Code
            // generators refer to it through ALEN(lowpass_composite_coeff), so its length affects
            // those tables.
            arrayList.Add("static float* lowpass_composite_coeff[] =");
            arrayList.Add("{");
            // Each hex word carries its own comment stating the intended value. Editing a word
            // without updating that comment leaves the two out of step.
            arrayList.Add("\t0x3e52e835, /* toeplitz coeffs:-1, fixed:8:24, hex:3e52e835, floating point: 0.2036943 */");
            arrayList.Add("\t0x3ea80ed0, /* toeplitz coeffs: 0, fixed:8:24, hex:3ea80ed0, floating point: 0.3299997 */");
            arrayList.Add("\t0x3ee57081, /* toeplitz coeffs: 1, fixed:8:24, hex:3ee57081, floating point: 0.4474981 */");
            arrayList.Add("\t0x3f1f6dac, /* toeplitz coeffs: 2, fixed:8:24, hex:3f1f6dac, floating point: 0.6218828 */");
            arrayList.Add("\t0x3f486266, /* toeplitz coeffs: 3, fixed:8:24, hex:3f486266, floating point: 0.781253 */");
            arrayList.Add("\t0x3f6982cb, /* toeplitz coeffs: 4, fixed:8:24, hex:3f6982cb, floating point: 0.9062499 */");
            arrayList.Add("\t0x3f8649db, /* toeplitz coeffs: 5, fixed:8:24, hex:3f8649db, floating point: 1.050003 */");
            arrayList.Add("\t0x3f978d2b, /* toeplitz coeffs: 6, fixed:8:24, hex:3f978d2b, floating point: 1.18438 */");
            arrayList.Add("\t0x3fa77a3b, /* toeplitz coeffs: 7, fixed:8:24, hex:3fa77a3b, floating point: 1.308123 */");
            arrayList.Add("\t0x3fb45503, /* toeplitz coeffs: 8, fixed:8:24, hex:3fb45503, floating point: 1.40938 */");
            arrayList.Add("\t0x3fbe362c, /* toeplitz coeffs: 9, fixed:8:24, hex:3fbe362c, floating point: 1.487492 */");
            arrayList.Add("\t0x3fc54321, /* toeplitz coeffs: 10, fixed:8:24, hex:3fc54321, floating point: 1.540319 */");
            arrayList.Add("\t0x3fc9e996, /* toeplitz coeffs: 11, fixed:8:24, hex:3fc9e996, floating point: 1.575 */");
            arrayList.Add("\t0x3fca5191, /* toeplitz coeffs: 12, fixed:8:24, hex:3fca5191, floating point: 1.58125 */");
            arrayList.Add("\t0x3f999999, /* toeplitz coeffs: 13, fixed:8:24, hex:3f999999, floating point: 1.2 */");
            arrayList.Add("\tso_float(0.0), /* */");
            arrayList.Add("};");
            arrayList.Add("/////////////////////////////////////////////////");
            arrayList.Add("// High pass filter definition");
            // Nine highpass hex words. FIO2_Comp_2_state in both Code generators points to this
            // array by name.
            arrayList.Add("static float* highpass_composite_coeff[] =");
            arrayList.Add("{");
            arrayList.Add("\t0x3f2467c5, /* toeplitz coeffs: 0, fixed:8:24, hex:3f2467c5, floating point:0.6416812 */");
            arrayList.Add("\t0x3e9d97bf, /* toeplitz coeffs: 1, fixed:8:24, hex:3e9d97bf, floating point:0.3078049 */");
            arrayList.Add("\t0x3cc50298, /* toeplitz coeffs: 2, fixed:8:24, hex:3cc50298, floating point:0.02408504 */");
            arrayList.Add("\t0xbde82a42, /* toeplitz coeffs: 3, fixed:8:24, hex:bde82a42, floating point:-0.1137467 */");
            arrayList.Add("\t0x3bbc1aea, /* toeplitz coeffs: 4, fixed:8:24, hex:3bbc1aea, floating point:0.00574863 */");
            arrayList.Add("\t0x3ca8395c, /* toeplitz coeffs: 5, fixed:8:24, hex:3ca8395c, floating point:0.02052176 */");
            arrayList.Add("\t0x3d42bb64, /* toeplitz coeffs: 6, fixed:8:24, hex:3d42bb64, floating point:0.04756105 */");
            arrayList.Add("\t0xbb59182c, /* toeplitz coeffs: 7, fixed:8:24, hex:bb59182c, floating point:-0.00331991 */");
            arrayList.Add("\t0xbbc7599c, /* toeplitz coeffs: 8, fixed:8:24, hex:bbc7599c, floating point:-0.00610159 */");
            arrayList.Add("};");
            // Only the first word of the FIO2_Comp_loww table is initialised in this text. The
            // emitted state tables take FIO2_Comp_loww_state's length through ALEN.
            arrayList.Add(".var FIO2_Comp_loww[22] = ");
            arrayList.Add("{");
            arrayList.Add("0x00000dc0, /* THRESH, fixed:22:10, hex: 00000DC0 ,floating point: 3.5 */ ");
            arrayList.Add("};");
            arrayList.Add(".var FIO2_Comp_loww_state[21] = ");
            arrayList.Add("{");
            arrayList.Add("ALEN(FIO2_Comp_Scrub),  /* Length of this struct */");
            arrayList.Add("};");
            arrayList.Add(".var FIO2_Comp_Scrub[BlockSize];");
            arrayList.Add(".section/dm seg_dmda;");
            arrayList.Add(".var FIO2_Comp_1514_x[FilterLength];");
            arrayList.Add(".var FIO2_Comp_1514_y[FilterLength]");
            arrayList.Add(";");
            arrayList.Add("/* These RingBuffers hold the inputs/outputs: one is in-place for modulo addressing,");
            arrayList.Add("the scratch driver is used on SimpleSink to set modulo addressing accordingly (for dataflow) */");
            // The application-side and dataflow-side handlers wrap the forth_input buffer and its
            // scratch twin respectively, both BlockSize*2 long and built with the same production
            // type.
            arrayList.Add(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input[BlockSize*2];  /* Used as a parameter to the constructor of type AudioChannels.IRingBufferReadWrite  */");
            arrayList.Add(".section/dm seg_dmda;");
            arrayList.Add("$FIO2_Comp_forth_input_appl_buff_handler = _NewDualRingBufferCircular(&_1514_state, _FIO2_Comp_forth_input, BlockSize*2 , 48000, eCircularBufferProductionType_FIR_1514);");
            arrayList.Add(".VAR/DM/RAM/CIRC FIO2_Comp_forth_input_scratch[BlockSize*2]; /* signals to dataflow what type of modulo addressing circular buffer will be placed  */");
            arrayList.Add("static SignalType FIO2_Comp_forth_input_signal_type = E_SignalType_FixedSigned;");
            arrayList.Add("$FIO2_Comp_forth_input_dataflow_buff_handler= _NewDualRingBufferCircular(&_1514_state, _FIO2_Comp_forth_input_scratch, BlockSize*2 , 48000, eCircularBufferProductionType_FIR_1514);");
            arrayList.Add("static float loww_1514_out[(-2*(RepetitionCount-1))];");
            arrayList.Add("static float compGain_1514[(4*RepCount)]");
            arrayList.Add(";");
            arrayList.Add("static float FIO2_x[(5*BlockSize)];");
            arrayList.Add(".section/dm seg_dmda;");
            arrayList.Add(".section/pm seg_pmco;");
            // Seven lowpass entries referenced by symbolic index, whereas the Code generators emit
            // only four of them in their single-repetition branch.
            arrayList.Add(".var FIO2_lowpass_gh[127] = ");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[0]), /* toeplitz coeffs:-1, fixed:8:24, hex:3867e97d , floating point: 5.055028e-005 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[1]), /* toeplitz coeffs: 0, fixed:8:24, hex:3896b856 , floating point: 0.0001432076 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[2]), /* toeplitz coeffs: 1, fixed:8:24, hex:38c0b06f , floating point: 0.0002363749 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[3]), /* toeplitz coeffs: 2, fixed:8:24, hex:39094cea , floating point: 0.0004996622 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[4]), /* toeplitz coeffs: 3, fixed:8:24, hex:394ce549 , floating point: 0.0007496814 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[5]), /* toeplitz coeffs: 4, fixed:8:24, hex:39872747 , floating point: 0.001038039 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients[6]) /* toeplitz coeffs: 5, fixed:8:24, hex:39afd6ac , floating point: 0.001335829 */");
            arrayList.Add(";");
            // Two entries by symbolic index from ToeplitzLowpassCoefficients_only. The lofir state
            // tables below use ALEN of this table as their first word.
            arrayList.Add(".var FIO2_lofir_composite_gh[128] = ");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients_only[0]), /* toeplitz coeffs:-1, fixed:8:24, hex:04024b48,. floating point: 0.0242517 */");
            arrayList.Add("so_fixed(ToeplitzLowpassCoefficients_only[1]);");
            arrayList.Add(".section/dm seg_dmda;");
            // The lofir input buffer and its scratch buffer are each wrapped by their own handler,
            // application side and dataflow side, sized by the same symbolic RepetitionCount
            // expression.
            arrayList.Add(".var/circ FIO2_lofir_input[(-2*(RepetitionCount-1))]");
            arrayList.Add(";");
            arrayList.Add("$FIO2_lofir_input_appl_buff_handler = _NewDualRingBufferCircular(&_1514_state, _FIO2_lofir_input, (-2*(RepetitionCount-1)), 48000, eCircularBufferProductionType_fir_1514);");
            arrayList.Add(".var/circ FIO2_lofir_input_scratch[(-2*(RepetitionCount-1))];");
            arrayList.Add("$FIO2_lofir_input_dataflow_buff_handler = _NewDualRingBufferCircular(&_1514_state, _FIO2_lofir_input_scratch, (-2*(RepetitionCount-1)), 48000, eCircularBufferProductionType_fir_1514);");
            arrayList.Add("static SignalType FIO2_lofir_input_signal_type = E_SignalType_FixedSigned;");
            // This FIO2_lofir_input_state carries fewer entries than the versions written by the
            // Code generators, which add more words around the same fields.
            arrayList.Add(".var FIO2_lofir_input_state[22] = ");
            arrayList.Add("ALEN(FIO2_lofir_composite_gh),");
            arrayList.Add("(-2*(RepetitionCount-1)),");
            arrayList.Add("0,");
            arrayList.Add("(int) get_SignBuf_address(&FIO2_lofir_input_signal_type),");
            arrayList.Add("SIGMA_TO_32bit_FLOAT_NormRat(1),");
            arrayList.Add("&FIO2FIO2_lofir_composite_coeff[0], /* Special case, first element index must be changed */");
            arrayList.Add("&_1514_toe_1514_state;");
            arrayList.Add(".section/dm seg_dmda;");
            // This copy refers to FIO2_Comp_1_forth_input handler symbols. The single-repetition
            // branch of the Code generators instead builds those names from Uid and ToString.
            arrayList.Add(".var FIO2_Comp_1_state[ALEN(FIO2_Comp_loww_state)] = ");
            arrayList.Add("/* ALGO = Compressor == FFTBlockSize*2 * (Block)size) */");
            arrayList.Add("ALEN(FIO2_Comp_loww_state), /* length */");
            arrayList.Add("(BlockSize), /* length */");
            arrayList.Add("&FIO2_Comp_1_forth_input_appl_buff_handler, /* input circular buffer */");
            arrayList.Add("&FIO2_Comp_1_forth_input_dataflow_buff_handler, /* input circular buffer */");
            arrayList.Add("&_1514.FIO2_Comp_loww_state,");
            arrayList.Add("&FIO2_Comp_loww_C1,");
            arrayList.Add("&FIO2_Comp_loww_C2,");
            arrayList.Add("0.0,");
            arrayList.Add("0.0");
            arrayList.Add(";");
            arrayList.Add("static float min_meanpower;");
            arrayList.Add("static float min_meanpower_topbranch;");
            arrayList.Add(".section/dm seg_dmda;");
            // Lists both the application and dataflow lofir buffer states, whereas the Code
            // generators place only the application state here and use a Uid-based dataflow
            // symbol.
            arrayList.Add(".var 1514_lofir_input_state[22] = ");
            arrayList.Add("so_int(ALEN(lowpass_composite_coeff)),");
            arrayList.Add("so_int(2*(RepetitionCount-1)),           ");
            arrayList.Add("so_int(&1514_lofir_input_appl_buff_state),   ");
            arrayList.Add("so_int(&1514_lofir_input_dataflow_buff_state),");
            arrayList.Add("0x00000000,");
            arrayList.Add("(int *)&1514_input_signal_type[RepetitionCount],");
            arrayList.Add("(int *)0,");
            arrayList.Add("so_fixed(1.0),");
            arrayList.Add("so_int(1), /*sigma S2 (int)*/");
            arrayList.Add("(v6int)(1514_composite_coeff), /* I will exceptionally make Firgen point to internal shortened array of coefficients */");
            arrayList.Add("so_int(2*(RepetitionCount-1)), /* Sent twice: once for 48kHz, not used for 44.1 */ length");
            arrayList.Add("(v6int)&_1514_toe_1514_state,");
            arrayList.Add("(v6int)&_CoeffLengthChange_state,");
            arrayList.Add("(v6int)&samplingFreq,");
            arrayList.Add("so_int(0),");
            arrayList.Add("0.0,");
            arrayList.Add("0.0;");
            arrayList.Add(".section/dm seg_pmda;");
            // Lists toeplitzCoefficients entries 0 through 14, fifteen names in all. The
            // multi-repetition loop in the Code generators references only odd indices from 3
            // upward.
            arrayList.Add(".var/circ 1514_composite_coeff[(-2*(RepetitionCount-1))] = ");
            arrayList.Add("so_float(toeplitzCoefficients[0]), so_float(toeplitzCoefficients[1]), so_float(toeplitzCoefficients[2]), so_float(toeplitzCoefficients[3]),");
            arrayList.Add("so_float(toeplitzCoefficients[4]), so_float(toeplitzCoefficients[5]), so_float(toeplitzCoefficients[6]), so_float(toeplitzCoefficients[7]),");
            arrayList.Add("so_float(toeplitzCoefficients[8]), so_float(toeplitzCoefficients[9]), so_float(toeplitzCoefficients[10]), so_float(toeplitzCoefficients[11]),");
            arrayList.Add("so_float(toeplitzCoefficients[12]), so_float(toeplitzCoefficients[13]), so_float(toeplitzCoefficients[14])");
            arrayList.Add("};");
            arrayList.Add(".var _CoeffLengthChange_state;");
            // These are the same four start and end coefficient declarations that both Code
            // generators emit, so the CSource text and the Code text declare them identically.
            arrayList.Add("static float 1514_comp_coeff_x_start[7] = { 0, 0, 0, 0.0, 0.0 };");
            arrayList.Add("static float 1514_comp_coeff_x_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
            arrayList.Add("static float 1514_comp_coeff_y_start[7] = { 0, 0, 0, 0.0, 0.0 };");
            arrayList.Add("static float 1514_comp_coeff_y_end[7] = { (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, (-2*(RepetitionCount-1))-2, 0.0, 0.0 };");
            return arrayList;
        }
    }
}
