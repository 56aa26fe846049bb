/*
 * Derives tracking filter values from the RQ, Gain and TYPE settings and writes them to the module
 * in one of two shapes. If the module collection holds any NumericParameter, three scalars are
 * written and the method returns. Otherwise the values are packed into one array parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    public class TrackingFilter : BaseCompute
    {
        /// <summary>
        /// This assigns a unique identifier to this plugin
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.TrackingFilter";

        /// <summary>
        /// This contains the version information on this plugin
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // SingleOrDefault yields null for a missing name, so reading Value then throws
            // NullReferenceException. A duplicate name throws InvalidOperationException.
            double rq = (abstractedParameters.SingleOrDefault(t => t.Name == "RQ") as NumericParameter).Value;

            double gain = (abstractedParameters.SingleOrDefault(t => t.Name == "Gain") as NumericParameter).Value;
            double type = (abstractedParameters.SingleOrDefault(t => t.Name == "TYPE") as NumericParameter).Value;

            if (moduleParameters.Any(t => t is NumericParameter))
            {
                (moduleParameters.SingleOrDefault(t => t.Name == "MaxGain") as NumericParameter).Value = Math.Pow(10, gain/20);
                (moduleParameters.SingleOrDefault(t => t.Name == "Type TwoTrackAudio") as NumericParameter).Value = rq;
                (moduleParameters.SingleOrDefault(t => t.Name == "Sigma") as NumericParameter).Value = Math.Pow(10, type / 40);

                return;
            }
            else
            {
                rq = 1 / (2 * rq);
                double A = Math.Pow(10, gain / 20);
                double Am = Math.Pow(10, -1 * type / 40);
                double At = Math.Pow(10, type / 40);

                // The order is A, At, Am, then 1/(2*RQ), and At and Am are reciprocals. For
                // example, Gain 6, TYPE 6 and RQ 0.707 give about 1.995, 1.413, 0.708 and 0.707.
                double[] temp = { A, At, Am, rq };
                (moduleParameters.SingleOrDefault(t => t.Name == "Direct form array") as NumericArrayParameter).Values = temp;
            }

        }
    }
}
