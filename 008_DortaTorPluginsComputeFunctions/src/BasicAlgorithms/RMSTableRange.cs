/*
 * Converts user-facing RMS settings into the values a processing module expects, scaling each by
 * the sampling rate. Compute first scans the abstracted parameters for the sample rate, so the
 * later conversions see it wherever SampleRate sits in the collection. It then writes each
 * recognised parameter into the module parameter of exactly the same name. RMSThreshold,
 * WindowSize and ReleaseTime become numbers derived from the sampling rate, while TimeValue arrays
 * are copied across unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class RMSTableRange : BaseCompute
    {
        /// <summary>
        /// Stays 0 when no SampleRate parameter is given; the 1e-6 added in the divisions below
        /// keeps them finite in that case.
        /// </summary>
        private double samplingRate;
        /// <summary>
        /// Receives every TimeValue entry seen by findSamplingRate, appended on each call to
        /// Compute, since the list is only created in the constructor.
        /// </summary>
        private List<double> timeValue;


        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.RMSTableRange"; }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            findSamplingRate(abstractedParameters);
            foreach (var currentParameter in abstractedParameters)
            {
                if (currentParameter.Name.Equals("RMSThreshold", StringComparison.InvariantCultureIgnoreCase))
                {
                    var convertedParameter = currentParameter as NumericParameter;
                    // Example: a value of -10 at a rate of 1 gives 10^(-10/10.00001) ≈ 0.1, so 1 -
                    // 0.1 ≈ 0.9; Abs below keeps the result non-negative when the value is
                    // positive.
                    double value = 1 - Math.Pow(10, convertedParameter.Value / (10 * (samplingRate + 1e-6)));
                    value = Math.Abs(value);
                    (moduleParameters.Single(t => t.Name == convertedParameter.Name) as NumericParameter).Value = value;
                }
                else if (currentParameter.Name.Equals("WindowSize", StringComparison.InvariantCultureIgnoreCase))
                {
                    var convertedParameter = currentParameter as NumericParameter;
                    // Converts milliseconds to a sample count and truncates toward zero: 20 ms at
                    // 48000 gives 960, and 10.01 ms at 48000 (480.48) gives 480.
                    double value = (int) (samplingRate * (double) convertedParameter.Value / 1000);
                    (moduleParameters.Single(t => t.Name == convertedParameter.Name) as NumericParameter).Value = value;
                }
                else if (currentParameter.Name.Equals("ReleaseTime", StringComparison.InvariantCultureIgnoreCase))
                {
                    var convertedParameter = currentParameter as NumericParameter;
                    // Example: 300 at a rate of 100 gives 300 / 300.0003 ≈ 1.
                    double value = convertedParameter.Value / (3 * (samplingRate + 1e-6));
                    (moduleParameters.Single(t => t.Name == convertedParameter.Name) as NumericParameter).Value = value;
                }
                else if (currentParameter.Name.Equals("TimeValue", StringComparison.InvariantCultureIgnoreCase))
                {
                    var convertedParameter = currentParameter as NumericArrayParameter;
                    var timeValues = (moduleParameters.Single(t => t.Name == currentParameter.Name)
                        as NumericArrayParameter).Values.ToList();
                    // The copy is emptied and refilled from the abstracted array, then assigned
                    // back, so the module ends up with exactly the abstracted values.
                    timeValues.Clear();
                    convertedParameter.Values.ToList().ForEach(x => timeValues.Add(x));
                    (moduleParameters.Single(t => t.Name == currentParameter.Name) as NumericArrayParameter)
                        .Values = timeValues;
                }
            }
        }

        /// <summary>
        /// Keeps the last SampleRate if several names match, and appends TimeValue entries to the
        /// shared field.
        /// </summary>
        private void findSamplingRate(IReadOnlyCollection<IParameter> parameters)
        {
            foreach (var parameter in parameters)
            {
                if (parameter.Name.Equals("SampleRate", StringComparison.InvariantCultureIgnoreCase))
                {
                    samplingRate = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Equals("TimeValue", StringComparison.InvariantCultureIgnoreCase))
                {
                    foreach (var val in (parameter as NumericArrayParameter).Values)
                    {
                        timeValue.Add(val);
                    }
                }
            }
        }

        public RMSTableRange()
        {
            this.timeValue = new List<double>();
        }
    }
}
