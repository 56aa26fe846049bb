using System;
using System.Linq;
using LiveCharts.Defaults;

public class MathCurves
{
    /*
    * 
    * Parameters:
    *     breakPoints
    *     An array of input points containing (at least 3 points), must be ordered by X.     
    *     
    *     deltaXratio
    *     The section defined by half the distance between two break points (in percentage). Within this section we do a smoothing between two segments of line, usually 10%-40% gives good results.
    *     
    *     tension
    *     In the middle of the above distance we can give a parabolic bend. Use values from 0.1 to 0.9 for best results.    
    *     
    *     softCurveLength
    *     The output dataset will contain this many points. 50-100 is a good value depending on the size of your viewport.    
    * 
    **/
    public static ObservablePoint[] SoftCurve(ObservablePoint[] breakPoints, double deltaXratio, double tension, int softCurveLength)
    {
        int breakPointsLength = breakPoints.Length;

        // At least three breakpoints are needed because the first knee only carries dummy bounds,
        // and the output must have at least as many points as there are breakpoints.
        if (breakPointsLength < 3 || softCurveLength < breakPointsLength)
        {
            throw new ArgumentOutOfRangeException("breakPoints");
        }

        // The step spreads the X range over softCurveLength-1 gaps so the first and last output
        // points land exactly on the first and last breakpoints; e.g. X from 0 to 100 with 51
        // points gives deltaX = 2.
        var deltaX = (breakPoints[breakPointsLength - 1].X - breakPoints[0].X) / (softCurveLength - 1);
        var deltaY = (breakPoints[breakPointsLength - 1].Y - breakPoints[0].Y) / (softCurveLength - 1);
        var knees = new Knee[breakPointsLength];
        ObservablePoint[] softCurveData = new ObservablePoint[softCurveLength];
        double i = 0;
        double k = 0;
        int n;

        for (n = 0; n < breakPointsLength; n++)
        {
            Knee.Init(breakPoints, n, ref knees, deltaXratio, tension);
        }

        // Knee index only moves forward, which relies on the breakpoints being ordered by X and on
        // output X increasing with n.
        int knee = 0;
        for (n = 0; n < softCurveLength; n++)
        {
            softCurveData[n] = new ObservablePoint(0,0);
            softCurveData[n].X = deltaX * n + breakPoints[0].X;
            softCurveData[n].Y = deltaY * n + breakPoints[0].Y;
            k = softCurveData[n].X;
            i = softCurveData[n].Y;

            // Yinterpol returns true while x lies past this knee's end, so the loop advances to
            // the knee whose section contains x; on the last output point it stops instead of
            // running past the array.
            while (knees[knee].Yinterpol(k, out i))
            {
                if (n == softCurveLength - 1)
                { // is it end of curve
                    break;
                }
                knee++;
            }

            // The last output point keeps its straight-line Y from the step above, which equals
            // the last breakpoint's Y.
            if (n == softCurveLength - 1)
            { // is it end of curve
                break;
            }

            softCurveData[n].Y = i;
        }

        return softCurveData;
    }

    /*
    * This routines checks if all X data points are ordered ascendingly. 
    * (Actually it is possible to make loops by using a curve based on a function of x,  
    * but it is usually not desirable)
    * 
    */
    public static string XdisorderedToString(ObservablePoint[] points, char separator)
    {
        // Each out-of-order pair is written as "left-right" followed by the separator, so the
        // result is empty when the X values never decrease.
        string retVal = "";

        if (points.Length < 1)
        {
            return "";
        }

        for (int i = 0; i < points.Length - 1; i++)
        {
            if (points[i].X > points[i + 1].X)
            {
                retVal = retVal + points[i].X + "-"+ points[i + 1].X + separator;
            }
        }
        return retVal;
    }

    /*
    * This routines checks if given array of ObservablePoints consists of ordered values)
    */
    public static bool IsXordered(ObservablePoint[] points)
    {
        // An empty array counts as not ordered, while a single point counts as ordered.
        if (points.Length < 1)
        {
            return false;
        }

        for (int i = 0; i < points.Length - 1; i++)
        {
            // Equal neighbouring X values are accepted; only a strict decrease fails the check.
            if (points[i].X > points[i + 1].X)
            {
                return false;
            }
        }
        return true;
    }

 
    /*
     * Knee structure describes a section between two breakpoints. It defines a interpolation equation that reduces 
     * rapid changes in Y corresponding to a X-section by injecting a polynomial to the start and end of the section. It 
     * has to fulfill four conditions: 
     * 1. The polynomial must meet the line at the end points defined by the adjacent knees
     * 2. The derivates of y must be 0 at the end points
     * 3. poly(startPoint) = start line
     * 4. poly(endpoint) and derivate(endpoint) = points given by the adjacent knee. 
     */
    public struct Knee
    {
 
        private double endX;
        private double startX;
        private double pointX;

        private double slope;

        private double cosA0;
        private double cosA1;
        private double pointY;
        private double sinA; // sine of the mean angle of the adjacent sections
        private double cosA;
        private double cosA2;

        // parameters for polynomial a3 + a1*(x^2) + a2*(x^4)
        private double a3;
        private double a1;
        private double a2;

