/*
 * Turns three abstracted settings (an LFE position variant, an LFE position value and a sample
 * rate) into a fixed set of numeric module parameters. Compute first copies the settings into
 * fields. ComputeLfeGains then picks four gains and a rear correction from per-variant tables, and
 * ComputeFilterCoefficients derives first- and second-order coefficients from the sample rate and
 * picks per-rate constants. The two helpers share data only through instance fields, so they must
 * run after the inputs are read. Any field a table does not set keeps its value from an earlier
 * call on the same instance.
 */
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Linq;
using System.Collections.Generic;

namespace DortaTor.Plugins.ComputeFunctions.Gain
{
    /// <summary>
    /// Computes the surround module parameters from the LFE position and the sample rate
    /// </summary>
    public class ZendaTix : BaseCompute
    {
        #region Calculations
        #region Member Variables
        /// <summary>
        /// Text of the first selected LFE_Pos_Var entry; it alone decides which branch of
        /// ComputeLfeGains runs.
        /// </summary>
        private string m_sLfePosVariant;
        /// <summary>
        /// First selected LFE_Pos_Val entry; only the exact strings "120 Hz" and "30 Hz" select a
        /// rear correction.
        /// </summary>
        private string m_sLfePosValue;
        /// <summary>
        /// Sample rate in Hz, compared exactly against 32000, 44100 and 48000 and used as the
        /// divisor in both tan terms.
        /// </summary>
        private double m_nSampleRate;
        /// <summary>
        /// These four gains are always set together by a single variant branch of ComputeLfeGains.
        /// </summary>
        private double m_dLinkMixValue;
        private double m_dEffectLevel;
        private double m_dToSurroundValue;
        private double m_dFromSurroundValue;
        /// <summary>
        /// Rear correction chosen by variant, rate and position value; it is left unchanged when
        /// any of the three matches nothing.
        /// </summary>
        private double m_dRearGainCorrection;
        /// <summary>
        /// Coefficients of the first-order section built around 200 Hz; A is written negated to a1.
        /// </summary>
        private double m_dFirstOrder200A;
        private double m_dFirstOrder200B0;
        private double m_dFirstOrder200B1;
        /// <summary>
        /// Second-order section coefficients, each already divided by the same normalising term.
        /// </summary>
        private double m_dSecondOrderA1;
        private double m_dSecondOrderA2;
        private double m_dSecondOrderB0;
        private double m_dSecondOrderB1;
        private double m_dSecondOrderB2;
        /// <summary>
        /// Same first-order form as the 200 Hz section, recomputed with 400 Hz.
        /// </summary>
        private double m_dFirstOrder400A;
        private double m_dFirstOrder400B0;
        private double m_dFirstOrder400B1;
        /// <summary>
        /// Seven per-rate constants; Compute writes them to several differently named module
        /// parameters, not one each.
        /// </summary>
        private double m_dDelaySamples1;
        private double m_dDelaySamples2;
        private double m_dDelaySamples3;
        private double m_dDelaySamples4;
        private double m_dDelaySamples5;
        private double m_dDelaySamples6;
        private double m_dDelaySamples7;
        /// <summary>
        /// Halved when written to cl_gain.
        /// </summary>
        private double m_dClGain;
        private double m_dLowGain;
        #endregion
        #region Parameter Definitions
        /// <summary>
        /// Return the plugin name
        /// </summary>
        public override string Name
        {
            // Fixed string that equals the class's full namespace-qualified name.
            get
            {
                return "DortaTor.Plugins.ComputeFunctions.Gain.ZendaTix";
            }
        }

