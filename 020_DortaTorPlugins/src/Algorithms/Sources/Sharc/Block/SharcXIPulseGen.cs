using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Globalization;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Plugins.Sources;

namespace DortaTor.Plugins.Algorithms.Sources.Sharc.Block
{
    /// <summary>
	/// Source block wrapper for the Pulse Gen Algorithm
	/// </summary>
    #pragma warning disable 0108
    sealed public class SharcXIPulseGen : PulseGen, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Public interface to the block
        /// <summary>
        /// Code for SHARC 8x 
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The header name is pasted verbatim into an #include line, so it must be a bare
                // file name with no quotes.
                return GenerateCode(false, @"PulseGen.h");
            }
        }

        /// <summary>
        /// CSource
        /// </summary>
        public string CSource
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Number of bytes of persistent 32 bit memory requested
        /// </summary>
        public Int64 SizeState32Mem
        {
            get
            {
                // One unit of persistent 32-bit state backs Uid_State32[0] in the generated code.
                // Keep this in step with the highest state index GenerateCode writes.
                return 1;
            }
        }

        /// <summary>
        /// Number of bytes of persistent 48 bit memory requested
        /// </summary>
        public Int64 SizeState48Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of parameter memory requested
        /// </summary>
        public Int64 SizeParamMem
        {
            get
            {
                // Parameter memory backs the Uid_Param symbol passed to pulsegen_fn. Changing the
                // parameter layout in the generated code means changing this size too.
                return 4;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent circular memory requested 
        /// </summary>
        public Int64 SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent circular memory requested 
        /// </summary>
        public Int64 SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent circular memory requested for SIMD access
        /// </summary>
        public Int64 SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent scratch memory requested 
        /// </summary>
        public Int64 SizeScratchMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent scratch memory requested for External Preload
        /// </summary>
        public Int64 SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Number of bytes of non-persistent circular PM memory requested
        /// </summary>
        public Int64 SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Number of bytes of table memory requested.  Table memory is non-initialized
        /// persistent memory shared across multiple blocks.  Normally, this memory is filled
        /// at time of execution.
        /// </summary>
        public Int64 SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Number of bytes of persistent 32 bit memory requested
        /// </summary>
        public Int64 SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Number of bytes of persistent 32 bit memory requested
        /// </summary>
        public Int64 SizeState32CMem
        {
            get
            {
                return 0;
            }
        }




        /// <summary>
        /// Processing Type of the algo
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// SourceType
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Hyphen separated list of properties for the license file
        /// </summary>
        public ICollection<string> Properties { get { return new Collection<string>(); } }


        /// <summary>
        /// Code for SHARC 46x 
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant passes an empty header string, so no header include line is
                // emitted.
                return GenerateCode(true, string.Empty);
            }
        }
        #endregion

        #region Other Interface members
        /// <summary>
        /// The Name of the block
        /// </summary>
        public override string Name
        {
            get { return "SHARC XI PulseGen"; }
        }


        /// <summary>
        /// Version for the block
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion

        #region Overriden Virtual Methods
        /// <summary>
        /// Generate C code for the SHARC target
        /// </summary>
        /// <returns></returns>
        private string GenerateCode(bool isSharc46x, string header)
        {
            // Lines are appended in the exact order they must appear in the emitted C file.
            StringBuilder pv = new StringBuilder();
            pv.AppendLine("#include \"includes.h\"");
            pv.AppendLine("");
            if (!string.IsNullOrEmpty(header))
                pv.AppendLine("#include \"" + header + "\"");
            pv.AppendLine("");
            // These attributes name both library routines the generated file depends on,
            // pulsegen_fn and pulsegen_reinit.
            pv.AppendLine("#pragma file_attr(\"libFunc=pulsegen_fn\")");
            pv.AppendLine("#pragma file_attr(\"libFunc=pulsegen_reinit\")");
            pv.AppendLine("");
            // On each pass the output path runs before the input path, so the order of these two
            // calls decides which side sees the freshly generated samples.
            pv.AppendLine("for(;;) {");
            // The block size is formatted with the invariant culture so the emitted C literal
            // never picks up locale digit grouping or separators (for example 1024, never
            // "1,024"). The Uid prefix ties the call to this instance's parameter symbol. The loop
            // stops as soon as pulsegen_fn returns zero.
            pv.AppendLine("    if(!pulsegen_fn(" + BlockSize.ToString(CultureInfo.InvariantCulture) + ", " + Uid + "_Param)) break;");
            pv.AppendLine("    path_output();");
            pv.AppendLine("    path_input();");
            pv.AppendLine("}");
            pv.AppendLine("");
            // The diagnostic push and suppress only take effect when ADI_CERT_C_18_C is defined.
            // Otherwise the statements that follow compile with the default diagnostics.
            pv.AppendLine("#ifdef ADI_CERT_C_18_C");
            pv.AppendLine("#pragma diag(push)");
            pv.AppendLine("#pragma diag(suppress:misra_cpp_2008_rule_16_6_2)");
            pv.AppendLine("#endif");
            // After the loop ends, the first 32-bit state word is cleared. This is the only state
            // word the block asks for, since SizeState32Mem returns 1.
            pv.AppendLine(Uid + "_State32[0] = 0;");
            pv.AppendLine("");

            return pv.ToString();
        }

        #endregion
    }
    #pragma warning restore 0108
}
