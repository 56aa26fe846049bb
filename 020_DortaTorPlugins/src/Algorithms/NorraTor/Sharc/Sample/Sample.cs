namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Sample
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Dynamic Enhancement Mono Algorithm class
    /// </summary>
    public sealed class SharcXIDynamicEnhancementMono : DynamicEnhancementMonoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target passes hasLib false, so the output carries no extra trailing blank lines.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetState(false, Frameworks.Main.FileCode);

        /// <summary>
        /// C Source.
        /// N/A
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// State 32 Memory.
        /// Memory required for allocating x state elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32Mem => 4;

        /// <summary>
        /// State 48 Memory.
        /// Memory required for allocating x state elements of 48 bit SHARC MCU words.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Param Memory.
        /// Memory required for allocating x parameter elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeParamMem => 9;

        /// <summary>
        /// Circ32.
        /// Memory required allocating x state elements of 32bit unpacked circ buffers
        /// </summary>
        public long SizeCirc32Mem => 5;

        /// <summary>
        /// Circ48.
        /// Memory required allocating x state elements of 48bit circ buffers
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// SIMD Circ32.
        /// Memory required allocating x state elements of SIMD circ buffers
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Scratch Memory.
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Scratch Memory (Pre-initialized).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Scratch Memory (Program Memory).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Table Memory.
        /// Memory required for the Constant memory. (i.e. SigmaStudio property Table Memory string, and Table Memory Language (used when generating SigmaDSP generic memory files)
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// State 32 B Memory.
        /// Memory required for allocating x state B elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// State 32 C Memory.
        /// Memory required for allocating x state C elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the Source Type.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties for non-supplied files.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The 46x target passes hasLib true and an empty string for s.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetState(true, string.Empty);

        /// <summary>
        /// Gets the Processing Type
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name
        /// </summary>
        public override string Name => "CE/DYN/ED/1.1/0/1/2/0/2/1/3/2/2/3/3/1M";

        /// <summary>
        /// Gets the version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the per-target block for the mono effect: one complete ALG/FILEPROG/FILECODE
        /// group, with its own include and tables, for every target pin. With two target pins the
        /// tables are written twice; with none the result is an empty string. The s argument is not
        /// read.
        /// </summary>
        string GetState(bool hasLib, string s)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Pins are visited in list order, so the include and table blocks appear in the same
            // order as the pin definitions.
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    stringBuilder.AppendLine("ALG{");
                    stringBuilder.AppendLine("FILEPROG{");
                    stringBuilder.AppendLine("FILECODE{");
                    // The include file name is the instance Uid, an underscore, then the pin name
                    // plus ".asmh"; it must match the name under which the per-pin header is
                    // generated.
                    stringBuilder.AppendLine("ADDCODE{ include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");

                    // The TABLE constants below are written as fixed literals with no culture
                    // formatting, so their text never depends on the machine's regional settings.
                    stringBuilder.AppendLine("TABLE{");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_param = 100, 200, 800, 0.2, 10, 6, 18;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_70 = 3, 0.00581068629678057;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_80 = 3, 0.0003136462989443618;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_85 = 3, 0.0000013142667149568362;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_90 = 3, 5.687220009531638e-7;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_100 = 3, 18300;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_105 = 3, 0.0006103425696471416;");
                    stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MM_3k = 3, 0.201734;");
                    stringBuilder.AppendLine("}TABLE");
                    stringBuilder.AppendLine(string.Empty);
                    stringBuilder.AppendLine("DATATABLE {");
                    // These DATATABLE rows are fixed hex words copied verbatim into the output;
                    // each row here has nine entries and the generated code reads them by those
                    // names.
                    stringBuilder.AppendLine(".const $DATATABLE_Sample_Normaliser_Coeffs_Table0 = 0x023A0E, 0x000000, 0x000000, 0x000000, 0x4ba2bc, 0x000000, 0x000000, 0x000000, 0xC0E3BA;");
                    stringBuilder.AppendLine(".const $DATATABLE_Sample_Normaliser_Coeffs_Table1 = 0x000000, 0x400000, 0x000000, 0x001291, 0xF990AF, 0x000000, 0x001291, 0x400000, 0x000000;");
                    stringBuilder.AppendLine("}DATATABLE");
                    // Closers are written in the reverse order of the openers above, so the
                    // FILECODE, FILEPROG and ALG groups nest correctly.
                    stringBuilder.AppendLine("}FILECODE");

                    stringBuilder.AppendLine("}FILEPROG");
                    stringBuilder.AppendLine("}ALG");
                }
            }

            return stringBuilder.ToString();
        }

        /// <inheritdoc />
        public SharcXIDynamicEnhancementMono()
        {
            // Registers pins 0 to 4 with the shared sampling-rate converter so their bound signal
            // frequencies are doubled for this effect. The indexer throws if the base class
            // defines fewer than five pins.
            SamplingRateConversion.Instance.DoubleBoundSignalFrequenciesForAlgo(this, new[]
            {
                _pinDefinitions[0],
                _pinDefinitions[1],
                _pinDefinitions[2],
                _pinDefinitions[3],
                _pinDefinitions[4]
            });
        }
    }

    /// <summary>
    /// Dynamic Enhancement Stereo Algorithm class
    /// </summary>
    public sealed class SharcXIDynamicEnhancementStereo : DynamicEnhancementStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target passes hasLib false.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetState(false, Frameworks.Main.FileCode);

        /// <summary>
        /// C Source.
        /// N/A
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// State 32 Memory.
        /// Memory required for allocating x state elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32Mem => 16;

        /// <summary>
        /// State 48 Memory.
        /// Memory required for allocating x state elements of 48 bit SHARC MCU words.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Param Memory.
        /// Memory required for allocating x parameter elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeParamMem => 9;

        /// <summary>
        /// Circ32.
        /// Memory required allocating x state elements of 32bit unpacked circ buffers
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Circ48.
        /// Memory required allocating x state elements of 48bit circ buffers
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// SIMD Circ32.
        /// Memory required allocating x state elements of SIMD circ buffers
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Scratch Memory.
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Scratch Memory (Pre-initialized).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Scratch Memory (Program Memory).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Table Memory.
        /// Memory required for the Constant memory. (i.e. SigmaStudio property Table Memory string, and Table Memory Language (used when generating SigmaDSP generic memory files)
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// State 32 B Memory.
        /// Memory required for allocating x state B elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// State 32 C Memory.
        /// Memory required for allocating x state C elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the Source Type.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties for non-supplied files.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The 46x target passes hasLib true, which only adds a trailing blank line.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetState(true, string.Empty);

        /// <summary>
        /// Gets the Processing Type
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name
        /// </summary>
        public override string Name => "CE/DYN/ED/1.1/0/2/2/1/4/2/2/1/2/3/3/1S";

        /// <summary>
        /// Gets the version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the stereo effect's block: one include line per target pin, then a single shared
        /// set of tables written once, regardless of how many pins are targets. The s argument is
        /// not read.
        /// </summary>
        string GetState(bool hasLib, string s)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // Both branches below append the same include line, so the first-pin flag changes
            // nothing in the output; it only tracks whether a target pin has been seen.
            bool first = true;
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    if (first)
                    {
                        stringBuilder.AppendLine("ADDCODE{ include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");
                        first = false;
                    }
                    else
                    {
                        stringBuilder.AppendLine("ADDCODE{ include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");
                    }
                }
            }

            // The tables follow all the includes, so every include line comes before any TABLE or
            // DATATABLE text.
            stringBuilder.AppendLine("TABLE{");
            stringBuilder.AppendLine(string.Empty);
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_param = 100, 200, 800, 0.2, 10, 6, 18;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_70 = 3, 0.00581068629678057;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_80 = 3, 0.0003136462989443618;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_85 = 3, 0.0000013142667149568362;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_90 = 3, 5.687220009531638e-7;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_100 = 3, 18300;");
            stringBuilder.AppendLine(".const $TABLE_Sample_Psy_V4_SM_2fs_c_MP_105 = 3, 0.0006103425696471416;");
            stringBuilder.AppendLine("}TABLE");
            stringBuilder.AppendLine("DATATABLE {");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Normaliser_Coeffs_Table0 = 0x023A0E, 0x000000, 0x000000, 0x000000, 0x4ba2bc, 0x000000, 0x000000, 0x000000, 0xC0E3BA;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Normaliser_Coeffs_Table1 = 0x000000, 0x400000, 0x000000, 0x001291, 0xF990AF, 0x000000, 0x001291, 0x400000, 0x000000;");
            // Stereo rows alternate between six-entry and nine-entry lists; the generated code
            // relies on each row keeping its length and order.
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table0 = 0x000000, 0x000000, 0x3fa9b1, 0x3fa9b1, 0x000000, 0x000000;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table1 = 0xC05671, 0x000000, 0x3fa9b1, 0x3fa9b1, 0xC05671, 0x000000, 0x3f2bf5, 0x3f2bf5, 0xC0D40A;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table2 = 0x000000, 0x000000, 0x400000, 0x400000, 0x000000, 0x000000;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table3 = 0x000000, 0xC05436, 0x400000, 0x400000, 0xC05436, 0x000000, 0x3ECB3F, 0x3ECB3F, 0xC13497;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table4 = 0x000000, 0x000000, 0x40ab09, 0x40ab09, 0x000000, 0x000000;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table5 = 0xC05436, 0x000000, 0x40ab09, 0x40ab09, 0xC05436, 0x000000, 0x40ed25, 0x40ed25, 0xC1292B;");
            stringBuilder.AppendLine(".const $DATATABLE_Sample_Stereo_Table6 = 0x000000, 0x000000, 0x3e72ec, 0x3e72ec, 0x000000, 0x000000;");
            stringBuilder.AppendLine("}DATATABLE");
            // An empty LIB group is still written, so a consumer that looks for the LIB markers
            // finds them even with no library content.
            stringBuilder.AppendLine("LIB{");
            stringBuilder.AppendLine("}LIB");
            stringBuilder.AppendLine("}FILECODE");
            stringBuilder.AppendLine(string.Empty);
            // With hasLib true one more blank line is appended after FILECODE; nothing else
            // differs between the two targets.
            if (hasLib)
            {
                stringBuilder.AppendLine(string.Empty);
            }

            return stringBuilder.ToString();
        }

        /// <inheritdoc />
        public SharcXIDynamicEnhancementStereo()
        {
            // Registers pins 0 to 11 with the sampling-rate converter; the base class must define
            // at least twelve pins or this throws.
            SamplingRateConversion.Instance.DoubleBoundSignalFrequenciesForAlgo(this, new[]
            {
                _pinDefinitions[0],
                _pinDefinitions[1],
                _pinDefinitions[2],
                _pinDefinitions[3],
                _pinDefinitions[4],
                _pinDefinitions[5],
                _pinDefinitions[6],
                _pinDefinitions[7],
                _pinDefinitions[8],
                _pinDefinitions[9],
                _pinDefinitions[10],
                _pinDefinitions[11]

            });
        }

    }

    /// <summary>
    /// Loudness Low And High Algorithm class
    /// </summary>
    public sealed class SharcXILoudnessLowAndHigh : LoudnessLowAndHigh, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target passes hasLib false, which drops the extra blank lines inside and after
        /// the tables.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetState(false, Frameworks.Main.FileCode);

        /// <summary>
        /// C Source.
        /// N/A
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Param Memory.
        /// Memory required for allocating x parameter elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeParamMem => 9;

        /// <summary>
        /// State 32 Memory.
        /// Memory required for allocating x state elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32Mem => 10;

        /// <summary>
        /// State 48 Memory.
        /// Memory required for allocating x state elements of 48 bit SHARC MCU words.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Circ32.
        /// Memory required allocating x state elements of 32bit unpacked circ buffers
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Circ48.
        /// Memory required allocating x state elements of 48bit circ buffers
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// SIMD Circ32.
        /// Memory required allocating x state elements of SIMD circ buffers
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Scratch Memory.
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Scratch Memory (Pre-initialized).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Scratch Memory (Program Memory).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Table Memory.
        /// Memory required for the Constant memory. (i.e. SigmaStudio property Table Memory string, and Table Memory Language (used when generating SigmaDSP generic memory files)
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// State 32 B Memory.
        /// Memory required for allocating x state B elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// State 32 C Memory.
        /// Memory required for allocating x state C elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the Source Type.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties for non-supplied files.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// The 46x target passes hasLib true, adding one blank line inside DATATABLE and one after
        /// FILECODE.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetState(true, string.Empty);

        /// <summary>
        /// Gets the Processing Type
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name
        /// </summary>
        public override string Name => "PA/PEQ/ED/1.1/5/1/2/3/1L";

        /// <summary>
        /// Gets the version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the loudness block. Includes are written in pairs per target pin, as described at
        /// the loop body, followed by one shared set of tables.
        /// </summary>
        string GetState(bool hasLib, string s)
        {
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < this._pinDefinitions.Count; i++)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // When a pin is a target, this line emits the include for that pin and
                    // advances the index, so the next line emits the include for the following pin
                    // whatever its IsTarget value; the loop's own increment then skips past that
                    // pair. For example, with pins 0 to 3 and pin 0 a target, includes for pins 0
                    // and 1 are written and testing resumes at pin 2.
                    stringBuilder.AppendLine("ADDCODE{include \"" + this.Uid + "_" + this._pinDefinitions[i++].Name + ".asmh\"}");
                    // If the last pin is a target, the advanced index equals Count and this
                    // indexer throws, so the pin list is expected to pair each target pin with a
                    // following pin.
                    stringBuilder.AppendLine("ADDCODE{include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");
                }
            }

            stringBuilder.AppendLine("TABLE{");
            // The parameter row holds eight values; the later code reads them by position, so
            // their order must stay as written.
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_param = 0, 200, 5000, 4000, 1.41, 0.5, 10, 4;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_70 = 3, 0.00581068629678057;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_80 = 3, 0.0003136462989443618;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_85 = 3, 0.0000013142667149568362;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_90 = 3, 5.687220009531638e-7;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_100 = 3, 18300;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MP_105 = 3, 0.0006103425696471416;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_3k = 3, 0.201734;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_5k = 3, 0.472844;");
            // This value is formatted with the invariant culture so the decimal separator is
            // always a dot; a culture with a comma separator would otherwise break the constant
            // list.
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_11k = 3, " + 0.03125.ToString(CultureInfo.InvariantCulture) + ";");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_22k = 3, 0.948225;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_55k = 3, 0.791959;");
            // Unlike its neighbours, this constant holds a single value with no leading count.
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_MM_fp = 0.0258741;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_gui = 1, 6.30700e+6;");
            stringBuilder.AppendLine(".const $TABLE_LoudnessLowAndHigh_40K_c_convert = 1, 7.7;");
            stringBuilder.AppendLine("}TABLE");
            stringBuilder.AppendLine("DATATABLE {");
            stringBuilder.AppendLine(".const $DATATABLE_Loudness_Table0 = 0x075097, 0x000000, 0x000000, 0x000000, 0x51061a, 0x000000, 0x000000, 0x000000, 0xC0cff5;");
            // A blank line is written between the first and second loudness data rows, and with
            // hasLib true a second one is added; both stay inside the DATATABLE group.
            stringBuilder.AppendLine(string.Empty);
            if (hasLib)
            {
                stringBuilder.AppendLine(string.Empty);
            }

            stringBuilder.AppendLine(".const $DATATABLE_Loudness_Table1 = 0x000000, 0x400000, 0x000000, 0x001291, 0xF990AF, 0x000000, 0x001291, 0x400000, 0x000000;");
            stringBuilder.AppendLine(".const $DATATABLE_Loudness_Table2 = 0x024e07, 0x000000, 0x000000, 0x000000, 0x4a80e8, 0x000000, 0x000000, 0x000000, 0xC2681E;");
            stringBuilder.AppendLine("}DATATABLE");
            // Empty PROGRAM and LIB groups are written so their markers are always present in the
            // output.
            stringBuilder.AppendLine("PROGRAM {");
            stringBuilder.AppendLine("}PROGRAM");
            stringBuilder.AppendLine("LIB{");
            stringBuilder.AppendLine("}LIB");
            stringBuilder.AppendLine("}FILECODE");
            stringBuilder.AppendLine(string.Empty);
            // As above, hasLib only adds one more trailing blank line.
            if (hasLib)
            {
                stringBuilder.AppendLine(string.Empty);
            }

            return stringBuilder.ToString();
        }

        /// <inheritdoc />
        public SharcXILoudnessLowAndHigh()
        {
            // Registers pins 0 to 9 with the sampling-rate converter; the base class must define
            // at least ten pins or this throws.
            SamplingRateConversion.Instance.DoubleBoundSignalFrequenciesForAlgo(this, new[]
            {
                _pinDefinitions[0],
                _pinDefinitions[1],
                _pinDefinitions[2],
                _pinDefinitions[3],
                _pinDefinitions[4],
                _pinDefinitions[5],
                _pinDefinitions[6],
                _pinDefinitions[7],
                _pinDefinitions[8],
                _pinDefinitions[9]
            });
        }

    }

    /// <summary>
    /// Phat Stereo Algorithm class
    /// </summary>
    public sealed class SharcXIPhatStereo : PhatStereo, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// The XI target's text is the same as the 46x target's, since the arguments are not read.
        /// </summary>
        string ISharcXIAlgorithm.Code => GetState(false, Frameworks.Main.FileCode);

        /// <summary>
        /// C Source.
        /// N/A
        /// </summary>
        public string CSource => string.Empty;

        /// <summary>
        /// Param Memory.
        /// Memory required for allocating x parameter elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeParamMem => 2;

        /// <summary>
        /// State 32 Memory.
        /// Memory required for allocating x state elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32Mem => 1;

        /// <summary>
        /// State 48 Memory.
        /// Memory required for allocating x state elements of 48 bit SHARC MCU words.
        /// </summary>
        public long SizeState48Mem => 0;

        /// <summary>
        /// Circ32.
        /// Memory required allocating x state elements of 32bit unpacked circ buffers
        /// </summary>
        public long SizeCirc32Mem => 0;

        /// <summary>
        /// Circ48.
        /// Memory required allocating x state elements of 48bit circ buffers
        /// </summary>
        public long SizeCirc48Mem => 0;

        /// <summary>
        /// SIMD Circ32.
        /// Memory required allocating x state elements of SIMD circ buffers
        /// </summary>
        public long SizeSIMDCirc32Mem => 0;

        /// <summary>
        /// Scratch Memory.
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMem => 0;

        /// <summary>
        /// Scratch Memory (Pre-initialized).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchExtPreMem => 0;

        /// <summary>
        /// Scratch Memory (Program Memory).
        /// Memory required for the scratch elements needed during algorithm process execution (i.e. IIR1 formatted filter coefficients)
        /// </summary>
        public long SizeScratchMemPM => 0;

        /// <summary>
        /// Table Memory.
        /// Memory required for the Constant memory. (i.e. SigmaStudio property Table Memory string, and Table Memory Language (used when generating SigmaDSP generic memory files)
        /// </summary>
        public long SizeTableMem => 0;

        /// <summary>
        /// State 32 B Memory.
        /// Memory required for allocating x state B elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32BMem => 0;

        /// <summary>
        /// State 32 C Memory.
        /// Memory required for allocating x state C elements of 32 bit SHARC MCU words.
        /// </summary>
        public long SizeState32CMem => 0;

        /// <summary>
        /// Gets the Source Type.
        /// </summary>
        public EAlgorithmSource SourceType => EAlgorithmSource.InternalC;

        /// <summary>
        /// Gets the properties for non-supplied files.
        /// </summary>
        public ICollection<string> Properties => new Collection<string>();

        /// <summary>
        /// Same output as the XI code property.
        /// </summary>
        string ISharc46xAlgorithm.Code => GetState(true, string.Empty);

        /// <summary>
        /// Gets the Processing Type
        /// </summary>
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// Gets the algorithm name
        /// </summary>
        public override string Name => "CE/VC/3D/2.0/0/0/2/1S";

        /// <summary>
        /// Gets the version number
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// Builds the stereo widening block: one include per target pin, then two data rows, with
        /// no TABLE group. The hasLib and s arguments are not read, so both targets get identical
        /// text.
        /// </summary>
        string GetState(bool hasLib, string s)
        {
            StringBuilder stringBuilder = new StringBuilder();

            bool first = true;
            for (int i = 0; i < this._pinDefinitions.Count; ++i)
            {
                if (this._pinDefinitions[i].IsTarget)
                {
                    // Both branches append the same line; the flag has no effect on the output.
                    if (first)
                    {
                        stringBuilder.AppendLine("ADDCODE{include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");
                        first = false;
                    }
                    else
                    {
                        stringBuilder.AppendLine("ADDCODE{include \"" + this.Uid + "_" + this._pinDefinitions[i].Name + ".asmh\"}");
                    }
                }
            }

            // Each of the two rows holds nine hex words and is written once, after all includes.
            stringBuilder.AppendLine("DATATABLE {");
            stringBuilder.AppendLine(".const $DATATABLE_PHAT3D_Table0 = 0x03B067, 0x000000, 0x000000, 0x000000, 0x767377, 0x000000, 0x000000, 0x000000, 0x765921;");
            stringBuilder.AppendLine(".const $DATATABLE_PHAT3D_Table1 = 0x000000, 0x400000, 0x000000, 0x000000, 0x000000, 0x000000, 0x000000, 0x400000, 0x000000;");
            stringBuilder.AppendLine("}DATATABLE");
            stringBuilder.AppendLine("LIB{");
            stringBuilder.AppendLine("}LIB");
            stringBuilder.AppendLine("}FILECODE");

            return stringBuilder.ToString();
        }

        /// <inheritdoc />
        public SharcXIPhatStereo()
        {
            // Only pins 0 and 1 are registered with the sampling-rate converter; the indexer
            // throws if fewer than two pins exist.
            SamplingRateConversion.Instance.DoubleBoundSignalFrequenciesForAlgo(this, new[]
            {
                _pinDefinitions[0],
                _pinDefinitions[1],
            });
        }

    }
}
