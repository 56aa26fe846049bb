/*
 * Turns a list selection on the tunable side into a numeric index on the module side. Compute
 * scans the abstracted parameters for names containing "parameter selection" and reads the first
 * selected value. It writes an index from 0 to 4 into the module parameter whose name also
 * contains that phrase. A single letter and its paired code share an index, so "B" and "BC" both
 * give 1, and "Selection4A" and "Selection4B" both give 4.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class ABInCDOut : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.ABInCDOut";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            foreach (IParameter tunableParameter in abstractedParameters)
            {
                // This is a substring match, so any abstracted parameter with this phrase anywhere
                // in its name is handled, and a later match overwrites the index an earlier one
                // wrote.
                if (tunableParameter.Name.Contains("parameter selection"))
                {
                    // Only the first selected value is used, and further selections are ignored.
                    string selectedValue = (tunableParameter as ListParameter).SelectedValues.First();

                    // A value that matches no case writes nothing, so the module parameter keeps
                    // whatever it held before.
                    switch (selectedValue)
                    {
                        case "A":
                        case "AB":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 0d;
                            break;
                        case "B":
                        case "BC":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 1d;
                            break;
                        case "C":
                        case "CD":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 2d;
                            break;
                        case "D":
                        case "DA":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 3d;
                            break;
                        case "Selection4A":
                        case "Selection4B":
                            (moduleParameters.SingleOrDefault(t => t.Name.Contains("parameter selection")) as NumericParameter).Value = 4d;
                            break;
                    }
                }
            }
        }
    }
}
