/*
 * Generates Sigma300 module text built around a flag line that can only come out set when it was
 * clear beforehand, with the output taken from ar. The pin loop sorts pins into inputs and outputs
 * and declares each. The emitted lines then load the input, multiply, compare, and combine ar with
 * sr0 before writing outputs[0]. One target and one non-target pin are required, or the list
 * indexers throw.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the OneShotFall class
    /// </summary>
    [Serializable]
    public sealed class Sigma300OneShotFall : OneShotFall, ISigma300Algorithm
    {
        /// <inheritdoc />
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Sigma300; }
        }

        #region ISigma300Algorithm

        /// <inheritdoc />
        public override string Name
        {
            get { return "Sig300_OneShotFall"; }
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
                System.Text.StringBuilder codeStringBuilder = new System.Text.StringBuilder();
                codeStringBuilder.AppendLine(".module/ram/dm1 " + Uid);

                string name = "";
                List<string> input = new List<string>();
                List<string> outputs = new List<string>();

                for (int i = 0; i < _pinDefinitions.Count; ++i)
                {
                    // The prefixed name is built once before the branch, so the list entry and the
                    // declaration below share it.
                    name = Uid + _pinDefinitions[i].Name;

                    if (_pinDefinitions[i].IsTarget)
                    {
                        input.Add(name);
                    }
                    else
                    {
                        outputs.Add(name);
                    }

                    codeStringBuilder.AppendLine(".var " + name + "=0;");
                }
                
                // Unlike the pin variables, _signum starts at 10 and carries the /dm1/ram
                // qualifier.
                codeStringBuilder.AppendLine(string.Format(".var/dm1/ram {0}_signum=10;", Uid));
                codeStringBuilder.AppendLine("mr1= 1;");
                codeStringBuilder.AppendLine("sr = sr * "  +  "sr |" + " mr2 = mr0;" );
                codeStringBuilder.AppendLine("MX0 = mr2;");
                codeStringBuilder.AppendLine("sr=sr|rnd mr3=f2;");
                
                // MX0 is overwritten with the input here, so the product two lines below
                // multiplies mr0 by the input, not by the mr2 copy loaded above.
                codeStringBuilder.AppendLine("MX0 = " + input[0] + ";");

                codeStringBuilder.AppendLine("sr =sr *  sr|mr1 =mr0;");
                codeStringBuilder.AppendLine("sr = sr * sr | f0 = mr0 * mx0;");
                // The rounded product lands in mr2, which the flag line compares against mr1 (a
                // copy of mr0). That comparison is ANDed with the negation of f6's prior value, so
                // f6 cannot come out set if it was already set when that line runs.
                codeStringBuilder.AppendLine("sr = sr | rnd mr2 = f0;");
                // This line is emitted with a trailing semicolon, like its neighbours.
                codeStringBuilder.AppendLine("f6= not f6 and mr2 >= mr1;");
                codeStringBuilder.AppendLine("ar = mr0;");
                codeStringBuilder.AppendLine("ar = ar or sr0 (seg);");

                // The output pin receives mr0 after it is reloaded from ar, so it carries ar
                // combined with sr0 from the line above.
                codeStringBuilder.AppendLine("mr0 =ar; " + outputs[0] + " = mr0;");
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
