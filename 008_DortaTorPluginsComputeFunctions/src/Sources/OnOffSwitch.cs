namespace DortaTor.Plugins.ComputeFunctions.Sources
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using DortaTor.TypeDefinitions.Parameters;
	using DortaTor.TypeDefinitions.Plugins;

	/// <summary>
	/// Passes every switch straight through with no derived values.
	/// </summary>
	public class OnOffSwitch : BaseCompute
	{
		/// <summary>
		/// An example of compute functions.  This overrides the BaseCompute class, and should provide an example of how to take abstracted parameter and compute the compiled parameters
		/// </summary>

		public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.OnOffSwitch";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			foreach (IParameter p in abstractedParameters)
			{
				(moduleParameters.Single(t => t.Name == p.Name) as NumericParameter).Value = (p as BooleanParameter).Value ? 1 : 0;
			}
		}
	}
}
