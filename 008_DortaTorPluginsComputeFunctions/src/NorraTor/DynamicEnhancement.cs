/*
 * Reads "Fs", "Sat", "Rel", "G0" and "f0" from the abstracted parameters into fields, then
 * overwrites matching numeric module parameters with values derived from them. GetValues must run
 * first, because Calenable, CalLP2 and ComputeCoefficients read only the fields. Calenable sets
 * "f0" and "G0" and has CalLP2 write low-pass coefficients into "A1", "A2", "B0", "B1" and "B2".
 * ComputeCoefficients then sets "Rel" and "Sat". The fields persist on the instance, so a name
 * absent from one call keeps its earlier value.
 */
using System;
using System.Collections.Generic;

using DortaTor.TypeDefinitions.Operations;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.ComputeFunctions.NorraTor
{
    public class DynamicEnhancement : BaseCompute
    {
        public override string Name
        {
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.NorraTor.DynamicEnhancement";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            GetValues(abstractedParameters);
            Calenable(moduleParameters);
            ComputeCoefficients(moduleParameters);
        }

        #region [Parameter Settings]

        private uint mSamplingFrequency;

        private int mSaturation;
        private int mReleaseTime;
        private double mLowSlopeGaindb;
        private double mLowFrequency;

        #endregion [Parameter Settings]

        private void GetValues(IReadOnlyCollection<IParameter> s)
        {
            foreach (var t in s)
            {
                if (t is NumericParameter convertedParameter)
                {
                    switch (t.Name)
                    {
                        case "Fs":
                            // Convert.ToUInt32 rounds to the nearest integer and throws
                            // OverflowException for values such as −1 that fall outside the uint
                            // range.
                            mSamplingFrequency = Convert.ToUInt32(convertedParameter.Value);
                            break;
                        case "Sat":
                            mSaturation = Convert.ToInt32(convertedParameter.Value);
                            break;
                        case "Rel":
                            mReleaseTime = Convert.ToInt32(convertedParameter.Value);
                            break;
                        case "G0":
                            mLowSlopeGaindb = convertedParameter.Value;
                            break;
                        case "f0":
                            mLowFrequency = convertedParameter.Value;
                            break;
                    }
                }
            }
        }

        private void ComputeCoefficients(ICollection<IParameter> s)
        {
            foreach (var t in s)
            {
                if (t is NumericParameter convertedParameter)
                {
                    if (convertedParameter.Name == "Rel")
                    {
                        // Rel is scaled by 0.001 before it is multiplied by Fs. Fs 48000 and Rel
                        // 100 give 2.7^(−1/4800) ≈ 0.999793, so the stored value is ≈ 0.000207.
                        convertedParameter.Value = 1 - Math.Pow(2.7, -1 / (mSamplingFrequency * (mReleaseTime * 0.001)));
                    }
                    else if (convertedParameter.Name == "Sat")
                    {
                        // Sat 40 gives 10^−0.5 ≈ 0.316, and Sat 0 gives 1.
                        convertedParameter.Value = Math.Pow(10, -mSaturation / 80.0);
                    }
                }
            }
        }

        private void Calenable(ICollection<IParameter> s)
        {
            foreach (var t in s)
            {
                if (t is NumericParameter convertedParameter)
                {
                    if (convertedParameter.Name == "f0")
                    {
                        // This equals 2·sin(π·f0/Fs) for f0 from 0 to Fs. For example, f0 1000 at
                        // Fs 48000 gives ≈ 0.1308.
                        convertedParameter.Value = Math.Sqrt(2 - 2 * Math.Cos(6.283185308 * mLowFrequency / mSamplingFrequency));
                    }
                    else if (convertedParameter.Name == "G0")
                    {
                        // G0 6 gives 10^−0.3 ≈ 0.501.
                        convertedParameter.Value = Math.Pow(10, -mLowSlopeGaindb / 20.0);
                    }
                }
            }
            // The cutoff is twice the raw f0 field, not the value just written to the "f0"
            // parameter, so f0 1000 gives a cutoff of 2000.
            CalLP2(s, mLowFrequency * 2);
        }
        private void CalLP2(ICollection<IParameter> s, double t)
        {
            // Q 0.707 and gain 0 are fixed here, so only the cutoff and Fs vary.
            FilterCoefficients LpCoefficients = FilterMath.GeneralLowPass(t, 0.707, 0, mSamplingFrequency);
            // When no coefficients are returned, the five coefficient parameters keep their prior
            // values.
            if (LpCoefficients == null) return;
            foreach (var x in s)
            {
                if (x is NumericParameter np)
                {
                    // A1 and A2 are stored negated, while B0 to B2 are copied as computed.
                    if (np.Name == "A1")
                        np.Value = -1 * LpCoefficients.A1;
                    if (np.Name == "A2")
                        np.Value = -1 * LpCoefficients.A2;
                    if (np.Name == "B0")
                        np.Value = LpCoefficients.B0;
                    if (np.Name == "B1")
                        np.Value = LpCoefficients.B1;
                    if (np.Name == "B2")
                        np.Value = LpCoefficients.B2;
                }
            }
        }
    }
}
