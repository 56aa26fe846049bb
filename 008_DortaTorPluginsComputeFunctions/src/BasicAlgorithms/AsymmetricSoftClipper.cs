/*
 * Copies the positive and negative clip levels from the abstracted parameters into the module,
 * writing each level unchanged and also its reciprocal.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms {
    public class AsymmetricSoftClipper : BaseCompute {
        public override string Name {
            get {
                return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.AsymmetricSoftClipper";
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
        /// Clip+, Clip- and each of the four module names must occur exactly once, or Single
        /// throws. For example, Clip+ = 0.8 gives Input+ = 0.8 and 1-c+ = 1.25. A level of 0 gives
        /// an infinite reciprocal under double division.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {
            (moduleParameters.Single(t => t.Name == "Input+") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "Clip+") as NumericParameter).Value;
            (moduleParameters.Single(t => t.Name == "Input-") as NumericParameter).Value = (abstractedParameters.Single(t => t.Name == "Clip-") as NumericParameter).Value;
            (moduleParameters.Single(t => t.Name == "1-c+") as NumericParameter).Value = 1 / (abstractedParameters.Single(t => t.Name == "Clip+") as NumericParameter).Value;
            (moduleParameters.Single(t => t.Name == "1-c-") as NumericParameter).Value = 1 / (abstractedParameters.Single(t => t.Name == "Clip-") as NumericParameter).Value;
        }
    }
}
