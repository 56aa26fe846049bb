/*
 * Builds a smoothed curve through X-ordered break points for LiveCharts. SoftCurve checks its
 * input, builds one Knee per break point, then samples evenly spaced X values from the first to
 * the last break point. Each sample's Y comes from the current knee, and the caller moves to the
 * next knee once a sample passes the end of that knee's range. Away from interior break points the
 * samples lie on the straight segments between them. Near each interior break point, within a span
 * set as a percentage of the neighbouring segments' X widths, a polynomial blend replaces the
 * sharp corner.
 */
using LiveCharts.Defaults;
using System;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.StandardRMS
{
	public class MathCurves
	{
		public MathCurves()
		{
		}

		public static ObservablePoint[] SoftCurve(ObservablePoint[] breakPoints,
			double deltaXratio, double tension, int softCurveLength)
		{
			int count = breakPoints.Length;

			// At least three break points are required, and at least as many samples as break
			// points; otherwise ArgumentOutOfRangeException is thrown.
			if (count < 3 || softCurveLength < count)
				throw new ArgumentOutOfRangeException("Invalid no. of args");
			if (!IsXordered(breakPoints))
				throw new ArgumentException("break points are not xdered " + XdisorderedToString(breakPoints, '\n'));
			// Sample spacing: break points from X 0 to 10 with softCurveLength 11 give deltaX 1.
			double deltaX = (breakPoints[count - 1].X - breakPoints[0].X) / (softCurveLength - 1);
			double deltaY = (breakPoints[count - 1].Y - breakPoints[0].Y) / (softCurveLength - 1);
			Knee[] knee = new Knee[count];
			ObservablePoint[] points = new ObservablePoint[softCurveLength];
			double y = 0, x = 0;
			int currentKnee;

			for (int i = 0; i < count; i++)
				Knee.Init(breakPoints, i, ref knee, deltaXratio, tension);
			currentKnee = 0;

			for (int i = 0; i < softCurveLength; i++)
			{
				points[i] = new ObservablePoint(0, 0);
				points[i].X = deltaX * i + breakPoints[0].X;
				points[i].Y = deltaY * i + breakPoints[0].Y;
				x = points[i].X;
				y = points[i].Y;

				// Yinterpol returns true once x is at or past the knee's xEnd, so the loop moves
				// on. The first knee's range is negative infinity, so it is always passed at once.
				while (knee[currentKnee].Yinterpol(x, out y))
				{
					currentKnee++;
					if (i == softCurveLength - 1)
						break;
				}
				// The last sample keeps its linear Y, which equals the last break point's Y.
				if (i == softCurveLength - 1)
					break;
				points[i].Y = y;
			}
			return points;
		}

		/// <summary>
		/// Collects each adjacent pair where X decreases as "x, xnext" followed by the separator.
		/// An empty array gives an empty string.
		/// </summary>
		public static string XdisorderedToString(ObservablePoint[] points, char separator)
		{
			string s;

			s = "index, x, xnext\n";
			if (points.Length < 1)
				return "";
			for (int i = 0; i < points.Length - 1; i++)
			{
				if (points[i].X > points[i + 1].X)
					s += points[i].X + ", " + points[i + 1].X + separator;
			}
			return s;
		}

		/// <summary>
		/// Equal neighbouring X values count as ordered. An empty array is reported as not ordered.
		/// </summary>
		public static bool IsXordered(ObservablePoint[] points)
		{
			if (points.Length < 1)
				return false;
			for (int i = 0; i < points.Length - 1; i++)
			{
				if (points[i].X > points[i + 1].X)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Blending data for one break point: its X range [xStart, xEnd], the incoming slope, and
		/// polynomial coefficients used inside that range.
		/// </summary>
		public struct Knee
		{
			double xEnd;
			double xStart;
			double x0;
			double slope;
			double cosAlpha;
			double cosBeta;
			double fy0;
			double sinus;
			double Cosine;
			double Sine;
			double fx0;
			double a2;
			double a4;

			public static void Init(ObservablePoint[] points, int index, ref Knee[] knees, double deltaXRatio, double tension)
			{
				double cefa1 = 0, cefa2 = double.MaxValue, tana, alpha;
				double normalVectorAtanZero = 0;
				Knee knee = new Knee();

				knee.x0 = points[index].X;
				knee.fy0 = points[index].Y;

				if (index > 0)
				{
					if (index < points.Length - 1)
					{
						knee.xEnd = points[index + 1].X;
						normalVectorAtanZero = Math.Atan2(points[index + 1].Y - knee.fy0, knee.xEnd - knee.x0);
						// deltaXRatio is a percentage of the outgoing segment's X width. The last
						// point gets 0, so both of its range ends collapse to its own X.
						knee.xEnd = (knee.xEnd - knee.x0) * (deltaXRatio / 100.0);
						knee.cosBeta = Math.Cos(normalVectorAtanZero);
						cefa2 = knee.xEnd / knee.cosBeta;
					}
					else
						deltaXRatio = 0.0;
					knee.xStart = points[index - 1].X;

					//calculate tana, angle of the vector from last point to current
					double deltaX = knee.x0 - knee.xStart;
					double deltaY = knee.fy0 - points[index - 1].Y;
					tana = Math.Atan2(deltaY, deltaX);

					knee.cosAlpha = Math.Cos(tana);
					if (deltaX != 0.0)
						knee.slope = deltaY / deltaX;
					else
						knee.slope = deltaY >= 0.0 ? double.PositiveInfinity : double.NegativeInfinity;

					alpha = (normalVectorAtanZero - tana) / 2.0;

					knee.Sine = Math.Cos(alpha);
					{
						double sina = Math.Sin(alpha);
						//normalize xStart and xEnd, scalar product by unit vectors for tana and atanZero
						knee.xStart = (knee.x0 - knee.xStart) * (deltaXRatio / 100.0);
						cefa1 = knee.xStart / knee.cosAlpha;
						double cefaSmaller;

						// The extents divided by the cosines are lengths along the incoming and
						// outgoing segments. The longer side's X extent is scaled down so both
						// sides span the same length. Example: points (0,0), (5,5), (10,0) with
						// ratio 20 give equal lengths of about 1.414, so the middle knee spans X 4
						// to 6.
						if (Math.Abs(cefa1) < Math.Abs(cefa2))
						{
							cefaSmaller = cefa1 * knee.Sine;
							knee.xEnd = knee.xEnd * cefa1 / cefa2;
						}
						else
						{
							cefaSmaller = cefa2 * knee.Sine;
							knee.xStart = knee.xStart * cefa2 / cefa1;
						}

						double cosAlpha2 = cefaSmaller * cefaSmaller;
						alpha = (tana + normalVectorAtanZero) / 2.0;
						knee.Cosine = Math.Cos(alpha);
						knee.sinus = Math.Sin(alpha);
						normalVectorAtanZero = sina / knee.Sine;
						knee.a4 = -normalVectorAtanZero * (cefaSmaller * tension * 2.0 + 1.0) / (8.0 * cefaSmaller * cosAlpha2);
						knee.a2 = -normalVectorAtanZero * (tension) - 6.0 * knee.a4 * cosAlpha2;
						cefa1 = cefaSmaller * normalVectorAtanZero;
						knee.fx0 = cefa1 - knee.a2 * cosAlpha2 - knee.a4 * cosAlpha2 * cosAlpha2;
					}

					// The relative extents are turned into absolute X bounds around x0.
					knee.xStart = knee.x0 - knee.xStart;
					knee.xEnd = knee.xEnd + knee.x0;
				}
				else
				{
					knee.xStart = double.NegativeInfinity;
					knee.xEnd = double.NegativeInfinity;
				}
				knees[index] = knee;
			}

			public bool Yinterpol(double x, out double yInterpolated)
			{
				double Sk, sp;
				double xx, aa, ck;

				yInterpolated = double.NaN;
				// At or before xStart, the value lies on the straight line through the knee point
				// with the incoming slope.
				if (x <= xStart)
				{
					yInterpolated = slope * (x - x0) + fy0;
					return false;
				}
				if (x < xEnd)
				{
					xx = x - x0;
					Sk = xx * Sine;
					// Left of the knee point the incoming segment's cosine is used, and right of
					// it the outgoing one's.
					sp = xx < 0.0 ? cosAlpha : cosBeta;
					Sk = Sk / sp;
					aa = Sk * Sk;
					ck = 2.0 * a2 * Sk + 4.0 * a4 * Sk * aa;
					yInterpolated = (fx0 + a2 * aa + a4 * aa * aa - ck * Sk + (ck * Cosine + sinus) * xx) / (Cosine - ck * sinus) + fy0;
					return false;
				}
				return true;
			}
		}
	}
}
