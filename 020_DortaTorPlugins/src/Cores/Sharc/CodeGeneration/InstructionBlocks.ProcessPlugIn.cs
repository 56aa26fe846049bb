/*
 * Builds the text of a generated code block as an ArrayList of strings, one string per output
 * line, holding declarations, preprocessor directives and comment banners. A fixed preamble comes
 * first on every call. One of four accumulator sections follows, chosen by the two booleans. Up to
 * three further sections are then gated by the two flag values, and a closing loop banner and
 * declaration end the list. The output order is exactly the order in which the checks run, and
 * each call builds and returns its own new list with no shared state.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Cores.Sharc.CodeGeneration
{
    public static partial class InstructionBlocks
    {
        /// <summary>
        /// The two flag values are only ever compared with 1 and 0, so any other value, for example
        /// 2, matches none of the three flag conditions below. Such a call yields only the
        /// preamble, the accumulator section and the closing lines. The booleans take part only in
        /// choosing the accumulator section.
        /// </summary>
        public static ArrayList ProcessPlugIn(uint nPlugInWAStickyFl, uint nPlugInOldVerStickyFl, bool bFIRAccPresent, bool bIIRAccPresent)
        {
            // The preamble is emitted for every combination of inputs. Each string is copied into
            // the output unchanged, and an empty string becomes a blank output line. The list is
            // untyped, so a caller reading it back has to cast each element to string.
            ArrayList instructionBlock = new ArrayList()
            {
"inline double  Channel1LeftAD1939_Output  = \"Channel 1 (Left) AD1939 Output\";",
"inline double  _LeftChannelTemp           = 0;",
"inline double  Channel2RightAD1939_Output = \"Channel 2 (Right) AD1939 Output\";",
"inline double  AD1939_OutputStage         = \"AD1939 Output Stage\";",
"",
"#ifdef SOFTWARE_ATTENUATION_COEF",
"#else",
"inline double  _Gain_Temp                 = 0;",
"",
"inline double  _RightChannelTemp          = 0;",
"// Left",
" #ifdef LOW_POWER_SHARC",
"inline unsigned int _RightChannelTemp     = 0;",
" #else",
"inline unsigned long int _RightChannelTemp= 0;",
"#endif",
" #endif",
"",
"// Input (Input 1, Left - Input 2, Right) PR Reg Value Holder",
"// Right",
" #ifdef LOW_POWER_SHARC",
"inline double  InputStage_RegValue        = \"AD1939 Input Stage\";",
" #else",
" #endif",
"",
"inline int     AllAD1939ConfigDone        = \"TDM Config Complete\";",
"inline int     temp1                      = 2;",
"// Output(Channel 1, Left - Channel 2, Right) PR Reg Value Holder",
"inline double  OutputStage_RegValue       = \"AD1939 Output Stage\";",
"/********************* PROCESS PLUGIN INSTRUCTIONS - END *********************/",
"inline double  AbsVol1 = 0;",
"inline double  con_0 = 0;",
"inline double  SoftMuteState23=1, SoftMuteState13=-1;",
"inline double  SoftMuteState23=1, SoftMuteState23=0;",
"inline int _7_147_temp2              = 0xfc00;",
""
            };

            // The non-short-circuit & evaluates both booleans, which gives the same result as &&
            // here. The else-if chain takes exactly one branch. With both true only this branch
            // runs, so the FIR-only and IIR-only branches are skipped. With true and false the
            // second branch runs, with false and true the third, and with false and false the
            // last.
            if (bFIRAccPresent & bIIRAccPresent)
            {
                instructionBlock.Add("#ifdef ACC2_BUILT");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("#define F_ACC_ARRAY1_LEN    (FIR_LEN_CH1 + 1)");
                instructionBlock.Add("inline unsigned int F_ACCUM1_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM1_buffer_base);  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
                // This line is placed between the two LOW_POWER_SHARC groups, so in the generated
                // text it sits outside both of them. Only this combined branch emits it.
                instructionBlock.Add("inline unsigned int F_ACCUM1_Uw               = (unsigned int )(F_ACCUM1_Ind_Base>>18);");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("#define I_ACC_ARRAY1_LEN    (ALPHA_LEN/2 )");
                instructionBlock.Add("inline unsigned int I_ACCUM1_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM1_buffer_base) + F_ACC_ARRAY1_LEN +10;  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("#define F_ACC_ARRAY2_LEN    (FIR_LEN_CH2 + 1)");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline unsigned int F_ACCUM2_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM2_buffer_base);  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
            }
            else if (bFIRAccPresent)
            {
                // This branch emits the same FIR channel-1 and channel-2 lines as the combined
                // branch. It leaves out the F_ACCUM1_Uw line and all of the IIR lines.
                instructionBlock.Add("#ifdef ACC2_BUILT");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("#define F_ACC_ARRAY1_LEN    (FIR_LEN_CH1 + 1)");
                instructionBlock.Add("inline unsigned int F_ACCUM1_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM1_buffer_base);  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("#define F_ACC_ARRAY2_LEN    (FIR_LEN_CH2 + 1)");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline unsigned int F_ACCUM2_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM2_buffer_base);  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
            }
            else if (bIIRAccPresent)
            {
                // Unlike the other two accumulator branches, this one starts without the
                // ACC2_BUILT line. It still emits the FIR channel-2 define and base-pointer lines
                // after its IIR lines.
                instructionBlock.Add("#define I_ACC_ARRAY1_LEN    (ALPHA_LEN/2 + 1)/2");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("#define I_ACC_ARRAY1_LEN    (ALPHA_LEN/2 )");
                instructionBlock.Add("inline unsigned int I_ACCUM1_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM1_buffer_base) + F_ACC_ARRAY1_LEN +10;  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("#define F_ACC_ARRAY2_LEN    (FIR_LEN_CH2 + 1)");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline unsigned int F_ACCUM2_Ind_Base         = (unsigned int )(&CY_7_147_ACCUM2_buffer_base);  // Base Pointer for ACCUM buffer");
                instructionBlock.Add(" #endif");
            }
            else
            {
                // When neither accumulator is present, this single comment line is the whole
                // accumulator section.
                instructionBlock.Add("// FIR and IIR Accumulator Buffers are not used by CY algos");
            }
            // This banner follows whichever accumulator branch ran, including the one that emits
            // only a comment, so it appears on every call.
            instructionBlock.Add("/***********************  INPUT line contnd Ends *************************/");

            // Process CY Algos
            if ((nPlugInWAStickyFl == 1) && (nPlugInOldVerStickyFl == 0) || (nPlugInWAStickyFl == 1) && (nPlugInOldVerStickyFl == 1)) /* WA Present */
            {
                // Because && binds tighter than ||, the condition above reads (WA 1 and Old 0) or
                // (WA 1 and Old 1). That amounts to WA equal to 1 with Old equal to 0 or 1. For
                // example, WA 1 with Old 0 passes, while WA 1 with Old 2 fails.
                instructionBlock.Add("");
                instructionBlock.Add("inline int CY_7_147_InterpolationOrder = \"CY Interpolation Order\";");
                instructionBlock.Add("#else");
                instructionBlock.Add("inline double round_error = 0.0000123;");
                instructionBlock.Add("");
                instructionBlock.Add("inline int _7_147_nGainShift          = \"CY Gain Shift\";");
                instructionBlock.Add("// Left");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline int _7_147_nStage              = \"CY Number of Stages\";");
                instructionBlock.Add(" #else");
                instructionBlock.Add("inline int _7_147_VolNeg24DbMask      = \"CY -24dB MASK\";");
                instructionBlock.Add("inline int _7_147_VolDelta_RegVal     = \"CY Left_Volume_Reg Delta\";");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline double _7_147_MuteGainFinalReg = \"CY Mute Gain Final Reg\"; ");
                instructionBlock.Add("// Right");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline int _7_147_VolCh2Delta_RegVal  = \"CY Right_Volume_Reg Delta\";");
                instructionBlock.Add(" #else");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline double _7_147_MuteGain_RegVal  = \"CY Mute Gain Reg Value\";");
                instructionBlock.Add("inline int _7_147_MuteInproRate       = \"CY InPro_Update_Rate\"; ");
                instructionBlock.Add("inline int _7_147_MuteDecayRate       = \"CY Decay_Update_Rate\"; ");
                instructionBlock.Add("inline int _7_147_MuteNoStage         = \"CY Mute in Progress\"; ");
                instructionBlock.Add("inline int _7_147_MuteRun             = \"CY Mute Run Count\";");
                instructionBlock.Add("inline int CY_MuteCntState            = \"CY Mute Control State\";");
                instructionBlock.Add("inline int CY_MuteRate                = \"CY Mute Rate\";");
                instructionBlock.Add("inline int CY_MuteCount               = \"CY Mute Count\";");
                instructionBlock.Add("inline int _7_147_MuteRunCnt1         = \"CY MuteRun Counter\";");
                instructionBlock.Add("");
                instructionBlock.Add("inline int _7_147_DMUTErouteReg       = \"Sup1: DMUTE Mapped Pin\";");
                // The same "Ends" banner closes the accumulator part and each flag section. When
                // both flags are 1 it appears four times in the output.
                instructionBlock.Add("/***********************  INPUT line contnd Ends *************************/");
            }
            // This if is independent of the one above rather than an else-if. The sections
            // therefore add up instead of excluding each other. Tracing (WA, Old): (1,0) gives the
            // WA section only, (0,1) gives this section only, (1,1) gives all three sections, and
            // (0,0) gives none.
            if ((nPlugInWAStickyFl == 0) && (nPlugInOldVerStickyFl == 1) || (nPlugInWAStickyFl == 1) && (nPlugInOldVerStickyFl == 1)) /* Old Version Present */
            {
                instructionBlock.Add("");
                instructionBlock.Add("/***********************  INPUT line contnd  *************************/");
                instructionBlock.Add("#else");
                instructionBlock.Add("inline double  SoftMuteState              = \"CY Soft Mute State\";");
                instructionBlock.Add("");
                instructionBlock.Add("inline double  temp3                      = 0;");
                instructionBlock.Add("// Left");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline unsigned int temp2 = 0x4000000;");
                instructionBlock.Add(" #else");
                instructionBlock.Add("inline unsigned int temp3 = 0x3C6A7EF9;");
                instructionBlock.Add("inline unsigned int temp4 = 0x03B9FCBC;");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline unsigned int _7_147_temp = 0x7C00;");
                instructionBlock.Add("// Right");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline unsigned int _7_147_tem1p = 0xfc00;");
                instructionBlock.Add(" #else");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline double  _7_147_S30dbP = 0;");
                instructionBlock.Add("inline double  _7_147_S64P = 0;");
                instructionBlock.Add("inline double  _7_147_S24P = 0;");
                // The thirteen TR values are written as literals that climb by 2 from 0, so TRn
                // equals 2 times (n minus 1), with TR1 at 0 and TR13 at 24.
                instructionBlock.Add("inline double  _7_147_TR1=0, _7_147_TR2=2, _7_147_TR3=4;");
                instructionBlock.Add("inline double  _7_147_TR4=6, _7_147_TR5=8, _7_147_TR6=10;");
                instructionBlock.Add("inline double  _7_147_TR7=12, _7_147_TR8=14, _7_147_TR9=16;");
                instructionBlock.Add("inline double  _7_147_TR10=18, _7_147_TR11=20, _7_147_TR12=22;");
                instructionBlock.Add("inline double  _7_147_TR13=24;");
                instructionBlock.Add("inline double  _7_147_TempValbase24 = 0;");
                instructionBlock.Add("");
                instructionBlock.Add("inline double  _7_147_TempRightValbase24 = 0;");
                instructionBlock.Add("/***********************  INPUT line contnd Ends *************************/");
            }
            // This section requires both flags to equal exactly 1. It is checked last, so when it
            // is emitted its lines follow the WA section and the old-version section.
            if ((nPlugInWAStickyFl == 1) && (nPlugInOldVerStickyFl == 1)) /* Both are Present */
            {
                instructionBlock.Add("");
                instructionBlock.Add("inline double  RampDownMuteCtrl      = \"CY RampDownMute Progress\";");
                instructionBlock.Add("#else");
                instructionBlock.Add("inline double  RampUpMuteCtrl        = \"CY RampUpMute Progress\";");
                instructionBlock.Add("");
                instructionBlock.Add("inline double  RampFCDecay           = \"CY RampDecay FilterCoeff\";");
                instructionBlock.Add("// Left");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline double  RampFCAttack          = \"CY RampAttack FilterCoeff\";");
                instructionBlock.Add(" #else");
                instructionBlock.Add("inline int _7_147_temp               = 0x7C00;");
                instructionBlock.Add("inline double CY_MuteInproRateDMUTE = \"CY Mute Set None\";");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline double CY_MuteDecayRateDMUTE = \"CY Mute ch2 Set\";");
                instructionBlock.Add("// Right");
                instructionBlock.Add(" #ifdef LOW_POWER_SHARC");
                instructionBlock.Add("inline int DCC_Process         = \"CY Process Sel\";");
                instructionBlock.Add(" #else");
                instructionBlock.Add(" #endif");
                instructionBlock.Add("");
                instructionBlock.Add("inline int CY_MuteDecayRate    = \"CY count limit Left DMUTE\";");
                instructionBlock.Add("inline int CY_MuteInproRate    = \"CY count limit Right DMUTE\";");
                instructionBlock.Add("inline double _7_147_DMUTELeftInterpolationRateReg = \"CY Ch1 Interpolation Rate\";");
                instructionBlock.Add("inline double _7_147_DMUTELeftDecimationRateReg = \"CY Ch1 Decimation Rate\";");
                instructionBlock.Add("inline double _7_147_DMUTERightInterpolationRateReg = \"CY Ch2 Interpolation Rate\";");
                instructionBlock.Add("inline double _7_147_DMUTERightDecimationRateReg = \"CY Ch2 Decimation Rate\";");
                instructionBlock.Add("inline int _7_147_Ch2Neg24DbMask      = \"CY -24dB MASK Ch2\";");
                instructionBlock.Add("inline double _7_147_MuteCh2GainFinalReg = \"CY Mute Gain Final Reg Ch2\"; ");
                instructionBlock.Add("inline double _7_147_MuteCh2Gain_RegVal  = \"CY Mute Gain Reg Value Ch2\"; ");
                instructionBlock.Add("");
                // The lowercase "ends" banner and the capitalised "Ends" banner after it are two
                // different strings, and both are emitted.
                instructionBlock.Add("/***********************  INPUT line contnd ends *************************/");
                instructionBlock.Add("/***********************  INPUT line contnd Ends *************************/");
            }

            // These closing lines are appended on every path, after all optional sections. The
            // generated text therefore always ends with the loop banner followed by the
            // IO_Process_Plugin declaration.
            instructionBlock.Add("/***********************  LOOP Start *************************/");
            instructionBlock.Add("inline int IO_Process_Plugin  = \"Input Setting Process Control Inside\";");

            // The list is created fresh inside this call and handed to the caller, so changes the
            // caller makes to it cannot affect later calls.
            return instructionBlock;
        }
    }
}
