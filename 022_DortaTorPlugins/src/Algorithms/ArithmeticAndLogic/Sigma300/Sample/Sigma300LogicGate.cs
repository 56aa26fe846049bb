/*
 * Generates Sigma300 module text that combines two input pins with one logic operation chosen by
 * statevalue and writes the result to an output pin. The Code getter walks _pinDefinitions once.
 * It sorts each pin into inputs (IsTarget) or outputs and declares a variable for it. It then
 * emits the thresholding, the operation and the output assignment between the module header and
 * .ENDMODULE. At least two target pins and one non-target pin are needed; with fewer, the list
 * indexers throw ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the Logic Gate Class
    /// </summary>
    [Serializable]
    public sealed class Sigma300LogicGate : LogicGate, ISigma300Algorithm
    {
        /// <inheritdoc />
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        /// <inheritdoc />
        public override string ComputeReference
        {
            get { return string.Empty; }
        }

        #region ISigma300Algorithm

        /// <inheritdoc />
        public override string Name
        {
            get { return "Sig300_Logic_Gate"; }
        }

        /// <inheritdoc />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder codeStringBuilder = new StringBuilder();

                // Every emitted identifier is prefixed with Uid, so the names of different
                // instances differ when their Uid values differ; a pin "In1" with Uid "G1" becomes
                // "G1In1".
                codeStringBuilder.AppendLine(".module/ram/dm1 " + Uid);

                string name = "";
                List<string> input = new List<string>();
                List<string> outputs = new List<string>();


                // Print all pin definitions
                for (int i = 0; i < _pinDefinitions.Count; ++i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        input.Add(name);
                    }
                    else
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        outputs.Add(name);
                    }

                    // Each pin is declared in _pinDefinitions order, inputs and outputs alike,
                    // with an initial value of 0.
                    codeStringBuilder.AppendLine(".var " + name + "=0;");
                }


                
                codeStringBuilder.AppendLine(string.Format(".param/dm1/ram {0}_wu1_lvl=1.0;", Uid));

                codeStringBuilder.AppendLine("y = " + input[0] + ";");
                // An input below the level is forced to 0 before the operation, and otherwise
                // passes on unchanged. With the level at 1.0, an input of 0.5 becomes 0, while 1.0
                // is kept because the test is strictly less than.
                codeStringBuilder.AppendLine("if (" + input[0] + " < " + Uid + "_wu1_lvl)");
                codeStringBuilder.AppendLine("{ y = 0; } x0 = y;");

                codeStringBuilder.AppendLine("y = " + input[1] + ";");
                codeStringBuilder.AppendLine("if (" + input[1] + " < " + Uid + "_wu1_lvl)");
                codeStringBuilder.AppendLine("{ y = 0; } x1 = y;");

                // A statevalue outside 0 to 4 emits no operation line, so y still holds x1 and the
                // output copies the second thresholded input.
                switch (statevalue)
                {
                    case 0: // OR
                        codeStringBuilder.AppendLine("y = x0 | x1;");
                        break;

                    case 1: // OR_NOT
                        codeStringBuilder.AppendLine("y = x0 | x1;");
                        codeStringBuilder.AppendLine("y = ~ y;");
                        break;

                    case 2: // AND
                        codeStringBuilder.AppendLine("y = x0 & x1;");
                        break;

                    case 3: // AND_NOT
                        codeStringBuilder.AppendLine("y = x0 & x1;");
                        codeStringBuilder.AppendLine("y = ~ y;");
                        break;

                    case 4: // XOR
                        codeStringBuilder.AppendLine("y = x0 ^ x1;");
                        break;
                }

                // Only the first non-target pin is assigned the result; this module writes nothing
                // to any further output.
                codeStringBuilder.AppendLine(outputs[0] + " = y;");

                codeStringBuilder.AppendLine(".ENDMODULE;");

           
                return codeStringBuilder.ToString();
            }
        }
        #endregion

        /// <inheritdoc />
        public bool DebugVisible
        {
            get { return true; }
        }
    }
}
