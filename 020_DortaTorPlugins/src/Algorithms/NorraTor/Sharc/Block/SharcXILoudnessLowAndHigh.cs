/*
 * Builds the text definition of a block-processing loudness algorithm and a C listing of it, and
 * reports the memory sizes that the definition declares. The two explicit Code properties share
 * one private builder, MyCode, and differ only in its html flag and the type string. The XI
 * interface passes false and "TYPE_FXP"; the 46x interface passes true and an empty string. MyCode
 * reads BlockSize and Uid from the base class, so those must be set before Code is read. The C
 * listing is a fixed list of lines that CSource joins through a base helper, and every getter
 * builds a new value on each read.
 */
using System;
namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SharcXILoudnessLowAndHigh block
    /// </summary>
    public sealed class SharcXILoudnessLowAndHigh : LoudnessLowAndHigh, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        /// <summary>
        /// Gets the SigmaStudio definition file string.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Passes html as false, so the two optional "// " lines are left out, and passes
                // "TYPE_FXP" as the text written between quotes after each I/O name and each ORAM
                // line. This property is an explicit interface member, so it can be reached only
                // through an ISharcXIAlgorithm reference.
                return this.MyCode(false, "TYPE_FXP");
            }
        }

        /// <summary>
        /// Gets C source file text.
        /// </summary>
        public string CSource
        {
            get
            {
                // Builds a new ArrayList on each read and joins it with the base
                // ArrayListToString. The listing is static text and does not depend on BlockSize,
                // Uid or the interface used, so two reads give the same result.
                return BaseAlgorithm.ArrayListToString(SharcXILoudnessLowAndHigh.GetArrayListCSource());
            }
        }

        /// <summary>
        /// Gets amount of param mem. Number of ParamMem words (either 24bits or 48bits) used by this Algorithm
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // This count must stay equal to the NumParamMemWords 9 line that MyCode writes.
                // Changing one without the other makes the reported size disagree with the
                // definition text.
                return 9;
            }
        }

        /// <summary>
        /// Gets amount of State32-bit mem. Number of 32-bit State memory words used by this algorithm.
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // This count matches NumStateMem32Words 10 in MyCode and
                // LoudnessLowAndHigh_NumStateWords 10 in the C listing, whose State0 to State9 run
                // from 0x3f to 0x48, which is ten words.
                return 10;
            }
        }

        /// <summary>
        /// Gets amount of State48-bit mem.  Number of 48-bit State memory words used by this algorithm.
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                // This and the remaining size properties return zero, since the definition text
                // declares only parameter memory and 32-bit state memory. Adding any other memory
                // kind to MyCode would need a matching nonzero size here.
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of CircBuffer32-bit mem.  Number of 32-bit circular buffer memory words used by this algorithm
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of CircBuffer48-bit mem.  Number of 48-bit circular buffer memory words used by this algorithm
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of SIMD CircBuffer32-bit mem. Number of 32-bit SIMD circular buffer memory words used by this algorithm.
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of Scratch48-bit mem. Number of 48-bit Scratch memory words used by this algorithm
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of PreloadExt48-bit mem. Number of 48-bit Extended Precision External Preload memory words used by this algorithm.
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of ScratchPM-bit mem. Number of Program memory words overlayed with the Scratch Bank used by this algorithm.
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of Table Memory48-bit. Number of 48-bit Table memory words used by this algorithm.
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets amount of State48-bit B mem.  Number of 48-bit State memory words used by this algorithm.
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// /// <summary>
        /// Gets amount of State48-bit C mem.  Number of 48-bit State memory words used by this algorithm.
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gets algorithm source type
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Reports InternalC as the source kind; the C text that goes with it is the one
                // CSource returns.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets list of strings which will be written if NeedsWriteProperties = true
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // Returns a new empty collection on every read, so anything a caller adds to it is
                // not kept by this object, and later reads are empty again.
                return new Collection<string>() { };
            }
        }

        /// <summary>
        /// Gets the SigmaStudio definition file string.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // Passes html as true, which adds one extra "// " line at each of the two optional
                // points. The empty type string makes every quoted type field come out as two
                // adjacent quotes, for example "IO_ADD_SUBTRACT" followed by "".
                return this.MyCode(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the type of algorithm
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                // Marks the algorithm as block-based, which fits the BlockSize values that MyCode
                // writes into the definition.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the name of the algorithm.
        /// </summary>
        public override string Name
        {
            get
            {
                // This name is the same literal that MyCode uses for the Algorithm, Schematic and
                // Module entries and as the prefix of its labels, so a rename has to touch all of
                // them.
                return "LoudnessLowAndHigh";
            }
        }

        /// <summary>
        /// Gets the version
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
               
            }
        }

        /// <summary>
        /// Gets the SigmaStudio definition file string.
        /// </summary>
        /// <param name="html">html code flag</param>
        /// <param name="t">type</param>
        /// <returns>SigmaStudio Definition string of the algorithm.</returns>
        private string MyCode(bool html, string t)
        {
            // Builds the definition line by line, with each AppendLine ending in
            // Environment.NewLine. The order of the calls is the order of the emitted file, so
            // moving a call moves its entry in the output. The parameter t is spliced in
            // unchanged; no quoting or escaping is applied to it.
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("Algorithm\t\t\t\"LoudnessLowAndHigh\"");
            stringBuilder.AppendLine("\tFixedPoint");
            stringBuilder.AppendLine("\tInplace\t\t\t\t\t\t\"false\"");
            stringBuilder.AppendLine("\tInplaceInputs\t\t\t\t\t0");
            stringBuilder.AppendLine("\tInplaceOutputs\t\t\t\t\t0");
            // With t as "TYPE_FXP" this line ends in "TYPE_FXP" between quotes; with the empty
            // string from the 46x path it ends in two adjacent quotes.
            stringBuilder.AppendLine("\t\t\"true\"\t\t\t\t\t\"" + t + "\"");
            stringBuilder.AppendLine("\tPreserve\t\t\t\t\t\t\"TRUE\"");
            stringBuilder.AppendLine("\tCopyDataInput\t\t\t\"TRUE\"");
            stringBuilder.AppendLine("\tSize\t\t\t\t\t\"2\"");
            stringBuilder.AppendLine("\t\t\"IO_ADD_SUBTRACT\"\t\t\"" + t + "\"");
            stringBuilder.AppendLine("\tTypeSIMD\t\t\t\"SIMD_NONE\"");
            // This must agree with SizeParamMem. The offsets line below lists eight numbers, 16 to
            // 23, followed by the word other, which together make nine entries.
            stringBuilder.AppendLine("\tNumParamMemWords\t9");
            stringBuilder.AppendLine("\t\t\"IO_BASS_Band0\"\t\t\t\t\t\"" + t + "\"");
            stringBuilder.AppendLine("\tParamMemAddress\tINLINE");
            // 32768 equals 0x8000, the LoudnessLowAndHigh_ParamBase address used in the C listing,
            // so the two bases line up.
            stringBuilder.AppendLine("\tParamMemBase\t\t32768");
            stringBuilder.AppendLine("\tParamMemOffsets\t16, 17, 18, 19, 20, 21, 22, 23, other");
            // ToString() is given the invariant culture, so the decimal separator is always a
            // point; the other numbers here pass
            // a culture explicitly but are integers, where the separator does not
            // arise.
            stringBuilder.AppendLine("\tOutputMultiplier\t\"" + 0.03125.ToString(CultureInfo.InvariantCulture) + "\"");
            stringBuilder.AppendLine("Schematic\t\t\t\t\"LoudnessLowAndHigh\"");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("\tUiGrouping\t\t\t\"FALSE\"");
            stringBuilder.AppendLine("\tShowPeakLevel\t\t\"FALSE\"");
            stringBuilder.AppendLine("\tShowMuteOnComposite\t\"FALSE\"");
            stringBuilder.AppendLine("\tFrequencyDomain\t\"FALSE\"");
            stringBuilder.AppendLine("\tPinswitching \"TRUE\"");
            // BlockSize is used minus one here and halved at the later BlockSize entry. For
            // example, a BlockSize of 64 writes "63" here. Uid is inserted as it stands, so any
            // quote character in it would end up inside the quoted InstanceID field.
            stringBuilder.AppendLine("\tBlockSize \"" + (this.BlockSize - 1u).ToString(CultureInfo.CurrentCulture) + "\"\tInstanceID \"" + this.Uid + "\"");
            stringBuilder.AppendLine("Module \t\t\t\t\"LoudnessLowAndHigh\"");
            stringBuilder.AppendLine("{");
            stringBuilder.AppendLine("\tUiGrouping\t\t\t\"FALSE\"");
            stringBuilder.AppendLine("\tShowPeakLevel\t\t\"FALSE\"");
            stringBuilder.AppendLine("\tShowMuteOnComposite\t\"FALSE\"");
            stringBuilder.AppendLine("\tFrequencyDomain\t\"FALSE\"");
            // The instance ID appears unquoted as the key of this layout entry, while the
            // InstanceID entries give it in quotes.
            stringBuilder.AppendLine(this.Uid + "\t{ Dock Top Width 216 Height 40 }");
            stringBuilder.AppendLine("\t\tEntry\t\t\t\t{ SpanWidth Width 216 Height 26 }");
            stringBuilder.AppendLine("\t}");
            stringBuilder.AppendLine("\tBlockType SigmaStudio");
            // The invariant culture fixes the minus sign as an ASCII hyphen, whereas some cultures
            // use a different sign character. With a BlockSize of 64, both ORAM_Min lines read -64
            // followed by the quoted type.
            stringBuilder.AppendLine("\tORAM_Min_0\t\t\t" + (-this.BlockSize).ToString(CultureInfo.InvariantCulture) + "\t\"" + t + "\"");
            stringBuilder.AppendLine("\tORAM_Min_1\t\t\t" + (-this.BlockSize).ToString(CultureInfo.InvariantCulture) + "\t\"" + t + "\"");
            stringBuilder.AppendLine("\tInterface A");
            stringBuilder.AppendLine("// ");
            // The html flag only adds a second "// " line here and again after the function block;
            // no other output changes with it.
            if (html)
                stringBuilder.AppendLine("// ");
            stringBuilder.AppendLine("\tNumStateMem32Words 10");
            stringBuilder.AppendLine("\tStateMem32Address INLINE");
            // 63 equals 0x3f, the LoudnessLowAndHigh_StateBase used in the C listing.
            stringBuilder.AppendLine("\tStateMem32Base\t63");
            // Uses unsigned integer division, so a BlockSize of 64 gives 32 and 65 also gives 32.
            // The instance ID gets the suffix "_Output".
            stringBuilder.AppendLine("\tBlockSize \"" + (this.BlockSize / 2u).ToString(CultureInfo.CurrentCulture) + "\"\tInstanceID \"" + this.Uid + "_Output\"");
            stringBuilder.AppendLine("\tFunctions");
            // From here on the strings are processor text written verbatim. The "//" inside each
            // literal is part of the output and is not a C# comment; no C# code checks this text.
            stringBuilder.AppendLine("\t\t{\t\t\t\t\t\t9 Parameters...");
            stringBuilder.AppendLine("\t\t\tINIT");
            stringBuilder.AppendLine("\t\t\t{");
            stringBuilder.AppendLine("\t\t\t\tDATA.LoudnessLowAndHigh_Output,0x5\t// state 32bit write");
            stringBuilder.AppendLine("\t\t\t}");
            stringBuilder.AppendLine("\t\t\tPROC");
            // The BYPASS target named here is written again as the label after RTS, so both
            // strings must be edited together.
            stringBuilder.AppendLine("\t\t\t\tBYPASS.LoudnessLowAndHigh_NoBypass,0x5\t\t\t// 8 31, 1 @90, 1 @86");
            stringBuilder.AppendLine("LoudnessLowAndHigh_Active:\t\t\t\t\t\t// 15 168");
            stringBuilder.AppendLine("\t\t\t\t// Active");
            stringBuilder.AppendLine("\t\t\t\tF11 = PARAM,MR = dm(i5,m5);\t\t\t\t// OS_BE");
            stringBuilder.AppendLine("\t\t\t\tMR1 = DM(i4, m4);");
            stringBuilder.AppendLine("\t\t\t\tF3 = PARAM,MR = dm(i5,m5);");
            stringBuilder.AppendLine("\t\t\t\tF12 = (passba F2); \t\t\t\t\t\t// Resultb = Input1");
            stringBuilder.AppendLine("\t\t\t\tF3 = F3 + MR * F12;");
            stringBuilder.AppendLine("\t\t\t\tF12 = F3 + F13;");
            stringBuilder.AppendLine("\t\t\t\tF2 = F3 + F11;");
            stringBuilder.AppendLine("\t\t\t\tDM(i4,m6) = F2, PM(i7,m15) = F12;");
            stringBuilder.AppendLine("\t\t\t\tF1 = PM(i15,m15);");
            stringBuilder.AppendLine("\t\t\t\tF2 = F15 + F14;");
            stringBuilder.AppendLine("\t\t\t\tF12 = DM(i6,m7), MR = F11 + F13; // TrebleBand2Alpha = DM(i6,m7)");
            stringBuilder.AppendLine("\t\t\t\tF1 = F1 + MR * F12;");
            stringBuilder.AppendLine("\t\t\t\tMR1 = F1, DM(i9, m10) = F1; // TrebleBand3Input = Output0");
            stringBuilder.AppendLine("\t\t\t\tF12 = F1 + F14;");
            stringBuilder.AppendLine("\t\t\t\tF2 = F2 + F12;");
            stringBuilder.AppendLine("\t\t\t\tDM(i5,m5) = F15, DM(i12,m13) = F15;");
            stringBuilder.AppendLine("\t\t\t\tF15 = PASS F1, DM(i10,m12) = F12;");
            stringBuilder.AppendLine("\t\t\t\tF1 = PM(i7,m14);");
            stringBuilder.AppendLine("\t\t\t\tMR1 = F1, PM(i7,m16) = F1; //TrebleBand4Input = Output2");
            // From this point the first pass is repeated with different destinations: a PARAM
            // load, a multiply-add on F12, then the stores. The changed register names, F6 and F13
            // here against F2 and F15 earlier, are part of the emitted text.
            stringBuilder.AppendLine("\t\t\t\tF3 = PARAM,MR = dm(i5,m5);");
            stringBuilder.AppendLine("\t\t\t\tF12 = (passba F2); \t\t\t\t\t\t// Resultb = Input1");
            stringBuilder.AppendLine("\t\t\t\tF3 = F3 + MR * F12;");
            stringBuilder.AppendLine("\t\t\t\tF12 = F3 + F13;");
            stringBuilder.AppendLine("\t\t\t\tF2 = F13 + F12;");
            stringBuilder.AppendLine("\t\t\t\tDM(i4,m6) = F2, PM(i7,m15) = F12;");
            stringBuilder.AppendLine("\t\t\t\tF1 = PM(i15,m15);");
            stringBuilder.AppendLine("\t\t\t\tF2 = F15 + F14;");
            stringBuilder.AppendLine("\t\t\t\tF12 = DM(i6,m7), MR = F11 + F13; // TrebleBand2Alpha = DM(i6,m7)");
            stringBuilder.AppendLine("\t\t\t\tF1 = F1 + MR * F12;");
            stringBuilder.AppendLine("\t\t\t\tMR1 = F1, DM(i9, m10) = F1; // TrebleBand3Input = Output0");
            stringBuilder.AppendLine("\t\t\t\tF12 = F1 + F14;");
            stringBuilder.AppendLine("\t\t\t\tF6 = F15 + F12;");
            stringBuilder.AppendLine("\t\t\t\tDM(i5,m5) = F13, DM(i10,m13) = F13;");
            stringBuilder.AppendLine("\t\t\t\tF13 = PASS F1, DM(i12,m14) = F12;");
            stringBuilder.AppendLine("\t\t\t\tF14 = PASS F1, DM(i12,m15) = F12;");
            // RTS closes the Active routine text, so the NoBypass label written next lies outside
            // it.
            stringBuilder.AppendLine("\t\t\t\tRTS");
            // The label uses the same fixed name as the BYPASS jump above,
            // LoudnessLowAndHigh_NoBypass; the label text and the jump target must agree.
            stringBuilder.AppendLine("LoudnessLowAndHigh_NoBypass:");
            stringBuilder.AppendLine("\t\t}");
            stringBuilder.AppendLine("// ");
            if (html)
                stringBuilder.AppendLine("// ");
            // Like the earlier I/O names, these two quoted names take t, so the 46x path leaves
            // their type fields empty.
            stringBuilder.AppendLine("\t\t\"IO_TREBLE_Band2\"\t\t\t\t\"" + t + "\"");
            stringBuilder.AppendLine("\t\t\"IO_TREBLE_Band4\"\t\t\t\t\"" + t + "\"");
            stringBuilder.AppendLine("}");
            // Returns the whole text. Nothing is cached, so the string is rebuilt on each Code
            // read and reflects the current BlockSize and Uid.
            return stringBuilder.ToString();
        }

        /// <summary>
        /// CSource assembly code
        /// </summary>
        /// <returns>CSource Code as ArrayList</returns>
        private static ArrayList GetArrayListCSource()
        {
            // Returns a new ArrayList of string lines that CSource joins. The entries are emitted
            // in list order, including repeated #define lines and comment-only lines, and no C#
            // code parses or checks them. The addresses agree with MyCode: the parameters start at
            // 0x8000, which equals ParamMemBase 32768, and the state words run from 0x3f to 0x48,
            // which matches StateMem32Base 63 and the ten state words. The OutputMultipler define
            // carries the same 0.03125 that MyCode writes as OutputMultiplier.
            return new ArrayList()
            {
                "/*",
                "\t*******************************************************************",
                "                    Copyright (c) 2021 - DortaTor Inc",
                " Project Name:   Loudness_LowAndHigh",
                " File Name:      algorithm_LoudnessLowAndHigh.cpp",
                " Project Notes:",
                "*******************************************************************/",
                "",
                "#define Input0 DM0(0x0)",
                "#define Input1 DM0(0x1)",
                "#define Output0 DM0(0x2)",
                "#define Output2 DM0(0x6)",
                "#define Output3 DM0(0x8)",
                "#define Output4 DM0(0xa)",
                "#define Output5 DM0(0x2a)",
                "#define Output6 DM0(0x2c)",
                "#define Output7 DM0(0x2e)",
                "#define Output8 DM0(0x30)",
                "#define Output9 DM0(0x32)",
                "TYPE_FXP LoudnessLowAndHigh_Output = Output6;",
                "#define LoudnessLowAndHigh_ParamMem0 DM1(0x8000)",
                "#define LoudnessLowAndHigh_ParamMem1 DM1(0x8001)",
                "#define LoudnessLowAndHigh_ParamMem2 DM1(0x8002)",
                "#define LoudnessLowAndHigh_ParamMem3 DM1(0x8003)",
                "#define LoudnessLowAndHigh_ParamMem4 DM1(0x8004)",
                "#define LoudnessLowAndHigh_ParamMem5 DM1(0x8005)",
                "#define LoudnessLowAndHigh_ParamMem6 DM1(0x8006)",
                "#define LoudnessLowAndHigh_ParamMem7 DM1(0x8007)",
                "#define LoudnessLowAndHigh_Other0 DM1(0x8008)",
                "",
                "#define LoudnessLowAndHigh_Other1 DM1(0x8009)",
                "#define Output8 DM0(0x30)",
                "#define LoudnessLowAndHigh_State0 DM1(0x3f)",
                "#define Output2 DM0(0x6)",
                "#define LoudnessLowAndHigh_State1 DM1(0x40)",
                "#define LoudnessLowAndHigh_State2 DM1(0x41)",
                "#define LoudnessLowAndHigh_State3 DM1(0x42)",
                "#define LoudnessLowAndHigh_State4 DM1(0x43)",
                "#define LoudnessLowAndHigh_State5 DM1(0x44)",
                "#define LoudnessLowAndHigh_State6 DM1(0x45)",
                "#define LoudnessLowAndHigh_State7 DM1(0x46)",
                "#define LoudnessLowAndHigh_State8 DM1(0x47)",
                "#define LoudnessLowAndHigh_State9 DM1(0x48)",
                "#define LoudnessLowAndHigh_Other2 DM1(0x49)",
                "#define LoudnessLowAndHigh_Other3 DM1(0x4a)",
                "#define LoudnessLowAndHigh_NumParamWords 8",
                "#define LoudnessLowAndHigh_NumOtherWords 2",
                "#define LoudnessLowAndHigh_NumStateWords 10",
                "#define LoudnessLowAndHigh_ParamBase 0x8000",
                "#define LoudnessLowAndHigh_OtherBase 0x8008",
                "#define LoudnessLowAndHigh_StateBase 0x3f",
                "#define LoudnessLowAndHigh_OutputMultipler 0.03125",
                "// Bass Band 0",
                "#define LoudnessLowAndHigh_OtherBase 0x8008",
                "// Bass Band 2",
                "// Bass Band 3",
                "// Bass Band 4",
                "\t{",
                "\tOutput0 = Input1 + (int)Band0Alpha * Input0 + BassLastBand;",
                "\t}",
                "\telse",
                "\t{",
                "\tOutB = Input1 + ( Input0 + BassLastBand ) * Band0Alpha;",
                "\t}",
                "// Output2 = BassBand2Input + (int)Band2Alpha * ( Input0 + TrebleLastBand ) + TrebleLastBand;",
                "// OutT2 = Output0 + ( Input0 + TrebleLastBand ) * Band2Alpha;",
                "// Output3 = BassBand3Input + (int)Band3Alpha * ( Input0 + TrebleLastBand ) + TrebleLastBand;",
                "#define Output8 DM0(0x30)",
                "#define LoudnessLowAndHigh_State2 DM1(0x41)",
                "// OutT3 = Output2 + ( Input0 + TrebleLastBand ) * Band3Alpha;",
                "// Output4 = BassBand4Input + (int)Band4Alpha * ( Input0 + TrebleLastBand ) + TrebleLastBand;",
                "// OutT4 = Output3 + ( Input0 + TrebleLastBand ) * Band4Alpha;",
                "// TrebleLastBand = Input0 + BassLastBand;",
                "// Resultb = Input1",
                "// TrebleBand2Alpha = DM(i6,m7)",
                "// TrebleBand3Input = Output0",
                "// TrebleBand3Alpha = DM(i6,m7)",
                "// TrebleBand4Input = Output2",
                "// TrebleBand4Alpha = DM(i6,m7)",
                "// TrebleBand4Input = Output3",
                "// state 32bit write",
                "// Active",
                "// OS_BE",
                "void LoudnessLowAndHigh_Init(void)",
                "{",
                "\tLoudnessLowAndHigh_State0 = 0;",
                "\tLoudnessLowAndHigh_State1 = 0;",
                "\tLoudnessLowAndHigh_State2 = 0;",
                "\tLoudnessLowAndHigh_State3 = 0;",
                "\tif (LoudnessLowAndHigh_Other0)",
                "\t\t{",
                "\t\tLoudnessLowAndHigh_State4 = LoudnessLowAndHigh_ParamMem0;",
                "\t\t}",
                "\t\telse",
                "\t\t{",
                "\t\tLoudnessLowAndHigh_State4 = 0;",
                "\t\t}",
                "\tLoudnessLowAndHigh_Output = Output6;",
                "}",
                "#define LoudnessLowAndHigh_Other1 DM1(0x8009)",
                "#define Output8 DM0(0x30)",
                "void LoudnessLowAndHigh_Process(void)",
                "#define Output2 DM0(0x6)",
                "\tTYPE_FXP TrebleLastBand = Input0 + BassLastBand;",
                "\tTYPE_FXP BassLastBand = Input1;",
                "\tTYPE_FXP Resultb = Input1;",
                "#define LoudnessLowAndHigh_State4 DM1(0x43)",
                "#define LoudnessLowAndHigh_State5 DM1(0x44)",
                "#define LoudnessLowAndHigh_State6 DM1(0x45)",
                "#define LoudnessLowAndHigh_State7 DM1(0x46)",
                "#define LoudnessLowAndHigh_State8 DM1(0x47)",
                "#define LoudnessLowAndHigh_State9 DM1(0x48)",
                "#define LoudnessLowAndHigh_Other2 DM1(0x49)",
                "#define LoudnessLowAndHigh_Other3 DM1(0x4a)",
                "\tOutput5 = Input0 + TrebleLastBand;",
                "#define LoudnessLowAndHigh_NumOtherWords 2",
                "#define LoudnessLowAndHigh_NumStateWords 10",
                "#define LoudnessLowAndHigh_ParamBase 0x8000",
                "#define LoudnessLowAndHigh_OtherBase 0x8008",
                "#define LoudnessLowAndHigh_StateBase 0x3f",
                "\tOutput6 = TrebleLastBand;",
                "// Bass Band 0",
                "#define LoudnessLowAndHigh_OtherBase 0x8008",
                "// Bass Band 2",
                "// Bass Band 3",
                "// Bass Band 4",
                "\t{",
                "\tOutput0 = Input1 + (int)Band0Alpha * Input0 + BassLastBand;",
                "\t}",
                "\telse",
                "\t{",
                "\tOutB = Input1 + ( Input0 + BassLastBand ) * Band0Alpha;",
                "\t}",
                "// Output2 = BassBand2Input + (int)Band2Alpha * ( Input0 + TrebleLastBand ) + TrebleLastBand;",
                "\tOutput7 = Output5 + ( Input0 + TrebleLastBand ) * Band2Alpha;",
                "// Output3 = BassBand3Input + (int)Band3Alpha * ( Input0 + TrebleLastBand ) + TrebleLastBand;",
                "\tOutput8 = Output7 + ( Input0 + TrebleLastBand ) * Band3Alpha;",
                "\tOutput9 = Output8 + ( Input0 + TrebleLastBand ) * Band4Alpha;",
                "\tLoudnessLowAndHigh_State5 = Output0;",
                "\tLoudnessLowAndHigh_State6 = Output2;",
                "\tLoudnessLowAndHigh_State7 = Output3;",
                "\tLoudnessLowAndHigh_State8 = Output4;",
                "\tLoudnessLowAndHigh_State9 = Output5;",
                "\tLoudnessLowAndHigh_Other2 = Output7;",
                "\tLoudnessLowAndHigh_Other3 = Output8;",
                "\tOutput2 = Output0 + ( Input0 + TrebleLastBand ) * Band2Alpha;",
                "\tOutput3 = Output2 + ( Input0 + TrebleLastBand ) * Band3Alpha;",
                "\tOutput4 = Output3 + ( Input0 + TrebleLastBand ) * Band4Alpha;",
                "\tBassLastBand = Output4;",
                "\tTrebleLastBand = Output9;",
                "\tBand0Alpha = LoudnessLowAndHigh_ParamMem0;",
                "\tBand2Alpha = LoudnessLowAndHigh_ParamMem1;",
                "\tBand3Alpha = LoudnessLowAndHigh_ParamMem2;",
                "\tBand4Alpha = LoudnessLowAndHigh_ParamMem3;",
                "\tTrebleBand2Alpha = LoudnessLowAndHigh_ParamMem4;",
                "\tTrebleBand3Alpha = LoudnessLowAndHigh_ParamMem5;",
                "\tTrebleBand4Alpha = LoudnessLowAndHigh_ParamMem6;",
                "\tResultb = LoudnessLowAndHigh_ParamMem7;",
                "\t\tif (LoudnessLowAndHigh_Other1)",
                "\t\t\t{",
                "\t\t\tLoudnessLowAndHigh_Output = Output6;",
                "\t\t\t}",
                "\t\t\telse",
                "\t\t\t{",
                "\t\t\tLoudnessLowAndHigh_Output = Input0;",
                "\t\t\t}",
                "\treturn;",
                "}",
                "TYPE_FXP LoudnessLowAndHigh_Output = Output6;"
            };
        }
    }
}
