/*
 * Describes a stereo dynamic enhancement algorithm that processes audio in blocks, exposed through
 * its base class and two processor-family interfaces. The CSource getter builds a fixed text
 * listing line by line in a StringBuilder and returns it. No instance state is involved, so every
 * read yields identical text. The size getters return constants: 16 for state-32 memory, nine for
 * parameter memory and zero for every other region. The remaining members return a fixed name,
 * version, processing type and source type, and both interface Code members return an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor.Sharc.Block
{
    /// <summary>
    /// The class has no fields, so every instance reports the same values. Being sealed, no
    /// subclass can change its constant sizes or listing.
    /// </summary>
    public sealed class SharcXIDynamicEnhancementStereo : DynamicEnhancementStereoAlgorithm, ISharcXIAlgorithm, ISharc46xAlgorithm
    {

        #region ISharcXIAlgorithm Members

        /// <summary>
        /// Explicit implementations can be reached only through a reference typed as the interface.
        /// Each returns an empty string rather than null.
        /// </summary>
        string ISharc46xAlgorithm.Code
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The second interface has its own Code member with the same empty result, so neither
        /// interface view supplies code text.
        /// </summary>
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
                // A new builder is created on every read, so the listing is rebuilt each time the
                // property is accessed. Callers that read it often can keep the returned string.
                StringBuilder codeBuilder = new StringBuilder();
                // Lines in this first block start with //, so they are comment lines inside the
                // emitted text. They are copied verbatim and never interpreted here.
                codeBuilder.AppendLine("//UnifiedSingle");
                codeBuilder.AppendLine("//SigmaStudio Code Generation");
                codeBuilder.AppendLine("//COEFLENGTH 3");
                codeBuilder.AppendLine("//ADSP,Self Define Format,DCXO,{ src a1 a2 }");
                codeBuilder.AppendLine("//=== Module:Self Define Format ===");
                codeBuilder.AppendLine("//;Initial:");
                codeBuilder.AppendLine("//f0 = (src);");
                codeBuilder.AppendLine("//r0 = 3;");
                codeBuilder.AppendLine("//i6 = (rt);");
                codeBuilder.AppendLine("//i14 = ^a;");
                codeBuilder.AppendLine("//i7 = ^t;");
                codeBuilder.AppendLine("//l6 = @a;");
                codeBuilder.AppendLine("//l7 = @t;");
                codeBuilder.AppendLine("//m1 = 1;");
                codeBuilder.AppendLine("//");
                codeBuilder.AppendLine("//do loop until ce;");
                codeBuilder.AppendLine("//      f0 = f0 - pm(i14,m1), f0 = f0 * pm(i7,m1);");
                // AppendLine with an empty string adds only a line terminator, so these calls put
                // blank lines into the listing.
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("//      pm(i6,0) = f0,f0 = pm(i14,m1), pm(i7,m1) = f0;");
                codeBuilder.AppendLine("//");
                codeBuilder.AppendLine("//      r0 = r0 -1;");
                codeBuilder.AppendLine("//end_do;");
                codeBuilder.AppendLine("//Sequence #   x");
                codeBuilder.AppendLine("//= End Module:Self Define Format =");
                codeBuilder.AppendLine("//{%RTC%205}");
                codeBuilder.AppendLine("//{%VAR%205,1,5}");
                codeBuilder.AppendLine("//{%INPUT%197}");
                codeBuilder.AppendLine("//{%OUTPUT%205}");
                codeBuilder.AppendLine("//{%MODULETYPE%:205,RealTimeSlot,%NOINIT%}");
                codeBuilder.AppendLine("//");
                codeBuilder.AppendLine("//From \"Add_2Chan_Step2_1out_Crossbar_Step1_SimpleGain_No_Init_NoSlew_TC_Step4_Gain_Slew_TC_Min_Mult_Step2_Fixed_Delay_No_Init_Blank_Constant_Step3_Fixed_Delay_No_Init_Blank_Constant_Step2_Fixed_Delay_Init_Blank_Constant_Step3_16_Channel_Crossbar_Step3_1_2_Half_15_Bits_Rounding_Option_Step4_1_2_Half_15_bits_Rounding_Option_Step2_Blank_Constant_4_Step3_1_2_Half_15_Bits_Rounding_Option_Step3_Gain_Jump_VC_Left_Step4_Blank_Constant_Step3_Gain_Jump_VC_Right_Step4_Blank_Constant_Step2_Ramp_No_Init_Blank_Constant_TC_Mult_Step3_Crossbar_for_Step_2_Outputs_F0_Step4_Crossbar_for_Step_3_Output_F0_\"  for Schematic \"Add_2Chan_Step2_1out_Crossbar_Step1_SimpleGain_No_Init_NoSlew_TC_Step4_Gain_Slew_TC_Min_Mult_Step2_Fixed_Delay_No_Init_Blank_Constant_Step3_Fixed_Delay_No_Init_Blank_Constant_Step2_Fixed_Delay_Init_Blank_Constant_Step3_16_Channel_Crossbar_Step3_1_2_Half_15_Bits_Rounding_Option_Step4_1_2_Half_15_bits_Rounding_Option_Step2_Blank_Constant_4_Step3_1_2_Half_15_Bits_Rounding_Option_Step3_Gain_Jump_VC_Left_Step4_Blank_Constant_Step3_Gain_Jump_VC_Right_Step4_Blank_Constant_Step2_Ramp_No_Init_Blank_Constant_TC_Mult_Step3_Crossbar_for_Step_2_Outputs_F0_Step4_Crossbar_for_Step_3_Output_F0_\".\"  Module \"Gain_Slew_with_Init_6_3_Control_Master_Gain_Single_0_Control_Master_Gain_Single_0\" (Universal Naming: MOD_GAINSLEW_INIT6_3_ON1)");
                codeBuilder.AppendLine("//");
                // From here most lines have no // prefix, so they form the statement part of the
                // listing: a no-op, a conditional relative jump, then register and memory
                // assignments.
                codeBuilder.AppendLine("NOP;");
                codeBuilder.AppendLine(" if FLAG0_SET jump (PC, 0x0003) ;");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("L14 = 0x0000 ;");
                codeBuilder.AppendLine("L6 = 0x0000 ;");
                codeBuilder.AppendLine("L7 = 0x0000 ;");
                codeBuilder.AppendLine("I11 = 0x3A9D ;");
                codeBuilder.AppendLine("I14 = 0x3438 ;");
                codeBuilder.AppendLine("I6 = 0x27F4 ;");
                codeBuilder.AppendLine("I7 = 0x2EE1 ;");
                codeBuilder.AppendLine("M0 = 0x0000 ;");
                codeBuilder.AppendLine("M1 = 0x0001 ;");
                codeBuilder.AppendLine("M2 = 0x0001 ;");
                codeBuilder.AppendLine("M5 = 0x0000 ;");
                codeBuilder.AppendLine("M6 = 0x0000 ;");
                codeBuilder.AppendLine("M7 = 0x0001 ;");
                codeBuilder.AppendLine("PM(0x0090) = 0x0000 ;");
                codeBuilder.AppendLine("PM(0x0091) = 0x0000 ;");
                codeBuilder.AppendLine("PM(0x0092) = 0x0000 ;");
                codeBuilder.AppendLine("PM(0x0093) = 0x0000 ;");
                codeBuilder.AppendLine("PM(0x0094) = 0x0000 ;");
                codeBuilder.AppendLine("PM(0x0095) = 0x0000 ;");
                // Braced lines like this stay commented out in the output but are still part of
                // the text, so editing them changes the returned string.
                codeBuilder.AppendLine("//{BSET(imask,LIR1)}");
                codeBuilder.AppendLine("//{RALDAREN_REG_IMASK0,get,2,Value,Store,@RALDAREN_REG_IMASK0_TEMP}");
                codeBuilder.AppendLine("M3 = 0x0000 ;");
                codeBuilder.AppendLine("DM(0x2000) = M3;");
                codeBuilder.AppendLine("//########## Temporarily added to Avoid IRQ1L problem  ##########");
                codeBuilder.AppendLine("//{RALDAREN_REG_IMASK0,set,2,Value,M3}");
                codeBuilder.AppendLine("M3 = 0x0000;");
                codeBuilder.AppendLine("DM(0x2000) = 0x0000;");
                codeBuilder.AppendLine("// ##### ---- Moved outside #####////BCLR ENA BAFRO ;");
                codeBuilder.AppendLine("//BCLR BR BAFRO ;");
                codeBuilder.AppendLine("//{RALDAREN_REG_IMASK0,set,2,Value,@RALDAREN_REG_IMASK0_TEMP}");
                codeBuilder.AppendLine("");
                codeBuilder.AppendLine("");


                // Every line was added with AppendLine, so the result ends with a line terminator
                // after the final blank line.
                return codeBuilder.ToString();

            }
        }



        /// <summary>
        /// State-32 memory reports 0x10, that is 16. Together with parameter memory, it is one of
        /// only two nonzero sizes this class reports.
        /// </summary>
        public long SizeState32Mem
        {
            get { return 0x10; }
        }

        public long SizeState48Mem
        {
            get { return 0x0; }
        }

        /// <summary>
        /// Parameter memory reports 0x9, nine.
        /// </summary>
        public long SizeParamMem
        {
            get { return 0x9; }
        }

        /// <summary>
        /// This getter and each size getter after it return zero.
        /// </summary>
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
            get { return EAlgorithmSource.InternalC; }
        }

        public ICollection<string> Properties
        {
            get
            {
                // A fresh empty collection is returned on each read, so anything a caller adds is
                // not seen by later reads.
                Collection<string> properties = new Collection<string>();
                return properties;
            }
        }

        #region OvderidenMethods
        public override EProcessingType ProcessingType
        {
            get { return EProcessingType.Block; }
        }


        #endregion
        #region Overriden Properties

        public override string Name
        {
            get
            {
                // The display name is a fixed literal and leaves out the Stereo part of the class
                // name.
                return "Dynamic Enhancement";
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
