/*
 * Reads a clip factor and an advance factor from the abstracted parameters, then writes to the
 * module each factor, one minus each factor and the reciprocal of that difference, along with two
 * fixed coefficient tables. The factors are stored in fields, so a call whose input lacks one of
 * them writes the value from the previous call, or 0 if none has been seen.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms {
    public class AsymmetricAdvanceClipper : BaseCompute {
        public override string Name {
            get {
                return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.AsymmetricAdvanceClipper";
            }
        }

        public override System.Version VersionNumber {
            get {
                return new System.Version(1, 0, 0, 0);
            }
        }

        #region Private Variables
        /// <summary>
        /// Both factors start at 0, which gives c = a = 1 and 1-c = 1-a = 1 until a matching
        /// parameter arrives.
        /// </summary>
        private double tauC;
        private double tauA;
        /// <summary>
        /// Fixed coefficient tables passed to the module on every call: Hc holds 24 values and d
        /// holds 3.
        /// </summary>
        private double[] Hc = {-4.59617755995530e-02, 3.47324636843400e-03, 2.23194264565000e-04, 9.73762154900000e-06, 2.67377396852577e-01, -5.18389672309220e-02,
                -4.95612132496700e-03, -2.92670435742000e-04, -5.06259991207779e-01, 3.18044488382684e-01, 4.44580734210550e-02, 3.53742601256000e-03, 5.27953531196880e-02, -1.010250551405172e+00,
                -2.01884129629524e-01, -2.15150662270750e-02, 9.93494405690790e-01, 1.676104602649015e+00, 4.65506846609628e-01, 6.59306504993760e-02, 1.82494809500000e-04,
                -1.73252242700920e-01, 5.62347140181103e-01, 9.18443316500435e-01 };
        private double[] d = { 1.561574430551482, 3.135444722760850, 4.709315014970218 };
        #endregion

        /// <summary>
        /// Every module name used below must occur exactly once, or Single throws. For example,
        /// tauC = 0.25 writes c = 1/(1-0.25) ≈ 1.333 and 1-c = 0.75.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {
            foreach (IParameter p in abstractedParameters) {
                // Only the name is compared, so a matching parameter must be a NumericParameter
                // for the cast result to be read.
                if (p.Name == "Asymmetric Clip Factor") {
                    tauC = (p as NumericParameter).Value;
                } else if (p.Name == "Asymmetric Advance Factor") {
                    tauA = (p as NumericParameter).Value;
                }
            }

            (moduleParameters.Single(t => t.Name == "tauC") as NumericParameter).Value = tauC;
            (moduleParameters.Single(t => t.Name == "tauA") as NumericParameter).Value = tauA;
            (moduleParameters.Single(t => t.Name == "c") as NumericParameter).Value = 1 / (1 - tauC);
            (moduleParameters.Single(t => t.Name == "a") as NumericParameter).Value = 1 / (1 - tauA);
            (moduleParameters.Single(t => t.Name == "1-c") as NumericParameter).Value = 1 - tauC;
            (moduleParameters.Single(t => t.Name == "1-a") as NumericParameter).Value = 1 - tauA;
            (moduleParameters.Single(t => t.Name == "Hc") as NumericArrayParameter).Values = Hc;
            (moduleParameters.Single(t => t.Name == "d") as NumericArrayParameter).Values = d;

        }
    }
}
