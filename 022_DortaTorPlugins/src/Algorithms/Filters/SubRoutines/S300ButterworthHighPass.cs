/*
 * Builds an ordered list of text lines for a DSP routine and exposes it with fixed metadata: a
 * name, two instruction counts and an identifier. The constructor clears a static ArrayList and
 * refills it with 281 strings in a set order. That order is one jump line, alias lines, parameter
 * descriptor lines, #define lines, and finally a labelled assembly block. Because the list and the
 * identifier are static, every instance shares the same data. Constructing another instance
 * rebuilds that one list in place rather than creating a separate one, and callers read the lines
 * through Code.
 */
using System;
using System.Collections;

namespace DortaTor.Plugins.Algorithms.Filters.SubRoutines
{
    //Infrastructure class that defines the parameters of the algorithm
    public class S300ButterworthHighPass
    {
#pragma warning disable  //Disable the warnings in the infrastructure class
        /// <summary>
        /// Takes no arguments and has no branches, so every construction gives the same contents:
        /// 281 entries, indexed 0 through 280, in exactly the order of the Add calls below.
        /// ArrayList keeps insertion order, so the jump line lands at index 0 and the last
        /// delay-slot nop at index 280; inserting or removing an Add shifts the index of every
        /// later entry.
        /// </summary>
        public S300ButterworthHighPass()
        {
            // The list is static and outlives each instance. Without this Clear, a second
            // construction would append another 281 lines after the first set, giving 562 entries
            // and a doubled listing. Clearing first keeps the count at 281 however many instances
            // are made.
            codeArray.Clear();
            // Index 0 is a single jump line whose target is written as the sum of two symbols. The
            // text is stored as is; nothing in this class evaluates or checks it.
            codeArray.Add("jmp dsp_fwctrlmain+dsp_fwctrlsubroutines");
            // Indexes 1 to 35 hold the 35 alias entries, each in the form "alias NEW OLD". They
            // come in groups of three for accumulators 0 through 5, then four single aliases, then
            // pairs with an _1 suffix. Some targets are named by more than one alias; ADDR_SHARC0,
            // for example, is named by both ACCUM0 and ACCUMMSB0, so renaming a target means
            // editing every line that names it.
            codeArray.Add("alias ACCUM0 ADDR_SHARC0");
            codeArray.Add("alias ACCUMMSB0 ADDR_SHARC0");
            codeArray.Add("alias ACCUMLSBS0 ADDR_S_LSBS0");
            codeArray.Add("alias ACCUM1 ADDR_SHARC1");
            codeArray.Add("alias ACCUMMSB1 ADDR_SHARC1");
            codeArray.Add("alias ACCUMLSBS1 ADDR_S_LSBS1");
            codeArray.Add("alias ACCUM2 ADDR_SHARC2");
            codeArray.Add("alias ACCUMMSB2 ADDR_SHARC2");
            codeArray.Add("alias ACCUMLSBS2 ADDR_S_LSBS2");
            codeArray.Add("alias ACCUM3 ADDR_SHARC3");
            codeArray.Add("alias ACCUMMSB3 ADDR_SHARC3");
            codeArray.Add("alias ACCUMLSBS3 ADDR_S_LSBS3");
            codeArray.Add("alias ACCUM4 ADDR_SHARC4");
            codeArray.Add("alias ACCUMMSB4 ADDR_SHARC4");
            codeArray.Add("alias ACCUMLSBS4 ADDR_S_LSBS4");
            codeArray.Add("alias ACCUM5 ADDR_SHARC5");
            codeArray.Add("alias ACCUMMSB5 ADDR_SHARC5");
            codeArray.Add("alias ACCUMLSBS5 ADDR_S_LSBS5");
            // These aliases and the ones that follow break the three-per-accumulator pattern, so
            // any count or grouping of the alias block has to include them.
            codeArray.Add("alias MD_RTU1_SAMP_L9 ADDR_ADC_9");
            codeArray.Add("alias MD_RTU2_SAMP_L9 ADDR_DSP_9");
            codeArray.Add("alias Check_Hardware ADDR_CONFIGBITS");
            codeArray.Add("alias mult1 mx0");
            codeArray.Add("alias mult2 my1");
            codeArray.Add("alias ACCUM0_1 ADDR_SHARC0_1");
            codeArray.Add("alias ACCUM0LSB ADDR_S_LSBS0_1");
            codeArray.Add("alias ACCUM1_1 ADDR_SHARC1_1");
            codeArray.Add("alias ACCUM1LSB ADDR_S_LSBS1_1");
            codeArray.Add("alias ACCUM2_1 ADDR_SHARC2_1");
            codeArray.Add("alias ACCUM2LSB ADDR_S_LSBS2_1");
            codeArray.Add("alias ACCUM3_1 ADDR_SHARC3_1");
            codeArray.Add("alias ACCUM3LSB ADDR_S_LSBS3_1");
            codeArray.Add("alias ACCUM4_1 ADDR_SHARC4_1");
            codeArray.Add("alias ACCUM4LSB ADDR_S_LSBS4_1");
            codeArray.Add("alias ACCUM5_1 ADDR_SHARC5_1");
            codeArray.Add("alias ACCUM5LSB ADDR_S_LSBS5_1");
            // The 163 descriptor entries that follow share one layout. Each has a name, a colon, a
            // type word, then "Base is", "size is", "max is" and "addr is" fields, and each string
            // ends with a trailing space. The type word can be Int, Float, FAR_PARAM_DATA or a
            // word starting with B. Copying an existing line is the simplest way to keep a new
            // entry in the same layout, including the trailing space.
            codeArray.Add("HW_I2S0_BCLK_DIRECTION: B64 Base is 0 size is 1 max is 1 addr is 0x5F03 ");
            codeArray.Add("HW_I2S0_BCLK_PAD_CONTROL: B7 Base is 58 size is 1 max is 1 addr is 0x5F03 ");
            codeArray.Add("HW_I2S0_BCLK_PULL_ENABLE: B63 Base is 0 size is 1 max is 1 addr is 0x5F03 ");
            // Base is 0 in every descriptor in this list, while size ranges from 0 to 35. The size
            // and max fields vary independently, so neither can be worked out from the other.
            codeArray.Add("BLOCK_SIZE: Int Base is 0 size is 28 max is 1000 addr is 0x0 ");
            codeArray.Add("OUTPUT_NAME: FAR_PARAM_DATA Base is 0 size is 35 max is 35 addr is 0x0 ");
            codeArray.Add("OUTPUT_MASTER_VOLUME: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            // The max field is not always a plain integer: these entries use the word inf, and
            // others use decimals such as 1.0000000. Reading the field straight into an integer
            // would fail on such values, so it has to be treated as text first.
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_in0_x2: Int Base is 0 size is 32 max is inf addr is 0x8016 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_shift0_y1: Int Base is 0 size is 28 max is inf addr is 0x4014 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_in0_y2: Int Base is 0 size is 32 max is inf addr is 0xC016 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_shift0_y2: Int Base is 0 size is 28 max is inf addr is 0x6014 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_in0_x1: Int Base is 0 size is 32 max is inf addr is 0xA016 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_shift0_x1: Int Base is 0 size is 28 max is inf addr is 0x2014 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_in0_x0: Int Base is 0 size is 32 max is inf addr is 0x1015 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_shift0_x0: Int Base is 0 size is 28 max is inf addr is 0x1014 ");
            codeArray.Add("P0031_EA02_S_HP_Filter_Output_1___2_ALG0_mult_in0_y1: Int Base is 0 size is 32 max is inf addr is 0x5016 ");
            // 4294967296 is one more than the largest 32-bit unsigned value (4294967295). Any
            // numeric reading of a max field written this way needs a type wider than uint.
            codeArray.Add("AUD_PRESENT: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("P003C_frac_delay_ram_dr0_ram_loc0x0_0_0: Int Base is 0 size is 28 max is 1048576 addr is 0x0 ");
            // Here size is 32 while max is 0. P0067_HP_Flag_MSB_FP1_0 further down has size 0 with
            // max 1, which shows again that the two fields are independent.
            codeArray.Add("P003C_frac_delay_ram_dr0_ram_loc0x9_0_0: Int Base is 0 size is 32 max is 0 addr is 0x0 ");
            codeArray.Add("P003C_frac_delay_ram_dr0_ram_loc0x7_0_0: Int Base is 0 size is 32 max is 0 addr is 0x0 ");
            codeArray.Add("P003C_frac_delay_ram_dr0_ram_loc0x8_0_0: Int Base is 0 size is 32 max is 0 addr is 0x0 ");
            codeArray.Add("P003C_frac_delay_dr0_DEL_CNTRL_0: Int Base is 0 size is 28 max is inf addr is 0x4021 ");
            codeArray.Add("P0045_ALG19_Frac_Delay_1_3_1_compute_N_C_1_F_S_0_0: Int Base is 0 size is 28 max is inf addr is 0x5021 ");
            codeArray.Add("P0045_ALG19_Frac_Delay_1_4_1_compute_N_C_1_F_S_0_0: Int Base is 0 size is 28 max is inf addr is 0x6021 ");
            codeArray.Add("P0045_ALG19_Frac_Delay_1_1_1_compute_N_C_1_F_S_0_0: Int Base is 0 size is 28 max is inf addr is 0x3021 ");
            codeArray.Add("P0045_ALG19_Frac_Delay_1_2_1_compute_N_C_1_F_S_0_0: Int Base is 0 size is 28 max is inf addr is 0x2028 ");
            codeArray.Add("P003E_ALG8_S_Delay_ram_d_d_0_ram_loc0x0_0_0: Int Base is 0 size is 28 max is 1048576 addr is 0x0 ");
            codeArray.Add("P0040_ALG8__Delay_ram_d_d_1_ram_loc0x0_0_0: Int Base is 0 size is 28 max is 1048576 addr is 0x0 ");
            codeArray.Add("P003E_ALG8_S_Delay_d_d_0_Delay_Inc_0: Int Base is 0 size is 28 max is inf addr is 0x5012 ");
            codeArray.Add("Param15_1: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("P0048_MEMWB_dac_buf_wb_0: Int Base is 0 size is 32 max is inf addr is 0x3006 ");
            codeArray.Add("P00D4_CTRL_REG_BYTE3_ioport0: Int Base is 0 size is 8 max is 256 addr is 0x3079 ");
            codeArray.Add("P00CE_I2STX0_PCG_CLKDIV_I2STX0_PCG_CLKDIV: Int Base is 0 size is 7 max is 128 addr is 0x5F17 ");
            codeArray.Add("OUTPUT_SELECT: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_UP_STEP: Int Base is 0 size is 32 max is 256 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_DOWN_STEP: Int Base is 0 size is 32 max is 256 addr is 0x0 ");
            codeArray.Add("VOL_RAMP_UP_STEP: Int Base is 0 size is 32 max is 256 addr is 0x0 ");
            // Float entries give a decimal max, and their address field holds two values joined by
            // " | ". The addr field can therefore carry more than one address, not a single hex
            // number.
            codeArray.Add("P0052_CROSSFADE_COUNT_ST_0: Float Base is 0 size is 32 max is 1.0000000 addr is 0xD | 0x3FF ");
            codeArray.Add("P0067_HP_Flag_MSB_FP1_0: Int Base is 0 size is 0 max is 1 addr is 0x0 ");
            codeArray.Add("Clock_Frequency: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("Param14_1: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("Param9_1: Int Base is 0 size is 32 max is 4294967036 addr is 0x0 ");
            codeArray.Add("P0038_PREVOL_SM_VAL_0_mstrCD00_0: Int Base is 0 size is 28 max is inf addr is 0x400B ");
            codeArray.Add("DPU_2_I1: Int Base is 0 size is 32 max is 65536 addr is 0x0 ");
            codeArray.Add("Round: Int Base is 0 size is 32 max is 2 addr is 0x0 ");
            // These two flags give an address of -1 where most entries give a hex value. Code that
            // reads the addr field must handle a negative decimal as well as 0x-prefixed numbers.
            codeArray.Add("MOD_RAMP_START_FLAG: Int Base is 0 size is 0 max is 1 addr is -1 ");
            codeArray.Add("VOL_RAMP_START_FLAG: Int Base is 0 size is 0 max is 1 addr is -1 ");
            codeArray.Add("P0052_CROSSFADE_COUNT_ST_1: Float Base is 0 size is 32 max is 1.0000000 addr is 0xC | 0x3FF ");
            codeArray.Add("P0067_HP_Flag_MSB_FP1_1: Int Base is 0 size is 0 max is 1 addr is 0x0 ");
            codeArray.Add("Audio_Route: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("P016C_Standby_Mode_or_Algs_Sigma300__1: Int Base is 0 size is 32 max is 48 addr is 0x0 ");
            codeArray.Add("VOL_RAMP_DOWN_STEP: Int Base is 0 size is 32 max is 256 addr is 0x0 ");
            // Different names can share one address: P0041_... and P0043_... both give 0x50A4, and
            // several mixer entries give 0x801. The list keeps each as a separate string and
            // nothing here merges or checks duplicates.
            codeArray.Add("P0041_VOLNM01_Volume_Cntrl_Normal___Mute_1_SW_0: Int Base is 0 size is 28 max is 1 addr is 0x50A4 ");
            codeArray.Add("P05B0_VOL_MUTE_BYPASS_SW_1_1: Int Base is 0 size is 28 max is 1 addr is 0x50B0 ");
            codeArray.Add("P0052_CROSSFADE_COUNT_ST_T_0: Float Base is 0 size is 32 max is 42.664230955462653 addr is 0x21 | 0x3FF ");
            codeArray.Add("OUT_COMP_ALG_ON: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("P0051_XFADE_HP_OUT_CONTROL_FALSE_TRUE_0: Int Base is 0 size is 28 max is 1 addr is 0x1034 ");
            codeArray.Add("P0043_VOLNM01_Volume_Cntrl_Normal___Mute_SW_0: Int Base is 0 size is 28 max is 1 addr is 0x50A4 ");
            codeArray.Add("P0060_Folded_Subroutines_1_4_T_HP_0: Int Base is 0 size is 28 max is 4500 addr is 0x2303 ");
            codeArray.Add("MOD_RAMP_UP_START_VALUE: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_UP_STOP_VALUE: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_DOWN_START_VALUE: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_DOWN_STOP_VALUE: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_STEP_SIZE: Int Base is 0 size is 24 max is 16777216 addr is 0x0 ");
            codeArray.Add("P0052_CROSSFADE_COUNT_ST_TIME_0: Int Base is 0 size is 28 max is inf addr is 0x9027 ");
            // P0060_Folded_Subroutines_1_4_T_HP_0 and this entry give the same address 0x2303 but
            // different max values (4500 and 4). A shared address therefore does not imply a
            // shared range.
            codeArray.Add("P0062_Fadersolve_data_value0_0: Int Base is 0 size is 28 max is 4 addr is 0x2303 ");
            codeArray.Add("P0067_HP_Flag_MSB_FP1_0_MSB: Int Base is 0 size is 28 max is inf addr is 0x8 ");
            codeArray.Add("P0067_HP_Flag_MSB_FP1_0_SignBit: Int Base is 0 size is 28 max is inf addr is 0x1C ");
            codeArray.Add("P0067_HP_Flag_MSB_FP1_0_LSB: Int Base is 0 size is 28 max is inf addr is 0x0 ");
            codeArray.Add("P006D_Plugin_HP_Caller_cnt_8_0: Int Base is 0 size is 28 max is inf addr is 0x3018 ");
            // The two caller entries repeat the same addresses (0x3009 and 0x3013) and ranges
            // under different names. Changing one pair without the other leaves them out of step.
            codeArray.Add("P006C_Plugin_HP_Caller_1_CALLSR_0: Int Base is 0 size is 28 max is 1050 addr is 0x3009 ");
            codeArray.Add("P006C_Plugin_HP_Caller_1_PROC_SAMPLERATE: Int Base is 0 size is 28 max is 5000 addr is 0x3013 ");
            codeArray.Add("P006C_Plugin_HP_Caller_2_CALLSR_0: Int Base is 0 size is 28 max is 1050 addr is 0x3009 ");
            codeArray.Add("P006C_Plugin_HP_Caller_2_PROC_SAMPLERATE: Int Base is 0 size is 28 max is 5000 addr is 0x3013 ");
            codeArray.Add("OUTPUT_GAIN_SW: Int Base is 0 size is 28 max is 1 addr is 0x0 ");
            codeArray.Add("MOD_RAMP_STEP_SEC: Int Base is 0 size is 10 max is 5000 addr is 0x0 ");
            codeArray.Add("VOL_RAMP_STEP_SEC: Int Base is 0 size is 10 max is 5000 addr is 0x0 ");
            codeArray.Add("P0042_MSTRCD00_Master_Cntrl_CD00_SW_0: Int Base is 0 size is 28 max is 16777216 addr is 0x5048 ");
            codeArray.Add("P00E6_CtrlSW17_CN_SFTCLIP_Hysteresis_Clip_Det_SW_0: Int Base is 0 size is 28 max is 1 addr is 0x5018 ");
            codeArray.Add("P0091_RAM_BLK0_Peak_Detector_0: Int Base is 0 size is 28 max is 16777216 addr is 0x3000 ");
            codeArray.Add("P0091_RAM_BLK0_Peak_Detector_1: Int Base is 0 size is 28 max is 16777216 addr is 0x3000 ");
            codeArray.Add("P0091_RAM_BLK0_Peak_Detector_10: Int Base is 0 size is 28 max is 1 addr is 0x0 ");
            codeArray.Add("P0091_RAM_BLK0_Peak_Detector_8: Int Base is 0 size is 28 max is 4294967295 addr is 0x0 ");
            codeArray.Add("P0091_RAM_BLK0_Peak_Detector_2: Int Base is 0 size is 28 max is 2147483647 addr is 0x0 ");
            codeArray.Add("I2STX0_MASTERMODE: Int Base is 0 size is 1 max is 1 addr is 0x5F17 ");
            codeArray.Add("I2STX1_WORDWIDTH_3_TO_0: Int Base is 0 size is 4 max is 16 addr is 0x5F16 ");
            codeArray.Add("I2STX0_WORDWIDTH_3_TO_0: Int Base is 0 size is 28 max is 28 addr is 0x5F16 ");
            codeArray.Add("OUT_COMP_ALG_ON_FP1: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("SWITCH_STEP_NUM_SAMPLE: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("SWITCH_TIME_STEP: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("AUDIO_SAMPLE_RATE_FVOST0: Int Base is 0 size is 32 max is 4294967296 addr is 0x0 ");
            codeArray.Add("OUTPUT_CHANNEL_NUM: Int Base is 0 size is 8 max is 128 addr is 0x0 ");
            codeArray.Add("HP_MIN_FS: Int Base is 0 size is 8 max is 128 addr is 0x0 ");
            codeArray.Add("S_HP_FILTER_SELECT: Int Base is 0 size is 28 max is 5000 addr is 0x0 ");
            // These state entries reuse addresses: three give 0x4D00 and two give 0x9E14, while
            // the others differ. Editing an address here affects only the single string it sits
            // in.
            codeArray.Add("P0020___VOSLP1___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0x4D00 ");
            codeArray.Add("P0030___VOSLP1___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0x4D00 ");
            codeArray.Add("P0007___VOSLP1___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0x4D00 ");
            codeArray.Add("P0008___VOSLP2___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0xC0F ");
            codeArray.Add("P0006___VOSLP2___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0xC14 ");
            codeArray.Add("P0008___VOSLP1___HPF_VOSLP_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0x9E14 ");
            codeArray.Add("P0004___S_IIR1___HPF__IIR_STATE_STATE: Int Base is 0 size is 28 max is inf addr is 0x9E14 ");
            codeArray.Add("P0009___SW_COEFF_REG1_DELAY_0: Int Base is 0 size is 28 max is 255 addr is 0x3022 ");
            codeArray.Add("P0007___SW_COEFF_REG1_DELAY_1: Int Base is 0 size is 28 max is 255 addr is 0x3023 ");
            codeArray.Add("P0030___SW_COEFF_REG1_DELAY_0: Int Base is 0 size is 28 max is 255 addr is 0x3022 ");
            codeArray.Add("P0030___SW_COEFF_REG1_DELAY_1: Int Base is 0 size is 28 max is 255 addr is 0x3023 ");
            codeArray.Add("P0020___SW_COEFF_REG1_DELAY_0: Int Base is 0 size is 28 max is 255 addr is 0x3012 ");
            codeArray.Add("P0020___SW_COEFF_REG1_DELAY_1: Int Base is 0 size is 28 max is 255 addr is 0x3013 ");
            codeArray.Add("P0004___SW_COEFF_REG1_DELAY_0: Int Base is 0 size is 28 max is 255 addr is 0x3009 ");
            codeArray.Add("P0004___SW_COEFF_REG1_DELAY_1: Int Base is 0 size is 28 max is 255 addr is 0x300A ");
            // Coefficient entries list several addresses joined by " | ": four for the B0 through
            // A2 entries, five for coeff_32, and four for coeff_54 and coeff_1. The Param24,
            // Param29 and Param23 groups repeat identical address lists entry for entry. A change
            // to one group's addresses therefore needs the same edit in the other two to keep them
            // matching.
            codeArray.Add("Param24_B0: Int Base is 0 size is 28 max is inf addr is 0x100B | 0x100A | 0x100C | 0x1009 ");
            codeArray.Add("Param24_B1: Int Base is 0 size is 28 max is inf addr is 0x100F | 0x100E | 0x1010 | 0x100D ");
            codeArray.Add("Param24_B2: Int Base is 0 size is 28 max is inf addr is 0x1013 | 0x1012 | 0x1014 | 0x1011 ");
            codeArray.Add("Param24_A1: Int Base is 0 size is 28 max is inf addr is 0x1017 | 0x1016 | 0x1018 | 0x1015 ");
            codeArray.Add("Param24_A2: Int Base is 0 size is 28 max is inf addr is 0x101D | 0x101C | 0x101E | 0x101B ");
            codeArray.Add("Param24_coeff_32: Int Base is 0 size is 28 max is inf addr is 0x1029 | 0x1028 | 0x102A | 0x1027 | 0x1020 ");
            codeArray.Add("Param24_coeff_54: Int Base is 0 size is 28 max is inf addr is 0x102D | 0x102E | 0x102C | 0x1023 ");
            codeArray.Add("Param24_coeff_1: Int Base is 0 size is 28 max is inf addr is 0x1021 | 0x1025 | 0x1022 | 0x1026 ");
            codeArray.Add("Param29_B0: Int Base is 0 size is 28 max is inf addr is 0x100B | 0x100A | 0x100C | 0x1009 ");
            codeArray.Add("Param29_B1: Int Base is 0 size is 28 max is inf addr is 0x100F | 0x100E | 0x1010 | 0x100D ");
            codeArray.Add("Param29_B2: Int Base is 0 size is 28 max is inf addr is 0x1013 | 0x1012 | 0x1014 | 0x1011 ");
            codeArray.Add("Param29_A1: Int Base is 0 size is 28 max is inf addr is 0x1017 | 0x1016 | 0x1018 | 0x1015 ");
            codeArray.Add("Param29_A2: Int Base is 0 size is 28 max is inf addr is 0x101D | 0x101C | 0x101E | 0x101B ");
            codeArray.Add("Param29_coeff_32: Int Base is 0 size is 28 max is inf addr is 0x1029 | 0x1028 | 0x102A | 0x1027 | 0x1020 ");
            codeArray.Add("Param29_coeff_54: Int Base is 0 size is 28 max is inf addr is 0x102D | 0x102E | 0x102C | 0x1023 ");
            codeArray.Add("Param29_coeff_1: Int Base is 0 size is 28 max is inf addr is 0x1021 | 0x1025 | 0x1022 | 0x1026 ");
            codeArray.Add("Param23_B0: Int Base is 0 size is 28 max is inf addr is 0x100B | 0x100A | 0x100C | 0x1009 ");
            codeArray.Add("Param23_B1: Int Base is 0 size is 28 max is inf addr is 0x100F | 0x100E | 0x1010 | 0x100D ");
            codeArray.Add("Param23_B2: Int Base is 0 size is 28 max is inf addr is 0x1013 | 0x1012 | 0x1014 | 0x1011 ");
            codeArray.Add("Param23_A1: Int Base is 0 size is 28 max is inf addr is 0x1017 | 0x1016 | 0x1018 | 0x1015 ");
            codeArray.Add("Param23_A2: Int Base is 0 size is 28 max is inf addr is 0x101D | 0x101C | 0x101E | 0x101B ");
            codeArray.Add("Param23_coeff_32: Int Base is 0 size is 28 max is inf addr is 0x1029 | 0x1028 | 0x102A | 0x1027 | 0x1020 ");
            codeArray.Add("Param23_coeff_54: Int Base is 0 size is 28 max is inf addr is 0x102D | 0x102E | 0x102C | 0x1023 ");
            codeArray.Add("Param23_coeff_1: Int Base is 0 size is 28 max is inf addr is 0x1021 | 0x1025 | 0x1022 | 0x1026 ");
            codeArray.Add("Param10_B0: Int Base is 0 size is 28 max is inf addr is 0x100B | 0x100A | 0x100C | 0x1009 ");
            codeArray.Add("Param10_B1: Int Base is 0 size is 28 max is inf addr is 0x100F | 0x100E | 0x1010 | 0x100D ");
            codeArray.Add("Param10_B2: Int Base is 0 size is 28 max is inf addr is 0x1013 | 0x1012 | 0x1014 | 0x1011 ");
            codeArray.Add("Param10_A1: Int Base is 0 size is 28 max is inf addr is 0x1017 | 0x1016 | 0x1018 | 0x1015 ");
            codeArray.Add("Param10_A2: Int Base is 0 size is 28 max is inf addr is 0x101D | 0x101C | 0x101E | 0x101B ");
            // This one entry lists sixteen addresses, covering 0x1020 through 0x102F once each,
            // but not in ascending order. The order inside the string is kept exactly as written.
            codeArray.Add("Param10_coeff_0: Int Base is 0 size is 28 max is inf addr is 0x1020 | 0x1024 | 0x1028 | 0x102C | 0x1021 | 0x1025 | 0x1029 | 0x102D | 0x1022 | 0x1026 | 0x102A | 0x102E | 0x1023 | 0x1027 | 0x102B | 0x102F ");
            codeArray.Add("P003F_ALG6_Multiplexer__S300___signal_sel_0_0: Int Base is 0 size is 28 max is inf addr is 0xD06 ");
            // The 24 mixer-select lines split into two channel sets of 12. In each set, indexes 0
            // to 4 have max 4 and address 0x801, indexes 5, 6 and 11 have max 6 and address 0x801,
            // and indexes 7 to 10 have max 13 and address 0x800. Within each set the entries
            // appear in the order 1, 2, 3, 4, 0, 11, 5 to 10, not in numeric order.
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_1_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_2_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_3_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_4_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_0_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_11_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_5_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_6_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_7_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_8_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_9_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch1_0_mixSel_10_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_1_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_2_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_3_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_4_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_0_0: Int Base is 0 size is 28 max is 4 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_11_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_5_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_6_0: Int Base is 0 size is 28 max is 6 addr is 0x801 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_7_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_8_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_9_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            codeArray.Add("P0010_ALG11_Mixer_2_1_1___S300__Ch2_0_mixSel_10_0: Int Base is 0 size is 28 max is 13 addr is 0x800 ");
            // The #define lines are ordinary string contents. Because they sit inside string
            // literals, the C# compiler does not treat them as preprocessor directives, and they
            // reach Code unchanged. The 53 of them occupy indexes 199 to 251.
            codeArray.Add("#define MAX_BIQUADS 5");
            codeArray.Add("#define MAX_COEFFS  14");
            codeArray.Add("#define MAX_DELAYS  2");
            codeArray.Add("#define PRIVATE 0");
            codeArray.Add("#define PUBLIC  1");
            // The CLFT and CM names are sorted as text, not by their numeric suffix; CLFT100 comes
            // before CLFT19, for example. Looking one up should go by name rather than by expected
            // position, and the values are negative integers kept as written.
            codeArray.Add("#define CLFT -4096");
            codeArray.Add("#define CLFT0 -841");
            codeArray.Add("#define CLFT100 -1951");
            codeArray.Add("#define CLFT111 -2115");
            codeArray.Add("#define CLFT121 -2261");
            codeArray.Add("#define CLFT133 -2412");
            codeArray.Add("#define CLFT148 -2585");
            codeArray.Add("#define CLFT167 -2783");
            codeArray.Add("#define CLFT19 -981");
            codeArray.Add("#define CLFT190 -3011");
            codeArray.Add("#define CLFT20 -996");
            codeArray.Add("#define CLFT200 -3105");
            codeArray.Add("#define CLFT21 -1014");
            codeArray.Add("#define CLFT214 -3228");
            codeArray.Add("#define CLFT22 -1032");
            codeArray.Add("#define CLFT24 -1051");
            codeArray.Add("#define CLFT25 -1071");
            codeArray.Add("#define CLFT27 -1092");
            codeArray.Add("#define CLFT30 -1115");
            codeArray.Add("#define CLFT33 -1140");
            codeArray.Add("#define CLFT36 -1167");
            codeArray.Add("#define CLFT40 -1196");
            codeArray.Add("#define CLFT44 -1228");
            codeArray.Add("#define CLFT50 -1262");
            codeArray.Add("#define CLFT57 -1299");
            codeArray.Add("#define CLFT66 -1339");
            codeArray.Add("#define CLFT80 -1382");
            codeArray.Add("#define CLFT90 -1818");
            codeArray.Add("#define CM12 -778");
            codeArray.Add("#define CM13 -790");
            codeArray.Add("#define CM14 -802");
            codeArray.Add("#define CM15 -814");
            codeArray.Add("#define CM16 -826");
            codeArray.Add("#define CM17 -839");
            codeArray.Add("#define CM19 -850");
            codeArray.Add("#define CM20 -861");
            codeArray.Add("#define CM21 -874");
            codeArray.Add("#define CM22 -887");
            codeArray.Add("#define CM24 -899");
            codeArray.Add("#define CM25 -911");
            codeArray.Add("#define CM27 -923");
            codeArray.Add("#define CM30 -936");
            codeArray.Add("#define CM33 -948");
            codeArray.Add("#define CM36 -961");
            codeArray.Add("#define CM40 -973");
            codeArray.Add("#define CM44 -986");
            codeArray.Add("#define CM49 -998");
            codeArray.Add("#define CM55 -1012");
            codeArray.Add("CrossFadeSubroutine:");
            // The stack lines come in pop-then-push pairs for STS, LOOP, PC and, further down,
            // ccode. Each pair is two separate entries, so both lines have to move together when
            // the block is edited.
            codeArray.Add("    pop STS;");
            codeArray.Add("    push STS;");
            codeArray.Add("    pop LOOP;");
            codeArray.Add("    push LOOP;");
            codeArray.Add("    pop PC;");
            codeArray.Add("    push PC;");
            codeArray.Add("    r1 = AR;");
            // The hex address written here, 0x50A4, is the same one that the two Normal/Mute
            // descriptor entries list. Nothing in this class links the two, so moving that address
            // means editing both the instruction and the descriptors.
            codeArray.Add("    dm(0x50A4) = r1;            /* mixVol0 -> xfBuf0 *//* Normal/Mute */");
            codeArray.Add("    pop ccode;");
            codeArray.Add("    push ccode;");
            codeArray.Add("    r1 = 0x00000000;");
            codeArray.Add("    mstr1_status = r1;");
            codeArray.Add("    r1 = dm(0x7FFE);");
            codeArray.Add("    rframe = r1;");
            // rframe starts from the value read at 0x7FFE and is advanced by 2 before each of the
            // two memory reads, for a total of +4. If it started at 0x100, for example, it would
            // end at 0x104.
            codeArray.Add("    rframe = rframe +2;");
            codeArray.Add("    r1 = dm(0x5087);            /* ioBuf02_0_cr_00 -> carry */");
            // The two masks keep different parts of the values read. r8 keeps the upper 16 bits of
            // its input through 0xffff0000, and r2 keeps the lower 12 bits through 0x00000fff; an
            // input of 0x12345678 would give 0x12340000 under the first mask and 0x00000678 under
            // the second.
            codeArray.Add("    r0 = 0xffff0000;");
            codeArray.Add("    r8 = r1 and r0;");
            codeArray.Add("    rframe = rframe +2;");
            codeArray.Add("    r1 = dm(0x507F);            /* ioBuf02_0_cr_00 -> q flag */");
            codeArray.Add("    r0 = 0x00000fff;");
            codeArray.Add("    r2 = r1 and r0;");
            codeArray.Add("    nop;");
            // After the delayed return comes an empty string at index 277, then three nops
            // indented by eight spaces. The empty entry still counts toward the 281 and takes up
            // an index of its own. The three nops are the entries the embedded remark calls delay
            // slots, so they must stay directly after the return.
            codeArray.Add("    rts (db);");
            codeArray.Add("");
            codeArray.Add("        nop;    /* todo: get rid of these delay slots for optimization */");
            codeArray.Add("        nop;");
            codeArray.Add("        nop;");
        }
#pragma warning restore

        /// <summary>
        /// Being static, this lets callers read the routine's name without building an instance.
        /// That avoids the Clear-and-refill of the shared list that every construction performs.
        /// </summary>
        public static string name
        {
            get { return "S300ButterworthHighPass"; }
        }

        /// <summary>
        /// Fixed at 0 and not derived from the listing, so editing the constructor's lines leaves
        /// it unchanged.
        /// </summary>
        public int RecursiveInstructionCount
        {
            get { return 0; }
        }

        //Sub Roputine generation properties
        public int OverheadInstructionCount
        {
            // This is a constant, not a count taken from Code. The list holds 281 entries while
            // this returns 77, and nothing in the class links the two numbers, so a change to the
            // listing needs a matching manual edit here if the two are meant to agree.
            get { return 77; } //Size of overhead code
        }

        public string Name
        {
            get
            {
                // Returns the same static text as name, so both properties always give an
                // identical string.
                return name;
            }
        }
        public ArrayList Code
        {
            // Returns the shared static list itself rather than a copy. Any change a caller makes
            // through it is seen by every instance, and the next construction's Clear discards
            // such changes and restores the 281 standard entries.
            get { return codeArray; }
        }

        //Every sub routine needs to have a unique id associated with it
        public Guid UniqueID
        {
            // Reads the static guid field, which is shared by every instance. All instances
            // therefore report the same identifier.
            get { return guid; }
        }
#pragma warning disable //Disable the warnings in the infrastructure class
        /// <summary>
        /// Created once when the class initializes and then reused for the life of the process.
        /// Within this class only the constructor fills it, always clearing it first, so its length
        /// after any construction is 281.
        /// </summary>
        private static System.Collections.ArrayList codeArray = new System.Collections.ArrayList();
        /// <summary>
        /// Static and shared across instances. This class reads it only through UniqueID.
        /// </summary>
        private static System.Guid guid;
#pragma warning restore //Re-enable the warnings after infrastructure class
    }
}
