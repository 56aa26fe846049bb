namespace DortaTor.Plugins.Algorithms.IO.Sharc.Block
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DortaTor.TypeDefinitions.Plugins;
    using System.Text;
    using DortaTor.TypeDefinitions.Events;
    using System.Globalization;


    /// <summary>
    /// Audio Output plugin.
    /// </summary>
    public sealed class SharcXIOutput : OutputAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        /// <summary>
        /// Gets The Output pins.
        /// </summary>
        public List<PinDefinition> MyPinDefinitions
        {
            // Returns a new list each time, so callers cannot add or remove entries in
            // PinDefinitions; the PinDefinition objects themselves are still shared.
            get { return new List<PinDefinition>(PinDefinitions); }
        }

        /// <summary>
        /// Gets the selected item.
        /// </summary>
        public string SelectedItem
        {
            // Single throws if no property is named Strings.OutputType or if more than one is. A
            // null Value would throw on ToString.
            get { return _pluginProperties.Single(e => e.Name == Strings.OutputType).Value.ToString(); }
        }

        /// <summary>
        /// Gets the Description for the Config file to use in Splash Dialog.
        /// </summary>
        public override string Name
        {
            get { return "SHARC XI Output"; }
        }

        /// <summary>
        /// Gets plugin Version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Gets the code needed for SHARC Code Advisor (XI).
        /// </summary>
        string ISharcXIAlgorithm.Code
        {
            get
            {
                // The XI variant passes the literal token $(Common.RELEASE), which is written
                // unchanged into the generated defines for the code generator to resolve.
                return CodeBuilder(false, "$(" + "Common.RELEASE" + ")");
            }
        }

        /// <summary>
        /// Gets the CSource.
        /// </summary>
        public string CSource
        {
            get { return CSourceBuilder(); }
        }

        /// <summary>
        /// Gets the memory required in the State32 Section if present.
        /// </summary>
        public long SizeState32Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the State48 Section if present.
        /// </summary>
        public long SizeState48Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Params Section if present.
        /// </summary>
        public long SizeParamMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the circ32 buffer for the algorithm, if any.
        /// </summary>
        public long SizeCirc32Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Circ48 buffer for the algorithm, if any.
        /// </summary>
        public long SizeCirc48Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the single RAM memory for the algorithm, if any.
        /// </summary>
        public long SizeSIMDCirc32Mem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the data Scratch Memory for the algorithm, if any.
        /// </summary>
        public long SizeScratchMem { get { return 0; } }

        /// <summary>
        /// Gets  the memory required in the Scratch extended preference (ext for short).
        /// </summary>
        public long SizeScratchExtPreMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the PM Scratch Memory for the algorithm, if any.
        /// </summary>
        public long SizeScratchMemPM { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the Table Memory for the algorithm, if any.
        /// </summary>
        public long SizeTableMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the State32B Section if present.
        /// </summary>
        public long SizeState32BMem { get { return 0; } }

        /// <summary>
        /// Gets the memory required in the State32C Section if present.
        /// </summary>
        public long SizeState32CMem { get { return 0; } }

        /// <summary>
        /// Gets the source type of this plugin.
        /// </summary>
        public EAlgorithmSource SourceType { get { return EAlgorithmSource.InternalC; } }

        /// <summary>
        /// Gets names of the associated files in a plugin.
        /// </summary>
        public ICollection<string> Properties
        {
            // Builds a new collection on every read, so changes a caller makes to it are not kept.
            get { return new Collection<string> { "SHARC Audio Module OutputSHARC_47x_INOUT_ADI.c", "SHARC Audio Module OutputSHARC_47x_INOUT_ADI.h" }; }
        }

        /// <summary>
        /// Gets the code needed for SHARC Code Advisor (46x).
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get
            {
                // The 46x variant sets is46x and passes an empty release string, so the
                // release-scaled defines are written without the multiplication.
                return CodeBuilder(true, string.Empty);
            }
        }

        /// <summary>
        /// Gets the maximum allowed channels supported by this algorithm.
        /// </summary>
        protected override uint MaxChannels { get { return 8; } }

        /// <summary>
        /// Builds the generated text in a fixed order. The $(...) tokens stay as literal text, and
        /// is46x only adds the final line.
        /// </summary>
        private string CodeBuilder(bool is46x, string releaseString)
        {
            var sb = new StringBuilder();
            sb.AppendLine("#define SHARC_47X_INOUT_ADI");
            // Each node covers eight frame samples, e.g. a FrameSize of 64 gives 8 nodes, and
            // _blocksize below becomes 16.
            sb.AppendLine("#define NUMBEROFNODES ($(ADI_SIGMASTUDIOXI.FrameSize)/8)");
            sb.AppendLine("#define OUTPUTCHANNELS (8" + (string.IsNullOrEmpty(releaseString) ? string.Empty : "*" + releaseString) + ")");
            sb.AppendLine("#define _blocksize (2*NUMBEROFNODES)");
            sb.AppendLine("#define _FrameSize ($(ADI_SIGMASTUDIOXI.FrameSize))");
            sb.AppendLine("#define OUTPUTTOT_SPPCALID ($(Audio.OutputSPPC.APP)[0])");
            sb.AppendLine("#define OUTPUT_SPPCAPPBYTELEN  ($(Audio.OutputSPPC.APP_BYTELENGTH))");
            sb.AppendLine("#define _BLOCKSIZE ( result[0]" + (string.IsNullOrEmpty(releaseString) ? string.Empty : " * " + releaseString) + ")");
            // Half the byte length, e.g. an APP_BYTELENGTH of 32 gives 16.
            sb.AppendLine("#define OUTPUT_SPPCAPPSIZE  (OUTPUT_SPPCAPPBYTELEN/2)");
            sb.AppendLine("#define OUTPUT_ID (OUTPUTTOT_SPPCALID)");
            // Two entries per channel, e.g. 4 channels give 8.
            sb.AppendLine("#define OUTPUT_SPPCINBUFFSIZE ($(Audio.OutputSPPC.NumAudioChannels) * 2)");
            sb.AppendLine("#define _BLOCKSIZE ( result[0]" + (string.IsNullOrEmpty(releaseString) ? string.Empty : " * " + releaseString) + ")");
            // BlockSize / 2 uses integer division, so 64 gives "32*" followed by the Uid and 65
            // also gives 32. InvariantCulture keeps the digits independent of the machine locale.
            sb.AppendLine("#define OUTPUTBLOCKSIZE (" + (this.BlockSize / 2).ToString(CultureInfo.InvariantCulture) + "*" + this.Uid + ")");
            sb.AppendLine("#define OUTPUT_ESAI ($(System.ESDGM))");
            // The function header takes its name from the block's Uid, so each instance emits a
            // distinct symbol.
            sb.AppendLine(this.Uid + "(int setbufferlen, float32 *p_In, float32 *p_Out)");
            sb.AppendLine("{");
            sb.AppendLine("}");

            if (is46x)
            {
                sb.AppendLine();
            }

            return sb.ToString();
        }

        /// <summary>
        /// Static and fixed, so the text never depends on instance settings or pins.
        /// </summary>
        private static string CSourceBuilder()
        {
            var sb = new StringBuilder();
            sb.AppendLine("#pragma file_attr(\" #A2L 5.0 #Comp SHARCAudioModuleOutputSHARC_47x_INOUT_ADI #Do Output_Init() #Di Output_Apply() #Name SHARC%%20Audio%%20Module%_OutputSHARC_47x_INOUT_ADI #Desc vendor=ADI \")");
            sb.AppendLine("#pragma file_attr(\"SHARC Audio Module OutputSHARC_47x_INOUT_ADI #Name SHARC Audio Module OutputSHARC_47x_INOUT_ADI #Loc OutputSHARC_47x_INOUT_ADI.c  #Desc Input/Output Block \")");

            sb.AppendLine("#include <services/int/adi_int.h>");
            sb.AppendLine("#include \"SHARC_47x_INOUT.h\"");

            sb.AppendLine("void Output_Init(float32 *p_In, float32 *p_Out, size_t bufsize)");
            sb.AppendLine("");
            sb.AppendLine("{");
            sb.AppendLine("}");

            sb.AppendLine("void Output_Apply(void)");
            sb.AppendLine("{");
            // NUMBEROFNODES is not defined in this text; it comes from the defines emitted by
            // CodeBuilder.
            sb.AppendLine("const int setbufferlen =  2*NUMBEROFNODES;");
            sb.AppendLine("}");
            return sb.ToString();
        }
    }
}

namespace DortaTor.Plugins.Algorithms.IO.Sharc.Block
{
    /// <summary>Property names of the block-based SHARC output: a name is its member's name.</summary>
    internal static class Strings
    {
        internal const string OutputType = "OutputType";
    }
}
