/*
 * Builds a flat table of biquad filter coefficients, one five-value block per variable step, and
 * stores it in a numeric array module parameter. Compute reads every setting from the abstracted
 * parameters into fields. It writes two slew-derived scale factors at the front of the table, then
 * loops over the steps, picking a FilterMath design by filter type and direction. Shelf and
 * peaking types sweep gain linearly at a fixed frequency, while the pass types sweep the corner
 * frequency logarithmically between the two frequency bounds.
 */
using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Filters
{
	public class GSOwVarParamLookupSlewSample : BaseCompute
	{
		public override string Name => "DortaTor.Plugins.ComputeFunctions.Filters.GSOwVarParamLookupSlewSample";

		public override Version VersionNumber => new Version(1, 0, 0, 0);

		private double slewRate;

		private double lowFrequency;

		private double highFrequency;

		private double gain;

		private double Q;

		private double startingGain;

		private double endingGain;

		private double samplingRate;

		private double ripple;

		private int variableCount;

		private int filterType;

		private int direction;

		/// <summary>
		/// Offsets every block write; with 1, block i fills array[2 + 5i] through array[6 + 5i],
		/// just after the two header slots.
		/// </summary>
		private int index = 1;

		/// <summary>
		/// Holds the current step's coefficients; each handled case reassigns it before its block
		/// is written.
		/// </summary>
		private FilterCoefficients cf;

		public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
		{
			variableCount = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault((IParameter t) => t.Name == "YDWWLMc5g1xYoWurxSKURFVCArjYSXlD")).Value);
			// The value is rounded to an integer before being stored as a double, so the two
			// header values below are exact powers of two.
			slewRate = Convert.ToInt32(((NumericParameter)abstractedParameters.SingleOrDefault((IParameter t) => t.Name == "uctWLyQlhx2fiRgn2k80naeNkrxqFlh3")).Value);
			samplingRate = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "teFWUvyk0FEsLYS3AhZaoABL6TNkQaW4")).Value;
			_ = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "wSoWmn7QlBYaBG1mFR9bMb5PO8LmalNU")).Value;
			lowFrequency = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "MmENRIq4xz5ryVRoQykt2TweU411Hsox")).Value;
			highFrequency = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "GwSzdl2WDUTlwkL0ohzqO5jCeNyOkGvk")).Value;
			endingGain = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "SPtewN8SS6ZlDMrNMLVHNmbOrGYlU9Cf")).Value;
			startingGain = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "Aq0G5WWlhukyOeOtcXRrOEMFBzlHIFMJ")).Value;
			Q = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "E4jxygkqRb2wySlfvTyqHBDWhCMip0Ue")).Value;
			gain = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "WqiKg3FlsmaHaety8ashbNAHDMciqQo2")).Value;
			ripple = ((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "QiLXErsLIlzRwRSqIPqx1ckq7YrXWIur")).Value;
			filterType = Convert.ToInt32(((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "FilterType")).Value);
			direction = Convert.ToInt32(((NumericParameter)abstractedParameters.Single((IParameter t) => t.Name == "Direction")).Value);
			// Two header slots plus five per step; for example, 3 steps give length 17, and the
			// last block ends at index 16.
			double[] array = new double[2 + 5 * variableCount];
			// Example: slewRate 10 gives 2^-14 here and 2^-10 in the next slot.
			array[0] = Math.Pow(2.0, slewRate - 24.0);
			array[1] = Math.Pow(2.0, -1.0 * slewRate);
			// Example: gains 0 to 6 over 3 steps give a step of 3, so the steps get 0, 3 and 6.
			double gainStep = (endingGain - startingGain) / (variableCount - 1);
			// The low-pass step runs from highFrequency down to lowFrequency in log10 space, and
			// the high-pass step runs the other way; bounds 100 and 10000 over 3 steps give -1 and
			// +1 decade.
			double lowPassLogStep = (Math.Log10(lowFrequency) - Math.Log10(highFrequency)) / (variableCount - 1);
			double highPassLogStep = (Math.Log10(highFrequency) - Math.Log10(lowFrequency)) / (variableCount - 1);
			for (int i = 0; i < variableCount; i++)
			{
				// Only the shelf and peaking cases use this value; the pass cases ignore it and
				// sweep frequency instead.
				double variableGain = startingGain + gainStep * i;
				switch (filterType)
				{
				case 0:
					if (direction == 0)
					{
						cf = FilterMath.LowShelf(variableGain, lowFrequency, gain, Q, samplingRate);
					}
					else
					{
						cf = FilterMath.HighShelf(variableGain, lowFrequency, gain, Q, samplingRate);
					}
					break;
				case 1:
					cf = FilterMath.Peaking(variableGain, lowFrequency, gain, Q, samplingRate);
					break;
				case 2:
				{
					if (direction == 0)
					{
						// Continuing the 100 and 10000 example, steps 0, 1 and 2 get 10000, 1000
						// and 100.
						double frequency2 = Math.Pow(10.0, Math.Log10(highFrequency) + lowPassLogStep * i);
						cf = FilterMath.GeneralLowPass(frequency2, gain, Q, samplingRate);
					}
					else
					{
						double frequency = Math.Pow(10.0, Math.Log10(lowFrequency) + highPassLogStep * i);
						cf = FilterMath.GeneralHighPass(frequency, gain, Q, samplingRate);
					}
					break;
				}
				case 3:
					if (direction == 0)
					{
						double frequency3 = Math.Pow(10.0, Math.Log10(highFrequency) + lowPassLogStep * i);
						cf = FilterMath.ButterWorthLowPass(frequency3, Q, samplingRate);
					}
					else
					{
						double frequency = Math.Pow(10.0, Math.Log10(lowFrequency) + highPassLogStep * i);
						cf = FilterMath.ButterWorthHighPass(frequency, Q, samplingRate);
					}
					break;
				case 4:
					if (direction == 0)
					{
						double frequency4 = Math.Pow(10.0, Math.Log10(highFrequency) + lowPassLogStep * i);
						cf = FilterMath.BesselLowPass(frequency4, Q, samplingRate);
					}
					else
					{
						double frequency = Math.Pow(10.0, Math.Log10(lowFrequency) + highPassLogStep * i);
						cf = FilterMath.BesselHighPass(frequency, Q, samplingRate);
					}
					break;
				case 5:
					if (direction == 0)
					{
						double frequency5 = Math.Pow(10.0, Math.Log10(highFrequency) + lowPassLogStep * i);
						cf = FilterMath.ChebyshevLowPass(frequency5, Q, ripple, samplingRate);
					}
					else
					{
						double frequency = Math.Pow(10.0, Math.Log10(lowFrequency) + highPassLogStep * i);
						cf = FilterMath.ChebyshevHighPass(frequency, Q, ripple, samplingRate);
					}
					break;
				default:
					// Unknown filter types skip the block writes, so that step's five slots keep
					// the zeros they got when the array was created.
					continue;
				}
				// Each block is laid out as B0, B1, B2 and then the negated A1 and A2.
				array[index + 5 * i + 1] = cf.B0;
				array[index + 5 * i + 2] = cf.B1;
				array[index + 5 * i + 3] = cf.B2;
				array[index + 5 * i + 4] = -1.0 * cf.A1;
				array[index + 5 * i + 5] = -1.0 * cf.A2;
			}
			((NumericArrayParameter)moduleParameters.SingleOrDefault((IParameter t) => t.Name == "9OJWBCZ2ZwVXqMeY9vFCubCythhVCIIg")).Values = array;
		}
	}
}
