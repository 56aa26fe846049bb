/*
 * Holds one complex value per point of a FrequencyArray, together with that grid and a sender
 * name, and provides element-wise arithmetic on such arrays. Constructors zero-fill the values,
 * copy a raw ComplexNumber array, pair real and imaginary arrays, or fill each slot with the
 * phasor at angle 2π·f/fs raised to a power. The array operators build a new array that takes
 * FrequencyArray and SenderName from the array operand, or from the first one when both are
 * arrays. The array-with-array operators return null when the Sizes differ. Convolve and
 * Polinomial instead write into the current instance and return it. Angle, Magnitude and AbsArray
 * reduce the values to real arrays for phase and level.
 */
namespace DortaTor.TypeDefinitions.Data
{
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using System;

    public class ComplexArray
	{
        private string senderName;
        private FrequencyArray aFreqs;
        private ComplexNumber[] complexArray;

		public ComplexArray()
		{

		}
		/// <summary>
		/// Copies only the grid and sender name from array; its values are not copied, and every
		/// slot starts at 0+0j, one per FrequencyArray point.
		/// </summary>
		public ComplexArray(ComplexArray array)
		{
            FrequencyArray = array.FrequencyArray;
            SenderName = array.SenderName;
			Array = new ComplexNumber[FrequencyArray.Size];
            for (int i = 0; i < FrequencyArray.Size; i++)
			{
				Array[i] = new ComplexNumber(0.0f, 0.0f);
			}
		}
        public ComplexArray(FrequencyArray array, string senderName)
        {
            FrequencyArray = array;
            SenderName = senderName;
            Array = new ComplexNumber[FrequencyArray.Size];
            for (int i = 0; i < FrequencyArray.Size; i++)
            {
                Array[i] = new ComplexNumber(0.0f, 0.0f);
            }
        }
        /// <summary>
        /// Sets element i to e^(j·2π·f_i/fs) raised to n; only the grid and sender name of array
        /// are read, not its values.
        /// </summary>
        public ComplexArray(ComplexArray array, double n)
		{
            FrequencyArray = array.FrequencyArray;
            SenderName = array.SenderName;
			Array = new ComplexNumber[FrequencyArray.Size];
            for (int i = 0; i < FrequencyArray.Size; i++)
			{
				// Both Math calls take the same angle 2π·f/fs; e.g. f = 1000 and fs = 8000 give
				// π/4, so the element is 0.7071+0.7071j before the power.
				Array[i] = new ComplexNumber(Math.Cos((2.0 * (Math.PI) * FrequencyArray.GetArray()[i] / FrequencyArray.SamplingFreqency)), Math.Sin((2.0 * (Math.PI) * (FrequencyArray.GetArray()[i] / FrequencyArray.SamplingFreqency))));
				// The power goes through ComplexNumber.Power in polar form, so with n = 3 the
				// example above turns to angle 3π/4, i.e. -0.7071+0.7071j, and the magnitude stays
				// 1.
				Array[i] = Array[i] ^ n;
			}
		}
        /// <summary>
        /// Same phasor fill as the copy-based overload, with the grid and sender name passed in
        /// directly.
        /// </summary>
        public ComplexArray(FrequencyArray array, double n, string senderName)
        {
            FrequencyArray = array;
            SenderName = senderName;
            Array = new ComplexNumber[FrequencyArray.Size];
            for (int i = 0; i < FrequencyArray.Size; i++)
            {
                Array[i] = new ComplexNumber(Math.Cos((2.0 * (Math.PI) * FrequencyArray.GetArray()[i] / FrequencyArray.SamplingFreqency)), Math.Sin((2.0 * (Math.PI) * (FrequencyArray.GetArray()[i] / FrequencyArray.SamplingFreqency))));
                Array[i] = Array[i] ^ n;
            }
        }
        /// <summary>
        /// Array length follows response, not war.Size, so Size and Array.Length can disagree; an
        /// empty response leaves Array null, and SenderName is not set.
        /// </summary>
        public ComplexArray(ComplexNumber[] response, FrequencyArray war)
        {
			this.FrequencyArray = war;
 			Array = null;
			if(response.Length != 0)
			{
				Array = new ComplexNumber[response.Length];
				for(int i = 0; i < response.Length; i++)
				{
					// Each element is a new ComplexNumber, so later changes to the response
					// entries do not reach this array.
					Array[i] = new ComplexNumber(response[i].Real, response[i].Imaginary);
				}

			}
        }
        /// <summary>
        /// Pairs real[i] with img[i]; when the arrays are empty or of different lengths Array stays
        /// null while FrequencyArray is still set.
        /// </summary>
        public ComplexArray(double[] real, double[] img, double fs, FrequencyArray aFreqs)
        {
            Array = null;
            int length = real.Length;
            if ((length > 0) && (length == img.Length))
            {
                Array = new ComplexNumber[length];
                for (int i = 0; i < length; i++)
                {
                    Array[i] = new ComplexNumber(real[i], img[i]);
                }
            }
            this.FrequencyArray = aFreqs;
        }
        public static Type Type
        {
            get { return typeof(ComplexArray); }
        }
        public string SenderName
        {
            get { return senderName; }
            set { senderName = value; }
        }
		public FrequencyArray FrequencyArray
		{
			get { return aFreqs; }
            private set { aFreqs = value; }
		}
        /// <summary>
        /// Reads and writes pass straight to the FrequencyArray instance, which operator results
        /// share by reference with their source array.
        /// </summary>
        public double[] wArray
        {
            get
            {
                return FrequencyArray.GetArray();
            }
            set
            {
                 FrequencyArray.SetArray(value);
            }
        }
		public ComplexNumber[] Array
		{
			get { return complexArray; }
            private set { complexArray = value; }
		}
		/// <summary>
		/// Comes from the grid, not from Array.Length; the operators compare and loop over this
		/// value.
		/// </summary>
		public int Size
		{
			get { return FrequencyArray.Size; }
		}
		/// <summary>
		/// Each read builds a new instance with FrequencyArray and Array null, so Size cannot be
		/// read on it; Convolve and Polinomial fill both in when FrequencyArray is null, so it can
		/// serve as their target.
		/// </summary>
		public static ComplexArray z
		{
			get
			{
				return new ComplexArray();
			}
		}
		/// <summary>
		/// Converts each value to decibels as 20·log10|z|, e.g. |z| = 0.1 gives -20 dB.
		/// </summary>
		public double[] AbsArray
		{
			get
			{
				double[] Si = new double[FrequencyArray.Size];
				for(int i = 0; i < this.Array.Length; i++)
				{
					Si[i] = 20.0 * Math.Log10(this.Array[i].Absolute());
                    // A zero value gives log10(0) = -infinity, which is clamped to -10000 so the
                    // result stays finite.
                    if (Si[i] < -10000.0)
                        Si[i] = -10000.0;
				}
				return Si;
			}
		}

