/*
 * Builds two interleaved trigonometric tables for a transform of the given size. Each pair holds a
 * sine-derived value at even indices and −0.5·cos at odd indices. It assigns them to the first
 * module parameters whose names start with the two prefixes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP
{
	public class RealFFT : BaseCompute
	{
		public override string Name => "DortaTor.Plugins.ComputeFunctions.AdvancedDSP.RealFFT";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			// Used when no size parameter is supplied.
			int size = 64;
			foreach (IParameter abstractedParameter in abstractedParameters)
			{
				if (abstractedParameter.Name == StringTable.Get(17376))
				{
					// Convert.ToInt32 rounds to the nearest integer, with ties going to even, so
					// 63.5 becomes 64.
					size = Convert.ToInt32((abstractedParameter as NumericParameter).Value);
				}
			}
			// Size 64 gives length 34. The loop runs i = 0..16 and fills indices 0..33.
			double[] minusSinTable = new double[size / 2 + 2];
			double[] plusSinTable = new double[size / 2 + 2];
			for (int i = 0; i < size / 4 + 1; i++)
			{
				// At i = 0, both tables get 0.5 at index 0 and −0.5 at index 1.
				minusSinTable[2 * i + 1] = -0.5 * Math.Cos(Math.PI * 2.0 / size * i);
				minusSinTable[2 * i] = 0.5 * (1.0 - Math.Sin(Math.PI * 2.0 / size * i));
				plusSinTable[2 * i + 1] = -0.5 * Math.Cos(Math.PI * 2.0 / size * i);
				plusSinTable[2 * i] = 0.5 * (1.0 + Math.Sin(Math.PI * 2.0 / size * i));
			}
			(moduleParameters.First(p => p.Name.StartsWith(StringTable.Get(29324), StringComparison.CurrentCulture)) as NumericArrayParameter).Values = minusSinTable;
			(moduleParameters.First(p => p.Name.StartsWith(StringTable.Get(29352), StringComparison.CurrentCulture)) as NumericArrayParameter).Values = plusSinTable;
		}
	}
}
