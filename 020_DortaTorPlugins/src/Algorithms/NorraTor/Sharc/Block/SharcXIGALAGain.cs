/*
 * Describes a GALA gain algorithm that processes audio in blocks, exposed through its base class
 * and two processor-family interfaces. CSource builds a fresh ArrayList of fixed text lines and
 * returns whatever BaseAlgorithm.ArrayListToString makes of it. The listing is never cached and
 * depends on no instance state. The size getters report three for state-32 memory, four for
 * parameter memory and zero elsewhere. The other members return constant identity values and an
 * empty Properties collection, and both interface Code members return an empty string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// The class is sealed and has no fields, so every instance reports the same values.
    /// </summary>
    public sealed class SharcXIGALAGain : GALAGainAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Both explicit Code members return an empty string and are visible only through a
        /// reference typed as the interface.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return string.Empty; }
        }

        string ISharcXIAlgorithm.Code
        {
            get { return string.Empty; }
        }

        #endregion
        /// <summary>
        /// The C source code, as a string.
        /// </summary>
        public string CSource
        {

            get
            {
                // The list is rebuilt on each read. Joining the entries into one string is left to
                // BaseAlgorithm.ArrayListToString, so line terminators and spacing in the result
                // follow that helper. Empty-string entries are passed along like any other line.
                // Entries without a // prefix are the statement lines of the listing, and the rest
                // are comment lines carried verbatim.
                return DortaTor.TypeDefinitions.Plugins.BaseAlgorithm.ArrayListToString(new System.Collections.ArrayList
          {	"//UnifiedSingle",
          	"//SigmaStudio Code Generation",
          	"//COEFLENGTH 3",
          	"//ADSP,Self Define Format,DCXO,{ src a1 a2 }",
          	"//=== Module:Self Define Format ===",
          	"//;Initial:",
          	"//f0 = (src);",
          	"//r0 = 3;",
          	"//i6 = (rt);",
          	"//i14 = ^a;",
          	"//i7 = ^t;",
          	"//l6 = @a;",
          	"//l7 = @t;",
          	"//m1 = 1;",
          	"//",
          	"//do loop until ce;",
          	"//      f0 = f0 - pm(i14,m1), f0 = f0 * pm(i7,m1);",
          	"//      pm(i6,0) = f0,f0 = pm(i14,m1), pm(i7,m1) = f0;",
          	"//",
          	"//      r0 = r0 -1;",
          	"//end_do;",
          	"//Sequence #   x",
          	"//= End Module:Self Define Format =",
          	"//{%RTC%205}",
          	"//{%VAR%205,1,5}",
          	"//{%INPUT%197}",
          	"//{%OUTPUT%205}",
          	"//{%MODULETYPE%:205,RealTimeSlot,%NOINIT%}",
          	"//",
          	"//From \"Add_2Chan_Step2_1out_Crossbar_Step1_SimpleGain_No_Init_NoSlew_TC_Step4_Gain_Slew_TC_Min_Mult_Step2_Fixed_Delay_No_Init_Blank_Constant_Step3_Fixed_Delay_No_Init_Blank_Constant_Step2_Fixed_Delay_Init_Blank_Constant_Step3_16_Channel_Crossbar_Step3_1_2_Half_15_Bits_Rounding_Option_Step4_1_2_Half_15_bits_Rounding_Option_Step2_Blank_Constant_4_Step3_1_2_Half_15_Bits_Rounding_Option_Step3_Gain_Jump_VC_Left_Step4_Blank_Constant_Step3_Gain_Jump_VC_Right_Step4_Blank_Constant_Step2_Ramp_No_Init_Blank_Constant_TC_Mult_Step3_Crossbar_for_Step_2_Outputs_F0_Step4_Crossbar_for_Step_3_Output_F0_\"  for Schematic \"Add_2Chan_Step2_1out_Crossbar_Step1_SimpleGain_No_Init_NoSlew_TC_Step4_Gain_Slew_TC_Min_Mult_Step2_Fixed_Delay_No_Init_Blank_Constant_Step3_Fixed_Delay_No_Init_Blank_Constant_Step2_Fixed_Delay_Init_Blank_Constant_Step3_16_Channel_Crossbar_Step3_1_2_Half_15_Bits_Rounding_Option_Step4_1_2_Half_15_bits_Rounding_Option_Step2_Blank_Constant_4_Step3_1_2_Half_15_Bits_Rounding_Option_Step3_Gain_Jump_VC_Left_Step4_Blank_Constant_Step3_Gain_Jump_VC_Right_Step4_Blank_Constant_Step2_Ramp_No_Init_Blank_Constant_TC_Mult_Step3_Crossbar_for_Step_2_Outputs_F0_Step4_Crossbar_for_Step_3_Output_F0_\".\"  Module \"Gain_Slew_with_Init_6_3_Control_Master_Gain_Single_0_Control_Master_Gain_Single_0\" (Universal Naming: MOD_GAINSLEW_INIT6_3_ON1)\"",
          	"//",
          	"NOP;",
          	" if FLAG0_SET jump (PC, 0x0003) ;",
          	"L14 = 0x0000 ;",
          	"L6 = 0x0000 ;",
          	"L7 = 0x0000 ;",
          	"I11 = 0x3A9D ;",
          	"I14 = 0x3438 ;",
          	"I6 = 0x27F4 ;",
          	"I7 = 0x2EE1 ;",
          	"M0 = 0x0000 ;",
          	"M1 = 0x0001 ;",
          	"M2 = 0x0001 ;",
          	"M5 = 0x0000 ;",
          	"M6 = 0x0000 ;",
          	"M7 = 0x0001 ;",
          	"PM(0x0090) = 0x0000 ;",
          	"PM(0x0091) = 0x0000 ;",
          	"PM(0x0092) = 0x0000 ;",
          	"PM(0x0093) = 0x0000 ;",
          	"",
          	"PM(0x0094) = 0x0000 ;",
          	"PM(0x0095) = 0x0000 ;",
          	"//{BSET(imask,LIR1)}",
          	"//{RALDAREN_REG_IMASK0,get,2,Value,Store,@RALDAREN_REG_IMASK0_TEMP}",
          	"M3 = 0x0000 ;",
          	"DM(0x2000) = M3;",
          	"//########## Temporarily added to Avoid IRQ1L problem  ##########",
          	"//{RALDAREN_REG_IMASK0,set,2,Value,M3}",
          	"M3 = 0x0000;",
          	"",
          	"DM(0x2000) = 0x0000;",
          	"// ##### ---- Moved outside #####////BCLR ENA BAFRO ;",
          	"//BCLR BR BAFRO ;",
          	"//{RALDAREN_REG_IMASK0,set,2,Value,@RALDAREN_REG_IMASK0_TEMP}",
          	"M3 = DM(0x2000) ;",
          	"M3 = M3 OR 0x000002 ;",
          	"DM(0x2000) = M3 ;",
          	"l6 = 0x0000;",
          	"l7 = 0x0000;",
          	"m1 = 0x0001;",
          	"//UnifiedGain I0x28c8 M0x0005 L0x0000",
          	"i4 = 0x28c8;",
          	"",
          	"m4 = 0x0005;",
          	"l4 = 0x0000;",
          	"//SigmaStudioFW Generated Code - START",
          	"/*Registers State Save*/",
          	"//{BIQUAD_REG_SAVE_VALID_STATESIZE}",
          	"jump $LABEL_PLC_PROG ;",
          	"/*Load Stereo Switch Control*/",
          	"$LABEL_PLC_PROG = JUMP (PC,0xXXX);",
          	"JUMP OLD_IND_1_PC;",
          	"JUMP OLD_IND_2_PC;",
          	"//PLD_ #1",
          	"",
          	"// 3.5.24 bypass to Stereo only when needed",
          	"// PLD_REG,SET,PC,0x013, Value, 1",
          	"OLD_IND_1_PC:",
          });
            }
        }



        /// <summary>
        /// State-32 memory reports 0x3, three. This and parameter memory are the only nonzero sizes
        /// here.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0x3; }
        }

        /// <summary>
        /// Parameter memory reports 0x4. It is listed before state-48 here, unlike in the stereo
        /// class, but order has no effect because each getter stands alone.
        /// </summary>
        public long SizeParamMem
        {
            get { return 0x4; }
        }

        /// <summary>
        /// This getter and each size getter after it return zero.
        /// </summary>
        public long SizeState48Mem
        {
            get { return 0x0; }
        }

        public long SizeCirc32Mem
        {
            get { return 0x0; }
        }

        public long SizeCirc48Mem
        {
            get { return 0x0; }
        }

        public long SizeSIMDCirc32Mem
        {
            get { return 0x0; }
        }

        public long SizeScratchMem
        {
            get { return 0x0; }
        }

        public long SizeScratchExtPreMem
        {
            get { return 0x0; }
        }

        public long SizeScratchMemPM
        {
            get { return 0x0; }
        }

        public long SizeTableMem
        {
            get { return 0x0; }
        }

        public long SizeState32BMem
        {
            get { return 0; }
        }

        public long SizeState32CMem
        {
            get { return 0; }
        }

        public EAlgorithmSource SourceType
        {
            // Reports InternalC as the source type, which goes with the listing that CSource
            // returns.
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A new empty collection is returned per read, so caller additions do not persist
                // between reads.
                Collection<string> properties = new Collection<string>();
                return properties;
            }
        }

        #region OvderidenMethods
        public override EProcessingType ProcessingType
        {
            // Overrides the base class to report block processing.
            get { return EProcessingType.Block; }
        }


        #endregion
        #region Overriden Properties

        public override string Name
        {
            get
            {
                // The display name is a fixed literal, independent of instance state.
                return "GALA Gain";
            }
        }

        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        #endregion




    }
}
