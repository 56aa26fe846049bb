/*
 * Converts two user parameters into module values. A time constant T becomes 1 - 2.7^(-2·3.14·T /
 * fs) using the "Sampling Rate" input fs. A decibel gain becomes a linear factor 10^(dB/20). Other
 * inputs are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    public class PhatStereo:BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.NorraTor.PhatStereo";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        /// <summary>
        /// "Sampling Rate" is read up front with Single, so it must appear exactly once and may sit
        /// anywhere in the collection.
        /// </summary>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double samplingRate = ((NumericParameter)abstractedParameters.Single(x => x.Name == "Sampling Rate")).Value;
            foreach (IParameter parameter in abstractedParameters)
            {
                // Compute Time Constant (T)
                if (parameter.Name == "timeConstant")
                {
                    // T = 0 gives 1 - 2.7^0 = 0. The result tends toward 1 as T grows relative to
                    // the sampling rate. If no module parameter matches the name, SingleOrDefault
                    // yields null and the assignment throws NullReferenceException.
                    double timeConstant = ((NumericParameter)parameter).Value;
                    ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "timeConstant")).Value = (1.0 - Math.Pow(2.7, ( (-1*2.0 * 3.14 * timeConstant) / samplingRate)));
                }
                else if (parameter.Name == "gain_dB")
                {
                    // For example, 20 dB gives 10^1 = 10 and -20 dB gives 0.1.
                    double gain_dB = ((NumericParameter)parameter).Value;
                    ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "gain_dB")).Value = Math.Pow(10.0, gain_dB / 20.0);
                }
            }
        }
    }
}
