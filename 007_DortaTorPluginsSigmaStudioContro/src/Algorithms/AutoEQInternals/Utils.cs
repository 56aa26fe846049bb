/*
 * Static array helpers with no shared state: index search by comparison, means, minimum and
 * maximum, element-wise absolute values and a debug-only file dump. Results come back as new
 * arrays, lists or numbers, and no input array is modified.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public static class Utils
    {
        /// <summary>
        /// Each test reads as value op compare; for example, LT keeps values below compare.
        /// </summary>
        public enum Expression
        {
            LT,
            GT,
            LTE,
            GTE,
            EQ
        }
        /// <summary>
        /// Returns matching indexes in ascending order, or an empty list when none match; a null
        /// array throws.
        /// </summary>
        public static List<int> Find(double[] values, Expression exp, double compare)
        {
            List<int> list = new List<int>();
            for (int i = 0; i < values.Length; i++)
            {
                switch (exp)
                {
                    case Expression.LT:
                        if (values[i] < compare)
                        {
                            list.Add(i);
                        }
                        break;
                    case Expression.GT:
                        if (values[i] > compare)
                        {
                            list.Add(i);
                        }
                        break;
                    case Expression.LTE:
                        if (values[i] <= compare)
                        {
                            list.Add(i);
                        }
                        break;
                    case Expression.GTE:
                        if (values[i] >= compare)
                        {
                            list.Add(i);
                        }
                        break;
                    case Expression.EQ:
                        if (values[i] == compare)
                        {
                            list.Add(i);
                        }
                        break;
                }
            }
            return list;
        }
        /// <summary>
        /// Returns 0 both for a null array and for no match, so a result of 0 cannot tell a match
        /// at index 0 from none.
        /// </summary>
        public static int FindFirst(double[] values, Expression exp, double compare)
        {
            if (values == null)
            {
                return 0;
            }
            List<int> list = Find(values, exp, compare);
            if (list.Count == 0)
            {
                return 0;
            }
            return list[0];
        }
        public static int FindLast(double[] values, Expression exp, double compare)
        {
            if (values == null)
            {
                return 0;
            }
            List<int> list = Find(values, exp, compare);
            if (list.Count == 0)
            {
                return 0;
            }
            return list[list.Count - 1];
        }
        /// <summary>
        /// Unlike FindFirst, this reports no match as -1, but it throws on a null array.
        /// </summary>
        public static int FindIndex(double[] values, Expression exp, double compare)
        {
            List<int> list = Find(values, exp, compare);
            if (list.Count > 0)
            {
                return list[0];
            }
            return -1;
        }
        public static double Mean(double[] values)
        {
            return Mean(values, 0, values.Length - 1);
        }
        /// <summary>
        /// Both bounds are inclusive, so Mean(v, 2, 4) averages v[2], v[3] and v[4]. An empty range
        /// divides 0 by 0 and gives NaN, which is also what Mean returns for an empty array.
        /// </summary>
        public static double Mean(double[] values, int ix_start, int ix_end)
        {
            double num = 0.0;
            long num2 = 0L;
            for (int i = ix_start; i <= ix_end; i++)
            {
                num2 += 1L;
                num += values[i];
            }
            return num / num2;
        }
        public static double Max(double[] values)
        {
            // Starting at 0 means an empty array, or one holding only negative values, returns 0.
            double num = 0.0;
            for (int i = 0; i < values.Length; i++)
            {
                num = Math.Max(num, values[i]);
            }
            return num;
        }
        public static double Min(double[] values)
        {
            // Starting at double.MaxValue means an empty array returns that value.
            double num = 1.7976931348623157E+308;
            for (int i = 0; i < values.Length; i++)
            {
                num = Math.Min(num, values[i]);
            }
            return num;
        }
        public static double[] Abs(List<double> vals)
        {
            double[] array = new double[vals.Count];
            for (int i = 0; i < vals.Count; i++)
            {
                array[i] = Math.Abs(vals[i]);
            }
            return array;
        }
        public static double[] Abs(double[] values)
        {
            double[] array = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                array[i] = Math.Abs(values[i]);
            }
            return array;
        }
        /// <summary>
        /// Each magnitude comes from the element's Absolute method.
        /// </summary>
        public static double[] Abs(ComplexNumber[] values)
        {
            double[] array = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                array[i] = values[i].Absolute();
            }
            return array;
        }
        /// <summary>
        /// The strict comparison keeps the first of equal minima, so 3, 1, 1 returns 1. An empty
        /// array throws.
        /// </summary>
        public static int FindFirstMinIndex(double[] values)
        {
            double num = values[0];
            int result = 0;
            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] < num)
                {
                    num = values[i];
                    result = i;
                }
            }
            return result;
        }
        /// <summary>
        /// Calls are removed unless DEBUG_OUTPUT is defined where they are made. The file is
        /// overwritten, each value is followed by two blank lines, and errors are swallowed.
        /// </summary>
        [Conditional("DEBUG_OUTPUT")]
        public static void ExportTest(string filename, double[] data)
        {
            StreamWriter streamWriter = null;
            try
            {
                streamWriter = new StreamWriter(filename, false);
                if (streamWriter == null)
                {
                    throw new Exception(string.Format("Failed to open file: {0} exiting", filename));
                }
                int num = data.Length;
                for (int i = 0; i < num; i++)
                {
                    streamWriter.WriteLine(data[i].ToString() + "\r\n\r\n");
                }
            }
            catch
            {
            }
            finally
            {
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
            }
        }
    }
}
