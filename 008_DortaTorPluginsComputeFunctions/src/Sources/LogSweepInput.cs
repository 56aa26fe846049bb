/*
 * Turns the settings of a logarithmic frequency sweep into module parameters. Compute first copies
 * each recognised named input into a field. For any name not supplied, it keeps the constructor
 * default or the value from an earlier call. It then derives normalized start and end frequencies
 * and a per-step frequency ratio. Finally it writes these into module parameters looked up by
 * exact name, and Single throws unless exactly one module parameter has that name.
 */
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using DortaTor.TypeDefinitions.Parameters;
	using DortaTor.TypeDefinitions.Plugins;

	public class LogSweepInput : BaseCompute
	{
		/// <summary>
		/// An example of compute functions.  This overrides the BaseCompute class, and should provide an example of how to take abstracted parameter and compute the compiled parameters
		/// </summary>

		public override string Name => "DortaTor.Plugins.ComputeFunctions.Sources.LogSweepInput";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		/// <summary>
		/// These fields persist between Compute calls, so an input omitted on a later call reuses
		/// the last value seen.
		/// </summary>
		private double sampleRate;
		private double fu;
		private double fl;
		private double numberOfFrequencies;
		private double updateRepeat;
		private double Param7;
		private double normalizedFrequencyStart;
		private double normalizedFrequencyEnd;
		private double updatePeriod;
		private double repeat;
		private double incrementValue;

		public LogSweepInput()
        {
			// seed defaut values
			this.sampleRate= 44000;
			this.fl= 20;
			this.fu= 20000;
			this.numberOfFrequencies = 5;
		}

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			
			foreach (IParameter p in abstractedParameters)
			{
				// Names are matched exactly and case-sensitively, and names not listed here are
				// ignored.
				if (p.Name == "SampleRate")
				{
					this.sampleRate = (p as NumericParameter).Value;

				}

				else if (p.Name == "fl")
				{
					this.fl = (p as NumericParameter).Value;

				}
				else if (p.Name == "fu")
				{
					this.fu = (p as NumericParameter).Value;

				}

				else if (p.Name == "Param7")
				{
					this.Param7 = (p as NumericParameter).Value;

				}

				else if (p.Name == "NumberOfFrequencies")
				{
					this.numberOfFrequencies = (p as NumericParameter).Value;

				}

				else if (p.Name == "Repeat?")
				{
					// Unlike the other inputs, the boolean is written straight away to the
					// "Repeat" module parameter as 1.0 or 0.0.
					if (((p as BooleanParameter).Value))
					{
						this.repeat = 1.0;
					}
					else this.repeat = 0.0;

				(moduleParameters.Single(t => t.Name == "Repeat") as NumericParameter).Value = this.repeat;


				}

			}

			// Compute core calculations

			this.normalizedFrequencyStart = 2.0 * Convert.ToDouble(this.fl) / this.sampleRate;

			// Normalizing divides by half the sample rate: with the defaults, fu = 20000 at 44000
			// gives about 0.909, and fl = 20 gives about 0.000909.
			this.normalizedFrequencyEnd = 2.0 * Convert.ToDouble(this.fu) / this.sampleRate;

			this.updateRepeat = this.numberOfFrequencies;
	
			// Param7 passes through unchanged as the update period, and the frequency count passes
			// through as the update repeat.
			this.updatePeriod = this.Param7;

			double logSpan = Math.Log10(this.fu) - Math.Log10(this.fl);
			double intervalCount = this.Param7 - 1.0;
			double logStep = logSpan / intervalCount;
			// Ratio between successive sweep frequencies, so that multiplying fl by it Param7 - 1
			// times reaches fu: with fl = 20, fu = 20000 and Param7 = 4, logSpan = 3 and logStep =
			// 1, giving increment = 10 and steps 20, 200, 2000, 20000.
			this.incrementValue = Math.Pow(10.0, logStep);

			// Write the module parameters using the calculated values

			(moduleParameters.Single(t => t.Name == "NormalizedFrequencyStart") as NumericParameter).Value = this.normalizedFrequencyStart;
			(moduleParameters.Single(t => t.Name == "NormalizedFrequencyEnd") as NumericParameter).Value = this.normalizedFrequencyEnd;
			(moduleParameters.Single(t => t.Name == "updateRepeat") as NumericParameter).Value = this.updateRepeat;
			(moduleParameters.Single(t => t.Name == "updatePeriod") as NumericParameter).Value = this.updatePeriod;
			(moduleParameters.Single(t => t.Name == "increment") as NumericParameter).Value = this.incrementValue;
		}
	}
}
