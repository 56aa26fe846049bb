/*
 * Holds the five coefficients of a second-order ratio. A default instance has B0 = 1 and all
 * others 0, which makes the ratio 1/1 = 1, so it passes values through unchanged.
 */
namespace SimulatedResponseCalculation
{
	public class FilterCoefficients
	{
		public double A1;
		public double A2;
		public double B0;
		public double B1;
		public double B2;

		public FilterCoefficients()
		{
			B0 = 1;
		}
		public FilterCoefficients(double a1, double a2, double b0, double b1, double b2)
		{
			B0 = 1;
			this.A1 = a1;
			this.A2 = a2;
			this.B0 = b0;
			this.B1 = b1;
			this.B2 = b2;
		}

		/// <summary>
		/// Order is B0, B1, B2, A1, A2, and each read returns a new array.
		/// </summary>
		public double[] Coeffarr
		{
			get
			{
				return new double[5] { this.B0, this.B1, this.B2, this.A1, this.A2 };
			}
		}
		public double[] Barr
		{
			get
			{
				return new double[3] { this.B0, this.B1, this.B2 };
			}
		}

		public double[] Aarr
		{
			get
			{
				return new double[2] { this.A1, this.A2 };
			}
		}
	}
}
