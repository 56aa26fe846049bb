/*
 * Describes a block-processing linear sweep source with an input, for a Sigma300 test bench, and
 * emits the script that builds it. The inherited LinearSweepInputAlgorithm supplies Uid and
 * _pinDefinitions. The explicit ISigma300Algorithm.Code getter combines them with the shared names
 * imported from SweepTestBenchNames into declarations, parameter assignments, two sweep module
 * instances and their CONNECT lines. The text is rebuilt on every read, so it always uses the Uid
 * and pin names current at that moment.
 */
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Text;
using static DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample.SweepTestBenchNames;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    public sealed class Sigma300LinSweepWithInputTB : LinearSweepInputAlgorithm, ISigma300Algorithm
    {
        public override EProcessingType ProcessingType { get {return EProcessingType.Block;} }
        public override string Name { get { return "Sigma300 Linear Sweep With Input (TB)"; } }
        public override Version VersionNumber { get { return new Version(1, 0, 0, 0); } }
        public override string Caption { get { return "Linear Sweep with Input (Test Bench)"; } }
        /// <summary>
        /// This is an explicit interface implementation, so the script can be read only through an
        /// ISigma300Algorithm reference, not through the class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // Each AppendLine adds one statement followed by Environment.NewLine, so the
                // result holds one statement per line, in the order appended.
                StringBuilder builder = new StringBuilder();
                builder.AppendLine("INCLUDE " + Uid);
                // Both data generators take their frequency from Uid joined to a pin name, so
                // _pinDefinitions needs at least two entries here. For example, Uid S1 and pin
                // name F give S1F.
                builder.AppendLine("DM1 DataGen1(DG_FREQUENCY=" + Uid + _pinDefinitions[0].Name + ");");
                builder.AppendLine("DM1 DataGen2(DG_FREQUENCY=" + Uid + _pinDefinitions[1].Name + ");");
                // String.Format fills only {0}, with Uid. The shared names are concatenated into
                // the format string itself, so they must contain no braces, or Format throws a
                // FormatException.
                builder.AppendLine(String.Format("DM1 ADAU1452MWLecoderNestedPlayer3(LOOP_LENGTH = " + FullDacBufferLenName + ", StartOrgSampleRate = " + FsSRCName + ", INVERT_AUDIO_INPUT = 0, SHIFTING = 0, OutputType = 2, INSTANCE = {0});", Uid));
                // Every sweep parameter assigned here starts at zero except StartFreq, which is
                // 100. Shift0 and Shift2 take the shared test-duration and DAC-buffer-length names
                // rather than literals.
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_SlewMode	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Target	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Step	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_MuteControl2	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Alpha	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Phase	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_PinkNoiseEnable	=	0	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_StartFreq	=	100	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Shift0	=	" + TestDurationInTicksName + "	;");
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_Alg0_Shift2	=	" + FullDacBufferLenName + "	;");
                // The frequency symbol uses the first pin's name, the same value DataGen1 is
                // declared with.
                builder.AppendLine("ADAU1452MWLnestedSweepWithInput1_frequency	=	" + Uid + _pinDefinitions[0].Name + "	;");
                // In the first module instance, DataGen1 is both SWEEP_GEN and SWEEP_OUTPUT, and
                // INSTANCE_1 is plain Uid.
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
                // Routes the first generator's ph0 to the player's loop_count1, then a named input
                // to the player's ph0. The Uid prefix is on both sides of each connection.
                builder.AppendLine("CONNECT	" + Uid + "DataGen1.ph0	" + Uid + "ADAU1452MWLecoderNestedPlayer3.loop_count1	;");
                builder.AppendLine("CONNECT	" + Uid + "NESTEDinputIndexHack_Alg0_IN	" + Uid + "ADAU1452MWLecoderNestedPlayer3.ph0	;");
                // The second instance repeats the same parameter list under the same instance
                // name. It differs only in using DataGen2 and an INSTANCE_1 of Uid plus _1, for
                // example S1_1 when Uid is S1.
                builder.AppendLine("MOD_NORVIVEX_ADAU1452MWLnestedSweepWithInput3 ADAU1452MWLnestedSweepWithInput1");
                builder.AppendLine("( SLEW_MODE =	  ADAU1452MWLnestedSweepWithInput1_Alg0_SlewMode     ");
                builder.AppendLine("	, RAMP_TIME =	ADAU1452MWLnestedSweepWithInput1_Alg0_SlewTime     ");
                builder.AppendLine("	, SWEEP_GEN =	DataGen2     ");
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
                builder.AppendLine("	, SWEEP_OUTPUT =	DataGen2     ");
                builder.AppendLine("	, INSTANCE_1 =	" + Uid + "_1     ");
                builder.AppendLine(");");
                // Feeds the second generator's ph0 into the sweep module's input_ph0.
                builder.AppendLine("CONNECT	" + Uid + "DataGen2.ph0	" + Uid + "ADAU1452MWLnestedSweepWithInput1.input_ph0	;");
                return builder.ToString();
            }
        }

        /// <summary>
        /// Constant true, so every instance reports itself as debug-visible.
        /// </summary>
        public bool DebugVisible { get {return true;} }
     
        /// <summary>
        /// Adds nothing to the base constructor, so all state comes from LinearSweepInputAlgorithm.
        /// </summary>
        public Sigma300LinSweepWithInputTB() : base()
        {
        }
        
       
    }
}
