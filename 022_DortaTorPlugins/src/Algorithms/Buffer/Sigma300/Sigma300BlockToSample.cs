/*
 * Generates assembler-style text for a buffer that turns blocks back into single samples on a
 * Sigma300 target. Code emits one subroutine-like section per repetition. Each section sets up a
 * buffer, writes to the matching output pin, optionally saves the buffer address, switches buffers
 * and returns. BlockCode emits the external declarations and exec-slot loads for the input pins.
 * Both read the same state: RepCount, BlockSize, BufferID, PinDefinitions and the "Memory" plugin
 * property. Code also reads BufferMemoryPaired, so BufferID and that list must be filled in before
 * Code is read.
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
    /// Sigma300BlockToSample will convert the input stream of block samples,
    /// with size defined by the BlockSize property, to a corresponding 
    /// output stream of samples (the block structure is hidden from the receiving algorithm).</summary>
    public sealed class Sigma300BlockToSample : BlockToSample, ISigma300Algorithm, ISigma300BufferAlgorithm
    {
        /// <summary>
        /// Gets the processing type of this plugin </summary>
        public override EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        /// <summary>
        /// Gets the name of this plugin </summary>
        public override string Name { get { return "BlockToSample"; } }

        /// <summary>
        /// Gets the VersionNumber of this plugin </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Gets the Code for this plugin </summary>
        string ISigma300Algorithm.Code
        {
            // All sections follow one label definition. Repetition i uses the i-th source pin and
            // the i-th BufferMemoryPaired entry, so both need at least RepCount entries or
            // indexing throws ArgumentOutOfRangeException.
            get
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("#DEFINE Label_" + Uid);

                // Each name is Uid followed by the pin name, kept in PinDefinitions order; target
                // pins are skipped, so only output pins are counted.
                List<string> outputPinNames = new List<string>();
                // Format - Algorithm_Uid + PinName
                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    if (pinDefinition.IsSource)
                    {
                        outputPinNames.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                // A RepCount of zero yields only the label definition line.
                for (int i = 0; i < this.RepCount; i++)
                {
                    uint blockSize = this.BlockSize;
                    // Single throws InvalidOperationException unless exactly one property is named
                    // "Memory"; its text is later emitted verbatim as a memory prefix.
                    string memoryPluginProp = this.PluginProperties.Single(t => t.Name == "Memory").Value.ToString();
                    // Buffer ids start one above BufferID: with BufferID 2 and RepCount 2 the
                    // repetitions use ids 3 and 4.
                    int curBuffID = BufferID + i + 1;
                    string outputPinName = outputPinNames[i];

                    builder.AppendLine("/* Output / " + outputPinName + " */ ");
                    // With id 3 and BlockSize 64 this emits "DM0(B1BUFF3_SIZE)=64;".
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_SIZE)={1};", curBuffID, blockSize));
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_STRIDE)=1;", curBuffID));
                    builder.AppendLine(string.Format("DM0(B1BUFF{0}_CB_LEN)=0;", curBuffID));
                    // The text depends only on Uid, so every repetition emits the same line.
                    builder.AppendLine(string.Format("DM0(EXEC_{0}) = pm({0}_Buffer_{0});", Uid));
                    builder.AppendLine("");

                    // i0 and i1 are loaded with this buffer's size and pointer slot addresses
                    // before the buffer subroutine with the same id is called.
                    builder.AppendLine(string.Format("i0=^B1BUFF{0}_SIZE; i1=^B1BUFF{0}_PTR;", curBuffID));
                    builder.AppendLine("m0=1; m1=0; l0=0; l1=0;");
                    builder.AppendLine(string.Format("CALL BUFF_SUB{0};", curBuffID));
                    builder.AppendLine("");

                    // The raw Memory property text and the buffer id go into fixed counter slots
                    // before MCIMP is called.
                    builder.AppendLine(string.Format("DM0(COUNTER + 3)={0};", memoryPluginProp));
                    builder.AppendLine(string.Format("DM0(COUNTER + 4)={0};", curBuffID));
                    builder.AppendLine();
                    builder.AppendLine("i15=^Label_0;");
                    builder.AppendLine(string.Format("m15={0};", curBuffID));
                    builder.AppendLine("CALL MCIMP;");
                    builder.AppendLine("m6=1;");

                    builder.AppendLine(string.Format("Label_{0}_Out:", Uid));
                    builder.AppendLine("");
                    builder.AppendLine("l6=0;");
                    // The read prefix is "dm" only when the property is exactly "DM", otherwise
                    // "pm"; the value is written to the output pin through i1.
                    builder.AppendLine("dm(" + outputPinName + ",i1)=" + (Memory == global::Sigma300.MEM.DM0 ? "dm" : "pm") + "(i6,m6);");

                    // Only unpaired buffers save their current address; for example, Memory "PM"
                    // with id 3 produces "PM(B3_ADDR) = i6;".
                    if (!BufferMemoryPaired[i])
                    {
                        builder.AppendLine("");
                        builder.AppendLine("i6=dm(ADDR_PTR);");
                        builder.AppendLine(string.Format("{0}(B{1}_ADDR) = i6;", memoryPluginProp, curBuffID));
                    }
                    builder.AppendLine("");

                    // Every repetition ends with the switch call and RTS, so the sections form
                    // consecutive self-contained routines.
                    builder.AppendLine("DM0(COUNT_VAR) = LC;");
                    builder.AppendLine(string.Format("CALL BUFF_SWITCH{0};", curBuffID));
                    builder.AppendLine("");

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
                // Declares each input pin and its "_addr" symbol as external, one pair per
                // repetition.
                StringBuilder builder = new StringBuilder();

                List<string> inputPinNames = new List<string>();
                // Format - Algorithm_Uid + PinName
                foreach (PinDefinition pinDefinition in PinDefinitions)
                {
                    // Only target pins are collected here, the opposite of Code; repetition i
                    // takes the i-th one, so fewer than RepCount targets throws.
                    if (pinDefinition.IsTarget)
                    {
                        inputPinNames.Add(Uid + pinDefinition.Name.ToString());
                    }
                }

                builder.AppendLine("#DEFINE Label_" + Uid);

                for (int i = 0; i < this.RepCount; i++)
                {
                    uint blockSize = this.BlockSize;
                    int curBuffID = BufferID + i + 1;
                    string inputPinName = inputPinNames[i];
                    builder.AppendLine(string.Format(".EXTERNAL     {0};", inputPinName));
                    builder.AppendLine(".EXTERNAL     " + inputPinName + "_addr;");
                    // For example, id 3 gives "DM0(EXEC_B3) = pm(B3_Buffer);".
                    builder.AppendLine(string.Format("DM0(EXEC_B{0}) = pm(B{0}_Buffer);", curBuffID));
                }

                return builder.ToString();
            }
        }

        /// <summary>
        /// Filled by callers after construction; entry i decides whether repetition i saves its
        /// buffer address.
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
        /// Buffer type of this algorithm is BlockToSample."
        /// </summary> 
        public EBufferAlgoType BuffAlgoType { get { return EBufferAlgoType.BlockToSample; } }

        /// <summary>
        /// Gets the Memory type for this algorithm.
        /// </summary>
        public global::Sigma300.MEM Memory
        {
            get
            {
                // Only the exact text "DM" maps to DM0, and any other value such as "dm" maps to
                // PM; Single throws if the property is missing or duplicated.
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
        public Sigma300BlockToSample()
        {
            // The list starts empty, so BufferMemoryPaired needs RepCount entries added before
            // Code is read.
            _memoryPaired = new List<bool>();
        }
    }
}
