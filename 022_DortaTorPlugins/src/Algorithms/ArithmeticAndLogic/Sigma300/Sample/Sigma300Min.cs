/*
 * Generates Sigma300 module text that finds the smallest of the target-pin inputs, built like the
 * maximum module but with the comparison reversed. Each target pin is declared and collected in
 * _pinDefinitions order. The emitted code seeds m0 with the first input. For each later input it
 * loads mr0, sets f6 when m0 is greater, and copies mr0 into m0 under that flag. The collected
 * lines are joined by BaseAlgorithm.ArrayListToString. Without a target pin, input[0] throws
 * ArgumentOutOfRangeException.
 */
using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.ArithmeticAndLogic.Sigma300.Sample
{
    /// <summary>
    /// Represents the Min Class
    /// </summary>
    [Serializable]
    public sealed class Sigma300Min : MinAlgorithm, ISigma300Algorithm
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
            get { return "Sig300_min"; }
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
                // The first pin definition gets a variable here regardless of IsTarget.
                codeStringBuilder.Add((".var " + Uid + _pinDefinitions[0].Name + "=0;").ToString());
                codeStringBuilder.Add(string.Format(".param/dm1/ram {0}_thresh=0;", Uid));

                codeStringBuilder.Add(("m0=" + input[ 0 ] + ";").ToString());

                // Trace for inputs 4, 2, 6: m0 starts at 4. Then 2 sets f6 because 4 > 2, so m0
                // becomes 2. Then 6 leaves f6 clear, so m0 ends at 2. Equal values do not replace
                // m0, and with one input the loop emits nothing.
                for (int i = 1; i < input.Count; ++i)
                {
                    codeStringBuilder.Add(("mr0 = " + input[ i ] + ";").ToString());
                    // The flag is overwritten on each step, so it reflects only the current
                    // comparison.
                    codeStringBuilder.Add(("f6= m0 > mr0;").ToString());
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
