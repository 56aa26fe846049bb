/*
 * Builds a Sigma300 program for a square root. It collects pins the same way as the block divide,
 * with target pins in outList and the others in inList, and writes one PIN line per pin. It then
 * defines the first target pin as INPUT, writes ClampInAddr and three NOPs, and moves InR1 into
 * AccumulatorA. Finally it stores AccumulatorA to the first non-target pin. At least one target
 * pin and one non-target pin must exist, or the indexing throws.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SquareRoot : SquareRootAlgorithm, ISigma300Algorithm
    {

        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// The caption, group name, in the algorithm browser
        /// </summary>
        public override string Caption => "Arithmetic & Logic";

        /// <summary>
        /// The Name text appears as written in the browser.
        /// </summary>
        public override string Name => "SigmaStudio Sqare Root";

        /// <summary>
        /// The version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                ArrayList codeArr = new ArrayList();
                codeArr.Add(string.Format("MODULE _{0}", Uid));

                string pinName = "";
                List<string> outList = new List<string>();
                List<string> inList = new List<string>();

                //get the pin name from pinDefinitions
                for (int i = 0; i < _pinDefinitions.Count; i++)
                {
                    // Both branches build the same Uid-prefixed name. The branch only decides
                    // which list receives it.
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

                    codeArr.Add("PIN" + " " + pinName + " = -1");
                }

                codeArr.Add(string.Format("BEGIN"));
                // outList[0] is the first target pin here, because this file puts target pins into
                // outList.
                codeArr.Add(string.Format("DEFINE INPUT ({0})", outList[0]));

                codeArr.Add("ClampInAddr 0");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("NOP");
                codeArr.Add("MOV AccumulatorA InR1");
                // inList[0] is the first non-target pin, which receives the final AccumulatorA
                // value.
                codeArr.Add("STORE" + " " + inList[0] + " " + "FROM" + " " + "AccumulatorA");

                codeArr.Add("END");

                return ArrayListToString(codeArr);
            }
        }

        public bool DebugVisible { get { return true; } }
    }
}
