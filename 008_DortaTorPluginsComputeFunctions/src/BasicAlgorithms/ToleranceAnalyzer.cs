/*
 * Copies numbered pairs of abstracted values into numbered two-element module arrays, one pair for
 * each subsweep point.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.BasicAlgorithms
{
    public class ToleranceAnalyzer : BaseCompute
    {
        public override string Name {
            get => "ToleranceAnalyzer";
        }

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Get the number of points that are in the domain axis
            int numberOfPoints = Convert.ToInt32(((NumericParameter)abstractedParameters.Single(x => x.Name == "NumSubsweepPoints")).Value, CultureInfo.InvariantCulture);
            // A count of 3 reads Zreal0 to Zreal2 and Zimag0 to Zimag2 and writes Zfreg0 to
            // Zfreg2. A count of zero or less writes nothing, and any missing or duplicated name
            // makes Single throw.
            for (int i = 0; i < numberOfPoints; i++)
            {
                double magnitude = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Zreal" + i.ToString(CultureInfo.InvariantCulture))).Value;
                double phase = ((NumericParameter)abstractedParameters.Single(t => t.Name == "Zimag" + i.ToString(CultureInfo.InvariantCulture))).Value;

                ((NumericArrayParameter)moduleParameters.Single(t => t.Name == "Zfreg" + i.ToString(CultureInfo.InvariantCulture))).Values = new double[2] { magnitude, phase };
            }
        }
    }
}
