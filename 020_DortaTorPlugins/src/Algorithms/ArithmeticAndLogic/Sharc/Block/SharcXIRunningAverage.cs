namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;
    using TypeDefinitions.Plugins;

    /// <summary>
    /// This callback handles the calculation of the running average.
    /// </summary>
    public sealed class SharcXIRunningAverage : RunningAverageAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the C source of the callback.
        /// </summary>
        public string CSource
        {
            get
            {
                // GetCSource builds a new ArrayList on each call, and ArrayListToString joins it
                // into one string, so every read rebuilds the text.
                return ArrayListToString(GetCSource());
            }
        }

        public long SizeState32Mem
        {
            // State memory grows with the repetition count: each copy takes MaxBlockSizeSet words
            // plus 3 more, so RepCount 2 with MaxBlockSizeSet 64 gives 2 * 67 = 134.
            get { return RepCount * (MaxBlockSizeSet + 3); }
        }

        /// <summary>
        /// A size of 0 here and in the similar properties below means the callback asks for none of
        /// that memory kind.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeParamMem
        {
            // Three parameter words, a count that does not change with RepCount or block size.
            get { return 3; }
        }

        public long SizeCirc32Mem
        {
            get { return 0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0; }
        }

        public long SizeScratchMem
        {
            get { return 0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0; }
        }

        public long SizeTableMem
        {
            get { return 0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets the source type of callback.
        /// </summary>
        public EAlgorithmSource SourceType 
        {
            get
            {
                // InternalC marks the callback as built from internal C source, which CSource
                // supplies.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets collection of additional informations the callback provides.
        /// </summary>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on each read, so anything a caller adds to it is
            // not kept.
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Gets the source code of the callback.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get { return GetCode(false, string.Empty); }
        }

        #endregion ISharcXIAlgorithm Members

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the source code of the callback for the 46x processor.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return GetCode(true, string.Empty); }
        }

        #endregion ISharc46xAlgorithm Members

        #region IBaseAlgorithm Members

        /// <summary>
        /// Gets the processing type of the callback.
        /// </summary>
        public override EProcessingType ProcessingType
        {
            // Block processing means the callback handles a block of samples per call rather than
            // one sample.
            get { return EProcessingType.Block; }
        }

        /// <summary>
        /// Gets the version of the callback.
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); ; }
        }

        #endregion IBaseAlgorithm Members

        /// <summary>
        /// Gets the name of the callback.
        /// </summary>
        public override string Name
        {
            get { return "Running Average"; }
        }
        
        /// <summary>
        /// Get the source code for this algorithm callback
        /// </summary>
        /// <param name="is46x">Flag to indicate if it should be created for sharc46x</param>
        private string GetCode(bool is46x, string s)
        {
            // Lines are appended in a fixed order, and AppendLine ends each one with the host's
            // newline sequence.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("#if defined(__ADSP2129x__)");
            sb.AppendLine("    SECTIONS");
            sb.AppendLine("    {");
            sb.AppendLine("        {");
            sb.AppendLine("        } >SEM_L2");
            sb.AppendLine("    }");
            sb.AppendLine("#endif");
            // The state name carries RepCount, and the invariant culture keeps the digits
            // identical on every host; RepCount 3 with Uid "U7" gives ".VAR state3_U7[];".
            sb.AppendLine("    .VAR state" + this.RepCount.ToString(CultureInfo.InvariantCulture) + "_" + Uid + "[];");
            sb.AppendLine("#if defined(__ADSP2146x_SEGMENT__)");
            sb.AppendLine("#endif");
            // s is placed in front of the header name, so with the empty string both callers pass,
            // the include reads "_parameter_store.h".
            sb.AppendLine("    #include \"" + s + "_parameter_store.h\"");
            sb.AppendLine("#if defined(__ADSP2129x__)");
            sb.AppendLine("#endif");
            sb.AppendLine("    .PM_VAR_MEMORY_SEGMENT GRP_" + s + "_coeff");
            sb.AppendLine("    {");
            sb.AppendLine("        #ifdef DYNAMIC_FILTERING_IN_USE");
            sb.AppendLine("        #endif");
            sb.AppendLine("    } INSERT_POST_ALIGN;");
            sb.AppendLine("#if defined(__ADSP2146x_SEGMENT__)");
            sb.AppendLine("    #pragma section_placement(\"ldf_data_1\")");
            sb.AppendLine("    #pragma RTL_prologue(GRP_" + s + "_coeff, POST_ALIGN_SECTION)");
            sb.AppendLine("    #pragma section(\"ldf_data_1\")");
            sb.AppendLine("#else");
            sb.AppendLine("#endif // __ADSP2146x_SEGMENT__");
            sb.AppendLine("    #pragma section(CLASS_ALG_RESOURCE_SMALL_INIT_SECTION)");
            // The number in the name is one less than BlockSize, so BlockSize 64 with Uid "U7"
            // gives ".VAR block63_U7_ldf[];".
            sb.AppendLine("    .VAR block" + (BlockSize - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "_ldf[];");
            sb.AppendLine("#if defined(__ADSP2146x_SEGMENT__)");
            sb.AppendLine("    static");
            sb.AppendLine("#endif // __ADSP2146x_SEGMENT__");
            sb.AppendLine(Uid + "_STATE_0:");
            sb.AppendLine("    .ENDSEG;");
            sb.AppendLine("#ifdef DYNAMIC_FILTERING_IN_USE");
            sb.AppendLine("    .SECTION /PM data1_ldf;");
            sb.AppendLine("#else //DYNAMIC_FILTERING_IN_USE");
            sb.AppendLine("    .SECTION /DM data1_ldf;");
            sb.AppendLine("#endif ");
            sb.AppendLine("    {");
            if (!is46x)
            {
                sb.AppendLine("    #pragma RTL_epilogue(GRP_" + s + "_coeff, PRE_ALIGN_SECTION)");
            }
            sb.AppendLine("    } INSERT_POST_ALIGN;");
            // With an empty s the right side becomes "GRP__coeff", with two underscores.
            sb.AppendLine(Uid + "_param_list_start = GRP_" + s + "_coeff;");
            // The count is the negated double of RepCount, so RepCount 4 with an empty s emits "
            // -8, _param_list_start;".
            sb.AppendLine(" " + (-2 * RepCount).ToString(CultureInfo.InvariantCulture) + ", " + s + "_param_list_start;");
            sb.AppendLine("    .ENDSEG;");
            sb.AppendLine("#endif");
            sb.AppendLine("    }");
            return sb.ToString();
        }
        /// <summary>
        /// Fill collection the code for this callback.
        /// </summary>
        /// <returns>The filled collection.</returns>
        private ArrayList GetCSource()
        {
            // The strings are fixed and take no values from the instance, so every instance
            // returns the same C text.
            return new ArrayList
	{
		"#ifndef RUNNING_AVERAGE_STRUCT_DEFINED",
		"#define RUNNING_AVERAGE_STRUCT_DEFINED",
		"typedef void (*RunningAverageFuncPtr)(float, float *, unsigned int);",
		"typedef struct",
		"{",
		"   RunningAverageFuncPtr   func;   /* variable is first element */",
		"   int             cb_len;  ",
		"   int             *coeff_start;",
		"   int             *state_start;",
		"   int             mask_size;",
		"   float           *circular_buffer;",
		"} RunningAverage;",
		"#endif",
		"/*-----------------------------------------------------------------------------",
		" *",
		" * This function sets up the values for the Running Average running on SHARC XI.",
		" */",
		"",
		"#if defined(__ADSP2147X__)",
		"  #if defined(__DOUBLE_PRECISION__)",
		"    #if defined( __SINGLE_PRECISION_FIXED__)",
		"      #include \"Running_Average_init_singledouble.h\"",
		"    #elif defined(__SINGLE_PRECISION__)",
		"      #include \"Running_Average_init_singlesingle.h\"",
		"    #elif defined(__MIXED_PRECISION__)",
		"      #include \"Running_Average_init_singledouble.h\"",
		"    #elif defined(__HALF_PRECISION__)",
		"      #warning Not currently supported",
		"    #endif",
		"  #else",
		"#endif",
		"#endif",
		""
	};
        }
    }
}
