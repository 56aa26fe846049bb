/*
 * Generates the firmware text for a block-processed log sweep source with seamless reset, built on
 * the switch variant of the linear sweep base and filed under the composite sources tree. The Code
 * getter emits, in order, a module define, a register multi-write, an assembly block that sets one
 * bit for this instance, a multi-write of start values, and a block of #define lines that map
 * per-pin names onto parameter symbols. Names are keyed on Uid and the name of output pin 0, while
 * the mapped symbols are built from ES2Path and the Name logSweepContSwitch. ComputeReference,
 * Caption and the LogContInput name prefix match those of Sigma300LogSweepContInput.
 */
using System;
using System.Collections;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    //----------------------------------------------------------------------------
    //  Log sweep with seamless reset
    //----------------------------------------------------------------------------
    sealed public class Sigma300LogSweepContSwitch : LinearSweepSwitchAlgorithm, ISigma300Algorithm
    {
        #region Algorithm Overrides - Compute Group Methods
        //---------------------------------------------------------------------
        override public EProcessingType ProcessingType { get { return EProcessingType.Block; } }

        // Computation reference that will be referenced in the generated firmware code
        override public string ComputeReference
        {
            // The getter returns a constant, so every instance points to the same compute entry
            // regardless of Uid or pins. What varies per instance is only the Uid-keyed text that
            // Code produces, so two switch instances share this entry and are separated by their
            // generated names.
            get
            {
                // This is the same compute entry string that Sigma300LogSweepContInput returns.
                // The two classes therefore share one compute entry and are distinguished by the
                // code text they generate: the bit value in the assembly block, the pin direction
                // used in names, and the Name used in parameter symbols.
                return "computeLogSweepContInput";
            }
        }
        #endregion

        #region Algorithm Overrides - Summary Group Methods
        //---------------------------------------------------------------------
        /// <summary>
        /// Name is a unique identifier among all algorithms that will be used to locate the
        /// appropriate algorithm.
        /// </summary>
        override public string Name { get { return "logSweepContSwitch"; } }   //  Avoid spaces in this name

        /// <summary>
        /// Version number is the version number of this algorithm.
        /// </summary>
        override public Version VersionNumber { get { return new Version(1, 0, 0, 0); } }

        /// <summary>
        /// The caption text is the same as the one Sigma300LogSweepContInput returns, so in any
        /// list that shows captions the two algorithms look alike; Name, logSweepContSwitch here,
        /// is what keeps them apart for lookup.
        /// </summary>
        override public string Caption { get { return "Log Sweep with Reset - Input"; } }

        /// <summary>
        /// An empty string is returned, so this algorithm names no default expanded UI.
        /// </summary>
        override public string DefaultExpandedUiReference { get { return string.Empty; } }

        /// <summary>
        /// Location within the algorithm tree to locate this algorithm
        /// </summary>
        override public string TreeHierarchy { get { return ISigma300Algorithm.TREE_COMPOSITE_SOURCES; } }

        /// <summary>
        /// The text comes from the shared ISigma300Algorithm.DESCRIPTION_LOG_SWEEP constant, which
        /// the input class also returns, so a change to that constant changes the description of
        /// both algorithms.
        /// </summary>
        override public string Description { get { return ISigma300Algorithm.DESCRIPTION_LOG_SWEEP; } }
        #endregion

        #region Algorithm Overrides - Code Group Methods
        //---------------------------------------------------------------------
        // Gets the Code for this algorigthm
        string ISigma300Algorithm.Code
        {
            // Code is an explicit interface member, reachable only through an ISigma300Algorithm
            // reference, and rebuilds its list on every read. Uid must parse as a decimal Int32,
            // since int.Parse with NumberStyles.Integer throws otherwise, and
            // GetPin(EDirection.OUTPUT, 0) is called once per name, so output pin 0 must exist.
            // The assembly block uses bit 2 * Uid: for Uid "1", 2 << 2 = 8 gives 0x8 and 1 << 2 =
            // 4 gives 0x4; for Uid "3" the values are 0x80 and 0x40. Where the input class writes
            // 3 into that field, this class writes 1.
            get
            {
                // Generate core sweep code
                ArrayList codeString = new ArrayList()
                {
                    // Define the module
                    string.Format("# define MOD_LOG_CONT_SWEEP_INPUT_{0}", Uid),

                    // Multi-write the registers
                    "MULTIWRITE_START(MOD_LOG_CONT_SWEEP_INPUT_" + Uid + "_START)",
                    "D1F_PVDD_INDEPENDENT, D22_IREG_ADDR, 0x31A4",
                    "D1F_PVDD_INDEPENDENT, D22_IREG_DATA, 0x4024",
                    "D1F_PVDD_INDEPENDENT, D22_IREG_ADDR, 0x31A4",
                    "D1F_PVDD_INDEPENDENT, D22_IREG_DATA, 0x4024",
                    "MULTIWRITE_END",

                    // Output enable the required APs
                    "ASM_START",
                    "asm(\"DEFTBL_ON\");",
                    "asm(\"SWCLR 0, @CORE.PVDD_bypass, @CONST.CLEAR, 0x" + (2 << (2 * int.Parse(Uid, System.Globalization.NumberStyles.Integer))).ToString("X") + ", @PM.DW0;\");",
                    "asm(\"SWRW 0, @CORE.OUTPUT_BITSWITCH_13_0, @PM.DW0, @CONST.MERGE, 0x" + (1 << (2 * int.Parse(Uid, System.Globalization.NumberStyles.Integer))).ToString("X") + ";\");",                   
                    "asm(\"DEFTBL_OFF\");",
                    "ASM_END",

                    // Multi-write the parameters
                    "MULTIWRITE_START(MOD_LOG_CONT_SWEEP_INPUT_" + Uid + "_INIT)",
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Mute_adr, 0.000000000",     // Mute_adr
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_content_non_mute, 0.500000",     // content_non_mute
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Init, 0.000000",     // Init
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_last_Init, 0.000000",     // last_Init
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im, 0.000000",     // Im
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_time_cnt, 0.000000",     // time_cnt
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f1_sqrt_precomp, 0.012500",     // f1_sqrt_precomp
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_RampLength, 500.000000",     // RampLength
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_max, 0.500000",     // max
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_torntt, 2.025806",     // torntt
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done1, 0.000000",     // mute_done1
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done2, 0.000000",     // mute_done2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage1, 0.000000",     // reset_del_stage1
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage2, 0.000000",     // reset_del_stage2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage3, 0.000000",     // reset_del_stage3
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done2_fall, 0.000000",     // mute_done2_fall
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_use_last_Init, 1.000000",     // use_last_Init
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_new_Init, 0.000000",     // new_Init
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Poly_A, 0.000000",     // Poly_A
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Poly_B, 0.000000",     // Poly_B
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_sample_cnt, 0.000000",     // sample_cnt
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_cnt, 0.000000",     // reset_del_cnt
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_rstr_gain_ct, 1.000000",     // rstr_gain_ct
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_p_count, null",     // pcount
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f12_decay, 0.999023",     // f12_decay
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn, 0.240100",     // Vn
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn2, 0.960400",     // Vn2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f1_sqrt, 0.155000",     // f1_sqrt
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vp, 0.000000",     // Vp
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vp2, 0.000000",     // Vp2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn2_Vp2, 0.960400",     // Vn2_Vp2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_rand_mute_dur, 0.000000",     // rand_mute_dur
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im_limit, 3.981090",     // Im_limit
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im_limit_neg, -3.981090",     // Im_limit_neg
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Pol_sel1, 0",     // Pol_sel1
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Pol_sel2, -1",     // Pol_sel2
                    "D1F_PVDD_INDEPENDENT, LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_poly_select, -1",     // poly_select
                    "MULTIWRITE_END"
                };

                // The define block is appended after the first list, so the #define lines come
                // after the multi-write entries that use the same names. Each maps LogContInput +
                // Uid + output pin name + suffix onto parameter + ES2Path + var + Name + LogAlgo_
                // + suffix; with Uid "2" and an output pin named Y, LogContInput2Y_Vn maps to a
                // symbol ending in varlogSweepContSwitchLogAlgo_Vn. The left-hand names share the
                // LogContInput prefix with the input class, so across the two classes they stay
                // distinct only through Uid and pin name. The _p_count name maps to
                // LogAlgo_pcount.
                codeString.AddRange(new ArrayList()
                {
                    // Define the Ram/Flash addresses for the algorithm
                    string.Format("# define MOD_LOG_CONT_SWEEP_INPUT_{0}", Uid),

                    // Common definitions for LinearSweep
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Mute_adr (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Mute_adr" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_content_non_mute (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_content_non_mute" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Init (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Init" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_last_Init (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_last_Init" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Im" + ")",   
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_time_cnt (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_time_cnt" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f1_sqrt_precomp (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_f1_sqrt_precomp" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_RampLength (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_RampLength" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_max (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_max" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_torntt (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_torntt" + ")",

                    // Definitions needed for Log seamless Reset
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done1 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_mute_done1" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_mute_done2" + ")",          
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage1 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_reset_del_stage1" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_reset_del_stage2" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_stage3 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_reset_del_stage3" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_mute_done2_fall (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_mute_done2_fall" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_use_last_Init (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_use_last_Init" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_new_Init (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_new_Init" + ")",

                    // Definitions needed for 16th order poly 
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Poly_A (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Poly_A" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Poly_B (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Poly_B" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_sample_cnt (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_sample_cnt" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_reset_del_cnt (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_reset_del_cnt" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_rstr_gain_ct (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_rstr_gain_ct" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_p_count (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_pcount" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f12_decay (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_f12_decay" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Vn" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Vn2" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_f1_sqrt (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_f1_sqrt" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vp (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Vp" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vp2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Vp2" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Vn2_Vp2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Vn2_Vp2" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_rand_mute_dur (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_rand_mute_dur" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im_limit (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Im_limit" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Im_limit_neg (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Im_limit_neg" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Pol_sel1 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Pol_sel1" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_Pol_sel2 (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_Pol_sel2" + ")",
                    "#define LogContInput" + Uid + GetPin(EDirection.OUTPUT, 0).Name + "_poly_select (" + "parameter" + ES2Path + "var" + Name.ToString() + "LogAlgo_poly_select" + ")",
                });

                // The combined list holds the first list in full and then the define block, and
                // BaseAlgorithm.ArrayListToString turns that ordered list into the one string Code
                // returns. The module define line is present at the head of both parts, so it
                // appears twice in the result, and reordering the AddRange call would change the
                // order of the output text.
                return BaseAlgorithm.ArrayListToString(codeString);
            }
        }
        #endregion

        #region Algorithm Overrides - UIControls
        //---------------------------------------------------------------------
        bool ISigma300Algorithm.DebugVisible { get { return true; } }
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// The constructor only chains to the LinearSweepSwitchAlgorithm constructor and adds no
        /// setup of its own. All of this class's behaviour lives in the overridden properties and
        /// the two ISigma300Algorithm members, each of which recomputes its value on every read.
        /// </summary>
        public Sigma300LogSweepContSwitch() : base()
        {
        }
        #endregion
    }
}
