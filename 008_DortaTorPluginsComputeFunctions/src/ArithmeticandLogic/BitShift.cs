/*
 * Combines a shift count and a selector into one signed result, where the selector picks the sign
 * and the count gives the size.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic
{
    public class BitShift : BaseCompute
    {
        public override string Name => "DortaTor.Plugins.ComputeFunctions.ArithmeticAndLogic.BitShift";

        public override Version VersionNumber => new Version(1, 0, 0, 0);

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            double magnitude = (abstractedParameters.Single(t => t.Name == "Number Of Bits To Shift") as NumericParameter).Value;
            double enumSelectedValues = (abstractedParameters.Single(t => t.Name == "Input parameter") as NumericParameter).Value;
           
           // Only an input of exactly 0 keeps the count positive and any other value negates it,
           // so 3 bits with input 0 gives 3 and with input 2 gives -3.
           enumSelectedValues = (enumSelectedValues == 0) ? 1 : -1;

            (moduleParameters.Single(t => t.Name == "Result") as NumericParameter).Value = magnitude * enumSelectedValues;
        }
    }
}
