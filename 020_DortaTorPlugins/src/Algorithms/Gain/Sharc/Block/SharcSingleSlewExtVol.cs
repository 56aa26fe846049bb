/*
 * Generates C source text for a block-processing gain plugin that targets two SHARC algorithm
 * interfaces. The constructor fills a 30-entry reciprocal volume table and registers an "OpMode"
 * user setting with two choices. That setting, read on every call, picks between a coefficient
 * variant and a runtime-register variant in SizeParamMem, CSource and both Code getters. The two
 * Code getters share GetCode and differ only in the flag that adds SHARC_46X defines, while
 * CSource joins fixed line lists. The Code text embeds Uid, pin count, BlockSize, RepCount and the
 * "SelectedMode" value as they are when a getter runs, so the plugin's properties must already
 * hold them.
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

namespace DortaTor.Plugins.Algorithms.Gain.Sharc.Block
{
    /// <summary>
    /// Single_Ch1
    /// </summary>
    public sealed class SharcSingleSlewExtVol : SingleSlewExtVol, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Fields

        /// <summary>
        /// Holds 1/n for n = 1..30; in the shown code only its Length is read.
        /// </summary>
        private double[] volumeSteps;

        #endregion

        #region constructor / destructor

        /// <summary>
        /// constructor default
        /// </summary>
        public SharcSingleSlewExtVol()
        {
            // Entry 0 is 1.0 (unity gain) and entry 29 is 1/30 ≈ 0.0333; the emitted C tables list
            // the same reciprocals rounded to three decimals.
            double[] vols = { 1.0, 1 / 2.0, 1 / 3.0, 1 / 4.0, 1 / 5.0, 1 / 6.0, 1 / 7.0, 1 / 8.0, 1 / 9.0,
                              1 / 10.0, 1 / 11.0, 1 / 12.0, 1 / 13.0, 1 / 14.0, 1 / 15.0, 1 / 16.0, 1 / 17.0, 1 / 18.0, 
                              1 / 19.0, 1 / 20.0, 1 / 21.0, 1 / 22.0, 1 / 23.0, 1 / 24.0, 1 / 25.0, 1 / 26.0, 1 / 27.0, 
                              1 / 28.0, 1 / 29.0, 1 / 30.0 };
            
            // ApplicationSourceRuntime uses Length - 1, so these 30 entries become 29 in the
            // emitted NUMELEMENTS macro name.
            volumeSteps = vols;

            // The OpMode getter needs exactly one property named "OpMode" in PluginProperties, and
            // this constructor is the only place in the class that builds one.
            PluginPropertyChangedEventArgs NewProperties2 = new PluginPropertyChangedEventArgs();
            // The default "Coefficient" makes SizeParamMem report 1 and the Code getters emit the
            // coefficient variant until the setting changes.
            NewProperties2.NewProperties.Add(new PluginProperty()
            {
                Name = "OpMode",
                Value = "Coefficient",
                OwnerUid = Uid,
                PropertyType = EPluginPropertyType.PluginSpecific,
                UpdateDirection = EPropertyUpdateDirection.Samelevel,
                PropertyUsage = EPropertyUsage.UserSetting,
                ItemSource = new List<object>() { "Coefficient", "Runtime Register" },
                Description = "OpMode"
            });
            // Uid is read above while this property is built, so OwnerUid holds the value Uid has
            // at construction.
            Configure(this, NewProperties2);
        }

        #endregion

        #region properties 

        /// <summary>
        /// selected operation mode
        /// </summary>
        private string OpMode
        {
            get
            {
                // Single throws InvalidOperationException if no property, or more than one,
                // matches the name case-insensitively. The value is then compared to "Coefficient"
                // with exact, case-sensitive equality, so "Runtime Register" or any other string
                // selects the runtime path.
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name.Equals("OpMode", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// selected mode value
        /// </summary>
        private int SelectedModeValue
        {
            get
            {
                // No "SelectedMode" property is created in this class, so this getter relies on
                // one being present already. Convert.ToInt32 parses with the current culture and
                // throws FormatException on non-numeric text.
                return Convert.ToInt32(PluginProperties.ToList().Single(x => x.Name.Equals("SelectedMode", StringComparison.CurrentCultureIgnoreCase)).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// name
        /// </summary>
        public override string Name
        {
            get
            {
                return "SharcSingleSlewExtVol";
            }
        }

        /// <summary>
        /// get plugin version number
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// get the processing type
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        ///<summary>
        ///32-bit State Memory Size   
        ///</summary>
        public long SizeState32Mem { get { return 1; } }

        ///<summary>
        ///48-bit State Memory Size  
        ///</summary>
        public long SizeState48Mem { get { return 0; } }

        ///<summary>
        ///32-bit Parameter Data Size 
        ///</summary>
        public long SizeParamMem
        {
            get
            {
                // Coefficient mode needs 1 parameter word. Any other OpMode value, not just
                // "Runtime Register", yields 31.
                if (OpMode == "Coefficient")
                    return 1;
                else
                    return 31;
            }
        }
        
        
        ///<summary>
        ///32-bit Circular Buffer 
        ///</summary>
        public long SizeCirc32Mem { get { return 0; } }

        ///<summary>
        ///48-bit Circular Buffer 
        ///</summary>
        public long SizeCirc48Mem { get { return 0; } }

        ///<summary>
        /// Temporary Scratch Memory Size 
        /// </summary>         
        public long SizeScratchMem { get { return 0; } }

        ///<summary>
        /// ExternalPreProcess Scratch Memory Size 
        /// </summary>         
        public long SizeScratchExtPreMem { get { return 0; } }

        ///<summary>
        /// Temporary Scratch47 Memory Size 
        /// </summary>         
        public long SizeScratchMemPM { get { return 0; } }

        ///<summary>
        /// Table Memory Bank 
        /// </summary>           
        public long SizeTableMem { get { return 0; } }

        ///<summary>
        /// 32-bit B State Memory Size       
        /// </summary>
        public long SizeState32BMem { get { return 0; } }

        ///<summary>
        /// 32-bit C State Memory Size   
        /// </summary>
        public long SizeState32CMem { get { return 0; } }

        ///<summary>
        /// SIMD 32-bit Circular Buffer 
        /// </summary>
        public long SizeSIMDCirc32Mem { get { return 0; } }

        
        /// <summary>
        /// source code
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Both Code getters pass an empty attachment, so only is46x varies: false here
                // omits the SHARC_46X defines.
                return GetCode(false, "");

            }
        }

        /// <summary>
        /// C source code
        /// </summary>
        public string CSource
        {
            get
            {
                // Unlike the Code getters, this output has no is46x or attachment input and
                // inserts no Uid, pin count or mode values, so it depends only on OpMode.
                if (OpMode == "Coefficient")
                    return ArrayListToString(CoefficientSourceLines());
                else
                    return ArrayListToString(RuntimeSourceLines());
            }
        }

        /// <summary>
        /// algorithm source type
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// algorithm properties
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each call, so caller edits never reach the
                // plugin.
                return new Collection<string>();
            }
        }
        
        /// <summary>
        /// source code
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GetCode(true, string.Empty);
            }
        }

        #endregion

        #region private methods

        private string GetCode(bool is46x, string attachment)
        {
            // OpMode is re-read on every call, so changing the setting between calls switches the
            // generated variant.
            if (OpMode == "Coefficient")
                return ApplicationSourceCoefficient(is46x, attachment);
            else
                return ApplicationSourceRuntime(is46x, attachment);
        }

        /// <summary>
        /// Builds the coefficient-mode text. Its coefficient block is named from SelectedModeValue
        /// and Uid; for example, SelectedMode 2 and Uid "U7" give
        /// "_DECLARE_ALGO_COEFF_MEM(_algoC2_U7);". Its state block is named from BlockSize / 8, so
        /// BlockSize 64 gives "_algoC8_U7_state".
        /// </summary>
        private string ApplicationSourceCoefficient(bool is46x, string attachment)
        {
            StringBuilder appSource = new StringBuilder();

            appSource.AppendLine("// This is a C use comment ");
            appSource.AppendLine("#if defined(__2154x__) || defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            // The attachment sits between CRLF pairs after #endif; with the empty attachment both
            // callers pass, this leaves two blank lines before the next line.
            appSource.AppendLine("#endif\r\n" + attachment + "\r\n");
            appSource.AppendLine("#include \"core/framework/public/public.h\"");
            appSource.AppendLine("");
            appSource.AppendLine("static const float _kVolume_data[] = {");
            appSource.AppendLine("\t1.000f, 0.500f, 0.333f, 0.250f, 0.200f,");
            appSource.AppendLine("\t0.167f, 0.143f, 0.125f, 0.111f, 0.100f,");
            appSource.AppendLine("\t0.091f, 0.083f, 0.077f, 0.071f, 0.067f,");
            appSource.AppendLine("\t0.063f, 0.059f, 0.056f, 0.053f, 0.050f,");
            appSource.AppendLine("\t0.048f, 0.045f, 0.043f, 0.042f, 0.040f,");
            appSource.AppendLine("\t0.038f, 0.037f, 0.036f, 0.034f, 0.033f");
            appSource.AppendLine("};");
            appSource.AppendLine("");
            appSource.AppendLine("// *----- Coefficient memory -----*");
            // SHARC_46X is defined only for the 46x path, once before the coefficient declaration
            // and again before the closing brace.
            if (is46x)
                appSource.AppendLine("#define SHARC_46X");
            appSource.AppendLine("_DECLARE_ALGO_COEFF_MEM(_algoC" + SelectedModeValue.ToString(CultureInfo.CurrentCulture) + "_" + Uid + ");");
            appSource.AppendLine("");
            appSource.AppendLine("#if defined(__2154x__) || defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            appSource.AppendLine("#endif\r\n" + attachment + "\r\n");
            appSource.AppendLine("#if defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            appSource.AppendLine("#endif  /* __2156x__ */\r\n" + attachment + "\r\n");
            // Integer formatting uses the current culture here, while the pin count below uses the
            // invariant culture.
            appSource.AppendLine("_DECLARE_ALGO_COEFF_MEM(_algoC" + (BlockSize / 8).ToString(CultureInfo.CurrentCulture) + "_" + Uid + "_state);");
            appSource.AppendLine("{");
            appSource.AppendLine("    float *p;");
            appSource.AppendLine("");
            appSource.AppendLine("    // Locate the coef memory block base address.");
            appSource.AppendLine("}");
            appSource.AppendLine("");
            appSource.AppendLine("{");
            appSource.AppendLine("    float *p;");
            appSource.AppendLine("");
            appSource.AppendLine("    // Locate the coef memory block base address.");
            appSource.AppendLine("}");
            appSource.AppendLine(Uid + "() {");
            appSource.AppendLine(Uid + "_pMemBank;");
            appSource.AppendLine("");
            // The pin count is negated: 3 pins emit "_1stpRegSetup(p, -3);". The attachment is
            // appended after the trailing C comment on the same line.
            appSource.AppendLine("\t\t_1stpRegSetup(p, " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ");       // Setup internal for one sample operation" + attachment + "\r\n");
            if (is46x)
                appSource.AppendLine("#define SHARC_46X");
            appSource.AppendLine("}");

            // A new string is built on every call; nothing is cached between calls.
            return appSource.ToString();
        }

        /// <summary>
        /// Builds the runtime-register text. Unlike the coefficient variant, it has no leading
        /// comment line, adds the port-handler macro, a NUMELEMENTS define and an extern bank
        /// declaration, and names its blocks from RepCount and BlockSize / 2.
        /// </summary>
        private string ApplicationSourceRuntime(bool is46x, string attachment)
        {
            StringBuilder appSource = new StringBuilder();

            appSource.AppendLine("#if defined(__2154x__) || defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            appSource.AppendLine("#endif\r\n" + attachment + "\r\n");
            appSource.AppendLine("#include \"core/framework/public/public.h\"");
            appSource.AppendLine("");
            appSource.AppendLine("NW_PGM_input_port_handler_define();");
            appSource.AppendLine("");
            // With 30 volume steps and Uid "U7", this emits "#define NUMELEMENTS29_U7  (1)".
            appSource.AppendLine("#define NUMELEMENTS" + (volumeSteps.Length - 1).ToString(CultureInfo.CurrentCulture) + "_" + Uid + "  (1)");
            // The extern declaration spans this line and the next, giving "extern DM F32" followed
            // by "U7_pMemBank[];".
            appSource.AppendLine("extern DM F32");
            appSource.AppendLine(Uid + "_pMemBank[];");
            appSource.AppendLine("");
            appSource.AppendLine("");
            appSource.AppendLine("static const float _kVolume_data[] = {");
            appSource.AppendLine("\t1.000f, 0.500f, 0.333f, 0.250f, 0.200f,");
            appSource.AppendLine("\t0.167f, 0.143f, 0.125f, 0.111f, 0.100f,");
            appSource.AppendLine("\t0.091f, 0.083f, 0.077f, 0.071f, 0.067f,");
            appSource.AppendLine("\t0.063f, 0.059f, 0.056f, 0.053f, 0.050f,");
            appSource.AppendLine("\t0.048f, 0.045f, 0.043f, 0.042f, 0.040f,");
            appSource.AppendLine("\t0.038f, 0.037f, 0.036f, 0.034f, 0.033f");
            appSource.AppendLine("};");
            appSource.AppendLine("");
            appSource.AppendLine("// *----- Coefficient memory -----*");
            if (is46x)
                appSource.AppendLine("#define SHARC_46X");
            // RepCount replaces SelectedModeValue here; for example, RepCount 4 and Uid "U7" give
            // "_algoC4_U7".
            appSource.AppendLine("_DECLARE_ALGO_COEFF_MEM(_algoC" + this.RepCount.ToString(CultureInfo.CurrentCulture) + "_" + Uid + ");");
            appSource.AppendLine("");
            appSource.AppendLine("#if defined(__2154x__) || defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            appSource.AppendLine("#endif\r\n" + attachment + "\r\n");
            appSource.AppendLine("#if defined(__2156x__)");
            appSource.AppendLine("#include <def21569.h>");
            appSource.AppendLine("#endif  /* __2156x__ */\r\n" + attachment + "\r\n");
            // BlockSize 64 yields "_algoC32_U7_state", four times the coefficient variant's
            // "_algoC8_U7_state".
            appSource.AppendLine("_DECLARE_ALGO_COEFF_MEM(_algoC" + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "_" + Uid + "_state);");
            appSource.AppendLine("{");
            appSource.AppendLine("\tfloat dynamic, *p;");
            appSource.AppendLine("}");
            appSource.AppendLine(Uid + "() {");
            appSource.AppendLine(Uid + "_pMemBank;");
            appSource.AppendLine("");
            // Same pin-count line as the coefficient variant: the count is negated and formatted
            // with the invariant culture.
            appSource.AppendLine("\t\t_1stpRegSetup(p, " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ");       // Setup internal for one sample operation" + attachment + "\r\n");
            if (is46x)
                appSource.AppendLine("#define SHARC_46X");
            appSource.AppendLine("}");

            return appSource.ToString();
        }

        #endregion

        #region output code

        /// <summary>
        /// Returns a new list of fixed fragments on each call. Nothing in it depends on Uid, pins
        /// or mode values, so the CSource text is identical for every instance in coefficient mode.
        /// The volume table here has 10 values per line, whereas the Code output has 5 per line.
        /// </summary>
        private static ArrayList CoefficientSourceLines()
        {
            return new ArrayList
            {
                "// This is a C use comment ",
                "#if defined(__2154x__) || defined(__2156x__)",
                "#include <def21569.h>",
                "#endif",
                "#include \"core/framework/public/public.h\"",
                "",
                "_DECLARE_ALGO_COEFF_MEM(_algoC0_",
                ");",
                "static const float _kVolume_data[] = {",
                "\t1.000f, 0.500f, 0.333f, 0.250f, 0.200f, 0.167f, 0.143f, 0.125f, 0.111f, 0.100f,",
                "\t0.091f, 0.083f, 0.077f, 0.071f, 0.067f, 0.063f, 0.059f, 0.056f, 0.053f, 0.050f,",
                "\t0.048f, 0.045f, 0.043f, 0.042f, 0.040f, 0.038f, 0.037f, 0.036f, 0.034f, 0.033f};",
                "_plugin_",
                "() {",
                "    float *p;",
                "    // Locate the coef memory block base address.",
                "    _SET_ALGO_COEFF_BASE(_algoC0_",
                "    // Get the parameter pointer.",
                "    p = &_algoC0_",
                ".p",
                ";",
                "    _store_data_F(&_kVolume_data, p, 30);",
                "",
                "\t\t_1stpRegSetup(p, ",
                ");       // Setup internal for one sample operation\r\n",
                "\t\t*lw = lr;					                // Do volume element by element\r\n",
                "\t\t_1stpNextSetup();				            // Initialize for next sample \r\n",
                "",
                "\t\t// *----- Clip the result before writing -----*\r\n",
                "\t\tlr = ASAT32 lr;",
                "\t\t}\r\n",
                "\t\tdynamic = _kVolume_data[idx];\r\n",
                "}"
            };
        }

        /// <summary>
        /// Like the coefficient list, it is fixed and rebuilt per call, but it adds the
        /// NUMELEMENTS, extern and "_plugin_update" fragments. Its final assignment computes
        /// "dynamic" from the loop index "i" rather than indexing _kVolume_data.
        /// </summary>
        private static ArrayList RuntimeSourceLines()
        {
            return new ArrayList
            {
                "// This is a C use comment ",
                "#if defined(__2154x__) || defined(__2156x__)",
                "#include <def21569.h>",
                "#endif",
                "#include \"core/framework/public/public.h\"",
                "",
                "#define NUMELEMENTS",
                ");",
                "extern ",
                ";",
                "NW_PGM_input_port_handler_define();",
                "_plugin_update",
                "() {",
                "\tif (p[NUMELEMENTS",
                "]) { \r\n",
                "\t\t}\r\n",
                "DM F32 ",
                "_pMemBank[Param_Offset + NUMELEMENTS",
                "];",
                "",
                "\t\t// *------- Calculate Adjustment ------*\r\n",
                "_plugin_",
                "() {",
                "    float *p;",
                "    // Locate the coef memory block base address.",
                "    // Get the parameter pointer.",
                "    p = &_algoC0_",
                "_pMemBank",
                ";",
                "    _store_data_F(&_kVolume_data, p, 30);",
                "",
                "\t\t_1stpRegSetup(p, ",
                ");       // Setup internal for one sample operation\r\n",
                "\t\t*lw = lr;					                // Do volume element by element\r\n",
                "\t\t_1stpNextSetup();				            // Initialize for next sample \r\n",
                "",
                "\t\t// *----- Clip the result before writing -----*\r\n",
                "\t\tlr = ASAT32 lr;",
                "\t\t}\r\n",
                "\t\tdynamic = 1.00000e+000f - i * 2.71724e-003f;\r\n",
                "}"
            };
        }

        #endregion
    }
}
