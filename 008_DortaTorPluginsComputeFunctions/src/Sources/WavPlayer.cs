using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Globalization;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    /// <summary>
    /// Reads the player settings into fields and writes the step and sample values plus the sample
    /// table to the module.
    /// </summary>
    public class WavPlayer : BaseCompute
    {
        /// <summary>
        /// These are fields rather than locals, so a parameter absent from one call keeps its value
        /// from the last call. Before any call, the sample count starts at 32 and the step at 1000.
        /// </summary>
        private double Uplink_sel;
        private IList<double> DataValue;
        private double UpdateTrig;
        private double SamplesNumber = 32;
        private double TriggerTime;
        private double stepFactor = 1000;


        /// <summary>
        /// Gets the name of the compute function. For UI identification purposes.
        /// Usually the name of the compute function including its namespace to make it unique.
        /// </summary>
        /// <value>
        /// The name of the compute function.
        /// </value>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.Sources.WavPlayer"; }
        }

        /// <summary>
        /// Gets the version number of the compute function. For UI identification purposes.
        /// </summary>
        /// <value>
        /// The version number of the compute function.
        /// </value>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Performs the compute function.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter parameter in abstractedParameters)
            {
                if (parameter.Name == "enable")
                {
                    Uplink_sel = ((NumericParameter)parameter).Value;
                }
                else if (parameter.Name == "Update Now")
                {
                    UpdateTrig = ((NumericParameter)parameter).Value;
                }
                else if (parameter.Name == "Sample Frequency")
                {
                    SamplesNumber = ((NumericParameter)parameter).Value;
                }
                else if (parameter.Name == "Sample Player")
                {
                    // Only the "Sample Player" value is converted with the current culture, and it
                    // goes into TriggerTime, which is never written to the module.
                    TriggerTime = Convert.ToDouble(((NumericParameter)parameter).Value, CultureInfo.CurrentCulture);
                }
                else if (parameter.Name == "Wav Data")
                {
                    // The data is copied to a new list. If no "Wav Data" parameter is present and
                    // no earlier call set it, a null table is written.
                    DataValue = ((NumericArrayParameter)parameter).Values.ToList();
                }
                else if (parameter.Name == "Player Rate")
                {
                    stepFactor = ((NumericParameter)parameter).Value;
                }
            }


            // The rate is split into an integer part and a 32-bit fraction; for example 2.25 gives
            // 2 and 0.25 * 2^32 = 1073741824.
            double fraction = stepFactor % 1;
            double hpt = stepFactor - fraction;
            double[] stepParts = new double[2];
            double[] sampleParts = new double[2];
            stepParts[0] = hpt;
            // A fraction of about one half or above is stored as the negative value with the same 32
            // bits, so for example 2.75 gives 2 and -0.25 * 2^32 (the bits of 0.75 * 2^32).
            if (fraction >= 0.5 - Math.Pow(2, -33))
                fraction--;
            stepParts[1] = fraction * Math.Pow(2, 32);

            sampleParts[0] = SamplesNumber;
            sampleParts[1] = 0;

            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "Uplink sel")).Value = Uplink_sel;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "disable")).Value = 1 - UpdateTrig;
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "generic 6s 30b U 20 F 0 T")).Value = stepParts[0];
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "generic 16s 30b U 20 F 0 T")).Value = Convert.ToInt32(stepParts[1]);
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "generic 32s 32b U 20 F 0 T")).Value = sampleParts[0];
            ((NumericParameter)moduleParameters.SingleOrDefault(t => t.Name == "generic 21s 32b U 20 F 0 T")).Value = sampleParts[1];
            ((NumericArrayParameter)moduleParameters.SingleOrDefault(t => t.Name == "sample_table")).Values = DataValue;
        }
    }
}