        /// <summary>
        /// Writes the convolution of array1 and array2 into this instance and returns it, taking
        /// array1's grid and allocating storage when this has no FrequencyArray yet; e.g. [1, 2, 3]
        /// with [1, 1] gives [1, 3, 5].
        /// </summary>
        public ComplexArray Convolve(ComplexArray array1, ComplexArray array2)
		{
			if (this.FrequencyArray == null)
			{
                this.FrequencyArray = array1.FrequencyArray;
				Array = new ComplexNumber[FrequencyArray.Size];
			}
			for (int i = 0; i < array1.FrequencyArray.Size; i++)
			{
				// Each output slot is reset before summing, so earlier contents of this.Array do
				// not carry over.
				Array[i] = new ComplexNumber(0.0, 0.0f);
				// j stops at i and at array2's size, so no index drops below zero or runs past
				// array2.
				for (int j = 0; j <= i && j < array2.FrequencyArray.Size; j++)
				{
					// Sums array1[i-j]·array2[j] over j, the linear convolution truncated to
					// array1's size.
					Array[i] = Array[i] + array1.Array[i - j] * array2.Array[j];
				}
			}
			return this;
		}
        
        /// <summary>
        /// Evaluates (b0 + b1·x + b2·y) / (1 + a1·x + a2·y) element by element, with x from array1
        /// and y from array2, writing into this instance; a null array drops its terms. For example
        /// a1 = 0, b0 = 1, b1 = 2, array2 null and x = 1+1j give 3+2j.
        /// </summary>
        public ComplexArray Polinomial(double a1, double a2, double b0, double b1, double b2, ComplexArray array1, ComplexArray array2)
		{
			// The size is read from array1, or from array2 when array1 is null.
			ComplexArray source = array1 ?? array2;
			if (this.FrequencyArray == null)
			{
                this.FrequencyArray = source.FrequencyArray;
				Array = new ComplexNumber[FrequencyArray.Size];
			}
            // Storage is reallocated to the source grid when its size differs, so the loops below
            // stay within Array.
            if (FrequencyArray.Size != source.FrequencyArray.Size)
            {
                this.FrequencyArray = source.FrequencyArray;
                Array = new ComplexNumber[FrequencyArray.Size];
            }
			if ((array2 != null) && (array1 != null))
			{
				for (int i = 0; i < FrequencyArray.Size; i++)
				{
					// A denominator of exactly 0 gives 0+0j through ComplexNumber.Divide instead
					// of a division error.
					Array[i] = (b0 + b1 * array1.Array[i] + b2 * array2.Array[i]) / (1 + a1 * array1.Array[i] + a2 * array2.Array[i]);
				}
				return this;
			}
			else if ((array2 == null) && (array1 != null))
			{
				for (int i = 0; i < FrequencyArray.Size; i++)
				{
					Array[i] = (b0 + b1 * array1.Array[i]) / (1 + a1 * array1.Array[i]);
				}
				return this;
			}
			else if ((array1 == null) && (array2 != null))
			{
				for (int i = 0; i < FrequencyArray.Size; i++)
				{
					Array[i] = (b0 + b2 * array2.Array[i]) / (1 + a2 * array2.Array[i]);
				}
				return this;
			}
			return this;
		                
		}

