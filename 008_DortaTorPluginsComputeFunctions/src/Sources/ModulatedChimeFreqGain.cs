/*
 * Builds frequency and gain envelope tables for a chime source. Compute reads the sample rate, the
 * band and gain counts and four arrays. For each band it turns millisecond times into sample
 * counts and into per-sample multiplicative factors that move the frequency from one
 * StartFrequency entry to the next. It repeats this for gains given in dB. The counts must be at
 * least 2, and each array needs at least as many entries as its count. The results are written as
 * scalars and lists into module parameters matched by exact name.
 */
namespace DortaTor.Plugins.ComputeFunctions.Sources
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;

	using DortaTor.TypeDefinitions.Parameters;
	using DortaTor.TypeDefinitions.Plugins;

	public class ModulatedChimeFreqGain : BaseCompute
	{
		/// <summary>
		/// An example of compute functions.  This overrides the BaseCompute class, and should provide an example of how to take abstracted parameter and compute the compiled parameters
		/// </summary>
		private double fs;
		/// <summary>
		/// Like the sample rate, these persist between calls, and the list fields stay null until
		/// their inputs are first supplied.
		/// </summary>
		private int BandSize;
		private int GainSize;
		private IList<double> StartFrequency;
		private IList<double> FreqUnitMs;
		private IList<double> out_freq;
		private IList<double> out_gain_N128;

		public override string Name => "ModulatedChimeFreqGain";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		public ModulatedChimeFreqGain()
		{
			// seed default values
			this.fs = 44100;
			this.BandSize = 6;
			this.GainSize = 6;
		}

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			// Deal with extracting data from abstracted parameters
			foreach (IParameter p in abstractedParameters)
			{
				if (p.Name == "SampleRate")
				{
					this.fs = (p as NumericParameter).Value;
				}
				else if (p.Name == "NumberOfBands")
				{
					// Convert.ToInt32 rounds the numeric value to the nearest integer, with halves
					// going to the even neighbour.
					this.BandSize = Convert.ToInt32((p as NumericParameter).Value, CultureInfo.CurrentCulture);
				}
				else if (p.Name == "StartFrequency")
				{
					this.StartFrequency = (p as NumericArrayParameter).Values.ToList();
				}
				else if (p.Name == "FreqTime")
				{
					this.FreqUnitMs = (p as NumericArrayParameter).Values.ToList();
				}
				else if (p.Name == "NumberOfGains")
				{
					this.GainSize = Convert.ToInt32((p as NumericParameter).Value, CultureInfo.CurrentCulture);
				}
				else if (p.Name == "GainTable")
				{
					this.out_gain_N128 = (p as NumericArrayParameter).Values.ToList(); //gain
				}
				else if (p.Name == "GainTime")
				{
					this.out_freq = (p as NumericArrayParameter).Values.ToList(); //freq step time
				}
			}

			// Core calculations
			// ModuleFreq Table

			double normFreqStart_temp = this.StartFrequency[0] * 2 / this.fs;

			double StartFreqGain;

			double a;


			IList<double> outFreqStep = new double[this.BandSize];

			IList<double> outFreqDurationSample = new double[this.BandSize];

			IList<double> FreqStepDurationSamples = new double[this.BandSize];

			// Step end times come from FreqTime shifted by one place, and the last band is set 2
			// ms after the one before. Durations are differences between consecutive times, with
			// zero replaced by 0.1 so the factor division below stays finite. Example at 44100
			// with FreqTime [0, 10, 30, ...]: step 0 ends at 10 ms (441 samples), and step 1 lasts
			// 20 ms, ending at 1323 samples.
			for (int i = 0; i < this.BandSize; i++)
			{
				if (i == (this.BandSize - 1))
					{
						outFreqStep[i] = outFreqStep[i - 1] + 2;
					}
				else
					{
						outFreqStep[i] = this.FreqUnitMs[i + 1];
					}
				if (i == 0)
					{
						FreqStepDurationSamples[i] = outFreqStep[i];
						if (FreqStepDurationSamples[i] == 0)
						{
							FreqStepDurationSamples[i] = 0.1;
						}
						StartFreqGain = outFreqStep[i] * this.fs / 1000;
					}
				else
					{
						FreqStepDurationSamples[i] = outFreqStep[i] - outFreqStep[i - 1];
						if (FreqStepDurationSamples[i] == 0)
						{
							FreqStepDurationSamples[i] = 0.1;
						}
						StartFreqGain = outFreqStep[i] * this.fs / 1000;
					}
				outFreqDurationSample[i] = StartFreqGain;
			}

			IList<double> out_gain_multiplicationFactor = new double[this.BandSize];

			// Freq partition
			double mul_gain_N128_start = 0.0;

			double mul_gain_N128_end = 0.0;

			out_gain_multiplicationFactor[0] = 1.0321076346321527;
			for (int i = 0; i < this.BandSize - 1; i++)
			{
				mul_gain_N128_start = this.StartFrequency[i];
				mul_gain_N128_end = this.StartFrequency[i + 1];
				// The result is (end/start)^(1/N), where N is the step length in samples, so that
				// multiplying by it N times reaches the next start frequency. For example, 1000 to
				// 2000 Hz over 10 ms at 44100 gives N = 441 and a factor of about 1.00157.
				out_gain_multiplicationFactor[i] = Math.Exp((1 / (FreqStepDurationSamples[i] * this.fs / 1000)) * Math.Log(mul_gain_N128_end / mul_gain_N128_start));
			}
			// A factor of 1.0 holds the last band's frequency steady.
			out_gain_multiplicationFactor[this.BandSize - 1] = 1.0;

			// Gain Table
			a = Math.Pow(10, (this.out_gain_N128[0] / 20));

			// This local shadows the field. It holds step times taken from GainTime, while
			// this.out_gain_N128 still refers to the dB GainTable values used above and in the
			// gain partition below.
			IList<double> out_gain_N128 = new double[this.GainSize];

			IList<double> Freq_GainStepDurationSamples = new double[this.GainSize];

			double StartFreqGain_1 = 0.0;

			IList<double> outFreq_GainDurationSample = new double[this.GainSize];
			for (int i = 0; i < this.GainSize; i++)
			{
				if (i == (this.GainSize - 1))
				{
					out_gain_N128[i] = out_gain_N128[i - 1] + 2;
				}
				else
				{
					out_gain_N128[i] = this.out_freq[i + 1];
				}
				if (i == 0)
				{
					Freq_GainStepDurationSamples[i] = out_gain_N128[i];
					if (Freq_GainStepDurationSamples[i] == 0)
						Freq_GainStepDurationSamples[i] = 0.1;
					StartFreqGain_1 = out_gain_N128[i] * this.fs / 1000;
				}
				else
				{
					Freq_GainStepDurationSamples[i] = out_gain_N128[i] - out_gain_N128[i - 1];
					if (Freq_GainStepDurationSamples[i] == 0)
						Freq_GainStepDurationSamples[i] = 0.1;
					StartFreqGain_1 = out_gain_N128[i] * this.fs / 1000;
				}
				outFreq_GainDurationSample[i] = StartFreqGain_1;
			}

			IList<double> out_gain_multiplicationFactor_1 = new double[this.GainSize];

			// Gain partition
			double gain_in_1 = 0.0;
			double gain_in_2 = 0.0;
			for (int i = 0; i < this.GainSize - 1; i++)
			{
				gain_in_1 = Math.Pow(10, this.out_gain_N128[i] / 20);
				gain_in_2 = Math.Pow(10, this.out_gain_N128[i + 1] / 20);
				// The linear gain ratio 10^((g2 - g1)/20) is spread over the step's samples. For
				// example, -20 dB to 0 dB over 441 samples gives a factor of 10^(1/441), about
				// 1.00524.
				out_gain_multiplicationFactor_1[i] = Math.Exp((1 / (Freq_GainStepDurationSamples[i] * this.fs / 1000)) * Math.Log(gain_in_2 / gain_in_1));
			}
			// The final gain is held constant, and the counts are written out below reduced by
			// one.
			out_gain_multiplicationFactor_1[this.GainSize - 1] = 1.0;

			// Write the module parameters using the calculated values
			(moduleParameters.Single(t => t.Name == "BandSize") as NumericParameter).Value = this.BandSize - 1;
			(moduleParameters.Single(t => t.Name == "GainSize") as NumericParameter).Value = this.GainSize - 1;
			(moduleParameters.Single(t => t.Name == "ChimeUpdatePeriod") as NumericParameter).Value = 40 / this.fs;
			(moduleParameters.Single(t => t.Name == "ChimeUpdateRepeat") as NumericParameter).Value = 0.0000001;
			(moduleParameters.Single(t => t.Name == "StartFreqGain") as NumericParameter).Value = Convert.ToDouble(a);
			(moduleParameters.Single(t => t.Name == "StartFrequency") as NumericParameter).Value = Convert.ToDouble(normFreqStart_temp);
			(moduleParameters.Single(t => t.Name == "FreqStep") as NumericArrayParameter).Values =  outFreqDurationSample.ToList<double>();
			(moduleParameters.Single(t => t.Name == "GainMultiplicationFactor") as NumericArrayParameter).Values = out_gain_multiplicationFactor.ToList<double>();
			(moduleParameters.Single(t => t.Name == "FreqGainStep") as NumericArrayParameter).Values = outFreq_GainDurationSample.ToList<double>();
			(moduleParameters.Single(t => t.Name == "GainMultiplicationFactor_128") as NumericArrayParameter).Values = out_gain_multiplicationFactor_1.ToList<double>();
		}
	}
}
