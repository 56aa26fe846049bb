/*
 * Fills up to two module parameters, each matched by a name substring, with the values of the same
 * abstracted array parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP
{
	public class SynthesisWindow : BaseCompute
	{
		public override string Name => StringTable.Get(17398);

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			// The Any check skips a missing target. Single still throws if several module names
			// contain the substring or if the source array parameter is missing.
			if (moduleParameters.Any(p => p.Name.Contains(StringTable.Get(29380))))
			{
				(moduleParameters.Single(p => p.Name.Contains(StringTable.Get(29380))) as NumericArrayParameter).Values = (abstractedParameters.Single(p => p.Name == StringTable.Get(5972)) as NumericArrayParameter).Values;
			}
			// The second target is handled independently of the first, so either one, both or
			// neither may be set.
			if (moduleParameters.Any(p => p.Name.Contains(StringTable.Get(29418))))
			{
				(moduleParameters.Single(p => p.Name.Contains(StringTable.Get(29418))) as NumericArrayParameter).Values = (abstractedParameters.Single(p => p.Name == StringTable.Get(5972)) as NumericArrayParameter).Values;
			}
		}
	}
}
