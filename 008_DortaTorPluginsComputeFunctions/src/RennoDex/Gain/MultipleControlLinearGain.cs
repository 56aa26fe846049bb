/*
 * Copies gain control values from the abstracted parameters to the module and turns the selected
 * slew rate into a numeric "enable_ramp" value. The number of "ctrlN" pairs copied is set by "No
 * Of Controls". The slew rate selection is mapped by fixed string comparisons.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
namespace RennoDex.Gain
{
    public class MultipleControlLinearGain : DortaTor.TypeDefinitions.Plugins.BaseCompute
    {
        public override string Name
        {
            get
            {
                return "Multiple Control Linear Gain";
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
            // The count is rounded to the nearest integer, with halves going to even, so 2.5
            // copies two controls; Single throws if the parameter is absent or duplicated.
            int count = Convert.ToInt32((abstractedParameters.Single(t => t.Name == "No Of Controls") as NumericParameter).Value, CultureInfo.InvariantCulture);

            // Names run from ctrl0 to ctrl(count-1). Each name must occur exactly once on both
            // sides, or Single throws.
            for (int parameterIterator = 0; parameterIterator < count; ++parameterIterator)
            {
                (moduleParameters.Single(t => t.Name == "ctrl" + parameterIterator.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value =
                (abstractedParameters.Single(t => t.Name == "ctrl" + parameterIterator.ToString(CultureInfo.InvariantCulture)) as NumericParameter).Value;
            }

            // Every parameter named "Slew Rate" is processed, so a later one overwrites the value
            // written by an earlier one.
            foreach (var abstractedParameter in abstractedParameters)
            {
                if (abstractedParameter.Name == "Slew Rate")
                {
                    // Only the first selected entry counts, and First throws if nothing is
                    // selected.
                    var value = (abstractedParameter as ListParameter).SelectedValues.First();

                    // A selection that matches none of the listed strings writes 0.
                    double enableRamp = 0;

                    if (value == "5.0 ms" || value == "7.5 ms")
                    {
                        enableRamp = 8330;
                    }
                    else if (value == "2.5 ms" || value == "12.5 ms")
                    {
                        enableRamp = 8325;
                    }
                    else if (value == "5.0 ms (LIN)" || value == "7.5 ms (LIN)")
                    {
                        enableRamp = 8320;
                    }
                    else if (value == "Custom" || value == "Custom (LIN)")
                    {
                        // The custom rate is rounded to an integer before use, so 8327.6 becomes
                        // 8328.
                        enableRamp = Convert.ToInt32((abstractedParameters.SingleOrDefault(t => t.Name == "Custom Ramp Rate") as NumericParameter).Value , CultureInfo.CurrentCulture);
                    }

                    // If the module has no "enable_ramp" parameter, the computed value is
                    // discarded without error.
                    if (moduleParameters.Any(t => t.Name == "enable_ramp"))
                    {
                        (moduleParameters.Single(t => t.Name == "enable_ramp") as NumericParameter).Value = enableRamp;
                    }
                }
            }
        }
    }
}
