/*
 * Routes the chosen input and output component numbers from the abstracted parameters onto the
 * module's receive-side parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
    // ReSharper disable once InconsistentNaming
    public class FilteredNLMS : BaseCompute
    {
        // ReSharper disable once PossibleNullReferenceException
        public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.FilteredNLMS";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters,
            ICollection<IParameter> moduleParameters)
        {
            // Nothing happens when the module has no parameters. Otherwise InputComponent goes to
            // RxInComponent and OutputComponent goes to RxOutComponent. Each name is matched
            // exactly, so Single throws if any of the four is missing or repeated.
            if (moduleParameters.Any())
            {
                (moduleParameters.Single(t => t.Name == "RxInComponent") as NumericParameter).Value = (abstractedParameters.Single
                    (t => t.Name == "InputComponent") as NumericParameter).Value;
                (moduleParameters.Single(t => t.Name == "RxOutComponent") as NumericParameter).Value = (abstractedParameters.Single
                    (t => t.Name == "OutputComponent") as NumericParameter).Value;
            }
        }
    }
}
