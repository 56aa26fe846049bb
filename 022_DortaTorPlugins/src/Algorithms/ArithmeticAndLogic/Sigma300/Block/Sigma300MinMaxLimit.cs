/*
 * Builds Sigma300 block code text for a min/max limit module. The Code getter first splits the pin
 * definitions into target and non-target lists and writes a commented declaration for each pin.
 * Next it emits a block-size directive based on half of BlockSize. It then walks the target pins
 * in groups of up to four, pairing each with the non-target pin at the same list position. For
 * each pair it writes a sign-prefixed input line and an output line, followed by commented
 * placeholder lines for shifters, limits, compares, selects, stores and writes. Each group closes
 * with "SI = PASS SI".
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;
namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300MinMaxLimit : MinMaxLimit, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }
        public override string Name
        {
            get
            {
                return "Sigma300MinMaxLimit";
            }
        }
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                // Despite its name, this holds the "Scale Block Size" property text, which is
                // copied into the shifter and write lines.
                string inputType;

                StringBuilder blocks = new StringBuilder();
                inputType = PluginProperties.Single(t => t.Name == "Scale Block Size").Value.ToString();

                blocks.AppendLine(string.Format("{0} //module start", Uid));
                
                string uidPinName = "";
                List<string> mux1PinList = new List<string>();
                List<string> mux3PinList = new List<string>();

                // Each pin goes into exactly one list, chosen by IsTarget, and definition order is
                // kept, so index n in both lists refers to the n-th pin of each kind.
                for (int i = 0; i < PinDefinitions.Count; i++)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        uidPinName = Uid + _pinDefinitions[i].Name;
                        mux1PinList.Add(uidPinName);
                    }
                    else
                    {
                        uidPinName = Uid + _pinDefinitions[i].Name;
                        mux3PinList.Add(uidPinName);
                    }
                    blocks.AppendLine("//& " + uidPinName + " //Pin");
                }

                blocks.AppendLine(string.Format("{0} //--Start Module contents", Uid));

                blocks.AppendLine("//SerialMax Input MUX 1");
                blocks.AppendLine("//map wires into the shifters");

                // BlockSize / 2 is integer division. Example: BlockSize 128 gives 64, log2 6, and
                // 24 - 6 = 18, so the line reads "_BLKSZ(0x12)".
                blocks.AppendLine(string.Format("_BLKSZ(0x{0:X2}) //block size - 24 - log2(blocksize) = y", 24 - (int)Math.Log(BlockSize / 2, 2)));

                blocks.AppendLine("//unmapped inputs floating");

                // Steps through the target pins four at a time. With no target pins the loop body
                // never runs, and only the directive and end marker surround the declarations.
                for (int n = 0; n < mux1PinList.Count; n += 4)
                {
                    // Example with six target pins: at n=0, min(5,3)=3, so four pins are written;
                    // at n=4, min(1,3)=1, so two pins are written.
                    int outPinCount = Math.Min((mux1PinList.Count - (n + 1)), 3);//output pin count is zero based to avoid silly -1's
                  
                    if (outPinCount >= 0)
                    {
                        // Across a group of four, the signs run minus, plus, plus, minus.
                        blocks.AppendLine("-" + mux1PinList[n] + " //Input1 pin");
                        // Uses the non-target pin at the same index. If there are fewer non-target
                        // pins than this index needs, ArgumentOutOfRangeException is thrown.
                        blocks.AppendLine("      " + mux3PinList[n] + " //Output1 pin");
                    }
                    if (outPinCount >= 1)
                    {
                        blocks.AppendLine("+" + mux1PinList[n + 1] + " //Input1 pin");
                        blocks.AppendLine("      " + mux3PinList[n + 1] + " //Output2 pin");
                    }
                    if (outPinCount >= 2)
                    {
                        // The third input of a group is written with a plus sign.
                        blocks.AppendLine("+" + mux1PinList[n + 2] + " //Input1 pin");
                        blocks.AppendLine("      " + mux3PinList[n + 2] + " //Output3 pin");
                    }
                    if (outPinCount >= 3)
                    {
                        blocks.AppendLine("-" + mux1PinList[n + 3] + " //Input1 pin");
                        blocks.AppendLine("      " + mux3PinList[n + 3] + " //Output4 pin");
                    }

                    blocks.AppendLine("//control word for MUX1 SHIFTERS");

                    // Writes one shifter line for each pin present in the group, in the same order
                    // as the inputs above.
                    if (outPinCount >= 0)
                    {
                        blocks.AppendLine("//shifter1 " + inputType + " //Input1");
                    }
                    if (outPinCount >= 1)
                    {
                        blocks.AppendLine("//shifter2 " + inputType + " //Input2");
                    }
                    if (outPinCount >= 2)
                    {
                        blocks.AppendLine("//shifter3 " + inputType + " //Input3");
                    }
                    if (outPinCount >= 3)
                    {
                        blocks.AppendLine("//shifter4 " + inputType + " //Input4");
                    }

                    // Writes six placeholder lines for each pin present, in the fixed order limit
                    // a, b, c, then compare, select, store.
                    if (outPinCount >= 0)
                    {
                        blocks.AppendLine("//limit1 a");
                        blocks.AppendLine("//limit1 b");
                        blocks.AppendLine("//limit1 c");
                        blocks.AppendLine("//compare");
                        blocks.AppendLine("//select");
                        blocks.AppendLine("//store1");
                    }
                    if (outPinCount >= 1)
                    {
                        blocks.AppendLine("//limit2 a");
                        blocks.AppendLine("//limit2 b");
                        blocks.AppendLine("//limit2 c");
                        blocks.AppendLine("//compare2");
                        blocks.AppendLine("//select2");
                        blocks.AppendLine("//store2");
                    }
                    if (outPinCount >= 2)
                    {
                        blocks.AppendLine("//limit3 a");
                        blocks.AppendLine("//limit3 b");
                        blocks.AppendLine("//limit3 c");
                        blocks.AppendLine("//compare3");
                        blocks.AppendLine("//select3");
                        blocks.AppendLine("//store3");
                    }
                    if (outPinCount >= 3)
                    {
                        blocks.AppendLine("//limit4 a");
                        blocks.AppendLine("//limit4 b");
                        blocks.AppendLine("//limit4 c");
                        blocks.AppendLine("//compare");
                        blocks.AppendLine("//select");
                        blocks.AppendLine("//store4");
                    }

                    // Writes one line for each pin present, each tagged with the scale property
                    // text.
                    if (outPinCount >= 0)
                    {
                        blocks.AppendLine("//write " + inputType + " //Output1");
                    }
                    if (outPinCount >= 1)
                    {
                        blocks.AppendLine("//write " + inputType + " //Output2");
                    }
                    if (outPinCount >= 2)
                    {
                        blocks.AppendLine("//write " + inputType + " //Output3");
                    }
                    if (outPinCount >= 3)
                    {
                        blocks.AppendLine("//write " + inputType + " //Output4");
                    }

                    // This line closes every group, so a module with N target pins gets ceil(N/4)
                    // of them.
                    blocks.AppendLine("   SI = PASS SI");
                }

                blocks.AppendLine(" //--End Module contents");

                return blocks.ToString();
            }
        }

        /// <summary>
        /// Declared public rather than as an explicit interface member, so it is also reachable
        /// directly on the class.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }
    }
}