        /// <summary>
        /// Element-wise sum into a new array with arg1's grid and sender name; returns null when
        /// the Sizes differ.
        /// </summary>
        public static ComplexArray Add(ComplexArray arg1, ComplexArray arg2)
		{
			if (arg1.Size == arg2.Size)
			{
				ComplexArray complexArray = new ComplexArray()
                {
                    FrequencyArray = arg1.FrequencyArray,
                    SenderName = arg1.SenderName,
                    Array = new ComplexNumber[arg1.FrequencyArray.Size]
                };

                for (int i = 0; i < arg1.Size; i++)
				{
					complexArray.Array[i] = arg1.Array[i] + arg2.Array[i];
				}

				return complexArray;
			}
			return null;
		}
		/// <summary>
		/// Element-wise difference arg1 − arg2, with the same size rule and null result as Add.
		/// </summary>
		public static ComplexArray Subtract(ComplexArray arg1, ComplexArray arg2)
		{
			if (arg1.Size == arg2.Size)
			{
                ComplexArray complexArray = new ComplexArray()
                {
                    FrequencyArray = arg1.FrequencyArray,
                    SenderName = arg1.SenderName,
                    Array = new ComplexNumber[arg1.FrequencyArray.Size]
                };

                for (int i = 0; i < arg1.Size; i++)
                {
                    complexArray.Array[i] = arg1.Array[i] - arg2.Array[i];
                }

                return complexArray;
			}
			return null;
		}
		
