/*
 * Passes a measured output value and a boolean condition from the abstracted parameters to module
 * parameters with the same names, turning the boolean into a number.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms {
    public class ClippingDetection : BaseCompute {
        public override string Name {
            get {
                return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.ClippingDetection";
            }
        }

        public override System.Version VersionNumber {
            get {
                return new System.Version(1, 0, 0, 0);
            }
        }

        #region Private Variables
        #endregion

        /// <summary>
        /// Only names present among the abstracted parameters are written, so a missing one leaves
        /// its module value unchanged. A present one needs exactly one module counterpart.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {
            foreach (IParameter p in abstractedParameters) {
                // The condition becomes 1 for true and 0 for false, because its module counterpart
                // is read as a NumericParameter.
                if (p.Name == "ActualOutput") {
                    (moduleParameters.Single(t => t.Name == "ActualOutput") as NumericParameter).Value = (p as NumericParameter).Value;
                } else if (p.Name == "condition") {
                    (moduleParameters.Single(t => t.Name == "condition") as NumericParameter).Value = (p as BooleanParameter).Value ? 1 : 0;
                }
            }
        }
    }
}
