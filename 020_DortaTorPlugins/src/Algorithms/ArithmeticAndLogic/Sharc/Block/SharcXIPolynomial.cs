using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using System.Text;
using System.Globalization;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    /// <summary>
    /// Class for SHARC XI Native polynomial Algorithm
    /// </summary>
    public sealed class SharcXIPolynomial : PolynomialAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region ISharcXIAlgorithm Members


        /// <summary>
        /// Property to return the State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the State memory size (48 bits) in bytes
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Parameter size in bytes.
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                // The parameter memory equals the coefficient table size, which is also used for
                // the counts and memory numbers emitted in the generated code.
                return GetTableSize();
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (32 bits) in bytes
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (48 bits) in bytes
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Circular Buffer memory size (32 bits) in bytes
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Scratch Buffer memory size in bytes
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Scratch Buffer External Pre Burst memory size in bytes
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the PM scratch memory in bytes
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Table size in bytes
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Dynamic State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property to return the Local State memory size (32 bits) in bytes
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }


        /// <summary>
        /// Property that returns the Algorithm C Source code as a string for 21469.
        /// </summary>
        public string CSource
        {
            get
            {
                // This block returns no standalone C source; all of its output comes from the Code
                // properties.
                return string.Empty;
            }
        }


        /// <summary>
        /// Type of Source used 
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                return EAlgorithmSource.InternalC;
            }
        }


        /// <summary>
        /// Property that returns the Algorithm Source Code as a string for 21469.
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // Only the exact string "FloatingPoint" selects the float text; any other
                // precision value, including null, falls through to the fixed-point text.
                if (GetAlgmPrecisionType() == "FloatingPoint")
                    return GetSharcXiCodeFloat(false, "SP4");

                return GetSharcXiCodeFixed(false, "SP4");
            }
        }


        /// <summary>
        /// Property to return list of properties.
        /// </summary>
        public ICollection<string> Properties
        {
            get
            {
                return new Collection<string>();
            }
        }

        #endregion

        #region ISharc46xAlgorithm Members


        /// <summary>
        /// Property that returns the Algorithm Source Code as a string for 214xx.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 214xx path uses the same generators as the 21469 path, with isSys46x set and
                // an empty segment name.
                if (GetAlgmPrecisionType() == "FloatingPoint")
                    return GetSharcXiCodeFloat(true, string.Empty);

                return GetSharcXiCodeFixed(true, string.Empty);
            }

        }

        #endregion

        /// <summary>
        /// Property that returns the Algorithm Type. 
        /// </summary>
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Property that returns the Algorithm name as a string. 
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sharc_Xi_Native_Faster_Polynomial";
            }
        }


        /// <summary>
        /// Property that returns the version number of the algorithm. 
        /// </summary>
        public override global::System.Version VersionNumber
        {
            get
            {
                return new global::System.Version(1, 0, 0, 0);
            }
        }


        /// <summary>
        /// Method generates the source code of the algorithm in case of a fixed point implementation.
        /// </summary>
        /// <param name="isSys46x">flag to indicate if source code to be generated for 214xx.</param>
        /// <param name="unnamedMemSegment">name of the unnamed memory segment.</param>
        /// <returns>the generated code as a string</returns>
        private string GetSharcXiCodeFixed(bool isSys46x, string unnamedMemSegment)
        {
            // The fixed and float generators emit the same sequence of lines. The float one adds
            // only a POLYNOMIAL_FLOAT define and a polynomial_state declaration, so changes to one
            // usually belong in the other as well.
            StringBuilder codeBuilder = new StringBuilder();

            codeBuilder.AppendLine("#if SHARC_46XX");
            codeBuilder.AppendLine("\t#pragma file_attr(\"ProcessFrames\",\"SSF5_LANGUAGE_C\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMem:" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine("\t#pragma section(\"program\")");
            codeBuilder.AppendLine("#endif");
            codeBuilder.AppendLine("\t#pragma section(\"" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libName=sharc_polynomial\")");
            // This blank line is always written; isSys46x adds a second one.
            codeBuilder.AppendLine("");
            if (isSys46x)
            {
                codeBuilder.AppendLine("");
            }

            // Two nSamples lines are emitted. This one is half of BlockSize, using integer
            // division, so a block size of 64 gives 32 and 65 also gives 32. The one at line 664
            // is the table size minus one.
            codeBuilder.AppendLine("\tint nSamples = " + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "; /* algo_" + Uid + "_loop */");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libGroup=3\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libGroupOrderNum=3\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libNamePathParam=sharc_polynomial_algorithm_path\")");
            // This value is formatted with the current culture by default, unlike the other
            // numbers, which pass CultureInfo.CurrentCulture explicitly; both give the same
            // result.
            codeBuilder.AppendLine("\tint nSamples = " + (GetTableSize() - 1).ToString() + "; /* algo_" + Uid + " */");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libCallMethod=Static,AR\")");
            codeBuilder.AppendLine(Uid + "_calc");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libLibArgs=struct\")");
            // The memory number is the negated table size plus one, so a table size of 4 gives -5.
            // The positive table size is emitted at line 671.
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMemNum:" + (-(GetTableSize() + 1)).ToString(CultureInfo.InvariantCulture) + "\",\"" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine(Uid + "_coeffs");
            codeBuilder.AppendLine("\t#pragma file_attr(\"PreLoaded\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMemNum:" + GetTableSize().ToString(CultureInfo.CurrentCulture) + "\",\"" + unnamedMemSegment + "\")");
            if (isSys46x)
            {
                codeBuilder.AppendLine("");
            }

            return codeBuilder.ToString();
        }

        /// <summary>
        /// Method generates the source code of the algorithm in case of a floating point implementation.
        /// </summary>
        /// <param name="isSys46x">flag to indicate if source code to be generated for 214xx.</param>
        /// <param name="unnamedMemSegment">name of the unnamed memory segment.</param>
        /// <returns>the generated code as a string</returns>
        private string GetSharcXiCodeFloat(bool isSys46x, string unnamedMemSegment)
        {
            StringBuilder codeBuilder = new StringBuilder();

            codeBuilder.AppendLine("#if SHARC_46XX");
            codeBuilder.AppendLine("\t#pragma file_attr(\"ProcessFrames\",\"SSF5_LANGUAGE_C\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMem:" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine("\t#pragma section(\"program\")");
            codeBuilder.AppendLine("#endif");
            codeBuilder.AppendLine("\t#pragma section(\"" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libName=sharc_polynomial\")");
            codeBuilder.AppendLine("");
            if (isSys46x)
            {
                codeBuilder.AppendLine("");
            }

            // The define comes before the nSamples lines, so everything after it in the generated
            // text sees POLYNOMIAL_FLOAT as defined.
            codeBuilder.AppendLine("#define POLYNOMIAL_FLOAT");
            codeBuilder.AppendLine("\tint nSamples = " + (BlockSize / 2).ToString(CultureInfo.CurrentCulture) + "; /* algo_" + Uid + "_loop */");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libGroup=3\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libGroupOrderNum=3\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libNamePathParam=sharc_polynomial_algorithm_path\")");
            codeBuilder.AppendLine("\tint nSamples = " + (GetTableSize() - 1).ToString() + "; /* algo_" + Uid + " */");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libCallMethod=Static,AR\")");
            codeBuilder.AppendLine(Uid + "_calc");
            codeBuilder.AppendLine("\t#pragma file_attr(\"libLibArgs=struct\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMemNum:" + (-(GetTableSize() + 1)).ToString(CultureInfo.InvariantCulture) + "\",\"" + unnamedMemSegment + "\")");
            codeBuilder.AppendLine(Uid + "_coeffs");
            // A float state variable initialised to zero is declared only in the floating-point
            // text, even though SizeState32Mem reports zero.
            codeBuilder.AppendLine("\tfloat polynomial_state = 0;");
            codeBuilder.AppendLine("\t#pragma file_attr(\"PreLoaded\")");
            codeBuilder.AppendLine("\t#pragma file_attr(\"prefersMemNum:" + GetTableSize().ToString(CultureInfo.CurrentCulture) + "\",\"" + unnamedMemSegment + "\")");
            if (isSys46x)
            {
                codeBuilder.AppendLine("");
            }

            return codeBuilder.ToString();
        }

    }

}
