/*
 * Maps a single-letter list selection to a numeric index for the module. Compute looks for
 * abstracted parameters whose name contains "parameter selection" and takes the first selected
 * value. It writes 0 for "A", 1 for "B", 2 for "C" or 3 for "D" into the module parameter whose
 * name contains the same phrase.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class ABInOut : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.ABInOut";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter tunableParameter in abstractedParameters)
            {
                if (tunableParameter.Name.Contains("parameter selection"))
                {
                    // Only the first selected value counts, and the parameter has to be a
                    // ListParameter for SelectedValues to be reached.
                    string selectedValue = (tunableParameter as ListParameter).SelectedValues.First();

                    // Any other value, including two-letter codes such as "AB", writes nothing and
                    // keeps the previous index.
                    switch (selectedValue)
                    {
                        case "A":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 0d;
                            break;
                        case "B":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 1d;
                            break;
                        case "C":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 2d;
                            break;
                        case "D":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 3d;
                            break;
                    }
                }
            }
        }
    }
}
