/*
 * Builds a Sigma300 program that subtracts signals. It declares a PIN for every pin and loads the
 * first target pin into AccumulatorA. It then subtracts the following target pins, up to RepCount
 * of them in all, and stores the result to the first non-target pin. In this file the target pins
 * go to inList and the non-target pins go to outList.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Text;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    public sealed class Sigma300SignalSubtract : SignalSubtractAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Block;

        public override string Name => "SigmaStudio Signal Subtract";

        /// <summary>
        /// The version number.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder code = new StringBuilder();
                code.AppendLine("MODULE" + " " + "_" + Uid);

                List<string> inList = new List<string>();
                List<string> outList = new List<string>();
                // The PIN line is written before the branch, so every pin is declared whether it
                // is a target or not.
                foreach (var pin in PinDefinitions)
                {
                    code.AppendLine("PIN" + " " + Uid + pin.Name.ToString() + " " + "= -1");
                    if (pin.IsTarget)
                    {
                        inList.Add(Uid + pin.Name.ToString());
                    }
                    else
                    {
                        outList.Add(Uid + pin.Name.ToString());
                    }
                }

                code.AppendLine(string.Format("BEGIN"));

                code.AppendLine("ADD" + " " + inList[0] + " " + "TO" + " " + "AccumulatorA");

                // With RepCount 3 this writes ADD inList[0], then SUB inList[1] and SUB inList[2],
                // each SUB followed by ClampAccuA 0. With RepCount 1 or less no SUB line is
                // written. RepCount must not exceed the number of target pins, or inList[i]
                // throws.
                for (int i = 1; i < this.RepCount; i++)
                {
                    code.AppendLine("SUB" + " " + inList[i] + " " + "TO" + " " + "AccumulatorA");
                    code.AppendLine("ClampAccuA 0");
                }
                code.AppendLine("STORE" + " " + outList[0] + " " + "FROM" + " " + "AccumulatorA");

                code.AppendLine("END");

                return code.ToString();
            }
        }

        /// <summary>
        /// DebugVisible is declared public here, so it satisfies the interface member implicitly
        /// and is also visible on the class.
        /// </summary>
        public bool DebugVisible { get { return true; } }
    }

}
