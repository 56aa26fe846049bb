/*
 * Event data carrying a named curve as frequency and response arrays, stored by reference as
 * assigned.
 */
using System;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AutoEQInternals
{
    public class HandleCurveArgs : EventArgs
    {
        private string _name;
        private double[] _freqs;
        /// <summary>
        /// No check ties this array's length to Freqs.
        /// </summary>
        private double[] _response;

        public string Name { get { return _name; } set { _name = value; } }
        public double[] Freqs { get { return _freqs; } set { _freqs = value; } }
        public double[] Response { get { return _response; } set { _response = value; } }
    }
}
