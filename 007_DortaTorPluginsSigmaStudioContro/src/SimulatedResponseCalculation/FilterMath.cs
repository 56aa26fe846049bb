/*
 * Builds low-, high- and band-pass coefficient sets from a centre or cutoff frequency, Q or
 * bandwidth, gain in decibels, and a sampling rate. Each set is divided by alpha = 1 + beta, so
 * the denominator starts with 1. This matches the "1 +" in ComplexArr.Polinomial.
 */
namespace SimulatedResponseCalculation
{
	public class FilterMath
	{
		/// <summary>
		/// Low Pass
		/// </summary>
		/// <param name="frequency"> Cutoff Frequency</param>
		/// <param name="Q">Q(Bandwidth) Factor</param>
		/// <param name="gain">Gain</param>
		/// <param name="Fs">Sampling Frequency</param>
		public static FilterCoefficients GeneralLowPass(double frequency, double Q, double gain, double Fs)
		{
			FilterCoefficients Coeffs = new FilterCoefficients();
			// A zero Q would divide by zero in beta, so it is replaced by 0.01.
			if (Q == 0)
				Q = 0.01;
			// Normalized angular frequency: 1000 at 48000 gives about 0.1309 radians.
			double omega = 2 * System.Math.PI * frequency / Fs;
			double alpha;
			double sin = System.Math.Sin(omega);
			double cos = System.Math.Cos(omega);
			double beta = sin / (2 * Q);
			alpha = 1 + beta;
			Coeffs.A1 = -(2 * cos) / alpha;
			Coeffs.A2 = (1 - beta) / alpha;
			// Gain turns from decibels to linear, so 6 dB multiplies by about 1.995. B0 and B2 are
			// half of B1.
			Coeffs.B1 = (1 - cos) / alpha * System.Math.Pow(10, (gain / 20));
			Coeffs.B0 = Coeffs.B1 / 2;
			Coeffs.B2 = Coeffs.B0;
			return Coeffs;
		}

		/// <summary>
		/// High Pass
		/// </summary>
		/// <param name="frequency"> Cutoff Frequency</param>
		/// <param name="Q">Q(Bandwidth) Factor</param>
		/// <param name="gain">Gain</param>
		/// <param name="Fs">Sampling Frequency</param>
		public static FilterCoefficients GeneralHighPass(double frequency, double Q, double gain, double Fs)
		{
			FilterCoefficients Coeffs = new FilterCoefficients();
			if (Q == 0)
				Q = 0.01;
			double omega = 2 * System.Math.PI * frequency / Fs;
			double alpha;
			double sin = System.Math.Sin(omega);
			double cos = System.Math.Cos(omega);
			double beta = sin / (2 * Q);
			alpha = 1 + beta;
			Coeffs.A1 = -(2 * cos) / alpha;
			Coeffs.A2 = (1 - beta) / alpha;
			// B1 is negative here, so B0 and B2 = -B1/2 come out positive.
			Coeffs.B1 = -(1 + cos) / alpha * System.Math.Pow(10, (gain / 20));
			Coeffs.B0 = -Coeffs.B1 / 2;
			Coeffs.B2 = Coeffs.B0;
			return Coeffs;
		}

		/// <summary>
		/// Band Pass
		/// </summary>
		/// <param name="frequency"> Center Frequency</param>
		/// <param name="bandwidth">Bandwidth</param>
		/// <param name="gain">Gain</param>
		/// <param name="Fs">Sampling Frequency</param>
		public static FilterCoefficients GeneralBandPass(double frequency, double bandwidth, double gain, double Fs)
		{
			FilterCoefficients Coeffs = new FilterCoefficients();
			// A zero bandwidth is replaced by 0.01, like Q in the other two filters.
			if (bandwidth == 0)
				bandwidth = 0.01;
			double alpha;
			double omega = 2 * System.Math.PI * frequency / Fs;
			double sin = System.Math.Sin(omega);
			double cos = System.Math.Cos(omega);
			double beta = sin * System.Math.Sinh(0.3465735905 * bandwidth * omega / sin);
			alpha = 1 + beta;
			Coeffs.A1 = -(2 * cos) / alpha;
			Coeffs.A2 = (1 - beta) / alpha;
			double K = System.Math.Pow(10, (gain / 20));
			// Only B0 and B2 are nonzero, and they have opposite signs, so the numerator is zero
			// at both ends of the frequency range.
			Coeffs.B0 = beta / alpha * K;
			Coeffs.B1 = 0;
			Coeffs.B2 = -Coeffs.B0;
			return Coeffs;
		}
	}
}
