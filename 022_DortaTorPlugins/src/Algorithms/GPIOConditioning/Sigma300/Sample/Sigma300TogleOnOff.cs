/*
 * Generates the Sigma300 source text for a toggle on/off block from `Uid` and the first four
 * entries of `_pinDefinitions`, so at least four pins are required. The layout matches the toggle
 * counter: a header, then declarations, an empty `Params` section and a `Program`. The wiring
 * differs in two places. The `SSInc1` instance is initialised from `MX_StartToggleValue` instead
 * of `Counter`. Its output drives the `clear` of the pin 1 register instead of pin 1 driving
 * `clear`.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Text;

namespace DortaTor.Plugins.Algorithms.GPIOConditioning.Sigma300.Sample
{
    public sealed class Sigma300TogleOnOff : ToggleOnOff, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType => EProcessingType.Sample;
        public override string Name => "ToggleOnOff";
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public Sigma300TogleOnOff()
        {
        }

        /// <summary>
        /// This is reachable only through `ISigma300Algorithm`; each read rebuilds the text.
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

                // Pins 0 to 3 are indexed directly, with no count check.
                ret.AppendLine("        Register " + Uid + _pinDefinitions[0].Name + ";");

                ret.AppendLine("        "); //extra

                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[1].Name + ";");

                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[2].Name + ";");

                ret.AppendLine("        Register MR_" + Uid + _pinDefinitions[3].Name + ";");

                ret.AppendLine(string.Format("    Params {0}:", Uid)); //params for algo

                ret.AppendLine("    Program:");

                ret.AppendLine("        SSInc1 MySSInc1;");

                // The initial value comes from the fixed name `MX_StartToggleValue` and does not
                // depend on `Uid`.
                ret.AppendLine("        MX_StartToggleValue -> MySSInc1.init;");

                ret.AppendLine("        " + Uid + _pinDefinitions[0].Name + " -> MySSInc1.in;");
                ret.AppendLine("        MySSInc1.out -> " + Uid + _pinDefinitions[0].Name + ";");

                ret.AppendLine("        ");
                ret.AppendLine("        Register Counter;");
                // `Counter` feeds the instance's input but, unlike in the toggle counter, not its
                // `init`.
                ret.AppendLine("        Counter -> MySSInc1.in;");

                // Here the instance output drives pin 1's `clear`, which is the reverse of the
                // toggle counter's direction.
                ret.AppendLine("        MySSInc1.out -> " + Uid + _pinDefinitions[1].Name + ".clear;");

                ret.AppendLine("        MySSInc1.out -> Counter;");
                ret.AppendLine("        ");

                // Pins 2 and 3 both mirror `Counter`.
                ret.AppendLine("        MR_" + Uid + _pinDefinitions[2].Name + " = Counter;");
                ret.AppendLine("        MR_" + Uid + _pinDefinitions[3].Name + " = Counter;");

                ret.AppendLine("}");

                return ret.ToString();

            }
        }

        /// <summary>
        /// Always false, so this algorithm is hidden from debugging.
        /// </summary>
        public bool DebugVisible => false;
    }

}
