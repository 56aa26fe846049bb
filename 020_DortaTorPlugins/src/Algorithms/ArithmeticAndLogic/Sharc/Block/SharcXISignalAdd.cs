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
    /// This callback handles the addition of signals.
    /// </summary>
    public sealed class SharcXISignalAdd : SignalAddAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Gets the C source of the callback.
        /// </summary>
        public string CSource
        {
            get
            {
                return ArrayListToString(GetCSource());
            }
        }

        public long SizeState32Mem
        {
            get { return 0; }
        }

        public long SizeState48Mem
        {
            get { return 0; }
        }

        public long SizeParamMem
        {
            // This block reports no memory of any kind, so every size here is zero.
            get { return 0; }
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
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets collection of additional informations the callback provides.
        /// </summary>
        public ICollection<string> Properties
        {
            // A new empty collection is returned on every read, so adding to it is lost.
            get { return new Collection<string>(); }
        }

        /// <summary>
        /// Gets the source code of the callback.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            // The empty s leaves only the fixed text in the include names, section names and
            // labels built from it.
            get { return GetCode(false, string.Empty); }
        }

        #endregion ISharcXIAlgorithm Members

        #region ISharc46xAlgorithm Members

        /// <summary>
        /// Gets the source code of the callback for the 46x processor.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            // The 46x flag only adds the closing seg_dmda section line at the end.
            get { return GetCode(true, string.Empty); }
        }

        #endregion ISharc46xAlgorithm Members

        #region IBaseAlgorithm Members

        /// <summary>
        /// Gets the processing type of the callback.
        /// </summary>
        public override EProcessingType ProcessingType
        {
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
            get { return "Signal Add"; }
        }
        
        /// <summary>
        /// Get the source code for this algorithm callback
        /// </summary>
        /// <param name="is46x">Flag to indicate if it should be created for sharc46x</param>
        private string GetCode(bool is46x, string s)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("#if defined(__ADSP2147X__)");
            sb.AppendLine("  #if defined(__DOUBLE_PRECISION__)");
            sb.AppendLine("#endif");
            sb.AppendLine("      #include \"" + s + "SignalAdd_init_singledouble.h\"");
            sb.AppendLine("  #else");
            sb.AppendLine("#endif");
            sb.AppendLine("      #include \"" + s + "SignalAdd_init_singlesingle.h\"");
            // Like the running average, these numbers use the invariant culture, so the
            // emitted text is the same on every host.
            sb.AppendLine("       .var state" + (RepCount - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "[];");
            sb.AppendLine("    #endif");
            sb.AppendLine("#endif");
            sb.AppendLine("       .section /DM " + s + "seg_dmda;");
            sb.AppendLine("    /* To share a delay buffer of this size, use:");
            sb.AppendLine("    */");
            // Integer division drops an odd remainder, so BlockSize 64 gives delBuffer31 and
            // BlockSize 65 gives delBuffer31 as well.
            sb.AppendLine("       .var /abs=0x07F060 delBuffer" + (BlockSize / 2 - 1).ToString(CultureInfo.InvariantCulture) + "_" + Uid + "[];");
            sb.AppendLine("      #warning Not currently supported");
            sb.AppendLine("    */");
            sb.AppendLine(Uid + "_delBuffer:");
            sb.AppendLine("    #elif defined(__HALF_PRECISION__)");
            sb.AppendLine("    #endif");
            // The delay size is written negative from BlockSize; the long cast makes the product
            // 64-bit, so BlockSize 64 writes -64.
            sb.AppendLine(" " + (-1L * BlockSize).ToString(CultureInfo.InvariantCulture) + ", " + s + "_delBuffer;");
            sb.AppendLine(Uid + "_dly_size:");
            sb.AppendLine("#endif ");
            // The count written is minus the number of pin definitions, so four pins give -4.
            sb.AppendLine(" " + (-1 * _pinDefinitions.Count).ToString(CultureInfo.InvariantCulture) + ", " + s + "_param_list_start;");
            // The seg_dmda section line is added only for the 46x processor and always comes last.
            if (is46x)
            {
                sb.AppendLine("       .section /DM seg_dmda;");
            }

            return sb.ToString();
	    }
        /// <summary>
        /// Fill collection the code for this callback.
        /// </summary>
        /// <returns>The filled collection.</returns>
        private ArrayList GetCSource()
        {
            return new ArrayList
	{
		"#ifndef SIGNALADD_STRUCT_DEFINED",
		"#define SIGNALADD_STRUCT_DEFINED",
		"typedef void (*SignalAddFuncPtr)(float *, unsigned int);",
		"typedef struct",
		"{",
		"   SignalAddFuncPtr   func;   /* variable is first element */",
		"   int             cbLen;  ",
		"   int             *coeff_start;",
		"   int             *state_start;",
		"   int             maskSize;",
		"} signaladd;",
		"#endif",
		"/*-----------------------------------------------------------------------------",
		" */"
		};
        }
    }
}
