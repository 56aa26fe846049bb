/*
 * Maps user parameters onto module parameters in one pass over the inputs. "Sampling Rate" updates
 * a stored rate, which starts at 48000 and is kept across calls. "Center Band Low" fills a
 * 16-value crossover coefficient array. "enableFilter" is written inverted as a number. Every
 * other input is copied by name. Because the pass follows the collection order, a rate change
 * affects the crossover only when it comes before "Center Band Low".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using static DortaTor.TypeDefinitions.Operations.FilterMath;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    public class SuperBassMono : BaseCompute
    {
        /// <summary>
        /// This field is used by ComputeCrossoverCoefficients and is updated only when a "Sampling
        /// Rate" input is seen.
        /// </summary>
        private double _sampleRate = 48000.0;
        
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.SuperBassMono";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter value in abstractedParameters)
            {
                if (value.Name == "Sampling Rate")
                {
                    _sampleRate = ((NumericParameter)value).Value;
                }
                else if (value.Name == "Center Band Low")
                {
                    // Uses _sampleRate as it stands at this point in the loop.
                    ComputeCrossoverCoefficients(value, moduleParameters);
                }
                else if(value.Name == "enableFilter")
                {
                    ((NumericParameter) moduleParameters.Single(x => x.Name == value.Name)).Value =
                        Convert.ToDouble(!((BooleanParameter) value).Value, CultureInfo.CurrentCulture);

                }
                else
                {
                    // Every unmatched input is treated as numeric, so a non-numeric input here
                    // throws InvalidCastException.
                    CopyParameterValue(value, moduleParameters);
                }
            }
        }



        /// <summary>
        /// Every module parameter whose name contains the input's name receives the same array, and
        /// each must be a NumericArrayParameter.
        /// </summary>
        private void ComputeCrossoverCoefficients(IParameter inputParameter, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter moduleParameter in moduleParameters)
            {
                if (moduleParameter.Name.Contains(inputParameter.Name))
                {
                    double inputValue = ((NumericParameter) inputParameter).Value;
                    FilterCoefficients filterCoefficients0 = GeneralHighPass(inputValue, 1.0, 0, _sampleRate);
                    FilterCoefficients filterCoefficients1 = GeneralLowPass(inputValue, 1.0, 0, _sampleRate);

                    // t = tan(pi·fc/fs). With fc = 12000 and fs = 48000, t = tan(pi/4) = 1, so d =
                    // 0 and both b0_2nd and b2_2nd are 0.5.
                    double tmpY = Math.Tan(2.0 * Math.PI * inputValue / _sampleRate / 2.0);
                    double d = (1.0 - tmpY) / (1.0 + tmpY);
                    double b0_2nd = (1.0 + d) / 2.0;
                    double b2_2nd = (1.0 - d) / 2.0;

                    // The array is four groups in order: a high-pass biquad (B0, B1, B0, -A2,
                    // -A1), then (-b0_2nd, b0_2nd, d), then the low-pass B0, B1, B0 followed by
                    // the high-pass -A2 and -A1, then (b2_2nd, b2_2nd, d).
                    double[] coefficients = new double[16]
                    {
                        filterCoefficients0.B0, filterCoefficients0.B1, filterCoefficients0.B0, -1.0 * filterCoefficients0.A2, -1.0 * filterCoefficients0.A1,
                        -1.0 * b0_2nd, b0_2nd, d,
                        filterCoefficients1.B0, filterCoefficients1.B1, filterCoefficients1.B0, -1.0 * filterCoefficients0.A2, -1.0 * filterCoefficients0.A1,
                        b2_2nd, b2_2nd, d
                    };
                    
                    ((NumericArrayParameter) moduleParameter).Values = coefficients.ToList();
                }
            }
        }


        /// <summary>
        /// Copies to every module parameter with exactly the same name. If none matches, nothing is
        /// written.
        /// </summary>
        private static void CopyParameterValue(IParameter inputParameter, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter moduleParameter in moduleParameters)
            {
                if (moduleParameter.Name == inputParameter.Name)
                {
                    ((NumericParameter) moduleParameter).Value = ((NumericParameter) inputParameter).Value;
                }
            }
        }
    }
}