        /// <summary>
        /// Return the plugin version number
        /// </summary>
        public override Version VersionNumber
        {
            // Constant version; it does not depend on any parameter.
            get
            {
                // Return the version number
                return new Version(1, 0, 0, 0);
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Compute the module parameters based on current abstracted parameter settings
        /// </summary>
        /// <param name="abstractedParameters">A collection of the current abstracted parameters</param>
        /// <param name="moduleParameters">A collection of the current module parameters</param>
        public override void Compute(IReadOnlyCollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters)
        {
            // Later entries with the same name overwrite earlier ones, other names are ignored,
            // and a missing name leaves that field as it was on the previous call.
            foreach (var param in abstractedParameters)
            {
                if (param.Name == "LFE_Pos_Var")
                {
                    // If the parameter is not a ListParameter, the as-cast gives null and this
                    // throws; First also throws when nothing is selected.
                    m_sLfePosVariant = (param as ListParameter).SelectedValues.First();
                }
                else if (param.Name == "LFE_Pos_Val")
                {
                    m_sLfePosValue = (param as ListParameter).SelectedValues.First();
                }
                else if (param.Name == "Sample_rate")
                {
                    // The value is stored unrounded, so only an exact 32000, 44100 or 48000
                    // matches the later rate tables.
                    m_nSampleRate = (param as NumericParameter).Value;
                }
            }

            // Must follow the loop because it reads all three inputs. Each output below is looked
            // up with SingleOrDefault, so a duplicated name throws InvalidOperationException, and
            // a missing or non-numeric one yields null and throws on assignment.
            ComputeLfeGains();

            // Configure the module parameters
            (moduleParameters.SingleOrDefault(t => t.Name == "Link_mx_Value") as NumericParameter).Value = m_dLinkMixValue;
            (moduleParameters.SingleOrDefault(t => t.Name == "Eff_Levels") as NumericParameter).Value = m_dEffectLevel;
            (moduleParameters.SingleOrDefault(t => t.Name == "to_surr_value") as NumericParameter).Value = m_dToSurroundValue;
            (moduleParameters.SingleOrDefault(t => t.Name == "from_surr_value") as NumericParameter).Value = m_dFromSurroundValue;
            (moduleParameters.SingleOrDefault(t => t.Name == "rear_gain_corr_value") as NumericParameter).Value = m_dRearGainCorrection;
            // Must run before the coefficient writes that follow. Those writes negate some fields:
            // a1 gets minus the 200 Hz A, b1 and b2 get minus the second-order A1 and A2, and d0
            // gets minus the 400 Hz A. The second-order numerator lands in c0 to c2 and a0 gets
            // the seventh per-rate constant.
            ComputeFilterCoefficients();
            (moduleParameters.SingleOrDefault(t => t.Name == "notch_fcal_value") as NumericParameter).Value = m_dDelaySamples1;
            (moduleParameters.SingleOrDefault(t => t.Name == "notch_qcal_value") as NumericParameter).Value = m_dDelaySamples2;
            (moduleParameters.SingleOrDefault(t => t.Name == "lp_fcal_value") as NumericParameter).Value = m_dDelaySamples3;
            (moduleParameters.SingleOrDefault(t => t.Name == "lp_qcal_value") as NumericParameter).Value = m_dDelaySamples4;
            (moduleParameters.SingleOrDefault(t => t.Name == "hp_fcal_value") as NumericParameter).Value = m_dDelaySamples5;
            (moduleParameters.SingleOrDefault(t => t.Name == "hp_qcal_value") as NumericParameter).Value = m_dDelaySamples6;
            (moduleParameters.SingleOrDefault(t => t.Name == "Sample_rate2") as NumericParameter).Value = m_dDelaySamples1;
            (moduleParameters.SingleOrDefault(t => t.Name == "a0") as NumericParameter).Value = m_dDelaySamples7;
            (moduleParameters.SingleOrDefault(t => t.Name == "a1") as NumericParameter).Value = -m_dFirstOrder200A;
            (moduleParameters.SingleOrDefault(t => t.Name == "a2") as NumericParameter).Value = m_dFirstOrder200B0;
            (moduleParameters.SingleOrDefault(t => t.Name == "b0") as NumericParameter).Value = m_dFirstOrder200B1;
            (moduleParameters.SingleOrDefault(t => t.Name == "b1") as NumericParameter).Value = -m_dSecondOrderA1;
            (moduleParameters.SingleOrDefault(t => t.Name == "b2") as NumericParameter).Value = -m_dSecondOrderA2;
            (moduleParameters.SingleOrDefault(t => t.Name == "c0") as NumericParameter).Value = m_dSecondOrderB0;
            (moduleParameters.SingleOrDefault(t => t.Name == "c1") as NumericParameter).Value = m_dSecondOrderB1;
            (moduleParameters.SingleOrDefault(t => t.Name == "c2") as NumericParameter).Value = m_dSecondOrderB2;
            (moduleParameters.SingleOrDefault(t => t.Name == "d0") as NumericParameter).Value = -m_dFirstOrder400A;
            (moduleParameters.SingleOrDefault(t => t.Name == "d1") as NumericParameter).Value = m_dFirstOrder400B0;
            (moduleParameters.SingleOrDefault(t => t.Name == "d2") as NumericParameter).Value = m_dFirstOrder400B1;
            (moduleParameters.SingleOrDefault(t => t.Name == "cl_gain") as NumericParameter).Value = m_dClGain / 2.0;
            (moduleParameters.SingleOrDefault(t => t.Name == "low_gain") as NumericParameter).Value = m_dLowGain;
            (moduleParameters.SingleOrDefault(t => t.Name == "high_gain") as NumericParameter).Value = 0.707945823669434;
            (moduleParameters.SingleOrDefault(t => t.Name == "cl_fcal_value") as NumericParameter).Value = 6.0;
            (moduleParameters.SingleOrDefault(t => t.Name == "lp_qcal_value") as NumericParameter).Value = 2.82842707633972;
        }

        #region Calculation Functions
        /// <summary>
        /// Computes filter coefficients from tan(pi·f/fs) at 200 Hz and 400 Hz, then copies fixed
        /// per-rate constants. It reads only m_nSampleRate and writes only fields, which Compute
        /// then publishes.
        /// </summary>
        private void ComputeFilterCoefficients()
        {
            // Worked value at 48000 Hz: pi·200/48000 ≈ 0.013090, and its tangent is ≈ 0.013091.
            var dTan = Math.Tan(3.141592653589793 * (200.0 / m_nSampleRate));
            // With dTan ≈ 0.013091, A = −0.986909 / 1.013091 ≈ −0.974157 and B0 = 1 / 1.013091 ≈
            // 0.987078. B1 = −B0 makes the numerator sum to zero, so the section has zero gain at
            // DC.
            m_dFirstOrder200A = (dTan - 1.0) / (1.0 + dTan);
            m_dFirstOrder200B0 = 1.0 / (1.0 + dTan);
            m_dFirstOrder200B1 = -m_dFirstOrder200B0;
            // Shared denominator t² + √2·t + 1; at 48000 Hz it is ≈ 1 + 0.018514 + 0.000171 =
            // 1.018685.
            var dNorm = Math.Sqrt(2.0) * dTan + Math.Pow(dTan, 2) + 1.0;
            var dA2 = Math.Pow(dTan, 2) + 1.0 - Math.Sqrt(2.0) * dTan;
            var dA1 = (Math.Pow(dTan, 2) - 1.0) * 2.0;

            // The numerator B0, −2·B0, B0 also sums to zero. At 48000 Hz: B0 ≈ 0.981658, B1 ≈
            // −1.963316, A1 ≈ −1.999657 · 0.981658 ≈ −1.962979, A2 ≈ 0.981657 · 0.981658 ≈
            // 0.963651.
            m_dSecondOrderB0 = 1.0 / dNorm;
            m_dSecondOrderB1 = -2.0 * m_dSecondOrderB0;
            m_dSecondOrderB2 = m_dSecondOrderB0;
            m_dSecondOrderA1 = dA1 * m_dSecondOrderB0;
            m_dSecondOrderA2 = dA2 * m_dSecondOrderB0;

            // dTan is reused for 400 Hz. At 48000 Hz tan ≈ 0.026186, giving A ≈ −0.948965 and B0 ≈
            // 0.974482.
            dTan = Math.Tan(3.141592653589793 * (400.0 / m_nSampleRate));
            m_dFirstOrder400A = (dTan - 1.0) / (1.0 + dTan);
            m_dFirstOrder400B0 = 1.0 / (1.0 + dTan);
            m_dFirstOrder400B1 = -m_dFirstOrder400B0;
            // Three independent exact-equality checks; any other rate leaves all nine per-rate
            // fields at their previous values, which are zero on a fresh instance. The
            // whole-sample constants scale with rate, for example 336/32000 = 504/48000 = 0.0105.
            if (m_nSampleRate == 32000)
            {
                m_dDelaySamples1 = 336;
                m_dDelaySamples2 = 128;
                m_dDelaySamples3 = 320;
                m_dDelaySamples4 = 0;
                m_dDelaySamples5 = 288;
                m_dDelaySamples6 = 32;
                m_dDelaySamples7 = 352;
                m_dClGain = 0.00228881835937497;
                m_dLowGain = 8.8493223048e-05;
            }
            // At 44100 Hz the constants are the same proportions rounded to whole numbers, for
            // example 0.0105 · 44100 = 463.05 becomes 463.
            if (m_nSampleRate == 44100)
            {
                m_dDelaySamples1 = 463;
                m_dDelaySamples2 = 176;
                m_dDelaySamples3 = 441;
                m_dDelaySamples4 = 0;
                m_dDelaySamples5 = 397;
                m_dDelaySamples6 = 44;
                m_dDelaySamples7 = 485;
                m_dClGain = 0.00315427780151363;
                m_dLowGain = 6.4212769558639e-05;
            }
            // m_dClGain here is 1.5 times the 32000 Hz value, in step with the rate. m_dLowGain
            // goes the other way: 5.8995e-05 · 48000 ≈ 8.8493e-05 · 32000 ≈ 2.832.
            if (m_nSampleRate == 48000)
            {
                m_dDelaySamples1 = 504;
                m_dDelaySamples2 = 192;
                m_dDelaySamples3 = 480;
                m_dDelaySamples4 = 0;
                m_dDelaySamples5 = 432;
                m_dDelaySamples6 = 48;
                m_dDelaySamples7 = 528;
                m_dClGain = 0.00343322753906246;
                m_dLowGain = 5.8995482032011e-05;
            }
        }

        /// <summary>
        /// Fills the four gains and the rear correction from a table keyed first on the variant
        /// string, then on the rate, then on the position value. It must run after Compute has read
        /// the inputs.
        /// </summary>
        private void ComputeLfeGains()
        {
            // Comparisons are exact and case-sensitive. An unrecognised variant, including the
            // constructor's empty string, leaves all five fields unchanged.
            string str = m_sLfePosVariant;
            if (str == "Dual Mid-Front LFE")
            {
                m_dLinkMixValue = 1.0;
                m_dEffectLevel = 0.0;
                m_dToSurroundValue = 0.158489319246;
                m_dFromSurroundValue = 0.316277660168;
                // The rear corrections scale with the rate. For 120 Hz here: 160 at 32000, 240 at
                // 48000 (both rate · 0.005), and 221 at 44100, where 220.5 is rounded up.
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 160;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 960;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 221;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1323;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 240;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1440;
                    }
                }
                // Each variant branch returns after its table, so at most one variant's values are
                // applied per call.
                return;
            }
            // In this variant each 30 Hz correction is five times the 120 Hz one, for example 1600
            // = 5 · 320.
            if (str == "Dual Front LFE")
            {
                m_dLinkMixValue = 0.707945784384;
                m_dEffectLevel = 0.158489319246;
                m_dToSurroundValue = 0.25118864315;
                m_dFromSurroundValue = 0.501187233627;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 320;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1600;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 441;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2205;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 480;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2400;
                    }
                }
                return;
            }
            // These gains and rear corrections are identical to those of "Single-Ch Center-Front
            // and Back LFE".
            if (str == "Dual Center LFE")
            {
                m_dLinkMixValue = 0.501187233627;
                m_dEffectLevel = 0.354813389233;
                m_dToSurroundValue = 0.501187233627;
                m_dFromSurroundValue = 0.707945784384;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 640;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 882;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2646;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 960;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2880;
                    }
                }
                return;
            }
            // Its rear corrections are the same as those of "Single-Ch Front LFE" and "Single-Ch
            // Center and Front LFE".
            if (str == "Center and Front LFE")
            {
                m_dLinkMixValue = 0.707945784384;
                m_dEffectLevel = 0.501187233627;
                m_dToSurroundValue = 0.25118864315;
                m_dFromSurroundValue = 0.707945784384;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 160;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1280;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 221;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1764;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 240;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                return;
            }
            // Same four gains as "Dual Mid-Front LFE", but the rear corrections equal those of
            // "Dual Front LFE".
            if (str == "Single-Ch Mid-Front LFE")
            {
                m_dLinkMixValue = 1.0;
                m_dEffectLevel = 0.0;
                m_dToSurroundValue = 0.158489319246;
                m_dFromSurroundValue = 0.316277660168;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 320;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1600;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 441;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2205;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 480;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2400;
                    }
                }
                return;
            }
            // Same four gains as "Dual Front LFE", but with the smaller rear corrections of
            // "Center and Front LFE".
            if (str == "Single-Ch Front LFE")
            {
                m_dLinkMixValue = 0.707945784384;
                m_dEffectLevel = 0.158489319246;
                m_dToSurroundValue = 0.25118864315;
                m_dFromSurroundValue = 0.501187233627;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 160;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1280;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 221;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1764;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 240;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                return;
            }
            // The only variant with to- and from-surround gains that appear nowhere else in the
            // table.
            if (str == "Single-Ch Center LFE")
            {
                m_dLinkMixValue = 0.316277660168;
                m_dEffectLevel = 0.421696503428;
                m_dToSurroundValue = 0.334965439157;
                m_dFromSurroundValue = 0.668343917568;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 320;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 441;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2646;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 480;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2880;
                    }
                }
                return;
            }
            // Effect level is zero here, as in the two Mid-Front variants.
            if (str == "Single-Ch Center and Front LFE")
            {
                m_dLinkMixValue = 0.707945784384;
                m_dEffectLevel = 0.0;
                m_dToSurroundValue = 0.501187233627;
                m_dFromSurroundValue = 0.316277660168;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 160;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1280;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 221;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1764;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 240;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                return;
            }
            // Its 30 Hz corrections are three times the 120 Hz ones, for example 960 = 3 · 320.
            if (str == "Single-Ch Front and Back LFE")
            {
                m_dLinkMixValue = 0.421696503428;
                m_dEffectLevel = 0.501187233627;
                m_dToSurroundValue = 0.25118864315;
                m_dFromSurroundValue = 0.707945784384;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 320;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 960;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 441;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1323;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 480;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1440;
                    }
                }
                return;
            }
            // The last check has no return because nothing follows it; an unmatched variant falls
            // through with no change.
            if (str == "Single-Ch Center-Front and Back LFE")
            {
                m_dLinkMixValue = 0.501187233627;
                m_dEffectLevel = 0.354813389233;
                m_dToSurroundValue = 0.501187233627;
                m_dFromSurroundValue = 0.707945784384;
                if (m_nSampleRate == 32000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 640;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 1920;
                    }
                }
                if (m_nSampleRate == 44100)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 882;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2646;
                    }
                }
                if (m_nSampleRate == 48000)
                {
                    if (m_sLfePosValue == "120 Hz")
                    {
                        m_dRearGainCorrection = 960;
                    }
                    if (m_sLfePosValue == "30 Hz")
                    {
                        m_dRearGainCorrection = 2880;
                    }
                }
            }
        }
        #endregion
        #region Lifecycle Management
        /// <summary>
        /// Construct a new object of type ZendaTix
        /// </summary>
        public ZendaTix()
        {
            //-= Initialize any member variables as needed
            m_sLfePosVariant = string.Empty;
            // Empty strings match no variant or position value, so a Compute call without those
            // inputs changes no LFE gains.
            m_sLfePosValue = string.Empty;
            // Default rate used until a Sample_rate parameter is read. It is not one of the three
            // rates the tables test, so only the tan-based coefficients depend on it.
            m_nSampleRate = 44000;
        }
        #endregion
    }
}
