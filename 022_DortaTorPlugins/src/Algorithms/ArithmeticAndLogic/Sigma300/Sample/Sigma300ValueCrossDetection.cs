/*
 * Builds a Sigma300 program for value cross detection. Unlike the other generators, it writes no
 * PIN line per pin. It declares two Uid-prefixed registers with initial values 0 and 1, a register
 * for the first target pin, and a PIN only for the first non-target pin. A fixed instruction
 * sequence follows that loads, moves, branches and loops through AccumulatorA, OutR1, OutR2 and
 * LoopCnt. It then stores AccumulatorA to that output pin.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{

    public sealed class Sigma300ValueCrossDetection : ValueCrossDetection, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        /// <summary>
        /// The name.
        /// </summary>
        public override string Name => "SigmaStudio Value Cross Detection";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                code.AppendLine("MODULE" + " " + "_" + Uid);

                List<string> inList = new List<string>();
                List<string> outList = new List<string>();
                foreach (var pin in PinDefinitions)
                {
                    // The pins are only sorted into lists here. Declarations come after the loop,
                    // and only the first entry of each list is used.
                    if (pin.IsTarget)
                    {
                        inList.Add(Uid + pin.Name.ToString());
                    }
                    else
                    {
                        outList.Add(Uid + pin.Name.ToString());
                    }
                }

                // The register names are prefixed with the Uid, so two instances
                // in one program declare distinct registers.
                code.AppendLine("REGISTER" + " " + Uid + "DMLastVar" + " " + "0");
                code.AppendLine("REGISTER" + " " + Uid + "Crossing" + " " + "1");
                // The first target pin is declared as a REGISTER rather than a PIN, with the value
                // -1.
                code.AppendLine("REGISTER" + " " + inList[0].ToString() + " = -1");

                code.AppendLine("PIN" + " " + outList[0].ToString() + " = -1");

                code.AppendLine(string.Format("BEGIN"));

                // "Pin0" is written literally, without the Uid prefix that the declared names
                // carry.
                code.AppendLine("LOAD" + " " + "Pin0" + " " + "TO" + " " + "AccumulatorA");
                // The inVar name carries the same Uid prefix as the declared registers.
                code.AppendLine("STORE" + " " + Uid + "inVar" + " " + "FROM" + " " + "OutR2");
                code.AppendLine("LOAD" + " " + inList[0].ToString() + " " + "TO" + " " + "AccumulatorA");

                // The first target pin's value passes through AccumulatorA into LoopCnt, ahead of
                // the LoopEnd line written further down.
                code.AppendLine("STORE" + " " + "AccumulatorA" + " " + "TO" + " " + "LoopCnt");
                code.AppendLine("LOAD" + " " + "OutR2" + " " + "TO" + " " + "AccumulatorA");
                code.AppendLine("MOV" + " " + "AccumulatorA" + " " + "OutR1");
                code.AppendLine("BS ZERO Post");
                code.AppendLine("ACCUMULATE AccumulatorA");
                code.AppendLine("MOVE AccumulatorA OutR1");
                code.AppendLine("MULT AccumulatorA");
                code.AppendLine("ClampInAddr 0");
                code.AppendLine("LoopEnd");
                // The output pin receives whatever AccumulatorA holds after LoopEnd.
                code.AppendLine("STORE" + " " + outList[0].ToString() + " " + "FROM" + " " + "AccumulatorA");


                code.AppendLine("END");

                return code.ToString();

            }
        }

        public bool DebugVisible { get { return true; } }

    }
}