        public static void Init(ObservablePoint[] points, int index, ref Knee[] knees, double deltaXRatio, double tension)
        {
            // initializes for section between p and p1 
 
            double alfa1=0;
            double alfa0=0;
         
            // With no following point, maxL stays at the maximum so the incoming section's length
            // always decides the knee size.
            var maxL = double.MaxValue;
            Knee kneeVar = new Knee();
            kneeVar.pointX = points[index].X;
            kneeVar.pointY = points[index].Y;

            if (index > 0)
            {
                if (index < points.Length - 1)
                { // not the last point
                    kneeVar.endX = points[index + 1].X;
                    alfa1 = Math.Atan2(points[index + 1].Y - kneeVar.pointY, kneeVar.endX - kneeVar.pointX);
                    // endX first holds the forward half-width of the smoothing zone: the ratio
                    // given as a percentage of the gap to the next point, e.g. gap 20 at 25% gives
                    // 5.
                    kneeVar.endX = (kneeVar.endX - kneeVar.pointX) * (deltaXRatio/100);
                    kneeVar.cosA1 = Math.Cos(alfa1);
                    maxL = kneeVar.endX / kneeVar.cosA1;
                }
                else
                {
                    // A zero ratio on the last point collapses the smoothing zone, so the curve
                    // ends as a straight line.
                    deltaXRatio = 0;
                } // otherwise it is the last point and remains straight line

                // not the first point, set the line
                kneeVar.startX = points[index - 1].X;
                var xi = kneeVar.pointX - kneeVar.startX;
                var yi = kneeVar.pointY - points[index - 1].Y;

                alfa0 = Math.Atan2(yi, xi);
                kneeVar.cosA0 = Math.Cos(alfa0);
                // A vertical incoming section gets an infinite slope signed by its Y change
                // instead of dividing by zero.
                kneeVar.slope = (xi != 0.0) ? yi / xi : (yi >= 0.0) ? double.PositiveInfinity :
                          double.NegativeInfinity;
                var alfa = (alfa1 - alfa0) / 2.0;
                kneeVar.cosA2 = Math.Cos(alfa);
                var s = Math.Sin(alfa);
                kneeVar.startX = (kneeVar.pointX - kneeVar.startX) * (deltaXRatio / 100);
                var l = kneeVar.startX / kneeVar.cosA0;
                double m;

                // The shorter of the two leg lengths, measured along each line, sets the zone, and
                // the other side is scaled down to match so the polynomial stays symmetric about
                // the bisector.
                if (Math.Abs(l) < Math.Abs(maxL))
                {
                    m = l * kneeVar.cosA2;
                    kneeVar.endX = kneeVar.endX * l / maxL;
                }
                else
                {
                    m = maxL * kneeVar.cosA2;
                    kneeVar.startX = kneeVar.startX * maxL / l;
                }
                var m2 = m * m;
                alfa = (alfa0 + alfa1) / 2.0;
                kneeVar.sinA = Math.Sin(alfa);
                kneeVar.cosA = Math.Cos(alfa);
                var sm = s / kneeVar.cosA2;
                // These coefficients make the quartic's slope match both adjacent lines at the
                // zone ends, with tension setting how much it bends at the middle.
                kneeVar.a2 = -sm * (m * tension * 2.0 + 1.0) / (8.0 * m * m2);
                kneeVar.a1 = -sm * tension - 6.0 * kneeVar.a2 * m2;
                sm = m * sm;
                kneeVar.a3 = sm - kneeVar.a1 * m2 - kneeVar.a2 * m2 * m2;
                //adjust to knee
                kneeVar.startX = kneeVar.pointX - kneeVar.startX;
                kneeVar.endX = kneeVar.endX + kneeVar.pointX; // add x1
            }
            else
            { // put dummy values right away
                // The first knee has no incoming line, so both bounds are at negative infinity and
                // Yinterpol always sends the caller on to the next knee.
                kneeVar.startX = double.NegativeInfinity;
                kneeVar.endX = double.NegativeInfinity;
            }
            knees[index] = kneeVar;
        }

        public bool Yinterpol(double x, out double yInterpolated)
        {
            yInterpolated = double.NaN;

            // Before the smoothing zone, Y follows the straight incoming line through this
            // breakpoint.
            if (x <= startX)
            {
                yInterpolated = slope * (x - pointX) + pointY;
                return false;
            }
            else if (x < endX)
            {
                x -= pointX;
                // X is mapped onto the bisector axis using the cosine of the side it is on
                // (incoming before the point, outgoing after), then the rotated polynomial value
                // is converted back to plot coordinates.
                double xRot = x * cosA2 / ((x < 0.0) ? cosA0 : cosA1);
                var xRot2 = xRot * xRot;
                var yPrim = 2.0 * a1 * xRot + 4.0 * a2 * xRot * xRot2;
                yInterpolated = (a3 + a1 * xRot2 + a2 * xRot2 * xRot2 - yPrim * xRot + (yPrim * cosA + sinA) * x) / (cosA - yPrim * sinA) + pointY;
                return false;
            }
            else
            { // need to iterate further to find correct segment
                return true;
            }
        }
 
    }
}
