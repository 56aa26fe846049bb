/*
 * Derives an output gain and two three-value coefficient arrays from the sampling rate and a width
 * offset, then writes them into module parameters. Module parameters are found by substring, so
 * each substring must match at most one name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace RennoDex.NorraTor
{
    public class EnhancedStereoCapture : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "Enhanced Stereo Capture";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double[] width = new double[3];
            double widthOffset = 0;
            // The variable named attack holds the "FS" sampling rate and is the divisor in both
            // exponents below.
            double attack = (abstractedParameters.SingleOrDefault(t => t.Name == "FS") as NumericParameter).Value;

            widthOffset = (abstractedParameters.SingleOrDefault(t => t.Name == "Width Offset") as NumericParameter).Value;

            (moduleParameters.SingleOrDefault(t => t.Name.Contains("Width_gain")) as NumericParameter).Value = Math.Pow(10, widthOffset / 20);

            // At FS 48000 this is 2.7^(-0.00262), about 0.9974.
            width[0] = Math.Pow(2.7, (0 - 125.66370614359172) / attack);
            // With width[0] at 0.9974, this is -(1.9974) * 0.5 * 1.585, about -1.583. width[1] is
            // then about +1.583.
            width[2] = -1 * (1.0 + width[0]) * 0.5 * Math.Pow(10.0, 0.2);
            width[1] = -width[2];

            (moduleParameters.SingleOrDefault(t => t.Name.Contains("a0")) as NumericArrayParameter).Values.Clear();

            // The array is cleared first, so it ends with exactly these three values and none left
            // from earlier calls.
            foreach (double value in width)
            {
                (moduleParameters.SingleOrDefault(t => t.Name.Contains("a0")) as NumericArrayParameter).Values.Add(value);
            }

            // The same array is reused for the second set, which is [decay, 10^0.225 * (1 -
            // decay), 0].
            width[0] = Math.Pow(2.7, (0 - 1884.9555921538758) / attack);
            width[1] = Math.Pow(10.0, 1.0 * (0.225 / 1.0)) * (1.0 - width[0]);
            width[2] = 0;

            (moduleParameters.SingleOrDefault(t => t.Name.Contains("b1")) as NumericArrayParameter).Values.Clear();

            foreach (double value in width)
            {
                (moduleParameters.SingleOrDefault(t => t.Name.Contains("b1")) as NumericArrayParameter).Values.Add(value);
            }
        }
    }
}
