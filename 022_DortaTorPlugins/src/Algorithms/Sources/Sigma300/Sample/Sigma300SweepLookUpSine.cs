/*
 * Builds a Sigma300 version of the sweep look-up sine algorithm by deriving from SweepLookUpSine
 * and implementing ISigma300Algorithm. Most of its work is in the Code property, which writes a
 * text script line by line. The script opens with a set_parameter line for the instance Uid and
 * one zero-valued set_parameter line per pin. It continues with a fixed series of add commands
 * that place components at addresses, then an assign line that wires the first output pin, and
 * ends with a stage command. While walking PinDefinitions, the pins are sorted into input and
 * output name lists, but only the output list reaches the script. The other members return
 * constant metadata.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.Sources.Sigma300.Sample
{
    /// <summary>
    /// The class is sealed and keeps no fields of its own, so every member is computed when it is
    /// read.
    /// </summary>
    public sealed class Sigma300SweepLookUpSine : SweepLookUpSine, ISigma300Algorithm
    {
        #region ISigma300Algorithm Members

        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }

        public override string Name
        {
            get { return ("Sigma300 Sweep LookUp Sine"); }
        }

        public override Version VersionNumber
        {
            get { return new Version(1, 0, 0, 0); }
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// ISigma300Algorithm reference and not through the class type.
        /// </summary>
        string ISigma300Algorithm.Code
        {
            get
            {
                // The whole script is rebuilt on every read of the property, so two reads give
                // equal but separate strings.
                StringBuilder sb = new StringBuilder();

                //Insert the needed string definitions, together with the needed parameters
                sb.AppendLine("set_parameter  " + Uid);

                var inputList = new List<string>();
                var outputList = new List<string>();

                // Each parameter name joins Uid and the pin's name text; for example, Uid "U3"
                // with pin "In" gives "U3In", so names from different instances only differ if
                // their Uids differ.
                foreach (PinDefinition pin in this.PinDefinitions)
                {
                    sb.AppendLine("set_parameter " + Uid + pin.Name.ToString() + " " + "0\r");
                    // Target pins go to the input list and all other pins to the output list, each
                    // in PinDefinitions order.
                    if (pin.IsTarget)
                    {
                        inputList.Add(Uid + pin.Name.ToString());
                    }
                    else
                    {
                        outputList.Add(Uid + pin.Name.ToString());
                    }
                }

                // From here on, the component list is constant and does not depend on the pins;
                // Uid appears only in this comment line. Each add line gives a component type, an
                // instance label, optional settings in parentheses and a placement after the @.
                sb.AppendLine(string.Format("/* Step 5: Create instances for {0} */", Uid));
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A1  @100;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A2  @200;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A3  @300;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A4  @400;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A5  @500;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A6  @600;");
                sb.AppendLine("add /A DeltaSigma_Sigma300  D1  (SRC=Sigma300_INPUT_48I2S  DST=Sigma300_OUTPUT_48I2S  MASTER=false)@0;");
                // The lines are emitted in exactly this order, and dm_reset lines split the add
                // commands into groups, so moving a line between groups changes the script.
                sb.AppendLine("dm_reset;");
                sb.AppendLine("add /C Sigma300s3v1_SP_mem_read  SP6 (LOOP=1 ADDR_RANGE=1 SW_ADDR=0x1FFF0 MIN_IDX=0x0 MAX_IDX=0x268 SP_SIZE=0x3FFF SP_START_ADDR=0x0)  @600525;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A1  @100;");
                sb.AppendLine("add /A SigmaStudio_Sigma300_N2M256_C  A2  @200;");
                sb.AppendLine("add /C Sigma300s3v1_Conv_frac_exp_fix_to_float  CONV_FRAC_2  (FORMAT_U24=fix FORMAT_U16=fix MSB_ZONE_FIX=0x4 CFG=0)  @500525;");
                sb.AppendLine("add /C Sigma300s3v1_Conv_frac_exp_fix_to_float  CONV_FRAC_1  (FORMAT_U24=fix FORMAT_U16=fix MSB_ZONE_FIX=0x7 CFG=0)  @500524;");
                sb.AppendLine("dm_reset;");
                sb.AppendLine("add /C Sigma300s3v1_Peak_frac_exp_floats N_frac_exp (FORMAT_U24=flt FORMAT_U16=flt MSB_ZONE_FIX=0x0 CFG=0) @600524;");
                sb.AppendLine("add /C Sigma300s3v1_High_Low_Comparator CMP1 (OUTPUT=output SELECT_OUT=1 HIGH=0x30 LOW=0x1F) @600514;");
                sb.AppendLine("add /C Sigma300s3v1_Counter CNT1 (INCREMENT=0x1 WIDTH=0x6 COUNTER_RESET=0.0 RESET_EVERY=1) @600515;");
                sb.AppendLine("add /C Sigma300s3v1_Add ADD1 (ADD_SAT_EN=no) @600416;");
                sb.AppendLine("add /C SRInt1 SRInt1(SR_SEL=0) @600427;");
                sb.AppendLine("add /C Sigma300s3v1_Add_Shf_Sat ADD2 (ADD_SAT_EN=no SHIFT_DIR=left SHIFT_LEN=1 SHIFT_SAT_EN=no) @600417;");
                sb.AppendLine("add /C SRInt1 SRInt2(SR_SEL=0) @600437;");
                sb.AppendLine("add /C Sigma300s3v1_Multiply M2 (MULT_SAT_EN=no) @600407;");
                sb.AppendLine("add /C Sigma300s3v1_Counter CNT2 (INCREMENT=0x1 WIDTH=0x9 COUNTER_RESET=0.0 RESET_EVERY=1) @0535;");
                sb.AppendLine("add /C Sigma300s3v1_Add_Shf_Sat ADD3 (ADD_SAT_EN=no SHIFT_DIR=right SHIFT_LEN=6 SHIFT_SAT_EN=no) @0436;");
                sb.AppendLine("add /C Sigma300s3v1_Pointer_Add_Wrap PNTADDR (OFFSET=0x0 INTERPOL=no BANK=0x0 ADDR_RANGE=0x201 SHIFT_DIR=right SHIFT_LEN=6 ADD_WRAP=yes) @0417;");
                sb.AppendLine("add /C Sigma300s3v1_Multiply M3 (MULT_SAT_EN=no) @0407;");
                sb.AppendLine("add /C Sigma300s3v1_Add_Shf_Sat ADD4 (ADD_SAT_EN=no SHIFT_DIR=right SHIFT_LEN=4 SHIFT_SAT_EN=no) @0536;");
                sb.AppendLine("add /C Sigma300s3v1_Add_Shf_Sat ADD5 (ADD_SAT_EN=no SHIFT_DIR=right SHIFT_LEN=16 SHIFT_SAT_EN=no) @0537;");
                sb.AppendLine("add /C Sigma300s3v1_Add_Shf_Sat ADD3 (ADD_SAT_EN=no SHIFT_DIR=right SHIFT_LEN=6 SHIFT_SAT_EN=no) @0436;");
                sb.AppendLine("add /C Sigma300s3v1_Multiply_floats  M1 (FORMAT_U24=flt FORMAT_U16=flt MULT_SAT_EN=no CFG=0) @1536;");
                sb.AppendLine("add /C Sigma300s3v1_Mod_timer MODTIMER (INCREMENT=1 UPDATE_PULSE=0 RESET_VALUE=0 MOD=0x2EE) @600004;");
                sb.AppendLine("add /C Sigma300s3v1_Pointer_Add_Wrap PNTADDR2 (OFFSET=0x0 INTERPOL=no BANK=0x0 ADDR_RANGE=0x261 SHIFT_DIR=left SHIFT_LEN=6 ADD_WRAP=yes) @1534;");
                sb.AppendLine("add /C Sigma300s3v1_Switch_stereo  SWITCH_1  (CHANNEL=mono) @500534;");
                sb.AppendLine("add /C SRInt1 SRInt3(SR_SEL=0) @500547;");
                sb.AppendLine("add /C Sigma300s3v1_Multiply_floats  M4 (FORMAT_U24=flt FORMAT_U16=flt MULT_SAT_EN=no CFG=0) @1500513;");
                sb.AppendLine("add /C Sigma300s3v1_Multiply_floats  M5 (FORMAT_U24=flt FORMAT_U16=flt MULT_SAT_EN=no CFG=0) @1500512;");
                sb.AppendLine("add /C Sigma300s3v1_Frac_exp_floats  FRAC_N_1 (FORMAT_U24=fix FORMAT_U16=fix MSB_ZONE_FLT=0x4 CFG=0) @1500524;");
                sb.AppendLine("add /C Sigma300s3v1_Frac_exp_floats  FRAC_N_2 (FORMAT_U24=fix FORMAT_U16=fix MSB_ZONE_FLT=0x3 CFG=0) @1500523;");
                sb.AppendLine("add /C Sigma300s3v1_Add ADD6 (ADD_SAT_EN=no) @1500427;");
                sb.AppendLine("add /C SRInt1 SRInt4(SR_SEL=0) @1500437;");
                sb.AppendLine("add /C Sigma300s3v1_Switch_stereo  SWITCH_2  (CHANNEL=mono) @500547;");
                sb.AppendLine("add /C Sigma300s3v1_Add ADD8 (ADD_SAT_EN=no) @500427;");
                sb.AppendLine("add /C SRInt1 SRInt5(SR_SEL=0) @500437;");
                // Only the first output pin is wired. If PinDefinitions holds no non-target pin,
                // outputList[0] throws ArgumentOutOfRangeException and no script is returned.
                sb.AppendLine("assign " + outputList[0] + " @500534 ADD8 @500427,0,CD_sum_out_low_16;");

                // Stage for compilation.
                sb.AppendLine("stage");
                // The returned text ends with the stage line, and every line carries the newline
                // added by AppendLine.
                return sb.ToString();
            }

        }

        /// <summary>
        /// The value is fixed at true and does not depend on instance state.
        /// </summary>
        public bool DebugVisible
        {
            get { return true; }
        }
        #endregion

        #region Initialization

        /// <summary>
        /// The constructor sets nothing, because this class holds no state of its own.
        /// </summary>
        public Sigma300SweepLookUpSine()
        {
        }
        #endregion
    }
}
