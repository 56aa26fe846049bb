/*
 * Turns a sample rate, a stage count and per-stage centre frequencies and Q values into filter
 * settings for a module. Compute copies the inputs it recognises into fields, so fSample and
 * nStages keep the constructor defaults when absent, while fCenter and QCenter have none. It then
 * writes w0 times pi to "w0", a fixed 2π to "b", the tau array to the module's "fCenter"
 * parameter, alpha to "alpha" and the fixed coefficient table to "a", each found with Single.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{

    /// <inheritdoc />
    public class ChimeFrequencyLog : BaseCompute
    {

        /// <content>
        /// Parameter names
        /// </content>
        private const string NameAlpha = "alpha";
        private const string NameFSample = "fSample";
        private const string NameNStages = "nStages";
        private const string NameFCenter = "fCenter";
        private const string NameQCenter = "QCenter";
        private const string NameW0 = "w0";
        private const string NameB = "b";
        private const string NameA = "a";

        /// <inheritdoc />
        public override string Name => "ChimeFrequencyLog";

        /// <inheritdoc />
        public override Version VersionNumber => new Version(1, 0, 0, 0);
        /// <summary>
        /// Fixed coefficient table set in the constructor and handed unchanged to the module's "a"
        /// parameter on every Compute.
        /// </summary>
        private double[] fourOrder;
        private double fSample;
        private int nStages;
        private IList<double> fCenter;
        private IList<double> QCenter;

        /// <inheritdoc />
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Unrecognised names are ignored; a recognised name carrying the wrong parameter type
            // leaves the cast null and throws on the next access.
            foreach (var genericParameter in abstractedParameters)
                switch (genericParameter.Name)
                {
                    case NameFSample:
                        var sampleParameter = genericParameter as NumericParameter;
                        fSample = sampleParameter.Value;
                        break;
                    case NameNStages:
                        var stages = genericParameter as NumericParameter;
                        // Convert.ToInt32 rounds to nearest with ties to even, so 5.5 gives 6 and
                        // 6.5 also gives 6.
                        nStages = Convert.ToInt32(stages.Value, CultureInfo.CurrentCulture);
                        break;
                    case NameFCenter:
                        var locParameter = genericParameter as NumericArrayParameter;
                        fCenter = locParameter.Values.ToList();
                        break;
                    case NameQCenter:
                        var qParameter = genericParameter as NumericArrayParameter;
                        QCenter = qParameter.Values.ToList();
                        break;
                }

            // Example: fCenter[0] = 1000 at 44100 Hz gives w0 ≈ 0.04535, written out as ≈ 0.1425
            // after the multiply by pi.
            var w0 = fCenter[0] * 2 / fSample;
            // nStages must be at least 1 and no larger than the lengths of fCenter and QCenter, or
            // the indexing here and in the loop throws.
            var alpha = new double[nStages];
            alpha[0] = 1;
            var tau = new double[nStages];
            tau[0] = 0;
            
            for (var i = 1; i < nStages; i++)
            {
                // Example: centres 1000 then 2000 with Q values 10 then 20 at 44100 Hz give an
                // exponent of 1/441, so alpha ≈ 1.00157; equal neighbouring Q values make the
                // exponent infinite.
                alpha[i] = Math.Pow(fCenter[i] / fCenter[i - 1], 1 / ((QCenter[i] - QCenter[i - 1]) * fSample / 1000));
                // Scales each Q value by fSample/1000, e.g. 20 at 44100 Hz gives 882; tau[0] stays
                // 0 whatever QCenter[0] holds.
                tau[i] = QCenter[i] * fSample / 1000;
            }

            (moduleParameters.Single(t => t.Name == NameW0 ) as NumericParameter).Value =
                Convert.ToDouble((w0) * Math.PI);
            
            (moduleParameters.Single(t => t.Name == NameB ) as NumericParameter).Value =
                Convert.ToDouble(2 * Math.PI);

            (moduleParameters.Single(t => t.Name == NameFCenter) as NumericArrayParameter).Values = tau;
            (moduleParameters.Single(t => t.Name == NameAlpha) as NumericArrayParameter).Values = alpha;
            (moduleParameters.Single(t => t.Name == NameA) as NumericArrayParameter).Values = fourOrder;

        }

        public ChimeFrequencyLog()
        {
            fourOrder = new double[]
            {
                9.90525e-10, 1.000000005405412, 0.999999896886038, -5.79146566e-07, 2.522366004e-06, -0.499985230377752, -0.166690768068261, -0.000150710881045, 0.000102362800197, 0.04238807490461, 0.008161125663074, -0.001623210137139
            };

            // Defaults used when Compute receives no fSample or nStages parameter.
            fSample = 44100.0;
            nStages = 6;

        }
    }
}
