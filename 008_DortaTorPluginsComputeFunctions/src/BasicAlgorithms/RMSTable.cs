namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// A compute function that returns RMS table values based on the abstracted parameters.
    /// </summary>
    public class RMSTable : BaseCompute
    {
        // storing the value of Sample Frequncy
        private double sampleFrequencyValue = 0;

        // The list of number of outputs
        private List<double> numberOfOutputs = new List<double>();

        /// <summary>
        /// Gets the plugin friendly name for this assembly.
        /// Anything that follows this plugin type must use this naming convention for this version.
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.BasicAlgorithms.RMSTable"; }
        }

        /// <summary>
        /// Gets the specific version number for this version.
        /// </summary>
        public override System.Version VersionNumber
        {
            get { return new System.Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// Computes the RMS table values from the abstracted parameters.
        /// </summary>
        /// <param name="abstractedParameters"> List of IParameter structures representing the parameters </param>
        /// <param name="moduleParameters"> List of module parameters </param>
        public override void Compute(
            IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // The sample rate must be read before the loop, since the SIGGOOD, NOHOLD and EN
            // branches depend on it regardless of where FDA sits in the collection.
            this.PopulateValues(abstractedParameters);

            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name.Equals("SIGGOOD", StringComparison.InvariantCultureIgnoreCase))
                {
                    // decibel is the parameter to which the newlyFilteredValue to be computed
                    NumericParameter decibel = abstractedParameter as NumericParameter;

                    // The small offset keeps the divisor nonzero when FDA is zero or absent; the
                    // result is stored as an absolute value.
                    double newlyFilteredValue = 1 - Math.Pow(10, decibel.Value / (10 * (this.sampleFrequencyValue + 0.000001)));

                    newlyFilteredValue = Math.Abs(newlyFilteredValue);

                    (moduleParameters.Single(t => t.Name == decibel.Name) as NumericParameter).Value = newlyFilteredValue;
                }
                else if (abstractedParameter.Name.Equals("NOHOLD", StringComparison.InvariantCultureIgnoreCase))
                {
                    NumericParameter nohold = abstractedParameter as NumericParameter;

                    // Casting to int truncates the sample count; FDA 48 and NOHOLD 100 give 4.8,
                    // stored as 4.
                    double temporaryValue = (int)(this.sampleFrequencyValue * nohold.Value / 1000);

                    (moduleParameters.Single(t => t.Name == nohold.Name) as NumericParameter).Value = temporaryValue;
                }
                else if (abstractedParameter.Name.Equals("EN", StringComparison.InvariantCultureIgnoreCase))
                {
                    NumericParameter en = abstractedParameter as NumericParameter;

                    // EN is divided by the sample rate using the same offset against a zero
                    // divisor.
                    double documentValue = en.Value / (this.sampleFrequencyValue + 0.000001);

                    (moduleParameters.Single(t => t.Name == en.Name) as NumericParameter).Value = documentValue;
                }
                else if (abstractedParameter.Name.Equals("db2", StringComparison.InvariantCultureIgnoreCase))
                {
                    var db2Check = abstractedParameter as NumericArrayParameter;

                    // The module values are copied into a new list, so clearing it leaves the
                    // module parameter unchanged until the list is assigned back.
                    List<double> numberOfOutputs = (moduleParameters.Single(t => t.Name == abstractedParameter.Name) as NumericArrayParameter).Values.ToList();

                    numberOfOutputs.Clear();

                    // The module array ends up with exactly the abstracted values in their order,
                    // replacing the previous contents.
                    db2Check.Values.ToList().ForEach(x => numberOfOutputs.Add(x));
                    (moduleParameters.Single(t => t.Name == db2Check.Name) as NumericArrayParameter).Values = numberOfOutputs;
                }
            }
        }

        /// <summary>
        /// Method to get values from parameters that are being added in this plugin.
        /// </summary>
        /// <param name="abstractedParameters"> The parameters present in Register tab are abstracted parameters </param>
        private void PopulateValues(IReadOnlyCollection<IParameter> abstractedParameters)
        {
            foreach (var parameter in abstractedParameters)
            {
                // Name matching ignores case, so "fda" and "FDA" are treated the same; with
                // several matches, the last one sets the rate.
                if (parameter.Name.Equals("FDA", StringComparison.InvariantCultureIgnoreCase))
                {
                    this.sampleFrequencyValue = (parameter as NumericParameter).Value;
                }
                else if (parameter.Name.Equals("db2", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The field list is never cleared, so repeated Compute calls on one instance
                    // keep appending these values.
                    foreach (var value in (parameter as NumericArrayParameter).Values)
                    {
                        this.numberOfOutputs.Add(value);
                    }
                }
            }
        }
    }
}
