using System;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sigma300.Sample
{
    /// <summary>
    /// The class declares no fields of its own, so every value it reports is either a constant or
    /// is read from base members when asked for.
    /// </summary>
    public sealed class Sigma300DynamicBassBoostMono : DynamicBassBoostMonoAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType
        {
            get
            {
                return EProcessingType.Block;
            }
        }

        /// <summary>
        /// The name is a constant with no Uid in it, so several instances share one name; only the
        /// generated script tells them apart.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Sigma300 - Pellalix DynamicBassBoostMono";
            }
        }

        /// <summary>
        /// A new Version object is built on each read, so two reads compare equal by value but not
        /// by reference.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Like Name, this string carries no Uid, and every instance reports the same reference.
        /// </summary>
        public override string ComputeReference
        {
            get
            {
                return "Raldaren_Sigma300_Pellalix_Mono_Global";
            }
        }

        /// <summary>
        /// This is an explicit interface implementation, so the script can only be reached through
        /// an ISigma300Algorithm reference, not through the class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Each ArrayList entry is one script line, in output order. Uid is joined to a pin
                // name with no separator: with a Uid of 7 and a first pin named In, the interface
                // line reads INTERFACE TARGET @${MOD_7In}$. The two bare PARAM_RAM lines reuse
                // those same Uid-plus-name strings. The 26 empty strings before EndInstance are
                // list entries like any other. Indexing needs at least two pin definitions, or the
                // read throws.
                return ArrayListToString(
                        new System.Collections.ArrayList()
                        {
                           //; # Set Algorithm address and Include file
                           "DEFINE { PellalixOperationalTest_MonoGlobal_MOD_IDX } = " + Uid,

                           //; #User description
                           "AUTODOC $ Parameter $ STEREO",

                           //; # Specify Block Size (mandatory)
                           "$IN_TSK_LEN = 32",
                           "",
                           "",

                           // # Specify Flexible Pin connections
                           "INTERFACE TARGET @${MOD_"+Uid+_pinDefinitions[0].Name+"}$",
                           "INTERFACE TARGET @${MOD_"+Uid+_pinDefinitions[1].Name+"}$",

                           //; # Specify ASM file (mandatory)
                           "StartInstance",

                           string.Format("MODULE_INSTANCE  {0}", Uid),

                           // ; # Stereo: Global Parameters
                           "PARAM_RAM   $            FS_Hz    DEFAULT:    48000   NAME: Sampling Frequency",
                           "HTML   <h1> Important: Parameter and Status RAM locations are valid only after code download.</h1>",
                           "",
                           "HTML   <h2>Performance Metrics:</h2>",
                           "PARAM_RAM   $            Spk_Detect_Threshold   DEFAULT:       -21    NAME: Spk_Detect_Threshold",
                           "",
                           "PARAM_RAM   $            Spk_detect_Tau         DEFAULT:       0.04   NAME: Spk_detect_Tau",
                           "",
                           "PARAM_RAM   $            Spk_detect         DEFAULT:       0   NAME: Spk_detect",
                           "PARAM_RAM   $            Spk_detect_AutoReset         DEFAULT:       0   NAME: Spk_detect_AutoReset",
                           "PARAM_RAM   $            SPK_Temp_Estimation         DEFAULT:      25    NAME: Estimated Temp",
                           "",
                           "",
                           "PARAM_RAM   $            Tweeter_Status       DEFAULT:      0    NAME: Tweeter_Status",
                           "HTML   <h2>Performance Limiter:</h2>",
                           "PARAM_RAM   $            Limiter_Drive_Threshold       DEFAULT:      0    NAME: Limiter_Drive_Threshold",
                           "PARAM_RAM   $            Tcoil_Est       DEFAULT:      0    NAME: Tcoil_Est",
                           "HTML     ",
                           "",
                           "PARAM_RAM   $            Limiter_Drive_Thr       DEFAULT:      0    NAME: Limiter_Drive_Thr",
                           "PARAM_RAM   $            Limiter_Drive_X1       DEFAULT:      100   NAME: Limiter_Drive_X1",
                           "PARAM_RAM   $            Limiter_Drive_Y1       DEFAULT:      100    NAME: Limiter_Drive_Y1",
                           "PARAM_RAM   $            Limiter_Drive_X2       DEFAULT:      200    NAME: Limiter_Drive_X2",
                           "PARAM_RAM   $            Limiter_Drive_Y2       DEFAULT:      100    NAME: Limiter_Drive_Y2",
                           "HTML     ",
                           "",
                           "PARAM_RAM   $            Limiter_Drive_Xthr       DEFAULT:      0    NAME: Limiter_Drive_Xthr",
                           "",
                           "HTML   <h2>Rub & Buzz - Enable and set audability:</h2>",
                           "PARAM_RAM   $            R&B_Audability       DEFAULT:      0.5    NAME: R&B_Audability ",
                           "PARAM_RAM   $            R&B_Threshold_Test       DEFAULT:      1.0    NAME: R&B_Threshold_Test",
                           "HTML     ",
                           "PARAM_RAM   $          Random_Noise    SLIDER:  0   1  0.01  0    NAME: Random_Noise",
                           "PARAM_RAM   $            Random_Noise_ONOFF       DEFAULT:      0    NAME: Random_Noise_ONOFF",
                           "HTML   <h2>Performance Limiter - PL_LTM3:</h2> ",
                           "HTML     ",
                           "",
                           "PARAM_RAM   $            LL3_ENABLE       DEFAULT:      0.0    NAME: LL3_ENABLE",
                           "PARAM_RAM   $            LL3_Thr       DEFAULT:      0.0   NAME: LL3_Thr",
                           "HTML   <h2>Performance Limiter - PL_LL3:</h2> ",
                           "PARAM_RAM   $            PL_LL3_X1       DEFAULT:      0.0    NAME: PL_LL3_X1",
                           "PARAM_RAM   $" + Uid + _pinDefinitions[0].Name,
                           "PARAM_RAM   $            PL_LL3_Y1       DEFAULT:      0.0    NAME: PL_LL3_Y1",
                           "PARAM_RAM   $            PL_LL3_X2       DEFAULT:      0.0    NAME: PL_LL3_X2",
                           "PARAM_RAM   $            PL_LL3_Y2       DEFAULT:      0.0    NAME: PL_LL3_Y2",
                           "PARAM_RAM   $            PL_LL3_Xthr       DEFAULT:      0.0    NAME: PL_LL3_Xthr",
                           "HTML   <p>fixed value from LL3 algorithm, to be used later for Multi-Profile.</p>",
                           "PARAM_RAM   $" + Uid + _pinDefinitions[1].Name,
                           "", "", "", "", "", "", "", "", "", "", "", "", "",
                           "", "", "", "", "", "", "", "", "", "", "", "", "",

                           "EndInstance",
                            "", // # Intentionally left blank to have extra line space
                        });
            }
        }

        /// <summary>
        /// Returns true for every instance; no field or setter stands behind it.
        /// </summary>
        public bool DebugVisible
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The constructor is empty; Uid and the pin definitions read by Code come entirely from
        /// the base class.
        /// </summary>
        public Sigma300DynamicBassBoostMono()
        {
        }
    }

}
