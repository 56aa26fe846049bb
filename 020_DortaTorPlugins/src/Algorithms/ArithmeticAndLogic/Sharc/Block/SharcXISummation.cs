namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sharc.Block
{
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// This class holds all the methods and instructions necessary to implement SummationAlgorithm on the specific platform of SHARC.
    /// </summary>
    /// <remarks>This class holds all the methods and instructions necessary to implement SummationAlgorithm on the specific platform of SHARC.</remarks>
    /// <seealso cref="DortaTor.TypeDefinitions.Plugins.BaseAlgorithm" />
    public sealed class SharcXISummation : SummationAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {
        #region Properties

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISharcXIAlgorithm.Code => SummationCode(false, "LIe");

        /// <summary>
        /// Gets the Source code.
        /// </summary>
        /// <value>
        /// The Source code.
        /// </value>
        /// <remarks>
        /// This needs to be the entirety of the SummationAlgorithmImage file even in newer version(s).
        /// </remarks>
        public string CSource => ArrayListToString(this.GetSourceLines());

        /// <summary>
        /// Size of memory in bytes taken by state32
        /// </summary>
        public long SizeState32Mem
        {
            get
            {
                // This is the only memory size that depends on the block; it tracks RepCount so
                // the tool reserves as much state as the generated code declares.
                return RepCount;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by state48
        /// </summary>
        public long SizeState48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by parameter
        /// </summary>
        public long SizeParamMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by Circ32
        /// </summary>
        public long SizeCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by Circ48
        /// </summary>
        public long SizeCirc48Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by SIMDCirc32
        /// </summary>
        public long SizeSIMDCirc32Mem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by Scratch
        /// </summary>
        public long SizeScratchMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by SizeScratchPre
        /// </summary>
        public long SizeScratchExtPreMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by SizeScratchPM
        /// </summary>
        public long SizeScratchMemPM
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by Table
        /// </summary>
        public long SizeTableMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by SizeState32B
        /// </summary>
        public long SizeState32BMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Size of memory in bytes taken by SizeState32C
        /// </summary>
        public long SizeState32CMem
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Get a value indicating whether algorithm is user defined or SigmaStudio template
        /// </summary>
        public EAlgorithmSource SourceType
        {
            get
            {
                // Marks this block as a built-in template rather than a user-defined one.
                return EAlgorithmSource.InternalC;
            }
        }

        /// <summary>
        /// Gets the properties which must be included in the SSM header file.  You may also add custom properties.
        /// </summary>
        /// <value>
        /// The properties.
        /// </value>
        /// <remarks>
        /// Unless you need certain properties defined to either zero (for instance, buffer sizes or counters),
        /// don't define it for this property.
        /// </remarks>
        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned on each read, so no extra header properties
                // are emitted and callers that add to it change nothing here.
                return new Collection<string>();
            }
        }

        /// <summary>
        /// Gets the code for the 46x platform.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        string ISharc46xAlgorithm.Code => SummationCode(true, string.Empty);

        #endregion

        #region ISharcAlgorithm Members

        /// <summary>
        /// Gets the processing type.
        /// </summary>
        /// <value>
        /// The processing type.
        /// </value>
        public override EProcessingType ProcessingType
        {
            get
            {
                // The processing type is fixed and does not depend on the block or pin settings.
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// Gets the Sigma Studio Name of Block
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name
        {
            get
            {
                return "Summation";
            }
        }

        /// <summary>
        /// Version Number of implemented algorithm
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        /// <remarks>
        /// Major, Minor, Build
        /// </remarks>
        public override Version VersionNumber
        {
            get
            {
                // A new instance is built on each read, so callers cannot change the reported
                // version through the returned object.
                var dispVersion = new Version(1, 0, 0, 0);
                return dispVersion;
            }
        }

        /// <summary>
        /// SigmaDSP algorithm/module code
        /// </summary>
        /// <param name="alignToPMWordBoundary">Selects the target code variant; not used in the generated text.</param>
        /// <param name="s">The string to be included in the code.</param>
        private string SummationCode(bool alignToPMWordBoundary, string s)
        {
            // The line order is the layout of the emitted source, so reordering appends changes
            // the generated program rather than just its formatting.
            var strBuild = new StringBuilder();
            strBuild.AppendLine("global#");
            strBuild.AppendLine("using()");
            // The suffix s is appended to several labels below. The XI variant passes "LIe" and
            // the 46x variant passes an empty string, so both variants share the rest of the text.
            strBuild.AppendLine("delay" + s + ";");
            // The state word count comes from RepCount and must match SizeState32Mem, which
            // reports the same value to the design tool.
            strBuild.AppendLine("dm_word " + RepCount.ToString(CultureInfo.CurrentCulture) + ", " + Uid + ".var;");
            strBuild.AppendLine("program memory");
            strBuild.AppendLine("using()");
            strBuild.AppendLine("DelHelper " + s + ";");
            strBuild.AppendLine("DataMemory48");
            strBuild.AppendLine("using()");
            strBuild.AppendLine("Rep1d" + s + ";");
            strBuild.AppendLine("pm_align()");
            strBuild.AppendLine("DataMemory32");
            strBuild.AppendLine("CircularBuffers32");
            strBuild.AppendLine("BufferDataMemory32");
            // The word count is one less than BlockSize, so a block size of 64 emits 63. The
            // unsigned literal means a BlockSize of zero wraps to the maximum unsigned value
            // instead of giving -1.
            strBuild.AppendLine("dm_word " + (BlockSize - 1u).ToString("D", CultureInfo.CurrentCulture) + ", " + Uid + ".val;");
            strBuild.AppendLine(".const00_00_00_00;  ");
            strBuild.AppendLine("}");
            strBuild.AppendLine("CircularBuffers32");
            strBuild.AppendLine(Uid + ":");
            strBuild.AppendLine("DataMemory32B");
            strBuild.AppendLine("}");
            strBuild.AppendLine("#();");
            // BlockSize is negated here, so a block size of 64 writes "dm_word -64"; the sign is
            // part of the emitted text.
            strBuild.AppendLine(Uid + " dm_word " + (BlockSize * -1).ToString("D", CultureInfo.InvariantCulture) + " " + s + ";");
            // The pin count is negated before formatting, so with 4 pins the line starts
            // "id_np_-4"; with no pins it starts "id_np_0".
            strBuild.AppendLine("id_np_" + (-1 * _pinDefinitions.Count).ToString("D", CultureInfo.InvariantCulture) + " " + s + ";");

            return strBuild.ToString();
        }

        /// <summary>
        /// SigmaDSP algorithm/module code
        /// </summary>
        /// <returns>List of source lines.</returns>
        private ArrayList GetSourceLines()
        {
            // Each element becomes one line of CSource in list order. Empty strings are kept and
            // produce blank lines.
            return new ArrayList
            {
                "using bounds()",
                "using bounds    ( PM,DM );",
                "#include <def21489.h>",
                "static char scode0[] =",
                "#define SSIELD_NOTUSEDB      (1<<4)",
                "f(1)",
                "",
                "DATA param0[ 0*3 ] = {",
                "",
                "PROGRAM init0[ ] = {",
                "using()#include <stdio.h>",
                "program void Summation(  )",
                "using()type AL_STATE_skipCount;",
                "{",
                "using()type AL_STATE *p = (AL_STATE *)AL_BASE_GET_STATE(base);",
                "using() N = P VAL(N);",
                "using()type S_TYPE *accu;",
                "}",
                "SSD;",
                "",
                "using()type AL_STATE *p = (AL_STATE *)AL_BASE_GET_STATE(base);",
                "INT_BEG;",
                "/* line 23 */",
                "}",
                "}",
                "}",
                "/* line 27 */",
                "",
                "/* line 29 */",
                "/* line 30 */",
                "}"
            };
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SharcXISummation"/> class.
        /// </summary>
        /// <remarks>
        /// Initializes a new instance of the <see cref="SharcXISummation"/> class.
        /// </remarks>
        public SharcXISummation()
        {
        }
    }
}
