/*
 * Converts sweep settings into five values for a lookup-based sine sweep. Compute copies the
 * incoming parameters into instance fields by name, then scales the start and stop frequencies
 * against half the sampling rate. It derives a slope and a step from the sweep code and magnitude
 * as powers of two. It writes these, plus the fixed-point factor, to the "Starting frequency
 * Step1" to "Step5" module parameters. The fields live on the instance, so an input missing from a
 * call keeps the constructor default or the value from an earlier call.
 */
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DortaTor.Plugins.ComputeFunctions.Sources
{
    public class SweepLookUpSine : BaseCompute
    {
        /// <summary>
        /// Only the constructor and Compute write these fields.
        /// </summary>
        private double _Fs;
        private double _Start_Octave;
        private double _Stop_Octave;
        private double _Step;
        private double _slope;
        private double _EndFrequencyCode;
        private double _Octave;
        private double _StepPhase;
        private double _StepFrequency;
        private double _CurrentStep;

        /// <summary>
        /// ctor
        /// </summary>
        public SweepLookUpSine()
        {
            // These defaults apply while the matching input is absent. _Octave has no default
            // here, so it stays 0 until "FixedPointFactor" is supplied.
            _Fs = 44000;
            _EndFrequencyCode = 1.0;
            _Step = 16.0;
            _Start_Octave = 150;
            _Stop_Octave = 1000;
            _CurrentStep = 0.1;
            _slope = 1;
        }

        /// <summary>
        /// Name of the target
        /// </summary>
        public override string Name { get { return "DortaTor.Plugins.ComputeFunctions.Sources.SweepLookUpSine"; } }

        /// <summary>
        /// Version number
        /// </summary>
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// Compute function
        /// </summary>
        /// <param name="abstractedParameters">An IReadOnlyCollection of IParameter objects being the abstraced parameters preset in the XML file.</param>
        /// <param name="moduleParameters">A collection of computed IParameter objects to be returned</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Unlisted names are ignored, and if a name repeats, the last one wins. A matching
            // name with a non-numeric type makes the cast null and throws.
            foreach (IParameter p in abstractedParameters)
            {
                if (p.Name == "Sampling Frequency")
                {
                    _Fs = (p as NumericParameter).Value;
                }
                else if (p.Name == "Start Frequency")
                {
                    _Start_Octave = (p as NumericParameter).Value;
                }
                else if (p.Name == "Stop Frequency")
                {
                    _Stop_Octave = (p as NumericParameter).Value;
                }
                else if (p.Name == "Sweep Code")
                {
                    // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5
                    // becomes 2 and 3.5 becomes 4.
                    _EndFrequencyCode = Convert.ToInt32((p as NumericParameter).Value, CultureInfo.CurrentCulture);
                }
                else if (p.Name == "Sweep Magnitude")
                {
                    _Step = (p as NumericParameter).Value;
                }

                else if (p.Name == "FixedPointFactor")
                {
                    _Octave = (p as NumericParameter).Value;
                }

            }

            // Both frequencies become fractions of half the sampling rate. With the defaults, 150
            // / 22000 ≈ 0.0068 and 1000 / 22000 ≈ 0.0455.
            _StepPhase = _Start_Octave / (_Fs / 2);
            _StepFrequency = _Stop_Octave / (_Fs / 2);

            // With the defaults, code 1 and magnitude 16 give a slope of 2^-7 = 0.0078125. The
            // next line then gives a step of 2^-16 ≈ 0.0000153.
            _slope = _EndFrequencyCode * (Math.Pow(2, _Step - 23));
            _CurrentStep = Math.Pow(2, -1 * _Step);


            (moduleParameters.SingleOrDefault(t => t.Name == "Starting frequency Step1") as NumericParameter).Value = _StepPhase;
            (moduleParameters.SingleOrDefault(t => t.Name == "Starting frequency Step2") as NumericParameter).Value = _StepFrequency;
            (moduleParameters.SingleOrDefault(t => t.Name == "Starting frequency Step3") as NumericParameter).Value = _slope;
            (moduleParameters.SingleOrDefault(t => t.Name == "Starting frequency Step4") as NumericParameter).Value = _CurrentStep;
            (moduleParameters.SingleOrDefault(t => t.Name == "Starting frequency Step5") as NumericParameter).Value = _Octave;
        }
    }
}
