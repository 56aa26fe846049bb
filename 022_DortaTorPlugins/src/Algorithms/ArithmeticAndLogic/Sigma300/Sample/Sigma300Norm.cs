/*
 * Generates Sigma300 module text that takes the first input pin, raises it through two rounds of
 * squaring and writes to two output pins. Pins are split by IsTarget into inputs and outputs, and
 * all are declared with 0 before the arithmetic lines. The emitted lines are gathered in an
 * ArrayList and joined by BaseAlgorithm.ArrayListToString. The code indexes inputs[0], outputs[0]
 * and outputs[1], so it needs at least one target and two non-target pins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the Norm class
    /// </summary>
    [Serializable]
    public sealed class Sigma300Norm : Norm, ISigma300Algorithm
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
            get { return "Sig300_Norm"; }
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
                ArrayList codeStringBuilder = new ArrayList();

                codeStringBuilder.Add(string.Format(".module/ram/dm1 " + Uid));

                string name = "";
                List<string> inputs = new List<string>();
                List<string> outputs = new List<string>();

                for (int i = 0; i < _pinDefinitions.Count; ++i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        inputs.Add(name);
                    }
                    else
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        outputs.Add(name);
                    }
                    codeStringBuilder.Add((".var " + name + "=0;").ToString());
                }

                codeStringBuilder.Add(string.Format(".param/dm1/ram {0}_k=0;", Uid));

                // The input is loaded into MR3, which the next line copies into both multiplier
                // operands mr0 and my0.
                codeStringBuilder.Add(string.Format("MR3= {0}; ",inputs[0]));

                // f0=mr0*my0 squares the input and rnd stores it in mr1. The following line
                // squares mr1 again, so an input of 2 gives 4 and then 16.
                codeStringBuilder.Add("mr0 = mr3; my0 = mr3; sr=sr* sr | mx0 = mr0; mx1 = my0;sr=sr*sr | f0=mr0*my0; sr=sr| rnd mr1=f0;");
                 

                codeStringBuilder.Add("mx0 = mr1    ; mx1 = mr1    ; sr=sr*sr | f0=mr1*mr1; sr=sr| rnd mr1=f0;");
                // The first output is set to the constant 0 rather than to a computed value.
                codeStringBuilder.Add(outputs[0] + "=0;");

                codeStringBuilder.Add("mr2 =1;");

                codeStringBuilder.Add("MR1 = 1;");
                codeStringBuilder.Add("do inversesqrta until le;");
             
                // The second output is taken from mr1 after the loop statement above.
                codeStringBuilder.Add(outputs[1] + " = mr1 ;");

            


                codeStringBuilder.Add((".ENDMODULE;").ToString());
 
                          
                return BaseAlgorithm.ArrayListToString(codeStringBuilder);
            }
        }

        /// <summary>
        /// Implemented explicitly, so DebugVisible is reachable here only through an
        /// ISigma300Algorithm reference.
        /// </summary>
        bool ISigma300Algorithm.DebugVisible
        {
            get { return true; }
        }
        #endregion
    }
}
