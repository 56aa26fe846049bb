using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.MixersAndSplitters
{
    /// <summary>
    /// Plugin for a 1 input, 2 output attenuator with only 1 input controlling attenuation
    /// </summary>
    public class SingleControlSplitter : BaseCompute
    {
        #region Public Properties

        /// <summary>
        /// Fingerprint for the associated Rest API
        /// </summary>
        public override string Name
        {
            get { return "DortaTor.Plugins.ComputeFunctions.MixersAndSplitters.SingleControlSplitter"; }
        }

        /// <summary>
        /// Version of the plugin
        /// </summary>
        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Method for computing the module parameters based on the abstracted parameters.
        /// Reads the abstracted parameters, performs the needed calculations, and writes to the module parameters.
        /// </summary>
        /// <param name="abstractedParameters">Parameters abstracted for the user to define by a higher level set of information</param>
        /// <param name="moduleParameters">Parameters defining the functionality of the Profile Element, can be defined directly by the user.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter parameter in abstractedParameters)
            {
                // The gain and the sample rate are each handled on their own, so a list holding
                // only one of them updates only that module value.
                if (parameter.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.GainControl")
                {
                    (
                        moduleParameters.Single(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.GainControl") as NumericParameter
                    ).Value = Math.Pow(10, (parameter as NumericParameter).Value / 20);
                }
                else if (parameter.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.SampleRate")
                {
                    double freqValue = 0;
                    // Only the first selected entry counts; an empty selection throws.
                    switch ((parameter as ListParameter).SelectedValues.First())
                    {
                        // continue skips the write below, so at 8 kHz the module's sample-rate
                        // value keeps whatever it already held.
                        case "8kHz": continue;
                        case "8 kHz": continue;

                        // Each rate accepts both spellings, with and without a space.
                        case "16kHz": freqValue = 8330; break;
                        case "16 kHz": freqValue = 8330; break;

                        case "24kHz": freqValue = 8325; break;
                        case "24 kHz": freqValue = 8325; break;


                        case "32kHz": freqValue = 8320; break;
                        case "32 kHz": freqValue = 8320; break;


                        // This choice copies the clock index value through unchanged instead of
                        // using a fixed code.
                        case "Sync to Clock Index": freqValue = Convert.ToDouble((abstractedParameters.SingleOrDefault(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.ClockIndex") as NumericParameter).Value, CultureInfo.CurrentCulture); break;
                        // An unrecognised label falls through with 0, and 0 is written as the
                        // rate.
                        default: break;
                    }

                    (
                        moduleParameters.Single(t => t.Name == "DortaTor.TlMotion.Ab.Fingerprint.Module.Param.SampleRate") as NumericParameter
                    ).Value = freqValue;
                }
            }
        }
        #endregion
    }
}
