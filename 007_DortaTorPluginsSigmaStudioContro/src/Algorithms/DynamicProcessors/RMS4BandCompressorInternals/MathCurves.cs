/*
 * Rounds the corners of a polyline of break points into a smooth curve sampled at evenly spaced X
 * values, and checks that points run in X order. SoftCurve first builds one Knee per break point
 * through Knee.Init. For each inner point, Init fixes an X window around the point and the
 * coefficients of a blending polynomial. SoftCurve then walks the samples left to right, moving a
 * shared knee index forward whenever Knee.Yinterpol reports that the sample lies past the current
 * window. Outside a window, a sample follows the straight segment that enters the knee.
 */
using LiveCharts;
using LiveCharts.Defaults;
using MathNet.Numerics;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.DynamicProcessors.RMS4BandCompressorInternals
{
    public class MathCurves
    {
        /// <summary>
        /// Compute soft curve points.
        /// </summary>
        /// <param name="breakPoints">Graph break points.</param>
        /// <param name="deltaXratio">Local distortion ratio.</param>
        /// <param name="tension">Tension (0=default).</param>
        /// <param name="softCurveLength">Soft curve length in points.</param>
        /// <returns>Soft curve points array.</returns>
        public static ObservablePoint[] SoftCurve(ObservablePoint[] breakPoints, double deltaXratio, double tension, int softCurveLength)
        {
            int n = breakPoints.Length;

            // At least three points are needed so that one inner corner exists, and every break
            // point needs its own sample slot.
            if ((n < 3) || (softCurveLength < n)) throw new ArgumentOutOfRangeException("The break points array has less than 3 points and/or the result array size is less than break points count.");

            // Step between samples; for example, break points from X 0 to 10 with 11 samples give
            // dX = 1, so samples sit at 0, 1, …, 10. dY gives a straight-line starting Y for each
            // sample.
            double dX = (breakPoints[n - 1].X - breakPoints[0].X) / (softCurveLength - 1),
                dY = (breakPoints[n - 1].Y - breakPoints[0].Y) / (softCurveLength - 1);

            Knee[] knees = new Knee[n];
            ObservablePoint[] res = new ObservablePoint[softCurveLength];

            double y = 0d, x = 0d;

            int k;
            // All knees must exist before sampling, because the loop below looks ahead through
            // them.
            for (int j = 0; j < n; j++) Knee.Init(breakPoints, j, ref knees, deltaXratio, tension);

            k = 0;
            for (int i = 0; i < softCurveLength; i++)
            {
                res[i] = new ObservablePoint(0d, 0d);
                res[i].X = dX * i + breakPoints[0].X;
                res[i].Y = dY * i + breakPoints[0].Y;
                x = res[i].X;
                y = res[i].Y;

                // Knee 0 has both bounds at negative infinity, so it always reports true and the
                // index moves to knee 1 on the first sample. k never goes back, which relies on
                // samples rising in X and on the knee windows following each other in X order.
                while (knees[k].Yinterpol(x, out y))
                {
                    if (i == softCurveLength - 1) break;
                    k++;
                }
                // The last sample keeps its straight-line Y, which lands on the last break point,
                // and it skips the knee search.
                if (i == softCurveLength - 1) break;

                res[i].Y = y;
            }
            return res;
        }

        public struct Knee
        {
            private double fN, fP, x, y, slope,
                n1, angN, mN, angP, mP,
                cp, a2, a3;

            public static void Init(ObservablePoint[] points, int index, ref Knee[] knees, double deltaXRatio, double tension)
            {
                double angTmp = 0d, angPart = 0d, dLimit = Double.MaxValue;
                Knee knee;
                knee = default(Knee);
                knee.x = points[index].X;
                knee.y = points[index].Y;

                if (index > 0)
                {
                    // The last point gets a zero ratio, so its window shrinks to its own X and
                    // only the incoming straight line applies there.
                    if (index < points.Length - 1)
                    {
                        knee.fN = points[index + 1].X;

                        // calculate decay angle:
                        angPart = Math.Atan2(points[index + 1].Y - knee.y, knee.fN - knee.x);
                        // Turned into an X distance from the knee: the given percentage of the gap
                        // to the next point. dLimit is the matching length measured along the
                        // outgoing segment.
                        knee.fN = (knee.fN - knee.x) * (deltaXRatio / 100);
                        knee.angN = Math.Cos(angPart);

                        dLimit = knee.fN / knee.angN;
                    }
                    else deltaXRatio = 0d;

                    knee.fP = points[index - 1].X;

                    // calculate ascending angle:
                    double dX = knee.x - knee.fP;
                    double dY = knee.y - points[index - 1].Y;

                    angTmp = Math.Atan2(dY, dX);
                    knee.angP = Math.Cos(angTmp);

                    knee.slope = (dX != 0d) ? (dY / dX) : (dY >= 0 ? Double.PositiveInfinity : Double.NegativeInfinity);

                    //Calculate cos of angle between cos of corner, to correct long deltaX:
                    double halfAngle = (angPart - angTmp) / 2;
                    knee.n1 = Math.Cos(halfAngle);
                    double y1 = Math.Sin(halfAngle);

                    knee.fP = (knee.x - knee.fP) * (deltaXRatio / 100);

                    // Length measured along the incoming segment, the counterpart of dLimit.
                    double dLimiter = knee.fP / knee.angP;

                    //avoid X distortion by long cord 
                    double dUp;
                    // The shorter side wins, and the other side's X extent is scaled down so that
                    // both segments are cut at the same distance. Example: a ratio of 50 with
                    // neighbours at X 0 and 30 around a knee at 10 on a flat line gives offsets of
                    // 5 and 10; the incoming side is shorter, so fN becomes 5 and the window runs
                    // from X 5 to 15.
                    if (Math.Abs(dLimiter) < Math.Abs(dLimit))
                    {
                        dUp = dLimiter * knee.n1;

                        knee.fN = knee.fN * dLimiter / dLimit;
                    }
                    else
                    {
                        dUp = dLimit * knee.n1;

                        knee.fP = knee.fP * dLimit / dLimiter;
                    }
                    double t2 = dUp * dUp;
                    //Half-angle calculation:
                    angTmp = (angTmp + angPart) / 2;
                    knee.mN = Math.Sin(angTmp);
                    knee.mP = Math.Cos(angTmp);

                    angPart = y1 / knee.n1;
                    // The coefficients make the polynomial cp + a2·t² + a3·t⁴ equal
                    // dUp·tan(halfAngle) at t = dUp, with a slope of tan(halfAngle) there, so it
                    // meets the straight segments without a jump or kink. Tension only bends the
                    // inside of the window.
                    knee.a3 = -angPart * (dUp * tension * 2d + 1) / (8 * dUp * t2);
                    knee.a2 = -angPart * tension - 6 * knee.a3 * t2;

                    double y0 = dUp * angPart;

                    knee.cp = y0 - knee.a2 * t2 - knee.a3 * t2 * t2;

                    // Offsets become the absolute X bounds of the window.
                    knee.fP = knee.x - knee.fP;
                    knee.fN = knee.fN + knee.x;
                }
                else
                {
                    // The first point gets no window; no sample can ever fall inside it.
                    knee.fP = Double.NegativeInfinity;
                    knee.fN = Double.NegativeInfinity;
                }
                knees[index] = knee;
            }
            /// <summary>
            /// Interpolate Y using knee's equation.
            /// </summary>
            /// <param name="x">X point.</param>
            /// <param name="yInterpolated">Interpolated Y value.</param>
            /// <returns> True if interpolation failed (point is beyond knee). </returns>
            public bool Yinterpol(double x, out double yInterpolated)
            {
                yInterpolated = Double.NaN;
                // Left of the window, the incoming segment's line, extended through the knee
                // point, is used.
                if (x <= fP)
                {
                    yInterpolated = slope * (x - this.x) + y;
                    return false;
                }
                if (x < fN)
                {
                    x -= this.x;
                    // t is the offset turned into the corner's frame, using the incoming or
                    // outgoing segment's cosine depending on the side; det is the polynomial's
                    // slope at t.
                    double t = x * n1 / (x < 0d ? angP : angN), tt = t * t;
                    double det = 2 * a2 * t + 4 * a3 * t * tt;
                    yInterpolated = ((cp + a2 * tt + a3 * tt * tt - det * t + (det * mP + mN) * x) / (mP - det * mN) + y);
                    return false;
                }
                // True only at or right of fN, which tells the caller to move on to the next knee.
                return true;
            }
        }

        /// <summary>
        /// Marks disordered points if found.
        /// </summary>
        public static string XdisorderedToString(ObservablePoint[] points, char separator)
        {
            string res = "";
            if (points.Length < 1) return "";
            // Each adjacent pair where X drops adds "a↔b" plus the separator; an ordered or empty
            // array gives an empty string.
            for (int i = 0; i < points.Length - 1; i++)
            {

                if (points[i].X > points[i + 1].X)
                {
                    res += points[i].X + "↔" + points[i + 1].X + separator;
                }
            }
            return res;
        }

        public static bool IsXordered(ObservablePoint[] points)
        {
            // An empty array counts as not ordered; a single point, or neighbours with equal X,
            // count as ordered.
            if (points.Length < 1) return false;
            for (int i = 0; i < points.Length - 1; i++)
                if (points[i].X > points[i + 1].X) return false;

            return true;
        }
    }
}