        /// <summary>
        /// The result takes its grid and sender name from arg2, the first parameter; null is
        /// returned for a null operand or differing Sizes.
        /// </summary>
        public static ComplexArray Multiply(ComplexArray arg2, ComplexArray arg1)
        {
            if ((arg1 != null) && (arg2 != null))
            {
                if (arg1.Size == arg2.Size)
                {
                    ComplexArray complexArray = new ComplexArray()
                    {
                        FrequencyArray = arg2.FrequencyArray,
                        SenderName = arg2.SenderName,
                        Array = new ComplexNumber[arg2.FrequencyArray.Size]
                    };

                    for (int i = 0; i < arg2.Size; i++)
                    {
                        complexArray.Array[i] = arg2.Array[i] * arg1.Array[i];
                    }

                    return complexArray;
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Element-wise arg2 / arg1 with arg2 as the first parameter; a zero divisor element yields
        /// 0+0j, not infinity.
        /// </summary>
        public static ComplexArray Divide(ComplexArray arg2, ComplexArray arg1)
		{
			if (arg1.Size == arg2.Size)
			{
                ComplexArray complexArray = new ComplexArray()
                {
                    FrequencyArray = arg2.FrequencyArray,
                    SenderName = arg2.SenderName,
                    Array = new ComplexNumber[arg2.FrequencyArray.Size]
                };

                for (int i = 0; i < arg2.Size; i++)
                {
                    complexArray.Array[i] = arg2.Array[i] / arg1.Array[i];
                }

                return complexArray;
			}
			return null;
		}
		/// <summary>
		/// Not a bitwise operation: each element is raised to the power arg2 through
		/// ComplexNumber.Power.
		/// </summary>
		public static ComplexArray Xor(ComplexArray arg1, double arg2)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg1.FrequencyArray,
                SenderName = arg1.SenderName,
                Array = new ComplexNumber[arg1.FrequencyArray.Size]
            };
            for (int i = 0; i < arg1.Size; i++)
            {
                complexArray.Array[i] = arg1.Array[i] ^ arg2;
            }
            return complexArray;
		}

        public static ComplexArray operator +(ComplexArray arg1, ComplexArray arg2)
		{
			return ComplexArray.Add(arg1, arg2);
		}
        /// <summary>
        /// Adds the real number to the real part only; e.g. 2 + (1+1j) gives 3+1j.
        /// </summary>
        public static ComplexArray operator +(double arg1, ComplexArray arg2)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg2.FrequencyArray,
                SenderName = arg2.SenderName,
                Array = new ComplexNumber[arg2.FrequencyArray.Size]
            };
            for (int i = 0; i < arg2.Size; i++)
            {
                complexArray.Array[i] = new ComplexNumber(arg1 + arg2.Array[i].Real, arg2.Array[i].Imaginary);
            }
            return complexArray;
		}
        public static ComplexArray operator +(ComplexArray arg2, double arg1)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg2.FrequencyArray,
                SenderName = arg2.SenderName,
                Array = new ComplexNumber[arg2.FrequencyArray.Size]
            };
            for (int i = 0; i < arg2.Size; i++)
            {
                complexArray.Array[i] = new ComplexNumber(arg1 + arg2.Array[i].Real, arg2.Array[i].Imaginary);
            }
            return complexArray;
		}
		
        public static ComplexArray operator -(ComplexArray arg1, ComplexArray arg2)
		{
			return ComplexArray.Subtract(arg1, arg2);
		}
        /// <summary>
        /// Computes arg1 − z, which also negates the imaginary part; e.g. 1 − (2+3j) gives -1−3j.
        /// </summary>
        public static ComplexArray operator -(double arg1, ComplexArray arg2)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg2.FrequencyArray,
                SenderName = arg2.SenderName,
                Array = new ComplexNumber[arg2.FrequencyArray.Size]
            };
            for (int i = 0; i < arg2.Size; i++)
            {
                complexArray.Array[i] = new ComplexNumber(arg1 - arg2.Array[i].Real, (arg2.Array[i].Imaginary) * (-1));
            }
            return complexArray;
		}
        /// <summary>
        /// Subtracts the real number from the real part only; the imaginary part is kept.
        /// </summary>
        public static ComplexArray operator -(ComplexArray arg2, double arg1)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg2.FrequencyArray,
                SenderName = arg2.SenderName,
                Array = new ComplexNumber[arg2.FrequencyArray.Size]
            };
            for (int i = 0; i < arg2.Size; i++)
            {
                complexArray.Array[i] = new ComplexNumber(arg2.Array[i].Real - arg1, arg2.Array[i].Imaginary);
            }
            return complexArray;
		}
        
        public static ComplexArray operator *(ComplexArray arg2, ComplexArray arg1)
        {
            return ComplexArray.Multiply(arg2, arg1);
        }
        /// <summary>
        /// Scales both parts of every element by arg2.
        /// </summary>
        public static ComplexArray operator *(double arg2, ComplexArray arg1)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg1.FrequencyArray,
                SenderName = arg1.SenderName,
                Array = new ComplexNumber[arg1.FrequencyArray.Size]
            };
            for (int i = 0; i < arg1.Size; i++)
            {
                complexArray.Array[i] = arg2 * arg1.Array[i];
            }
            return complexArray;
		}
        /// <summary>
        /// Same scaling as the double-first overload, but a null array gives null.
        /// </summary>
        public static ComplexArray operator *(ComplexArray arg1, double arg2)
		{
            if (arg1 == null)
                return null;
            else
            {
                ComplexArray complexArray = new ComplexArray()
                {
                    FrequencyArray = arg1.FrequencyArray,
                    SenderName = arg1.SenderName,
                    Array = new ComplexNumber[arg1.FrequencyArray.Size]
                };
                for (int i = 0; i < arg1.Size; i++)
                {
                    complexArray.Array[i] = arg2 * arg1.Array[i];
                }
                return complexArray;
            }
		}
        
        public static ComplexArray operator /(ComplexArray arg2, ComplexArray arg1)
        {
            return ComplexArray.Divide(arg2, arg1);
        }
        /// <summary>
        /// Computes arg2 / z per element; e.g. 2 / (1+1j) gives 1−1j, and a zero element gives
        /// 0+0j.
        /// </summary>
        public static ComplexArray operator /(double arg2, ComplexArray arg1)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg1.FrequencyArray,
                SenderName = arg1.SenderName,
                Array = new ComplexNumber[arg1.FrequencyArray.Size]
            };
            for (int i = 0; i < arg1.Size; i++)
            {
                complexArray.Array[i] = arg2 / arg1.Array[i];
            }
            return complexArray;
		}
        public static ComplexArray operator /(ComplexArray arg1, double arg2)
		{
            ComplexArray complexArray = new ComplexArray()
            {
                FrequencyArray = arg1.FrequencyArray,
                SenderName = arg1.SenderName,
                Array = new ComplexNumber[arg1.FrequencyArray.Size]
            };
            for (int i = 0; i < arg1.Size; i++)
            {
                complexArray.Array[i] = arg1.Array[i] / arg2;
            }
            return complexArray;
		}
        
        /// <summary>
        /// ^ means power here, not exclusive-or; z ^ 2 squares each element.
        /// </summary>
        public static ComplexArray operator ^(ComplexArray arg1, double arg2)
        {
            return ComplexArray.Xor(arg1, arg2);
        }

        /// <summary>
        /// Returns each element's phase in radians from Math.Atan2, within -π to π; with unwrap
        /// set, jumps of π or more between neighbours are removed by adding or subtracting 2π from
        /// all later samples. A null Array gives null.
        /// </summary>
        public double[] Angle(bool unwrap)
        {


            if (Array == null)
                return null;
            double[] ax = new double[Array.Length];
            double[] ay = new double[Array.Length];
            for (int i = 0; i < Array.Length; i++)
            {
                ax[i] = Math.Atan2(Array[i].Imaginary, Array[i].Real);
                // ay[i-1] holds the step from element i-1 to i; the last entry is never written
                // and stays 0.
                if (i > 0)
                    ay[i - 1] = ax[i] - ax[i - 1];
            }
            if (unwrap)
            {
                double[] correct = new double[Array.Length];
                double roll = 2 * Math.PI;
                double hRoll = Math.PI;
                for (int i = 0; i < ay.Length; i++)
                {
                    // A step of at least π counts as a wrap; correct is indexed one ahead so the
                    // fix starts at the later sample, and because the last ay entry is 0,
                    // correct[i+1] is never written past the end.
                    if (ay[i] >= hRoll)
                    {
                        correct[i + 1] = -roll;
                    }
                    else if (ay[i] <= -hRoll)
                    {
                        correct[i + 1] = roll;
                    }
                }
                // Running sum of the corrections, so each wrap shifts every later sample; e.g.
                // phases 3.0 and -3.0 step by -6.0, so the second becomes -3.0 + 2π ≈ 3.283.
                for (int i = 1; i < correct.Length; i++)
                {
                    correct[i] = correct[i] + correct[i - 1];
                    ax[i] = ax[i] + correct[i];
                }
            }
            return ax;
        }
        /// <summary>
        /// Element i holds |Array[i]|.
        /// </summary>
        public double[] Magnitude()
        {
            // A null Array gives null rather than an empty array.
            if (Array == null)
                return null;
            double[] ax = new double[Array.Length];
            for (int i = 0; i < Array.Length; i++)
            {
                ax[i] = Math.Sqrt(Math.Pow(Array[i].Imaginary, 2) + Math.Pow(Array[i].Real, 2));
            }
            return ax;
        }


		
        /// <summary>
        /// Equality and hashing are by reference only, so two arrays with equal values and grids
        /// are not Equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override string ToString()
        {
            return base.ToString();
        }

		/// <summary>
		/// Bounds are checked against Array.Length, not Size; reading out of range or with no Array
		/// returns null, while writing throws IndexOutOfRangeException.
		/// </summary>
		public ComplexNumber this[int index] 
		{ 
			get
			{
				if (this.Array == null)
					return null;
				if ((index < 0) || (index >= this.Array.Length))
					return null;

				return this.Array[index]; 
			}
			set
			{
				if (this.Array == null)
					throw new System.IndexOutOfRangeException();
				if ((index < 0) || (index >= this.Array.Length))
					throw new System.IndexOutOfRangeException();

				this.Array[index] = value; 
			}
		}
	}
}
