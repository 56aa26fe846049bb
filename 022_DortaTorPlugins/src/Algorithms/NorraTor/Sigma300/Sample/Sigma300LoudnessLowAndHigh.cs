/*
 * Emits the Sigma300 script for the low-and-high loudness block, together with constant metadata:
 * block processing, a display name and version 1.0.0.0. The explicit Code getter expects four pin
 * definitions, and all four become interface targets. Two per-side loops pair pin i with pin i +
 * 2, for the _LF side (i = 0) and the _RF side (i = 1). Each loop writes its parameter block
 * twice, once per side, and tags the names with the side suffix so the two copies do not collide.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// The class is sealed with no fields; Uid and _pinDefinitions are read from the base class
    /// whenever the script is built.
    /// </summary>
    public sealed class Sigma300LoudnessLowAndHigh : LoudnessLowAndHigh, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// The name is a constant with no Uid, shared by every instance.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300 - Pellalix LoudnessLowAndHigh";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// This getter is only reachable through an ISigma300Algorithm reference. A fresh
        /// StringBuilder is made on each read, so the text reflects the current Uid and pins.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                System.Text.StringBuilder st = new System.Text.StringBuilder();
                // These side suffixes are indexed by the loop counter below: index 0 gives _LF and
                // index 1 gives _RF. Both loops run i from 0 to 1, matching the two entries.
                List<string> lfRf = new List<string>();
                lfRf.Add("_LF");
                lfRf.Add("_RF");

                st.AppendLine("DEFINE { PellalixOperationalTest_MonoGlobal_MOD_IDX } = " + Uid);
                // The four interface lines are fixed. Fewer than four pin definitions makes this
                // indexing throw before anything is returned.
                st.AppendLine("INTERFACE TARGET @${MOD_" + Uid + _pinDefinitions[0].Name + "}$");
                st.AppendLine("INTERFACE TARGET @${MOD_" + Uid + _pinDefinitions[1].Name + "}$");
                st.AppendLine("INTERFACE TARGET @${MOD_" + Uid + _pinDefinitions[2].Name + "}$");
                st.AppendLine("INTERFACE TARGET @${MOD_" + Uid + _pinDefinitions[3].Name + "}$");


                st.AppendLine($"MODULE_INSTANCE  {Uid}");

                st.AppendLine("HTML    ");
                st.AppendLine("HTML <h4>Important: Parameter and Status RAM locations are valid only after code download.</h4>");
                st.AppendLine("PARAM_RAM   $            FS_Hz    DEFAULT:    48000   NAME: Sampling Frequency");
                st.AppendLine("PARAM_RAM   $          Overall_Noise_Control    SLIDER:    0.0   0.0   1.0    0.1    0.1    1.0    NAME: Overall_Noise_Control ");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("HTML    ");
                st.AppendLine("HTML <h2>High-Frequency Distortion Mitigation:</h2>");
                st.AppendLine("");
                st.AppendLine("HTML     ");
                // The high-frequency block writes three drc_high_ctrl parameters per side, so i =
                // 1 yields names such as drc_high_ctrl_xthr_RF.
                for (int i = 0; i < 2; i++)
                {
                    st.AppendLine("HTML    ");
                    st.AppendLine("HTML <h4>High Frequency Noise Control " + lfRf[i] + "</h4>");
                    st.AppendLine("PARAM_RAM   $			drc_high_ctrl_xthr" + lfRf[i] + "       DEFAULT:     -40  NAME: drc_high_ctrl_xthr");
                    st.AppendLine("PARAM_RAM   $			drc_high_ctrl_m1" + lfRf[i] + "         DEFAULT:     1    NAME: drc_high_ctrl_m1");
                    st.AppendLine("PARAM_RAM   $			drc_high_ctrl_c1" + lfRf[i] + "         DEFAULT:     0    NAME: drc_high_ctrl_c1");
                    st.AppendLine("HTML     ");
                }

                // These THD parameters come after the loop and carry no side suffix, so they
                // appear only once.
                st.AppendLine("PARAM_RAM   $			THD_C2_RPN_Threshold DEFAULT:     0.05 NAME: THD_C2_RPN_Threshold");
                st.AppendLine("PARAM_RAM   $			THD_C2_RPN_ms        DEFAULT:     0.01 NAME: THD_C2_RPN_ms");
                st.AppendLine("PARAM_RAM   $			THD_C3_RPN_Threshold DEFAULT:     0.05 NAME: THD_C3_RPN_Threshold");
                st.AppendLine("PARAM_RAM   $			THD_C3_RPN_ms        DEFAULT:     0.01 NAME: THD_C3_RPN_ms");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("");
                st.AppendLine("HTML    ");
                st.AppendLine("HTML <h2>Low-frequency noise mitigation (bass modulation features):</h2>");
                // The parameter and status names in the body carry the side suffix as well, so
                // each side has its own name.
                for (int i = 0; i < 2; i++)
                {
                    st.AppendLine("HTML <h4>Low Frequency Noise Control " + lfRf[i] + "</h4>");
                    // Pin i is written before the side's parameters and pin i + 2 after them, so
                    // _LF gets pins 0 and 2 and _RF gets pins 1 and 3.
                    st.AppendLine("PARAM_RAM   $			" + Uid + _pinDefinitions[i].Name + "       DEFAULT:	0");
                    st.AppendLine("PARAM_RAM   $			EN_DynHPF_MIXER" + lfRf[i] + "      DEFAULT:     0    NAME: Enable_Dynamic_HPF");
                    st.AppendLine("PARAM_RAM   $			Gain_Dynamic_HPF" + lfRf[i] + "     DEFAULT:     1    NAME: Dynamic_HPF_Ratio");
                    st.AppendLine("STATUS_RAM  $			Bass_Volume_Ctrl" + lfRf[i] + "       DEFAULT:     1    NAME: Bass_Volume_Ctrl");
                    st.AppendLine("PARAM_RAM   $			EN_AGC_BM" + lfRf[i] + "         DEFAULT:     0    NAME: Enable_AGC_BM");
                    st.AppendLine("STATUS_RAM  $			GAIN_AGC_BM_RMS" + lfRf[i] + "   DEFAULT:     0    NAME: RMS_Bass_Level");
                    // This status name has no suffix, so it is written only on the first pass to
                    // keep a single entry.
                    if (i == 0)
                    {
                        st.AppendLine("STATUS_RAM  $			LF_Spk_Noise_Assessment  DEFAULT:     0    NAME: LF_Spk_Noise_Assessment");
                    }
                    st.AppendLine("STATUS_RAM  $			Bass_gain_dB" + lfRf[i] + "      DEFAULT:     0    NAME: Bass_gain_dB");
                    st.AppendLine("STATUS_RAM  $			DRC_LOW_gain_dB" + lfRf[i] + "   DEFAULT:     0    NAME: DRC_LOW_gain_dB");
                    st.AppendLine("STATUS_RAM  $			LF_DRC_Total_dB" + lfRf[i] + "   DEFAULT:     0    NAME: LF_DRC_Total_dB");
                    st.AppendLine("");
                    st.AppendLine("");
                    // This closes the side's block; no DEFAULT or NAME follows the Uid-plus-pin
                    // name.
                    st.AppendLine("PARAM_RAM   $" + Uid + _pinDefinitions[i + 2].Name);
                }
                st.AppendLine(""); // # Intentionally left blank to have extra line space
                return st.ToString();
            }
        }
        /// <summary>
        /// Returns false for every instance, unlike the other two Sigma300 classes here.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// The constructor is empty; the pin definitions and Uid are left to the base class.
        /// </summary>
        public Sigma300LoudnessLowAndHigh()
        {
        }
    }
}
