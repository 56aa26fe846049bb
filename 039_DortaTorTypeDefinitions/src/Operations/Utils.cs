/*
 * Numeric helpers over double and complex arrays. The search helpers all rely on one full scan
 * that collects every matching index in ascending order. They differ only in which index they
 * return and in what they report when nothing matches. The remaining helpers compute statistics
 * and absolute values, each in a single pass.
 */
using MathNet.Numerics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;

namespace DortaTor.TypeDefinitions.Operations
{
    public static class Utils
    {

		public enum Expression
		{
			LT,
			GT,
			LTE,
			GTE,
			EQ
		};
		/// <summary>
		/// The element is always on the left of the comparison. For example, GT with compare 2 on
		/// {1, 3, 5} gives [1, 2]. NaN elements match no expression, and a null array throws.
		/// </summary>
		public static List<int> find(double[] values, Expression exp, double compare)
        {
			List<int> indeces = new List<int>();
			for(int i=0; i < values.Length; i++)
            {
				switch (exp) {
					case Expression.LT:
						if (values[i] < compare) indeces.Add(i);
						break;
					case Expression.GT:
						if (values[i] > compare) indeces.Add(i);
						break;
					case Expression.LTE:
						if (values[i] <= compare) indeces.Add(i);
						break;
					case Expression.GTE:
						if (values[i] >= compare) indeces.Add(i);
						break;
					case Expression.EQ:
						if (values[i] == compare) indeces.Add(i);
						break;
				}
				
            }
			return indeces;
        }
		
		public static int findFirst(double[] values, Expression exp, double compare)
        {
			// A null array and a search with no match both return 0, which looks the same as a
			// match at index 0. findIx returns -1 in that case.
			if (values == null) return 0;
			List<int> indeces = find(values, exp, compare);
			if (indeces.Count == 0) return 0;
			return indeces[0];
        }

		public static int findLast(double[] values, Expression exp, double compare)
		{
			if (values == null) return 0;
			List<int> indeces = find(values, exp, compare);
			if (indeces.Count == 0) return 0;
			return indeces[indeces.Count - 1];
		}

		public static int findIx(double[] values, Expression exp, double compare)
        {
			List<int> indeces = find(values, exp, compare);
			if (indeces.Count > 0) return indeces[0];
			return -1;
		}

		public static double mean(double[]  values)
        {
			// For an empty array the end index is -1, the loop never runs, and 0.0 / 0 returns
			// NaN.
			return mean(values, 0, values.Length - 1);
        }

		/// <summary>
		/// Both bounds are inclusive. For example, mean({2, 4, 6, 8}, 1, 2) = (4 + 6) / 2 = 5.
		/// </summary>
		public static double mean(double[] values, int ixStart, int ixEnd)
        {
			double sum = 0.0d;
			long n = 0;
			for(int i = ixStart; i <= ixEnd; i++)
            {
				n++;
				sum += values[i];
            }
			return sum / n;
        }

		public static double max(double[] values)
        {
			// Starting from 0 means that an all-negative array, for example {-3, -1}, returns 0,
			// and an empty array also returns 0.
			double max = 0.0d;
			for(int i=0; i<values.Length; i++)
            {
				max = Math.Max(max, values[i]);
            }
			return max;
        }

		public static double min(double[] values)
        {
			// An empty array returns Double.MaxValue.
			double min = Double.MaxValue;
			for(int i=0; i< values.Length; i++)
            {
				min = Math.Min(min, values[i]);
            }
			return min;
        }

		public static double[] abs(List<double> vals)
        {
			double[] values = new double[vals.Count];
			for(int i=0; i<vals.Count; ++i)
            {
				values[i] = Math.Abs(vals[i]);
            }
			return values;
        }

		public static double[] abs(double[] values)
        {
			double[] vals = new double[values.Length];
			for (int i = 0; i < values.Length; ++i)
			{
				vals[i] = Math.Abs(values[i]);
			}
			return vals;
		}

		public static double[] abs(Complex[] values)
        {
			double[] vals = new double[values.Length];
			for(int i =0; i<values.Length; ++i)
            {
				// Complex.Abs gives the magnitude; for example, 3 + 4i gives 5.
				vals[i] = Complex.Abs(values[i]);
            }
			return vals;
        }

		public static int findFirstMinIndex(double[] values)
        {
			// values[0] is read first, so an empty array throws IndexOutOfRangeException. The
			// strict < keeps the earliest of tied minimums, so {2, 1, 1} gives 1.
			double min = values[0];
			int minIndex = 0;
			for(int i=1; i<values.Length; i++)
            {
				if(values[i] < min)
                {
					min = values[i];
					minIndex = i;
                }
            }
			return minIndex;
        }
    }
}
