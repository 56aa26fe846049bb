/*
 * Turns abstracted parameters into module parameter values. A level value becomes a per-sample
 * gain increment scaled by the sample rate, a second value becomes two raised to its negation, and
 * two numeric arrays are copied through. Each recognized name writes its own module parameter;
 * other names are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP
{
	public class AdaptiveMixerDual : BaseCompute
	{
		private double sampleRate = 44000.0;
		private double levelDb = 1.0;
		private IList<double> firstValues;
		private IList<double> secondValues;

		public override string Name => "DortaTor.Plugins.ComputeFunctions.AdvancedDSP.AdaptiveMixerDual";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			foreach (IParameter item in abstractedParameters)
			{
				// This runs on every iteration, and Single throws if no abstracted parameter, or
				// more than one, carries that name, even when the current item is unrelated.
				sampleRate = (abstractedParameters.Single(p => p.Name == StringTable.Get(552)) as NumericParameter).Value;
				if (item.Name == StringTable.Get(13464))
				{
					// Example: a level of 1 at rate 44000 gives 10^(1/440000) - 1, about 5.23e-6.
					levelDb = (item as NumericParameter).Value;
					(moduleParameters.Single(p => p.Name == StringTable.Get(28088)) as NumericParameter).Value = Math.Pow(10.0, levelDb / (10.0 * sampleRate)) - 1.0;
				}
				else if (item.Name == StringTable.Get(3570))
				{
					(moduleParameters.Single(p => p.Name == StringTable.Get(21178)) as NumericParameter).Value = Math.Pow(2.0, -1.0 * (item as NumericParameter).Value);
				}
				else if (item.Name == StringTable.Get(16748))
				{
					// ToList copies the incoming values, and that copy is both kept here and
					// assigned to the module parameter.
					firstValues = (item as NumericArrayParameter).Values.ToList();
					(moduleParameters.Single(p => p.Name == StringTable.Get(29276)) as NumericArrayParameter).Values = firstValues;
				}
				else if (item.Name == StringTable.Get(16774))
				{
					secondValues = (item as NumericArrayParameter).Values.ToList();
					(moduleParameters.Single(p => p.Name == StringTable.Get(29300)) as NumericArrayParameter).Values = secondValues;
				}
			}
		}
	}
}
