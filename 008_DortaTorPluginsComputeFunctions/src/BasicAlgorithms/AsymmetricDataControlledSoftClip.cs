/*
 * Writes two fixed coefficient tables into the module parameters named Hc and d, when those are
 * present. The abstracted parameters are not read at all.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms {
    public class AsymmetricDataControlledSoftClip : BaseCompute {
        public override string Name {
            get {
                return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.AsymmetricDataControlledSoftClip";
            }
        }

        public override System.Version VersionNumber {
            get {
                return new System.Version(1, 0, 0, 0);
            }
        }

        #region Private Variables
        /// <summary>
        /// These arrays hold the same values as the tables in AsymmetricAdvanceClipper.
        /// </summary>
        private double[] Hc = {-4.59617755995530e-02, 3.47324636843400e-03, 2.23194264565000e-04, 9.73762154900000e-06, 2.67377396852577e-01, -5.18389672309220e-02,
                -4.95612132496700e-03, -2.92670435742000e-04, -5.06259991207779e-01, 3.18044488382684e-01, 4.44580734210550e-02, 3.53742601256000e-03, 5.27953531196880e-02, -1.010250551405172e+00,
                -2.01884129629524e-01, -2.15150662270750e-02, 9.93494405690790e-01, 1.676104602649015e+00, 4.65506846609628e-01, 6.59306504993760e-02, 1.82494809500000e-04,
                -1.73252242700920e-01, 5.62347140181103e-01, 9.18443316500435e-01 };
        private double[] d = { 1.561574430551482, 3.135444722760850, 4.709315014970218 };
        #endregion

        /// <summary>
        /// A missing Hc or d is skipped rather than raising an exception, because a table is
        /// assigned only when the loop meets its name.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters) {            
            foreach(IParameter p in moduleParameters) {
                // Setting a property on an element leaves the collection unchanged, so the foreach
                // keeps going. The Single lookup inside still throws if that name occurs more than
                // once.
                if(p.Name == "Hc") {
                    (moduleParameters.Single(t => t.Name == "Hc") as NumericArrayParameter).Values = Hc;
                } else if( p.Name == "d" ) {
                    (moduleParameters.Single(t => t.Name == "d") as NumericArrayParameter).Values = d;
                }
            }
        }
    }
}
