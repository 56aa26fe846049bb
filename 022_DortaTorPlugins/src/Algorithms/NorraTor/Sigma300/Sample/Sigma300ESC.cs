/*
 * Produces the Sigma300 script for the enhanced stereo capture block, alongside constant metadata:
 * block processing, a display name and version 1.0.0.0. The explicit ISigma300Algorithm.Code
 * getter walks PinDefinitions once. It writes an interface-target line for every pin and sorts the
 * Uid-prefixed pin names into target and non-target lists, keeping pin order. It then writes a
 * module-instance line and a fixed run of parameter and HTML lines. The first two targets and the
 * first two non-target pins are inserted at set places in that run. The text is rebuilt on every
 * read from the current Uid and pins.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// The class is sealed and has no fields; everything the script needs comes from base members
    /// read when Code runs.
    /// </summary>
    public sealed class Sigma300ESC : EnhancedStereoCapture, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// The name is a constant without the Uid, shared by all instances.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300 - Pellalix ESC";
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
        /// This getter is only reachable through an ISigma300Algorithm reference. Lines are added
        /// with AppendLine, so each one ends with Environment.NewLine.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                System.Text.StringBuilder st = new System.Text.StringBuilder();
                st.AppendLine("DEFINE { PellalixOperationalTest_MonoGlobal_MOD_IDX } = " + Uid);
                List<string> targets = new List<string>();
                List<string> constantPins = new List<string>();

                // Every pin gets an interface line, whether or not it is a target; only the list
                // it lands in depends on IsTarget. For example, pins in the order A (target), B, C
                // (target), D give targets [UidA, UidC] and constantPins [UidB, UidD].
                foreach (var pinDefinition in PinDefinitions)
                {
                    // Uid and the pin name are joined with no separator, the same form used later
                    // in the PARAM_RAM lines.
                    System.String pinName = Uid + pinDefinition.Name.ToString();
                    st.AppendLine("INTERFACE TARGET @${MOD_" + pinName + "}$");
                    if(pinDefinition.IsTarget)
                    {
                        targets.Add(pinName);
                    } else
                    {
                        constantPins.Add(pinName);
                    }
                }


                st.AppendLine($"MODULE_INSTANCE  {Uid}");


                st.AppendLine("PARAM_RAM   $            FS_Hz    DEFAULT:    48000   NAME: Sampling Frequency");
                st.AppendLine("HTML     ");
                st.AppendLine("HTML <h1>Important: Parameter and Status RAM Locations Are Only Valid after code dowload. </h1>");

                st.AppendLine("HTML     ");
                st.AppendLine("HTML <h4>Spk Thermal Configuration:</h4> ");
                st.AppendLine("PARAM_RAM   $            Spk_Thermal_Limiter       SLIDER:       0.0    0.0    1.0    1.0    0.1    1.0 NAME: Spk_Thermal_Limiter ");
                st.AppendLine("PARAM_RAM   $            Spk_Thermal_Revision       DEFAULT:       96   NAME: Spk_Thermal_Revision ");
                st.AppendLine("HTML     ");
                st.AppendLine("");
                st.AppendLine("HTML <h4>Tweeter Config:</h4> ");
                st.AppendLine("PARAM_RAM   $            tweeter_mon         DEFAULT:       0   NAME: tweeter_mon ");
                st.AppendLine("PARAM_RAM   $            Tweet_Thr         DEFAULT:       0.01   NAME: Tweet_Thr ");
                st.AppendLine("PARAM_RAM   $            Tweet_Attack         DEFAULT:       0.05   NAME: Tweet_Attack ");
                st.AppendLine("PARAM_RAM   $            Tweet_Release         DEFAULT:       0.05   NAME: Tweet_Release ");
                st.AppendLine("PARAM_RAM   $            Tweet_status         DEFAULT:       0   NAME: Tweet_status ");
                st.AppendLine("HTML     ");

                // Only the first two target pins get parameter lines; any further targets get only
                // their interface line. Fewer than two targets makes the List indexer throw
                // ArgumentOutOfRangeException.
                st.AppendLine("PARAM_RAM   $" + targets[0] + "       DEFAULT:	0");
                st.AppendLine("PARAM_RAM   $" + targets[1] + "       DEFAULT:	0");

                st.AppendLine("HTML <h4>Enable and set Rub & Buzz audability:</h4> ");
                st.AppendLine("PARAM_RAM   $            R_N_B_Level_Ctrl       DEFAULT:      0.6    NAME: R&B_Control ");
                st.AppendLine("PARAM_RAM   $            R&B_Buzz       DEFAULT:      0   NAME: R&B_Buzz ");
                st.AppendLine("PARAM_RAM   $            Sine_Freq_Buzz       DEFAULT:      10500   NAME: Sine_Freq_Buzz ");
                st.AppendLine("PARAM_RAM   $          Sine_level_Buzz     SLIDER:  0.0  1.0  0.1      NAME: Sine_level");
                st.AppendLine("PARAM_RAM   $            Sine_Buzz       DEFAULT:      0   NAME: Sine_Buzz ");
                st.AppendLine("PARAM_RAM   $            Random_Noise_level_Buzz       DEFAULT:      0    NAME: Random_Noise_level_Buzz ");
                st.AppendLine("PARAM_RAM   $            Random_Noise_Buzz       DEFAULT:      0    NAME: Random_Noise_Buzz ");

                st.AppendLine("HTML     ");
                st.AppendLine("HTML <h4>Performance Metrics:</h4> ");
                st.AppendLine("PARAM_RAM   $            logic_feed         DEFAULT:       0   NAME: logic_feed ");
                st.AppendLine("PARAM_RAM   $            Overtemp_Detection         DEFAULT:       0   NAME: Overtemp_Detection ");

                st.AppendLine("HTML     ");
                st.AppendLine("HTML <h4>Performance Limiter:</h4> ");
                st.AppendLine("PARAM_RAM   $            oversampling_feed       DEFAULT:       0   NAME: oversampling_feed ");
                st.AppendLine("PARAM_RAM   $            Tcoil_estimate       DEFAULT:       0   NAME: Tcoil_estimate ");
                st.AppendLine("PARAM_RAM   $            mechanical_drive_threshold       DEFAULT:       0    NAME: mechanical_drive_threshold ");

                // The first non-target pin gets a _high_thr suffix and the second a _low_thr
                // suffix, each written as a slider. Fewer than two non-target pins makes this
                // indexing throw.
                st.AppendLine("PARAM_RAM   $"+constantPins[0]+"_high_thr       SLIDER:      0.8    0.0    1.0   0.1   0.1    1.0");
                st.AppendLine("PARAM_RAM   $            Xthr       DEFAULT:       0   NAME: Xthr");
                st.AppendLine("PARAM_RAM   $"+constantPins[1]+"_low_thr       SLIDER:       -0.8	  -1.0   0.0   0.1   0.1    1.0");

                st.AppendLine(""); // # Intentionally left blank to have extra line space

                // The whole text is returned at once and nothing is cached, so changes to Uid or
                // the pins show on the next read.
                return st.ToString();
            }
        }

        /// <summary>
        /// Returns true for every instance.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The constructor is empty; Uid and PinDefinitions are left to the base class.
        /// </summary>
        public Sigma300ESC()
        {
        }
    }

}
