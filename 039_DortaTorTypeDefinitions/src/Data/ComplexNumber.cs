/*
 * Represents a complex number as mutable real and imaginary doubles and supplies its arithmetic,
 * polar helpers, equality and text form. Operators route to the named static methods. Power builds
 * on Absolute and ArgumentRadians, so the angle range of Argument decides which branch non-integer
 * powers take. Division by zero returns 0+0j instead of infinity or NaN.
 */
namespace DortaTor.TypeDefinitions.Data
{
	using System;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	public class ComplexNumber 
	{
		#region Members
		private double real;
		private double imaginary;
		#endregion Members


		/// <summary>
		/// Rectangular form. A float second argument, or an int literal, selects the polar overload
		/// below instead, because C# ranks the conversion to float above the one to double; new
		/// ComplexNumber(1, 2) is therefore magnitude 1 at 2 radians.
		/// </summary>
		public ComplexNumber(double real, double imaginary)
		{
            this.Real = real;
            this.Imaginary = imaginary;
		}
		/// <summary>
		/// Polar form with the phase in radians; e.g. magnitude 2 and phase π/2 as a float give
		/// about 0+2j.
		/// </summary>
		public ComplexNumber(double magnitude, float phase)
		{
            this.Real = magnitude * Math.Cos(phase);
            this.Imaginary = magnitude * Math.Sin(phase);
		}
		public double Real
		{
			get { return real; }
            set { real = value; }
		}
		public double Imaginary
		{
			get { return imaginary; }
			set { imaginary = value; }
		}
		public double Absolute()
		{
			return Math.Sqrt((Real * Real) + (Imaginary * Imaginary));
		}
		/// <summary>
		/// Returns degrees, mostly in [0, 360): atan covers the first and fourth quadrants and the
		/// branches below move the result into place; 0+0j gives 0 and a point on the negative
		/// imaginary axis gives -90.
		/// </summary>
		public double Argument()
		{
			double angle = 0.0;
			if (Real != 0.0)
				angle = 180.0 / Math.PI * Math.Atan(Imaginary / Real);
			if (Real == 0.0 && Imaginary > 0.0)
				angle = 90.0;
			if (Real == 0.0 && Imaginary < 0.0)
				angle = -90.0;

			// Both parts negative: atan gives a positive angle, so 180 is added, e.g. -1−1j
			// becomes 225.
			if (Imaginary<0 && Real<0)
			{
				angle += 180.0;
			}

			// Left half-plane with a non-negative imaginary part: atan lies in (-90, 0], so -1+1j
			// gives 180 − 45 = 135.
			if (Imaginary >= 0.0 && Real < 0.0)
			{
				angle = 180.0+ angle;
			}
			if (Imaginary< 0.0 && Real > 0.0)
			{
				// Here angle is negative, so the result lands above 270; e.g. 1 - 1j gives 360 -
				// 45 = 315.
				angle = 360.0 + angle;
			}
			return angle;
		}
		/// <summary>
		/// Takes |atan(Imaginary/Real)| and places it in the 90-degree band of d, with d's sign;
		/// e.g. 1+1j with d = 100 gives 90·1 + 45 = 135, and d = 0 gives 0.
		/// </summary>
		public double Argument(double d)
		{
			double angle = 0.0;
			if (Real != 0.0)
				angle = 180.0 / Math.PI * Math.Atan(Imaginary / Real);

			int direction = Math.Sign(d);
			double domain = Math.Floor(Math.Abs(d) / 90.0);
			angle = 90.0 * domain * direction + direction * Math.Abs(angle);

			return angle;
		}
		public double ArgumentRadians()
		{
			return Math.PI * Argument() / 180.0;
		}
		public ComplexNumber Conjugate()
		{
			ComplexNumber cNum = new ComplexNumber(0.0, 0.0f)
			{
				Real = Real,
				Imaginary = Imaginary * -1.0
			};
			return cNum;
		}
		/// <summary>
		/// Raises to p in polar form, |z|^p at angle p·arg; the angle comes from Argument, so
		/// (-1)^0.5 uses π and yields about 0+1j.
		/// </summary>
		public ComplexNumber Power(double p)
		{
			ComplexNumber num = new ComplexNumber(0.0, 0.0f)
			{
				Real = Math.Pow(this.Absolute(), p) * Math.Cos(p * this.ArgumentRadians()),
				Imaginary = Math.Pow(this.Absolute(), p) * Math.Sin(p * this.ArgumentRadians())
			};
			return num;
		}
		public static ComplexNumber Add(ComplexNumber arg1, ComplexNumber arg2)
		{
			return new ComplexNumber(arg1.Real + arg2.Real, arg1.Imaginary + arg2.Imaginary);
		}
		public static ComplexNumber Negate(ComplexNumber item)
		{
			return new ComplexNumber(-item.Real, -item.Imaginary);
		}
		public static ComplexNumber Subtract(ComplexNumber arg1, ComplexNumber arg2)
		{
			return new ComplexNumber(arg1.Real - arg2.Real, arg1.Imaginary - arg2.Imaginary); ;
		}
		public static ComplexNumber Multiply(ComplexNumber arg1, ComplexNumber arg2)
		{
			return new ComplexNumber(arg1.Real * arg2.Real - arg1.Imaginary * arg2.Imaginary, arg1.Real * arg2.Imaginary + arg2.Real * arg1.Imaginary); ;
		}
		/// <summary>
		/// den is |arg2|²; multiplying by the conjugate gives ((a·c + b·d) + (b·c − a·d)j) / den.
		/// </summary>
		public static ComplexNumber Divide(ComplexNumber arg1, ComplexNumber arg2)
		{
			double newReal, newImaginary;
			double den = arg2.Real * arg2.Real + arg2.Imaginary * arg2.Imaginary;
			if (den == 0)
			{
				return new ComplexNumber(0, 0);
			}
			double num1 = arg1.Real * arg2.Real + arg1.Imaginary * arg2.Imaginary;   // real part of numerator
			double num2 = arg1.Imaginary * arg2.Real - arg1.Real * arg2.Imaginary;   // imaginary part of numerator
			newReal = num1 / den;
			newImaginary = num2 / den;

			return new ComplexNumber(newReal, newImaginary);
		}
		/// <summary>
		/// Compares both parts with exact == on doubles, so values that differ only by rounding are
		/// unequal.
		/// </summary>
		public static bool Equals(ComplexNumber arg1, ComplexNumber arg2)
		{
			bool bRes = false;
			// The object casts force a reference comparison and keep this from calling operator ==
			// again; two nulls are equal, one null is not.
			if ((object)arg1 == null || (object)arg2 == null)
				return arg1 == (object)arg2;
			if (arg1.Imaginary == arg2.Imaginary && arg1.Real == arg2.Real)
				bRes = true;

			return bRes;
		}
		public static ComplexNumber Xor(ComplexNumber arg1, double arg2)
		{
			return arg1.Power(arg2);
		}

		public static ComplexNumber operator +(ComplexNumber arg1, ComplexNumber arg2)
		{
			return ComplexNumber.Add(arg1, arg2);
		}
		public static ComplexNumber operator +(double arg1, ComplexNumber arg2)
		{
			return new ComplexNumber(arg1 + arg2.Real, arg2.Imaginary);
		}
		public static ComplexNumber operator -(ComplexNumber arg1)
		{
			return ComplexNumber.Negate(arg1);
		}
		public static ComplexNumber operator -(ComplexNumber arg1, ComplexNumber arg2)
		{
			return ComplexNumber.Subtract(arg1, arg2);
		}
		public static ComplexNumber operator *(ComplexNumber arg1, ComplexNumber arg2)
		{
			return ComplexNumber.Multiply(arg1, arg2);
		}
		public static ComplexNumber operator *(ComplexNumber arg1, double arg2)
		{
			return new ComplexNumber(arg1.Real * arg2, arg2 * arg1.Imaginary);
		}
		public static ComplexNumber operator *(double arg2, ComplexNumber arg1)
		{
			return new ComplexNumber(arg1.Real * arg2, arg2 * arg1.Imaginary);
		}
		public static bool operator !=(ComplexNumber arg1, ComplexNumber arg2)
		{
			return !ComplexNumber.Equals(arg1, arg2);
		}
		public static bool operator ==(ComplexNumber arg1, ComplexNumber arg2)
		{
			return ComplexNumber.Equals(arg1, arg2);
		}
		public static ComplexNumber operator /(ComplexNumber arg1, ComplexNumber arg2)
		{
			return ComplexNumber.Divide(arg1, arg2);
		}
		public static ComplexNumber operator /(ComplexNumber arg2, double arg1)
		{
			arg2.Real /= arg1;
			arg2.Imaginary /= arg1;
			return arg2;
		}

        /// <summary>
        /// Computes a / (c + dj) as a·(c − dj)/(c² + d²); e.g. 2 / (1+1j) gives 1−1j, and a zero
        /// divisor gives 0+0j.
        /// </summary>
        public static ComplexNumber operator /(double arg1, ComplexNumber arg2)
        {
            double newReal, newImaginary;
            double den = arg2.Real * arg2.Real + arg2.Imaginary * arg2.Imaginary;
            if (den == 0)
            {
                return new ComplexNumber(0, 0);
            }
            double num1 = arg1 * arg2.Real;   // real part of numerator
            double num2 = -arg1 * arg2.Imaginary;   // imaginary part of numerator
            newReal = num1 / den;
            newImaginary = num2 / den;

            return new ComplexNumber(newReal, newImaginary);
        }

		public static ComplexNumber operator ^(ComplexNumber arg1, double arg2)
		{
			return ComplexNumber.Xor(arg1, arg2);
		}
        /// <summary>
        /// Uses the invariant culture, rounds the real part to three places in the default format
        /// and prints the imaginary part with a forced sign and three decimals; e.g. 1.23456 and -2
        /// print as 1.235-2.000j.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture,"{0}{1:+0.000;-0.000}j", Math.Round(Real, 3), Math.Round(Imaginary, 3));
        }
        /// <summary>
        /// XOR of the two part hashes, so equal values hash alike, as Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return Real.GetHashCode() ^ Imaginary.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            if ((object)this == obj)
            {
                return true;
            }
            if (obj == null)
            {
                return false;
            }
            ComplexNumber other = obj as ComplexNumber;
            if ((object)other == null)
            {
                return false;
            }
            return ComplexNumber.Equals(this, other);
        }
	}
}
