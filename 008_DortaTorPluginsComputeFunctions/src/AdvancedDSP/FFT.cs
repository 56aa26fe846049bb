/*
 * Copies the numeric size from the matching abstracted parameter into the matching module
 * parameter.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
namespace DortaTor.Plugins.ComputeFunctions.AdvancedDSP
{
	public class FFT : BaseCompute
	{
		private double size;

		public override string Name => StringTable.Get(16800);

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			foreach (IParameter item in abstractedParameters)
			{
				if (item.Name == StringTable.Get(16920))
				{
					size = (item as NumericParameter).Value;
				}
			}
			// If no size arrived, this writes the value left from an earlier call on this
			// instance, or zero on the first call.
			foreach (IParameter moduleParameter in moduleParameters)
			{
				if (moduleParameter.Name == StringTable.Get(16932))
				{
					(moduleParameter as NumericParameter).Value = size;
				}
			}
		}
	}
}
