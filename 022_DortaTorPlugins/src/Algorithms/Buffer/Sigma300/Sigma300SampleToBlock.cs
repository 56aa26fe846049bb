/*
 * Generates assembler-style text for a buffer that gathers single samples into blocks on a
 * Sigma300 target. Code emits one section per repetition, and each section first sets up the
 * buffer. It then reads the i-th input pin into mr0 and stores mr0 into the memory named by the
 * "Memory" property. It calls MCIMP, switches buffers and ends with a block-end or block-start
 * tail, then RTS. BlockCode declares the output pins and loads their exec slots. Both depend on
 * RepCount, BlockSize, BufferID and PinDefinitions, and Code also reads BufferMemoryPaired, which
 * callers must fill before Code is read.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System;
using DortaTor.Plugins.Algorithms.Sigma300;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Buffer.Sigma300
{
    /// <summary>
    /// Sigma300SampleToBlock will convert the input stream of samples
    /// to a corresponding output stream of blocks,
    /// with size defined by the BlockSize property.</summary>
    public sealed class Sigma300SampleToBlock : SampleToBlock, ISigma300Algorithm, ISigma300BufferAlgorithm
    {
        /// <summary>
        /// Gets the processing type of this plugin </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Gets the name of this plugin </summary>
        public override string Name { get { return "SampleToBlock"; } }

        /// <summary>
        /// Gets the VersionNumber of this plugin </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Gets the Code for this plugin </summary>
        string ISigma300Algorithm.Code
        {
            // Repetition i pairs the i-th target pin with the i-th BufferMemoryPaired entry, so
            // both need at least RepCount entries or indexing throws ArgumentOutOfRangeException.
            get
            {
                StringBuilder builder = new StringBuilder();

                // Each name is Uid plus the pin name for target pins only, kept in PinDefinitions
                // order.
                List<string> inputPinNames = new List<string>();
                // Format - Algorithm_Uid + PinName
                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    if (pinDefinition.IsTarget)
                    {
                        inputPinNames.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                builder.AppendLine("#DEFINE Label_" + Uid);

                // A RepCount of zero leaves only the label definition.
                for (int i = 0; i < this.RepCount; i++)
                {
                    uint blockSize = this.BlockSize;
                    // Single throws unless exactly one "Memory" property exists; its text is used
                    // verbatim as a memory prefix, whereas the Memory property maps it to an enum.
                    string memoryPluginProp = this.PluginProperties.Single(t => t.Name == "Memory").Value.ToString();
                    // BufferID 5 with RepCount 2 gives ids 6 and 7.
                    int curBuffID = BufferID + i + 1;
                    string inputPinName = inputPinNames[i];

                    builder.AppendLine("/* Input / " + inputPinName + " */ ");
                    // Id 6 with BlockSize 32 emits "DM0(B1BUFF6_SIZE)=32;".
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_SIZE)={1};", curBuffID, blockSize));
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_STRIDE)=1;", curBuffID));
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_CB_LEN)=0;", curBuffID));
                    // The text depends only on Uid, so every repetition emits the same line.
                    builder.AppendLine(string.Format("DM0(EXEC_{0}) = pm({0}_Buffer_{0});", Uid));
                    builder.AppendLine("");

                    // Modifiers and index registers are set before the call so the subroutine sees
                    // this buffer's size and pointer slots.
                    builder.AppendLine("m0=1; m1=1; l0=0; l1=0;");
                    builder.AppendLine(string.Format("i0=^B1BUFF{0}_SIZE;", curBuffID));
                    builder.AppendLine(string.Format("i1=^B1BUFF{0}_PTR;", curBuffID));
                    // The call name carries no buffer id, so every repetition calls the same
                    // subroutine.
                    builder.AppendLine("CALL BUFF_SUB;");
                    builder.AppendLine(string.Format("DM0(COUNTER + 3)={0}; DM0(COUNTER + 4)={1};", memoryPluginProp, curBuffID));
                    builder.AppendLine("");

                    builder.AppendLine("i15=^Label_0;");
                    // The sample is read through i1 into mr0 and stored with the raw Memory text
                    // as prefix; for example, "DM" gives "DM(i6,m6)=mr0;".
                    builder.AppendLine("mr0 = dm(" + inputPinName + ",i1);");
                    builder.AppendLine(string.Format("{0}(i6,m6)=mr0;", memoryPluginProp));
                    // The count variable is loaded from this buffer's own LC symbol, e.g. "B6_LC".
                    builder.AppendLine(string.Format("DM0(COUNT_VAR) = B{0}_LC;", curBuffID));
                    builder.AppendLine("");

                    builder.AppendLine("m15=0;");
                    // This buffer's exec slot is set before MCIMP is called.
                    builder.AppendLine(string.Format("DM0(EXEC_B{0})=pm(B{0}_NBUFF);", curBuffID));
                    builder.AppendLine("CALL MCIMP;");
                    builder.AppendLine("LC = 0;");
                    builder.AppendLine(string.Format("Label_{0}_Exit:", Uid));
                    builder.AppendLine("");

                    // mr0 is cleared before the switch call for this buffer id.
                    builder.AppendLine("mr0 = 0;");
                    builder.AppendLine(string.Format("CALL BUFF_SWITCH{0};", curBuffID));
                    builder.AppendLine("");

                    // A paired buffer re-emits the i0/i1 pointer setup under a block-end marker.
                    // An unpaired one saves i6 into its address slot, e.g. "PM(B7_ADDR) = i6;",
                    // and then emits NOP.
                    if (BufferMemoryPaired[i])
                    {
                        builder.AppendLine("/* Block End */");
                        builder.AppendLine(string.Format("i0=^B1BUFF{0}_SIZE; i1=^B1BUFF{0}_PTR;", curBuffID));
                        builder.AppendLine("");
                    }
                    else
                    {
                        builder.AppendLine("/* Block Start */");
                        builder.AppendLine(string.Format("{0}(B{1}_ADDR) = i6;", memoryPluginProp, curBuffID));
                        builder.AppendLine("NOP;");
                    }
                    builder.AppendLine("");

                    // Each section ends by loading the label's exec slot from this buffer's
                    // next-buffer symbol and returning with RTS.
                    builder.AppendLine(string.Format("DM0(EXEC_Label_{0})=pm(B{1}_NBUFF);", Uid, curBuffID));
                    builder.AppendLine("RTS;");
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Identifies if the block contains debugging information. </summary>
        public bool DebugVisible { get { return true; } }

        /// <summary>
        /// Generate Block code </summary> 
        public string BlockCode
        {
            get
            {
                StringBuilder builder = new StringBuilder();

                // Only source pins are collected here, the mirror of Code, which uses targets;
                // fewer than RepCount sources throws.
                List<string> outputPinNames = new List<string>();
                // Format - Algorithm_Uid + PinName
                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    if (pinDefinition.IsSource)
                    {
                        outputPinNames.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                builder.AppendLine("#DEFINE Label_" + Uid);

                for (int i = 0; i < this.RepCount; i++)
                {
                    uint blockSize = this.BlockSize;
                    int curBuffID = BufferID + i + 1;
                    string outputPinName = outputPinNames[i];
                    builder.AppendLine(string.Format(".EXTERNAL     {0};", outputPinName));
                    // The id is emitted as a plain number, for example "DM0(EXEC_B6) = 6;".
                    builder.AppendLine(string.Format("DM0(EXEC_B{0}) = {0};", curBuffID));
                    // All three placeholders take the output pin name.
                    builder.AppendLine(string.Format("DM0(EXEC_{0}) = pm({0}_Buffer_{0});", outputPinName));
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Filled by callers after construction; entry i picks the block-end or block-start tail
        /// for repetition i.
        /// </summary>
        private readonly List<bool> _memoryPaired;
        /// <summary>
        /// Gets the BufferMemoryPaired list member."/>
        /// </summary> 
        public List<bool> BufferMemoryPaired { get { return _memoryPaired; } }

        /// <summary>
        /// Base id; each repetition adds its index plus one.
        /// </summary>
        private int _bufferId;
        /// <summary>
        /// Gets or sets the BufferId member."/>
        /// </summary>
        public int BufferID { get { return _bufferId; } set { _bufferId = value; } }


        /// <summary>
        /// Buffer type of this algorithm is SampleToBlock."
        /// </summary> 
        public EBufferAlgoType BuffAlgoType { get { return EBufferAlgoType.SampleToBlock; } }

        /// <summary>
        /// Gets the Memory type for this algorithm.
        /// </summary>
        public global::Sigma300.MEM Memory
        {
            get
            {
                // Only the exact text "DM" maps to DM0, and anything else maps to PM; a missing or
                // duplicated property throws.
                if (this.PluginProperties.Single(t => t.Name == "Memory").Value.ToString() == "DM")
                {
                    return global::Sigma300.MEM.DM0;
                }
                else
                {
                    return global::Sigma300.MEM.PM;
                }
            }
        }

        /// <summary>
        /// Default constructor </summary>
        public Sigma300SampleToBlock()
        {
            // The list starts empty, so callers must add RepCount entries before Code is read.
            _memoryPaired = new List<bool>();
        }
    }
}
