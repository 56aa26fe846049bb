/*
 * Describes a block-processing linear sweep source with a switch, for a Sigma300 test bench, built
 * on LinearSweepSwitchAlgorithm. It emits its script through the explicit ISigma300Algorithm.Code
 * getter. The script matches the input variant in its INCLUDE, player declaration, parameter
 * assignments, first sweep module and both CONNECT lines. It differs by declaring a single data
 * generator and by ending with a derived pin-symbol assignment instead of a second module. Only
 * the first pin definition is read, and the text is rebuilt on every read.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.SweepTestBenchNames;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300LinSweepWithSwitchTB : LinearSweepSwitchAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get {return EProcessingType.Block;} }
        public override string Name { get { return "Sigma300 Linear Sweep With Switch (TB)"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override string Caption { get { return "Linear Sweep with Switch (Test Bench)"; } }
        /// <summary>
        /// This is an explicit interface member, so callers need an ISigma300Algorithm reference to
        /// read the script.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("INCLUDE " + Uid);
                // Only _pinDefinitions[0] is read in this variant, so one pin definition is
                // enough.
                builder.AppendLine("DM1 DataGen1(DG_FREQUENCY=" + Uid + _pinDefinitions[0].Name + ");");
                // Only {0} is a placeholder, filled with Uid. The concatenated shared names must
                // contain no braces, or String.Format throws a FormatException.
                builder.AppendLine(String.Format("DM1 ADAU1452MWLecoderNestedPlayer3(LOOP_LENGTH = " + FullDacBufferLenName + ", StartOrgSampleRate = " + FsSRCName + ", INVERT_AUDIO_INPUT = 0, SHIFTING = 0, OutputType = 2, INSTANCE = {0});", Uid));
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_SlewMode	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Target	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Step	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl2	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Alpha	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Phase	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_PinkNoiseEnable	=	0	;");
                // All parameters are zero except a start frequency of 100. Duration and sampling
                // are bound to the shared SweepTestBenchNames values.
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_StartFreq	=	100	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Shift0	=	" + TestDurationInTicksName + "	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Shift2	=	" + FullDacBufferLenName + "	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_frequency	=	" + Uid + _pinDefinitions[0].Name + "	;");
                // There is a single module instance: DataGen1 serves as both generator and output,
                // and INSTANCE_1 is Uid.
                builder.AppendLine("MOD_NORVIVEX_ADAU1452MWLnestedSweepWithInput3 ADAU1452MWLnestedSweepWithInput1");
                builder.AppendLine("( SLEW_MODE =	  ADAU1452MWLnestedSweepWithInput1_Alg0_SlewMode     ");
                builder.AppendLine("	, RAMP_TIME =	ADAU1452MWLnestedSweepWithInput1_Alg0_SlewTime     ");
                builder.AppendLine("	, SWEEP_GEN =	DataGen1     ");
                builder.AppendLine("	, FINAL_FREQ =	ADAU1452MWLnestedSweepWithInput1_Alg0_Target     ");
                builder.AppendLine("	, SWEEP_INCREMENT =	ADAU1452MWLnestedSweepWithInput1_Alg0_Step     ");
                builder.AppendLine("	, MUTE1 =	ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl     ");
                builder.AppendLine("	, MUTE2 =	ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl2     ");
                builder.AppendLine("	, ALPHA =	ADAU1452MWLnestedSweepWithInput1_Alg0_Alpha     ");
                builder.AppendLine("	, OMEGA =	ADAU1452MWLnestedSweepWithInput1_Alg0_Phase     ");
                builder.AppendLine("	, ON/OFF =	ADAU1452MWLnestedSweepWithInput1_Alg0_PinkNoiseEnable     ");
                builder.AppendLine("	, START =	ADAU1452MWLnestedSweepWithInput1_Alg0_StartFreq     ");
                builder.AppendLine("	, DURATION =	ADAU1452MWLnestedSweepWithInput1_Alg0_Shift0     ");
                builder.AppendLine("	, SAMPLING =	ADAU1452MWLnestedSweepWithInput1_Alg0_Shift2     ");
                builder.AppendLine("	, SWEEP_OUTPUT =	DataGen1     ");
                builder.AppendLine("	, INSTANCE_1 =	" + Uid + "     ");
                builder.AppendLine(");");
                // Connects the generator's ph0 to the player's loop_count1, and a named input to
                // the player's ph0. Both sides carry the Uid prefix.
                builder.AppendLine("CONNECT	" + Uid + "DataGen1.ph0	" + Uid + "ADAU1452MWLecoderNestedPlayer3.loop_count1	;");
                builder.AppendLine("CONNECT	" + Uid + "NESTEDinputIndexHack_Alg0_IN	" + Uid + "ADAU1452MWLecoderNestedPlayer3.ph0	;");
                // Assigns Uid plus the pin name twice to Uid plus the pin name once. With Uid S1
                // and pin name F, this emits S1FF = S1F followed by a tab and a semicolon.
                builder.AppendLine(Uid + _pinDefinitions[0].Name + _pinDefinitions[0].Name + " = " + Uid + _pinDefinitions[0].Name + "	;");
                return builder.ToString();
            }
        }

        /// <summary>
        /// Constant true, so every instance reports itself as debug-visible.
        /// </summary>
        public bool DebugVisible { get {return true;} }
     
        /// <summary>
        /// Adds nothing to the base constructor, so all state comes from
        /// LinearSweepSwitchAlgorithm.
        /// </summary>
        public Sigma300LinSweepWithSwitchTB() : base()
        {
        }
        
       
    }
}
