/*
 * Array of complex values paired with a wArray that supplies the element count, sampling frequency
 * and per-element values. One constructor fills the values from those entries, and another fills
 * them with zeros. The parameterless constructor leaves both null for Convolve or Polinomial to
 * fill on first use. Element-wise operators build new instances that share the wArray reference of
 * their array operand. AbsArray, Angle and Magnitude turn the values into level, phase and modulus
 * arrays. Polinomial forms a ratio with the same shape as the B0..B2 / A1..A2 sets in
 * FilterCoefficients.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SimulatedResponseCalculation
{
	public class ComplexArr : IEnumerable
	{
		private wArray warray;
		private Complex [] carray;
		/// <summary>
		/// Clipboard format registered once, in the static constructor, under the type's full name.
		/// </summary>
		static DataFormats.Format format;
		private string _sendername;

		public string SenderName
		{
			get{ return this._sendername;}
			set{ this._sendername = value;}
		}

		static ComplexArr ()
		{
			format = DataFormats.GetFormat (typeof (ComplexArr).FullName);
		}

		public static DataFormats.Format Format
		{
			get{	return format;}

		}

		public ComplexArr ()
		{
		}

		public wArray WArr
		{
			get
			{
				return warray;
			}

		}

		/// <summary>
		/// Writes into this instance the first arg1.Size terms of the linear convolution. For
		/// example, [1,1] with [1,2] gives [1, 1*2+1*1] = [1,3]. arg2 needs at least arg1.Size
		/// values. The result array is allocated only when this instance has no axis yet, and the
		/// method returns this.
		/// </summary>
		public ComplexArr Convolve(ComplexArr arg1, ComplexArr arg2)
		{
			if (warray == null)
			{
				warray = arg1.warray;
				carray = new Complex [warray.Size];
			}

			for (int i =0; i<arg1.warray.Size; i++)
			{
				carray[i] = new Complex(0,0);
				for (int j = 0; j<=i; j++)
				{
					carray[i] = carray[i] + arg1.carray[j] * arg2.carray[i - j];
				}
			}

			return this;
		}

		/// <summary>
		/// Computes (b0 + b1*arg1 + b2*arg2) / (1 + a1*arg1 + a2*arg2) for each element and
		/// overwrites this instance. A null argument drops its terms from the ratio. The non-null
		/// argument supplies the axis, so at least one of arg1 and arg2 must be given.
		/// </summary>
		public ComplexArr Polinomial (double a1, double a2, double b0, double b1, double b2, ComplexArr arg1, ComplexArr arg2)
		{
			ComplexArr source = arg1 ?? arg2;

			if (warray == null)
			{
				warray = source.warray;
				carray = new Complex [warray.Size];
			}

			// Storage is reused when the size is unchanged and replaced when it differs.
			if  (warray.Size != source.warray.Size)
			{
				warray = source.warray;
				carray = new Complex [warray.Size];

			}


			if(arg2 != null && arg1 != null)
			{
				for (int i = 0; i<warray.Size; i++)
				{
					carray[i] = (b0 + b1 * arg1.carray[i] + b2*arg2.carray[i]) / (1 + a1 * arg1.carray[i] + a2*arg2.carray[i] );
				}
				return this;
			}
			if (arg2 == null && arg1 != null)
			{
				for (int i = 0; i<warray.Size; i++)
				{
					carray[i] = (b0 + b1 * arg1.carray[i]) / (1 + a1 * arg1.carray[i]);
				}
				return this;
			}
			if (arg1 == null && arg2 != null)
			{
				for (int i = 0; i<warray.Size; i++)
				{
					carray[i] = (b0 + b2*arg2.carray[i]) / (1 + a2*arg2.carray[i]);
				}
				return this;
			}

			return this;
		}


		public ComplexArr (wArray war)
		{
			warray = war;
			carray = new Complex[warray.Size];
			for (int i = 0; i<warray.Size; i++)
			{
				carray[i] = new Complex (0,0);
			}

		}

		/// <summary>
		/// Each element starts at the unit complex value with angle 2π·Array[i]/SamplingFreq and is
		/// then raised to n with the Complex ^ operator. For example, 12000 at 48000 gives an angle
		/// of π/2, which is about (0,1).
		/// </summary>
		public ComplexArr(wArray war, double n)
		{
			warray = war;
			carray = new Complex [warray.Size];
			for (int i = 0; i<warray.Size; i++)
			{
				carray[i] = new Complex(Math.Cos(2*((Math.PI) * warray.Array[i] / warray.SamplingFreq)), Math.Sin(2*(Math.PI * (warray.Array[i]/ warray.SamplingFreq))));
				carray[i] =carray[i]^n;
			}
		}

		public static Type type
		{
			get
			{
				return typeof(ComplexArr);
			}

		}

		/// <summary>
		/// The setter writes to the shared wArray, so every instance that holds that wArray
		/// reference sees the new values.
		/// </summary>
		public double[] wArray
		{
			get
			{
				return warray.Array;
			}
			set
			{
				warray.Array = value;
			}
		}

		public Complex[]cArray
		{
			get
			{
				return carray;
			}
		}

		public int Size
		{
			get
			{
				return warray.Size;
			}
		}
		/// <summary>
		/// Array-to-array operators need equal Size; otherwise they show a message box and return
		/// null. The result shares the left operand's wArray.
		/// </summary>
		public static ComplexArr operator +(ComplexArr arg1, ComplexArr arg2)
		{
			if (arg1.Size == arg2.Size)
			{
				ComplexArr ret = new ComplexArr();

				ret.warray = arg1.warray;
				ret.carray = new Complex[arg1.warray.Size];

				for (int i = 0; i < arg1.Size; i++)
				{
					ret.carray[i] = arg1.carray[i] + arg2.carray[i];
				}
				return ret;
			}

			MessageBox.Show("Both vectors to to be of the same size");

			return null;

		}

		public static ComplexArr operator +(double arg1, ComplexArr arg2)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg2.warray;
			ret.carray = new Complex[arg2.warray.Size];

			for (int i = 0; i < arg2.Size; i++)
			{
				ret.carray[i] = new Complex(arg1 + arg2.carray[i].Real, arg2.carray[i].Imaginary);
			}
			return ret;
		}
		public static ComplexArr operator +( ComplexArr arg2,double arg1)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg2.warray;
			ret.carray = new Complex[arg2.warray.Size];

			for (int i = 0; i < arg2.Size; i++)
			{
				ret.carray[i] = new Complex(arg1 + arg2.carray[i].Real, arg2.carray[i].Imaginary);
			}
			return ret;
		}

		public static ComplexArr operator - (ComplexArr arg1, ComplexArr arg2)
		{
			if (arg1.Size == arg2.Size)
			{
				ComplexArr ret = new ComplexArr();

				ret.warray = arg1.warray;
				ret.carray = new Complex[arg1.warray.Size];

				for (int i = 0; i < arg1.Size; i++)
				{
					ret.carray[i] = arg1.carray[i] - arg2.carray[i];
				}
				return ret;
			}

			MessageBox.Show("Both vectors to to be of the same size");

			return null;
		}

		/// <summary>
		/// Subtracting from a scalar negates the imaginary part as well, so 5 - (2+3i) = 3-3i.
		/// </summary>
		public static ComplexArr operator - (double arg1, ComplexArr arg2)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg2.warray;
			ret.carray = new Complex[arg2.warray.Size];

			for (int i = 0; i < arg2.Size; i++)
			{
				ret.carray[i] = new Complex(arg1 - arg2.carray[i].Real, arg2.carray[i].Imaginary *-1);
			}
			return ret;
		}

		public static ComplexArr operator - (ComplexArr arg2, double arg1)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg2.warray;
			ret.carray = new Complex[arg2.warray.Size];

			for (int i = 0; i < arg2.Size; i++)
			{
				ret.carray[i] = new Complex(arg2.carray[i].Real - arg1, arg2.carray[i].Imaginary);
			}
			return ret;
		}
		/// <summary>
		/// Here the left operand is named arg2, and the result takes its wArray.
		/// </summary>
		public static ComplexArr operator * (ComplexArr arg2, ComplexArr arg1)
		{

			if (arg1.Size == arg2.Size)
			{
				ComplexArr ret = new ComplexArr();

				ret.warray = arg2.warray;
				ret.carray = new Complex[arg2.warray.Size];

				for (int i = 0; i < arg2.Size; i++)
				{
					ret.carray[i] = arg2.carray[i] * arg1.carray[i];
				}
				return ret;
			}

			MessageBox.Show("Both vectors to to be of the same size");

			return null;

		}

		public static ComplexArr operator * (double arg2, ComplexArr arg1)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg1.warray;
			ret.carray = new Complex[arg1.warray.Size];

			for (int i = 0; i < arg1.Size; i++)
			{
				ret.carray[i] = arg2 * arg1.carray[i];
			}
			return ret;
		}

		/// <summary>
		/// This overload alone returns null for a null array instead of throwing.
		/// </summary>
		public static ComplexArr operator * (ComplexArr arg1, double arg2)
		{
			if (arg1 == null)
				return null;
			ComplexArr ret = new ComplexArr();
			ret.warray = arg1.warray;
			ret.carray = new Complex[arg1.warray.Size];

			for (int i = 0; i < arg1.Size; i++)
			{
				ret.carray[i] = arg2 * arg1.carray[i];
			}
			return ret;
		}

		public static ComplexArr operator / (ComplexArr arg2, ComplexArr arg1)
		{
			if (arg1.Size == arg2.Size)
			{
				ComplexArr ret = new ComplexArr();

				ret.warray = arg2.warray;
				ret.carray = new Complex[arg2.warray.Size];

				for (int i = 0; i < arg2.Size; i++)
				{
					ret.carray[i] = arg2.carray[i] / arg1.carray[i];
				}
				return ret;
			}

			MessageBox.Show("Both vectors to to be of the same size");

			return null;
		}

		public static ComplexArr operator / (double arg2, ComplexArr arg1)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg1.warray;
			ret.carray = new Complex[arg1.warray.Size];

			for (int i = 0; i < arg1.Size; i++)
			{
				ret.carray[i] = arg2 / arg1.carray[i];
			}
			return ret;
		}

		public static ComplexArr operator / (ComplexArr arg1, double arg2)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg1.warray;
			ret.carray = new Complex[arg1.warray.Size];

			for (int i = 0; i < arg1.Size; i++)
			{
				ret.carray[i] = arg1.carray[i] / arg2;
			}
			return ret;
		}

		public static ComplexArr operator ^(ComplexArr arg1, double arg2)
		{
			ComplexArr ret = new ComplexArr();
			ret.warray = arg1.warray;
			ret.carray = new Complex[arg1.warray.Size];

			for (int i = 0; i < arg1.Size; i++)
			{
				ret.carray[i] = arg1.carray[i] ^ arg2;
			}
			return ret;
		}
		/// <summary>
		/// Each read returns a new instance with no wArray and no values.
		/// </summary>
		public static ComplexArr z
		{
			get
			{
				return new ComplexArr();
			}
		}

		public double[] AbsArray
		{
			get
			{
				double[] ret = new double[warray.Size];
				for (int i = 0; i < carray.Length; i++)
				{
					// Level in decibels: a modulus of 0.5 gives about -6.02. A zero modulus gives
					// negative infinity, which the clamp below turns into -10000.
					ret[i] = 20 * Math.Log10(carray[i].Abs());
					if(ret[i]< -10000)
						ret[i] = -10000;

				}

				return ret;
			}
		}

		/// <summary>
		/// Phase in radians.
		/// </summary>
		public double[] Angle(bool unwrap)
		{
			if (carray == null)
				return null;
			// Atan2 puts each phase in (-π, π]. diff[i-1] holds the step from element i-1 to
			// element i, and the last diff entry stays 0.
			double[] ret = new double[carray.Length];
			double [] diff = new double[carray.Length];


			for (int i = 0; i < carray.Length; i++)
			{
				ret[i] = Math.Atan2(carray[i].Imaginary, carray[i].Real);
				if (i > 0)
					diff [i -1] = ret[i] - ret[i-1];


			}

			if (unwrap)
			{
				double [] diffmod = new double[carray.Length];
				double twopi = 2*Math.PI;
				double eps = Math.PI;

				// Any step of at least π in size adds a ∓2π correction from the next element on,
				// and the running sum carries it forward. For phases 3.0 and -3.0 the step is
				// -6.0, so the second phase becomes -3.0+2π ≈ 3.28.
				for (int i = 0; i< diff.Length; i++)
				{
					if (diff[i] >= eps)
						diffmod[i+1] = -twopi;
					else if(diff[i]<=-eps)
						diffmod[i+1] = twopi;
				}

				for (int i = 1; i<diffmod.Length; i++)
				{
					diffmod[i] = diffmod[i]+diffmod[i-1];
					ret[i] = ret[i] + diffmod[i];
				}



			}

			return ret;
		}

		/// <summary>
		/// Each entry holds the modulus of its element.
		/// </summary>
		public double[] Magnitude()
		{
			if (carray == null)
				return null;
			double[] ret = new double[carray.Length];
			// Linear modulus, unlike AbsArray, which returns the same value in decibels without
			// the clamp.
			for (int i = 0; i < carray.Length; i++)
			{
				ret[i] = Math.Sqrt(Math.Pow(carray[i].Imaginary,2) + Math.Pow(carray[i].Real,2));
			}
			return ret;
		}

		public IEnumerator GetEnumerator()
		{
			return null;
		}
	}
}
