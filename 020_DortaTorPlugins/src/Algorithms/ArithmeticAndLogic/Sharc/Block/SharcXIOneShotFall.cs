namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Generates SHARC and SHARC-XI SigmaDSP code for the One Shot Fall algorithm.
    /// </summary>
    public sealed class SharcXIOneShotFall : OneShotFall, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region "Implementation of ISharcXIAlgorithm and ISharc46xAlgorithm"

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                return GenerateCode(false, "_pm", true);
            }
        }

        /// <summary>
        /// Gets the C++ kernel source code.
        /// </summary>
        /// <value>String containing the C++ kernel code.</value>
        public string CSource
        {
            get
            {
                return BaseAlgorithm.ArrayListToString(new ArrayList()
                {
                    "// kernel source line 01",
                    "// kernel source line 02",
                    "// kernel source line 03",
                    "// kernel source line 04",
                    "// kernel source line 05",
                    "// kernel source line 06",
                    "// kernel source line 07",
                    "// kernel source line 08",
                    "// kernel source line 09",
                    "// kernel source line 10",
                    "// kernel source line 11",
                    "// kernel source line 12",
                    "// kernel source line 13",
                    "// kernel source line 12",
                    "// kernel source line 14",
                    "// kernel source line 15",
                    "// kernel source line 16",
                    "// kernel source line 17",
                    "// kernel source line 15",
                    "// kernel source line 18",
                    "// kernel source line 19"
                });
            }
        }

        /// <summary>
        /// Gets the size of the parameter memory required by the kernel.
        /// </summary>
        /// <value>Parameter size in 32 bit MAC registers.</value>
        public long SizeParamMem
        {
            get
            {
                return 1L;
            }
        }

        /// <summary>
        /// Gets the size of the 32 bit internal kernel state.
        /// </summary>
        /// <value>Size of the 32 bit state in 32 bit MAC registers.</value>
        public long SizeState32Mem
        {
            get
            {
                return 2L;
            }
        }

        /// <summary>
        /// Gets the size of the 48 bit internal kernel state.
        /// </summary>
        /// <value>Size of the 48 bit state in 32 bit MAC registers.</value>
        public long SizeState48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the circular access 32 bit internal kernel state.
        /// </summary>
        /// <value>Size of circular access internal state in 32 bit MAC registers.</value>
        public long SizeCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the circular access 48 bit internal kernel state.
        /// </summary>
        /// <value>Size of circular access internal state in 32 bit MAC registers.</value>
        public long SizeCirc48Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the circular access internal kernel state to be transposed by the SIMD engine.
        /// </summary>
        /// <value>Size of circular access internal state in 32 bit MAC registers.</value>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory.
        /// </summary>
        /// <value>Size of the scratch memory in 32 bit MAC registers.</value>
        public long SizeScratchMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory that needs pre-initialisation.
        /// </summary>
        /// <value>Size of the pre-initialised scratch memory in 32 bit MAC registers.</value>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the scratch memory PM (Program Memory).
        /// </summary>
        /// <value>Size of the PM scratch memory in 32 bit MAC registers.</value>
        public long SizeScratchMemPM
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the table memory used by the block.
        /// </summary>
        /// <value>Size of the table memory in 32 bit MAC registers.</value>
        public long SizeTableMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the second bank of internal kernel state.
        /// </summary>
        /// <value>Size of the secondary state bank in 32 bit MAC registers.</value>
        public long SizeState32BMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the size of the third bank of internal kernel state.
        /// </summary>
        /// <value>Size of the ternary state bank in 32 bit MAC registers.</value>
        public long SizeState32CMem
        {
            get
            {
                return 0L;
            }
        }

        /// <summary>
        /// Gets the type of source code of this block : Kernel or Canned.
        /// </summary>
        /// <value>Kernel or Canned.</value>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <value>The properties.</value>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }
        #endregion

        #region "Implementation of ISharc46xAlgorithm"
        string ISharc46xAlgorithm.Code
        {
            get
            {
                return GenerateCode(true, string.Empty, false);
            }
        }
        #endregion

        #region "Implementation of IBlock"
        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>The processing type.</value>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Sample;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name of the block : "One Shot Fall".</value>
        public override string Name
        {
            get
            {
                return "One Shot Fall";
            }
        }

        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>The version of this SHARC-XI implementation of the algorithm.</value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion

        /// <summary>
        /// Generates the assembler code of the block.
        /// </summary>
        /// <returns>Returning a string with the generated assembler code.</returns>
        private string GenerateCode(bool sharcProcessor, string alignPm, bool ldPmExport)
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("//////////////////////////////////////////////");
            str.AppendLine("// auto-generated block");
            str.AppendLine(@"!$$include start // do not edit this section, it is auto-generated based on input parameters - do not edit " + alignPm + ";");
            str.AppendLine("/////////////////////////////////////////////////////////");
            str.AppendLine("// module ID");
            str.AppendLine(".EXTERNAL f_" + alignPm + ";");
            str.AppendLine(@"// the algorithm");
            str.AppendLine(@"// configuration before run time tweeking");
            str.AppendLine($"// Block Size :{BlockSize.ToString(CultureInfo.CurrentCulture)} Block UID :{Uid}");
            str.AppendLine(@"// pass through (data flow)");
            str.AppendLine(@"r8 = dm(i15,m7); // source B0");
            str.AppendLine(@"// get data Rx or Ry = parameter variable");
            str.AppendLine(@"r12 = dm(i2, m0);");
            if (ldPmExport)
            {
                str.AppendLine(@".EXPORT ldPmAsm32bit;");
            }
            str.AppendLine(@"// assign parameter variable to state");
            str.AppendLine(Uid + @":");
            str.AppendLine(@"!$$include end " + alignPm + ";");
            return str.ToString();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXIOneShotFall"/> class.
        /// </summary>
        public SharcXIOneShotFall()
        {
        }
    }
}
