/*
 * Builds the text program for a block divide on the Sigma300 target. The code reads the "Constant
 * Value" plugin property and writes one PIN line for each pin definition. It then writes a fixed
 * instruction sequence between BEGIN and END, and joins the lines with the inherited
 * ArrayListToString. Target pins go to outList and the other pins go to inList. The instructions
 * index outList[0], outList[1] and inList[0], so the plugin needs at least two target pins and one
 * non-target pin.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Block
{
    public sealed class Sigma300BlockDivide : BlockDivide, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "SigmaStudio Divide";

        /// <summary>
        /// The version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList codeArr = new ArrayList();
                codeArr.Add(string.Format("MODULE _{0} BlockType=\"{1}\"", this.Name, this.Uid));
                // Single throws unless exactly one property has this name. Its value's text is
                // pasted verbatim into the ANDXR, COMPARE and ShortMemory lines.
                string constValue = PluginProperties.Single(t => t.Name == "Constant Value").Value.ToString();

                string pinName = "";
                List<string> outList = new List<string>();
                List<string> inList = new List<string>();

                //get the pin name from pinDefinitions
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Every pin gets its name as Uid followed by the pin name. It is then sorted
                    // by IsTarget, so both lists keep definition order.
                    if (_pinDefinitions[i].IsTarget)
                    {
                        pinName = (Uid + _pinDefinitions[i].Name);
                        outList.Add(pinName);
                    }
                    else
                    {
                        pinName = (Uid + _pinDefinitions[i].Name);
                        inList.Add(pinName);
                    }

                    // pinName is set in both branches, so each pin writes exactly one PIN line, in
                    // definition order.
                    codeArr.Add("PIN" + " " + pinName + " = -1");
                }

                codeArr.Add(string.Format("BEGIN"));
                // The target is 24 minus the whole base-2 log of BlockSize. With BlockSize 8, log2
                // is 3, which gives "STORE AccumulatorA TO 21". With BlockSize 6, log2 is about
                // 2.58 and the int cast truncates it to 2, which gives 22.
                codeArr.Add($"STORE AccumulatorA TO {24 - (int)Math.Log(BlockSize, 2)}");

                // outList[1] throws ArgumentOutOfRangeException when fewer than two target pins
                // exist.
                codeArr.Add(string.Format("LOAD {0} TO AccumulatorA", outList[0]));
                codeArr.Add(string.Format("LOAD {0} TO AccumulatorA", outList[1]));
                codeArr.Add(string.Format("LOAD {0} TO ShortMemory", inList[0]));

                codeArr.Add("BS ZERO Bypass");
                codeArr.Add(string.Format("ANDXR Pin1 {0}", constValue));
                codeArr.Add("COMPARE Pin5 " + constValue);
                codeArr.Add("IFC TC");
                codeArr.Add("BS TC PostLoad");

                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");

                codeArr.Add("MULT AccumulatorB LC");
                codeArr.Add(constValue + " TO ShortMemory");
                codeArr.Add("ACCUMULATE AccumulatorB");
                // Only placeholder {1} appears in the format, so BlockSize is written and the
                // constValue argument is not.
                codeArr.Add(string.Format("STORE {1} FROM AccumulatorA", constValue, BlockSize));
                codeArr.Add("LABEL Exit");

                codeArr.Add("END");

                return ArrayListToString(codeArr);
            }
        }

        bool ISigma300Algorithm.DebugVisible => true;
    }

}
