/*
 * Generates the Sigma300 source text for a toggle counter from `Uid` and the first four entries of
 * `_pinDefinitions`, which must therefore hold at least four pins. The register for pin 0 is
 * routed into a single `SSInc1` instance and its output is routed back. A `Counter` register
 * drives that instance's `init` and `in` and takes its output, and pin 1 drives `clear`. Pins 2
 * and 3 receive the `Counter` value through their `MR_` registers.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    public sealed class Sigma300TogleCounter : ToggleCounter, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sample;
        public override string Name => "ToggleCounter";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300TogleCounter()
        {
        }

        /// <summary>
        /// This is reachable only through `ISigma300Algorithm`; a new string is built on each read.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder ret = new StringBuilder();

                ret.AppendLine("        " + Uid);  //YES, Must be Verbose, create's a \r\n after
                ret.AppendLine("    "); //for VALUE
                ret.AppendLine("    "); //for VALUE

                ret.AppendLine("        Edge_Detect " + Uid + "_EdgeDetect" + ";"); //REQUIRES "    " 

                // Indexes 0 to 3 are read directly with no count check.
                ret.AppendLine("        Register " + Uid + _pinDefinitions[0].Name + ";");

                ret.AppendLine("        "); //extra

                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[1].Name + ";");
                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[2].Name + ";");
                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[3].Name + ";");

                // No parameter lines follow, so the `Params` header is followed immediately by
                // `Program`.
                ret.AppendLine(string.Format("    Params {0}:", Uid)); //params for algo

                ret.AppendLine("    Program:");

                // One instance is wired twice, first to the pin 0 register and then to `Counter`;
                // the lines are emitted in this order.
                ret.AppendLine("        SSInc1 MySSInc1;");

                ret.AppendLine("        " + Uid + _pinDefinitions[0].Name + " -> MySSInc1.in;");
                ret.AppendLine("        MySSInc1.out -> " + Uid + _pinDefinitions[0].Name + ";");

                ret.AppendLine("        ");
                ret.AppendLine("        Register Counter;");
                ret.AppendLine("        Counter -> MySSInc1.init;");

                // Only pin 1 drives the instance's `clear` input.
                ret.AppendLine("        " + Uid + _pinDefinitions[1].Name + " -> MySSInc1.clear;");

                ret.AppendLine("        ");
                ret.AppendLine("        Counter -> MySSInc1.in;");
                ret.AppendLine("        MySSInc1.out -> Counter;");
                ret.AppendLine("        ");
                ret.AppendLine("        ");

                // Pins 2 and 3 both receive the same `Counter` value.
                ret.AppendLine("        MR_" + Uid + _pinDefinitions[2].Name + " = Counter;");
                ret.AppendLine("        MR_" + Uid + _pinDefinitions[3].Name + " = Counter;");

                ret.AppendLine("}");

                return ret.ToString();
            }
        }

        /// <summary>
        /// Always false, so this algorithm is not shown for debugging.
        /// </summary>
        public bool DebugVisible => false;

    }
}
