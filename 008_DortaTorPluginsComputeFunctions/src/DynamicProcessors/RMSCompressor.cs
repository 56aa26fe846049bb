using System;
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.DynamicProcessors
{
    /// <summary>
    /// Computes the RMS compressor coefficients. The rate, the access flag and the last time
    /// factors persist between calls, so parameters missing from a call keep their earlier values.
    /// </summary>
    public class RMSCompressor : BaseCompute
    {
        #region Class Variables

        /// <summary>
        /// Variable to hold the sampling frequency
        /// </summary>
        private double _Fs = 48000;

        /// <summary>
        /// Variable to control IP Access to Fs
        /// </summary>
        private bool _FsIPAccess = true;

        /// <summary>
        /// Variable to hold Attack Time Factor
        /// </summary>
        private double _TauAIn = 1;

        /// <summary>
        /// Variable to hold Release Time Factor;
        /// </summary>
        private double _TauRIn = 1;

        /// <summary>
        /// Variable to hold the last computed coefficient
        /// </summary>
        private double _Coeff = 1;
        #endregion

        #region Properties

        /// <summary>
        /// Returns the unique name of this class
        /// </summary>
        public override string Name => "DortaTor.Plugins.ComputeFunctions.DynamicProcessors.RMSCompressor";
        /// <summary>
        /// The version of this plugin.
        /// </summary>
        public override Version VersionNumber => new Version(1, 0, 0, 0);

        #endregion

        #region Methods

        /// <summary>
        /// Method to update the sampling computational parameters
        /// </summary>
        /// <param name="abstractedParameters"></param>
        /// <param name="moduleParameters"></param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            if (abstractedParameters.Any(testc => testc.Name == ProtectedStrings.Get(552)))
            {
                _Fs = ((NumericParameter)abstractedParameters.Single(t => t.Name == ProtectedStrings.Get(552))).Value;
            }

            // When this flag is false, the attack and release inputs are first remapped through
            // 20000 / (tau * ln 10) before the coefficient formula. It starts out true.
            if (abstractedParameters.Any(testc => testc.Name == ProtectedStrings.Get(27260)))
            {
                _FsIPAccess = ((BooleanParameter)abstractedParameters.Single(t => t.Name == ProtectedStrings.Get(27260))).Value;
            }

            // The boolean is copied into a numeric module parameter as 1.0 or 0.0.
            if (abstractedParameters.Any(t => t.Name == ProtectedStrings.Get(27962)))
            {
                ((NumericParameter)moduleParameters.FirstOrDefault(t => t.Name == ProtectedStrings.Get(27962))).Value = Convert.ToDouble(((BooleanParameter)abstractedParameters.First(t => t.Name == ProtectedStrings.Get(27962))).Value);
            }

            foreach (var t in abstractedParameters)
            {
                // Attack is matched with Contains rather than Equals, so any name that includes
                // this text is handled here, both in the input and in the module lookup.
                if (t.Name.Contains(ProtectedStrings.Get(13464)))
                {
                    _TauAIn = ((NumericParameter)t).Value;
                    var temp = 1.0;
                    if (!_FsIPAccess)
                    {
                        // Tau is rounded to an integer first, and so is the result. At tau 100,
                        // 20000 / 230.26 is about 86.86, which becomes 87. A tau that rounds to
                        // zero leaves temp at 1.0, as the release path does.
                        if (Convert.ToInt32(_TauAIn) != 0)
                        {
                            temp = Convert.ToInt32(20000 / (Convert.ToInt32(_TauAIn) * Math.Log(10) + 1e-6));
                        }
                    }
                    else
                    {
                        temp = _TauAIn;
                    }
                    // Same power form as the envelope detector. Abs is applied on output because
                    // the result is negative for positive temp.
                    _Coeff = 1 - Math.Pow(10, (temp / (10 * (_Fs + 1e-6))));
                    ((NumericParameter)moduleParameters.SingleOrDefault(t1 => t1.Name.Contains(ProtectedStrings.Get(13464)))).Value = Math.Abs(_Coeff);
                }
                else if (t.Name.Equals(ProtectedStrings.Get(13002), StringComparison.CurrentCulture))
                {
                    _TauRIn = ((NumericParameter)t).Value;
                    var temp = 1.0;
                    // A zero release, or with the flag false one that rounds to zero, skips the
                    // remapping and leaves temp at 1.0, so the coefficient becomes 1 / (divisor * Fs).
                    if (_TauRIn != 0 && (_FsIPAccess || Convert.ToInt32(_TauRIn) != 0))
                    {
                        if (!_FsIPAccess)
                        {
                            temp = Convert.ToInt32(20000 / (Convert.ToInt32(_TauRIn) * Math.Log(10) + 1e-6));
                        }
                        else
                        {
                            temp = _TauRIn;
                        }
                    }
                    var temp2 = 1;
                    // Only the presence of this parameter matters, not its value. When it is
                    // present, the release is scaled by 1/96 in the same way as the running
                    // average.
                    if (abstractedParameters.Any(t1 => t1.Name.Equals(ProtectedStrings.Get(27276), StringComparison.InvariantCulture)))
                    {
                        temp2 = 96;
                    }
                    // At 48000 Hz with temp 100 and divisor 96, this gives about 2.17e-5. With
                    // divisor 1 it gives about 0.00208.
                    _Coeff = temp / (temp2 * (_Fs + 1e-6));
                    ((NumericParameter)moduleParameters.SingleOrDefault(t1 => t1.Name.Contains(ProtectedStrings.Get(13002)))).Value = Math.Abs(_Coeff);
                }
                else if (t.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))
                {
                    // The cast truncates toward zero instead of rounding. At 44100 Hz, 1.5 ms
                    // gives 66.15, which becomes 66.
                    var tNegBuffInSamples = (int)(_Fs * ((NumericParameter)t).Value / 1000);
                    ((NumericParameter)moduleParameters.Single(t1 => t1.Name.Equals(ProtectedStrings.Get(5622), StringComparison.CurrentCulture))).Value = tNegBuffInSamples;
                }
                else if (t.Name.Equals(ProtectedStrings.Get(13178), StringComparison.CurrentCulture))
                {
                    var tempList = ((NumericArrayParameter)t).Values.ToList();
                    // The module table is one entry longer than the input. The extra entry is the
                    // last level divided by the square root of 2, so 1.0 becomes about 0.7071.
                    // Last() needs at least one value.
                    tempList.Add((tempList.Last() / Math.Pow(2, 0.5)));
                    ((NumericArrayParameter)moduleParameters.Single(t1 => t1.Name.Equals(ProtectedStrings.Get(13178), StringComparison.CurrentCulture))).Values = tempList;
                }
            }
        }

        #endregion
    }
}
