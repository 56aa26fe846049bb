/*
 * Generates Sigma300 module text that finds the largest of the target-pin inputs by a running
 * comparison. Target pins are declared and collected in order. The emitted code keeps the current
 * maximum in m0, loads each further input into mr0 and replaces m0 when the comparison flag is
 * set. Lines go into an ArrayList that BaseAlgorithm.ArrayListToString turns into the returned
 * text. At least one target pin is required, or input[0] throws.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the Max Class
    /// </summary>
    [Serializable]
    public sealed class Sigma300Max : MaxAlgorithm, ISigma300Algorithm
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
            get { return "Sig300_max"; }
        }

        /// <inheritdoc />
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <inheritdoc />
        string ISigma300Algorithm.Code
        {
            get
            {
                var codeStringBuilder = new System.Collections.ArrayList();
                
                codeStringBuilder.Add((".module/ram/dm1 " + Uid).ToString());
                
                string name=string.Empty;

                var input = new System.Collections.Generic.List<string>();

        
                // Print all pin definitions
                for (int i = 0; i < _pinDefinitions.Count; ++i)
                {
                    if (_pinDefinitions[i].IsTarget)
                    {
                        name = Uid + _pinDefinitions[i].Name;
                        input.Add(name);
                        codeStringBuilder.Add((".var " + name + "=0;").ToString());
                    }
                }
                // This declaration uses the first pin definition whatever its IsTarget value.
                codeStringBuilder.Add((".var " + Uid + _pinDefinitions[0].Name + "=0;").ToString());
                codeStringBuilder.Add(string.Format(".param/dm1/ram {0}_thresh=0;", Uid));

                codeStringBuilder.Add(("m0=" + input[ 0 ] + ";").ToString());

                // Trace for inputs 3, 7, 5: m0 starts at 3. Then 7 sets f6 because 3 < 7, so m0
                // becomes 7. Then 5 leaves f6 clear and m0 stays 7. The strict comparison keeps
                // the earlier value on ties, and a single input emits no loop lines at all.
                for (int i = 1; i < input.Count; ++i)
                {
                    codeStringBuilder.Add(("mr0 = " + input[ i ] + ";").ToString());
                    codeStringBuilder.Add(("f6= m0 < mr0;").ToString());
                    codeStringBuilder.Add(("if FLAG_IN6 m0 = mr0; ").ToString());
                }
                codeStringBuilder.Add(("n0 = " + Uid + _pinDefinitions[ 0 ].Name + "; ").ToString());
       

                codeStringBuilder.Add((".ENDMODULE;").ToString());
                return BaseAlgorithm.ArrayListToString(codeStringBuilder);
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
