/*
 * Reads named settings from the abstracted parameters into fields, turns them into filter
 * coefficients and scaled values, and writes each result into the module parameter with the
 * matching exact name. Compute runs in three stages: read settings, design the three filters and
 * the sample-rate dependent values, then override unused filters with the bypass triple before
 * writing. Fields hold their values between calls, so any setting missing from one call's input
 * keeps its value from an earlier call or the constructor. Every output is looked up with Single,
 * which throws if a name is missing or appears more than once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    /// <summary>
    /// Automatic Volume Control in compute function form
    /// </summary>
    public class AutomaticVolumeControl : BaseCompute
    {
        //Member variables
        private double _fs;
        /// <summary>
        /// Fixed at 0.05 and never set from parameters; IpB0 is exp(-1/(_tauI*_fs)) and IpB1 is one
        /// minus that, so the pair always sums to 1. At 48000 Hz they are about 0.999583 and
        /// 0.000417.
        /// </summary>
        private double _tauI;
        /// <summary>
        /// Filled from "Block Length [s]" and passed to ComputeArtime for the "Attack Time [s]"
        /// output.
        /// </summary>
        private double _attack;
        /// <summary>
        /// Written as _targetDb/20/log10(2), the base-2 exponent of the linear amplitude: -18 dB
        /// gives about -2.99. Max gain is converted the same way.
        /// </summary>
        private double _targetDb;
        private double _maxGain;
        /// <summary>
        /// Negated before the same base-2 conversion, so 18 dB is written as about -2.99.
        /// </summary>
        private double _maxAttenuation;
        /// <summary>
        /// Overwritten on every Compute from the sample rate, so this default never reaches the
        /// output.
        /// </summary>
        private double _ratio;
        /// <summary>
        /// Filled from "PLC Thresh [dB]" and written as value/192 + 0.5: the default -36 gives
        /// 0.3125.
        /// </summary>
        private double _squelchThresh;
        /// <summary>
        /// Gets no constructor value, so it is zero until a "Time Constant" setting arrives. It is
        /// passed through unchanged.
        /// </summary>
        private double _timeConstant;
        private double[] _thisVol;
        private double[] _thisLc;
        private double[] _thisHc;
        /// <summary>
        /// Thirteen entries: the first four are computed per call and the rest copy the fourth.
        /// </summary>
        private double[] _notchCoefs;
        /// <summary>
        /// The three flags are set only by the "DSP Profile" setting. When a flag is false, Compute
        /// replaces that filter's designed coefficients with the triple 1, 0, 0.
        /// </summary>
        private bool _useVol;
        private bool _useLc;
        private bool _useHc;

        /// <summary>
        /// Initializes a new instance with default settings.
        /// </summary>
        public AutomaticVolumeControl()
        {
            // Stays in effect until a "Sample Rate" setting is read.
            _fs = 44000;
            _tauI = 0.05;
            _attack = 4;
            _maxAttenuation = 18;
            _targetDb = -18;
            _maxGain = 12;
            _squelchThresh = -36;
            _ratio = 0.1;
            _thisVol = new double[3];
            _thisLc = new double[3];
            _thisHc = new double[3];
            _notchCoefs = new double[13];
            _useVol = true;
            _useLc = true;
            _useHc = true;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.NorraTor.AutomaticVolumeControl";
            }
        }
        /// <summary>
        /// Gets the version number.
        /// </summary>
        /// <value>
        /// The version number.
        /// </value>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }
        /// <summary>
        /// Computes the specified abstracted parameters.
        /// </summary>
        /// <param name="abstractedParameters">The abstracted parameters.</param>
        /// <param name="moduleParameters">The module parameters.</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            //read the abstracted parameters
            foreach (IParameter p in abstractedParameters)
            {
                // Names must match exactly. Unknown names are ignored, and a repeated name
                // overwrites the earlier value because the loop keeps the last one seen.
                switch (p.Name)
                {
                    case "Sample Rate":
                        // The as cast yields null if the parameter is not a NumericParameter, so
                        // reading Value then throws NullReferenceException.
                        _fs = (p as NumericParameter).Value;
                        break;
                    case "Time Constant":
                        _timeConstant = (p as NumericParameter).Value;
                        break;
                    case "Target [dB]":
                        _targetDb = (p as NumericParameter).Value;
                        break;
                    case "Block Length [s]":
                        _attack = (p as NumericParameter).Value;
                        break;
                    case "Max Gain [dB]":
                        _maxGain = (p as NumericParameter).Value;
                        break;
                    case "Max SPL Attenuation [dB]":
                        _maxAttenuation = (p as NumericParameter).Value;
                        break;
                    case "PLC Thresh [dB]":
                        _squelchThresh = (p as NumericParameter).Value;
                        break;
                    case "DSP Profile":
                        // Only the first selected value counts. First throws if nothing is
                        // selected, and a string matching no case leaves all three flags
                        // unchanged.
                        switch ((p as ListParameter).SelectedValues.First())
                        {
                            case "Auto":
                                _useVol = true;
                                _useLc = true;
                                _useHc = true;
                                break;
                            case string d when d == "Low":
                                _useVol = true;
                                _useLc = false;
                                _useHc = false;
                                break;
                            case string d when d == "Mid":
                                _useVol = false;
                                _useLc = true;
                                _useHc = false;
                                break;
                            case string d when d == "High":
                                _useVol = false;
                                _useLc = false;
                                _useHc = true;
                                break;
                            // Turns all three filters into the bypass triple.
                            case string d when d == "Both":
                                _useVol = false;
                                _useLc = false;
                                _useHc = false;
                                break;
                        }
                        break;
                }
            }

            //IP Computations
            _thisVol = LpfDesignWarpedIp(40, _fs);
            _thisLc = LpfDesignWarpedIp(150, _fs);
            // Uses a fixed 8400 Hz cut-off; the other two filters use 40 Hz and 150 Hz.
            _thisHc = CalculateThisHc(8400, _fs);

            //Sample-rate dependent part
            if (_fs <= 48000)
            {
                // This value is written out as "Beta". Examples: 44100 Hz gives 0.1, 88200 Hz
                // gives 0.055 and 192000 Hz gives 0.03.
                _ratio = 0.1;
            }
            else if (_fs <= 96000)
            {
                _ratio = 0.055;
            }
            else
            {
                _ratio = 0.03;
            }

            //Filter Bank LPFs
            var fsBB = _fs / 4;
            _notchCoefs[0] = 1 / (0.020833333333333332 * fsBB);
            _notchCoefs[1] = 1 / (0.004166666666666667 * fsBB);
            _notchCoefs[2] = 1 / (0.0016666666666666668 * fsBB);
            _notchCoefs[3] = 1 / (0.0008333333333333334 * fsBB);
            // Entries 4 to 12 copy entry 3, so every call refills all 13 entries.
            for (var i = 4; i < 13; i++)
            {
                _notchCoefs[i] = _notchCoefs[3];
            }

            //Set unused filters to bypass
            if (!_useVol)
            {
                _thisVol[0] = 1;
                _thisVol[1] = 0;
                _thisVol[2] = 0;
            }
            if (!_useLc)
            {
                _thisLc[0] = 1;
                _thisLc[1] = 0;
                _thisLc[2] = 0;
            }
            if (!_useHc)
            {
                _thisHc[0] = 1;
                _thisHc[1] = 0;
                _thisHc[2] = 0;
            }

            //Assign module parameters
            (moduleParameters.Single(t => t.Name == "Volume B0") as
            NumericParameter).Value = _thisVol[0];
            (moduleParameters.Single(t => t.Name == "Volume B1") as
            NumericParameter).Value = _thisVol[1];
            (moduleParameters.Single(t => t.Name == "Volume B2") as
            NumericParameter).Value = _thisVol[2];
            (moduleParameters.Single(t => t.Name == "LcB0") as
            NumericParameter).Value = _thisLc[0];
            (moduleParameters.Single(t => t.Name == "LcB1") as
            NumericParameter).Value = _thisLc[1];
            (moduleParameters.Single(t => t.Name == "LcB2") as
            NumericParameter).Value = _thisLc[2];
            (moduleParameters.Single(t => t.Name == "HcB0") as
            NumericParameter).Value = _thisHc[0];
            (moduleParameters.Single(t => t.Name == "HcB1") as
            NumericParameter).Value = _thisHc[1];
            (moduleParameters.Single(t => t.Name == "HcB2") as
            NumericParameter).Value = _thisHc[2];
            (moduleParameters.Single(t => t.Name == "Filter bank LPFs") as
            NumericArrayParameter).Values = _notchCoefs;
            (moduleParameters.Single(t => t.Name == "Dynamic Range[dB]") as
            NumericParameter).Value = _squelchThresh / 192 + 0.5;
            (moduleParameters.Single(t => t.Name == "Desired Ripple SSB Ccde[Hz]") as
            NumericParameter).Value = 1 / (12 * fsBB);
            (moduleParameters.Single(t => t.Name == "Target Linear") as
            NumericParameter).Value = _targetDb / 20 / Math.Log10(2);
            (moduleParameters.Single(t => t.Name == "Max Gain Linear") as
            NumericParameter).Value = _maxGain / 20 / Math.Log10(2);
            (moduleParameters.Single(t => t.Name == "Max SPL Attenuation Linear") as
            NumericParameter).Value = -(_maxAttenuation / 20) / Math.Log10(2);
            (moduleParameters.Single(t => t.Name == "TimeConstant") as
            NumericParameter).Value = _timeConstant;
            (moduleParameters.Single(t => t.Name == "IpB0") as
            NumericParameter).Value = Math.Exp(-1 / (_tauI * _fs));
            (moduleParameters.Single(t => t.Name == "IpB1") as
            NumericParameter).Value = 1 - Math.Exp(-1 / (_tauI * _fs));
            (moduleParameters.Single(t => t.Name == "Beta") as
            NumericParameter).Value = _ratio;
            (moduleParameters.Single(t => t.Name == "Attack Time [s]") as
            NumericParameter).Value = ComputeArtime(_attack);
        }
        /// <summary>
        /// Calculates the high-cut filter coefficients.
        /// </summary>
        /// <param name="s">The cut-off frequency.</param>
        /// <param name="t">The sample rate.</param>
        /// <returns></returns>
        private static double[] CalculateThisHc(int s, double t)
        {
            // Example with a sample rate of 48000 Hz: w is about 1.0996 and version is about
            // -0.2401. z is then about 2.041, which gives roughly 0.4900, 0.2700 and -0.2401.
            var thisMc = new double[3];
            var w = s / t * 2 * Math.PI;
            // Shares this step with LpfDesignWarpedIp. The result grows without limit as cos(w)
            // nears zero, which happens when the cut-off nears a quarter of the sample rate.
            var version = (-1 + Math.Sin(w)) / Math.Cos(w);
            var z = 1.5510000000000002 / (1 + version);
            thisMc[0] = 1 / z;
            // The second coefficient is always 0.551 times the first.
            thisMc[ 1] = 0.551 * (1 / z);
            thisMc[2] = version;
            return thisMc;
        }
        /// <summary>
        /// Lpfs the design warped ip.
        /// </summary>
        /// <param name="freqSignal">The freq signal.</param>
        /// <param name="fs">The fs.</param>
        /// <returns></returns>
        private static double[] LpfDesignWarpedIp(int freqSignal, double fs)
        {
            // Returns z, -z and version, where z is (1 - version)/2. With 40 Hz at 48000 Hz, w is
            // about 0.005236 and version is about -0.99478, giving roughly 0.99739, -0.99739 and
            // -0.99478.
            var lpf = new double[3];
            var w = freqSignal / fs * 2 * Math.PI;
            var version = (-1 + Math.Sin(w)) / Math.Cos(w);
            var z = 0.5 * (1 - version);
            lpf[0] = z;
            lpf[1] = -z;
            lpf[2] = version;
            return lpf;
        }
        /// <summary>
        /// Computes the artime.
        /// </summary>
        /// <param name="s">The s.</param>
        /// <returns></returns>
        private double ComputeArtime(double s)
        {
            //Computes sample counts for parameters where we want a time delay  
            const double z = 1.0;
            // Turns a time in seconds into the reciprocal of a sample count at a quarter of the
            // sample rate. The default of 4 s at 48000 Hz gives 1/(4*12000), about 2.08e-5. A time
            // of zero gives positive infinity instead of throwing, because the division is on
            // doubles.
            var fsBbOnrAllPasses = _fs / 4;
            var sampsAttack = s * fsBbOnrAllPasses;
            var gAttack = z / sampsAttack;
            return gAttack;
        }
    }
}
