/*
 * Reads a size and an overlap, then writes four module parameters: the size itself, 1/(2·size−1),
 * 1/(2·(1−overlap)) and the overlap itself.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP
{
	public class FFTWindowed : BaseCompute
	{
		private double size;

		private double overlap;

		public override string Name => StringTable.Get(16938);

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			foreach (IParameter item in abstractedParameters)
			{
				if (item.Name == StringTable.Get(16920))
				{
					size = (item as NumericParameter).Value;
				}
				else if (item.Name == StringTable.Get(17066))
				{
					overlap = (item as NumericParameter).Value;
				}
			}
			// Example: size 512 and overlap 0.5 give 1/1023 ≈ 0.000978 and 1/(2·0.5) = 1. Overlap
			// 1 divides by zero and writes positive infinity.
			foreach (IParameter moduleParameter in moduleParameters)
			{
				if (moduleParameter.Name == StringTable.Get(16932))
				{
					(moduleParameter as NumericParameter).Value = size;
				}
				else if (moduleParameter.Name == StringTable.Get(17078))
				{
					(moduleParameter as NumericParameter).Value = 1.0 / (2.0 * size - 1.0);
				}
				else if (moduleParameter.Name == StringTable.Get(17092))
				{
					(moduleParameter as NumericParameter).Value = 1.0 / (2.0 * (1.0 - overlap));
				}
				else if (moduleParameter.Name == StringTable.Get(12648))
				{
					(moduleParameter as NumericParameter).Value = overlap;
				}
			}
		}
	}
}
