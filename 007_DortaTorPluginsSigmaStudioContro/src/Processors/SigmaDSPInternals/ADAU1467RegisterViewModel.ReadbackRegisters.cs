/*
 * Supplies fixed label tables for SigmaDSP register fields in this part of the register view
 * model. There are name lists for readback and control registers, and per-field maps from a
 * display label to the bit value that field carries. Every method builds and returns a new
 * collection on each call and keeps no state, so call order does not matter. A caller may change
 * what it receives without affecting any other caller. Each map holds exactly two labels, mapped
 * to 0 and 1, but the meaning of 1 differs between fields; for the power-down fields "ON" is 0.
 */
using DevExpress.Xpf.Core;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region READBACK REGISTERS
        //Readback register
        private List<string> ReadbackRegisterName()
        {
            // A new list is built on each call from the array below; the entry order is fixed, so
            // any caller that picks a register by index depends on it.
            List<string> strList = new List<string>();
            // Holds 17 names. First come nine top entries, grouped as State, Peak and Underrun,
            // each for Ram1, Ram2 and ExtFB. Then come six bottom entries for Ram1 and Ram2 only,
            // then Sample_Rate and Readback_Register_17. So index 0 is TopRam1 State, index 9 is
            // BottomRam1 State and index 15 is Sample_Rate.
            string[] arrayStrList = {"TopRam1_x22f2_D69F_State_Readback", "TopRam2_x22f2_D69F_State_Readback", "TopExtFB_x22f2_D69F_State_Readback",
                                   "TopRam1_x22f2_D69F_Peak_Readback","TopRam2_x22f2_D69F_Peak_Readback","TopExtFB_x22f2_D69F_Peak_Readback",          
                                   "TopRam1_x22f2_D69F_Underrun_Readback", "TopRam2_x22f2_D69F_Underrun_Readback", "TopExtFB_x22f2_D69F_Underrun_Readback",
                                   "BottomRam1_x22f2_D6A0_State_Readback", "BottomRam2_x22f2_D6A0_State_Readback",
                                   "BottomRam1_x22f2_D6A0_Peak_Readback", "BottomRam2_x22f2_D6A0_Peak_Readback",
                                   "BottomRam1_x22f2_D6A0_Underrun_Readback","BottomRam2_x22f2_D6A0_Underrun_Readback",
                                   "Sample_Rate", "Readback_Register_17"};
            // AddRange copies the array's elements into the list, so adding to or removing from
            // the returned list leaves the array untouched.
            strList.AddRange(arrayStrList);
            return strList;
        }
        /// <summary>
        /// Keyed by label, so a lookup such as ["ACTIVE"] gives 1; turning a value read back from
        /// the device into a label needs a search over the values instead.
        /// </summary>
        private Dictionary<string, int> TopRamStateReadback()
        {
            // The collection initializer calls Add for each entry, so a repeated label in any of
            // these maps would throw ArgumentException when the method runs rather than overwrite
            // the first entry.
            return new Dictionary<string, int>()
            {
                {"IDLE", 0},
                {"ACTIVE", 1}
            };
        }

        /// <summary>
        /// Holds five names: the first two are the same strings as entries 0 and 1 of
        /// ReadbackRegisterName, and the other three follow the Readback_Register_N pattern.
        /// </summary>
        private List<string> PBEnableALCReadback()
        {
            List<string> strList = new List<string>();
            string[] arrayStrList = { "TopRam1_x22f2_D69F_State_Readback", "TopRam2_x22f2_D69F_State_Readback", "Readback_Register_3", "Readback_Register_4", "Readback_Register_5" };
            strList.AddRange(arrayStrList);
            return strList;
        }
        /// <summary>
        /// Here "ON" is 1, the opposite of the power-down maps under System Control 0, where "ON"
        /// is 0.
        /// </summary>
        private Dictionary<string, int> PlaybackEnableALCReadback()
        {
            return new Dictionary<string, int>()
            {
                {"OFF", 0},
                {"ON", 1},
            };
        }

        /// <summary>
        /// RUN is 0 and SAFEGUARDEDRUN is 1; the labels are upper case, and the default string
        /// comparer of Dictionary is case-sensitive, so lookups must match the case exactly.
        /// </summary>
        private Dictionary<string, int> DSPState()
        {
            return new Dictionary<string, int>()
            {
                {"RUN", 0},
                {"SAFEGUARDEDRUN", 1}
            };
        }
        /// <summary>
        /// A read value other than 0 or 1 has no matching label in this map or in any other map in
        /// this file.
        /// </summary>
        private Dictionary<string, int> DSPStatus()
        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1}
            };
        }

        /// <summary>
        /// Holds the same labels and values as DSPStatus but is a separate dictionary, so editing
        /// one leaves the other as it is.
        /// </summary>
        private Dictionary<string, int> EXTFBRegisterError()
        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1},
            };
        }
        /// <summary>
        /// The label for 1 ends with a space, so a lookup by that label must include the trailing
        /// space or it will not be found.
        /// </summary>
        private Dictionary<string, int> EXTFBUnderrunError()
        {
            return new Dictionary<string, int>()
            {
                {"NO UNDERRUN", 0},
                {"UNDERRUN ERROR FROM BOTTOM EXTERNAL FEEDBACK OR TOP EXTERNAL FEEDBACK ", 1},
            };
        }

        /// <summary>
        /// Ram1Active and Ram2Active hold identical entries in separate methods, so a change meant
        /// for both fields must be made in both.
        /// </summary>
        private Dictionary<string, int> Ram1Active()
        {
            return new Dictionary<string, int>()
            {
                {"SLEEP", 0},
                {"WAKE UP", 1},
            };
        }
        /// <summary>
        /// Same SLEEP 0 and WAKE UP 1 pairs as Ram1Active; the space in "WAKE UP" is part of the
        /// key.
        /// </summary>
        private Dictionary<string, int> Ram2Active()
        {
            return new Dictionary<string, int>()
            {
                {"SLEEP", 0},
                {"WAKE UP", 1},
            };
        }
        
        /// <summary>
        /// Here 1 means "PEAK ERROR" and 0 means "NO PEAK ERROR", the same as in Ram2Peak and the
        /// bottom peak maps.
        /// </summary>
        private Dictionary<string, int> Ram1Peak()
        {
            return new Dictionary<string, int>()
            {
                {"NO PEAK ERROR", 0},
                {"PEAK ERROR", 1}
            };
        }
        /// <summary>
        /// Separate copy of the Ram1Peak entries for the second RAM field.
        /// </summary>
        private Dictionary<string, int> Ram2Peak()
        {
            return new Dictionary<string, int>()
            {
                {"NO PEAK ERROR", 0},
                {"PEAK ERROR", 1}
            };
        }

        /// <summary>
        /// Uses OK at 0 and ERROR at 1, the same pairs as DSPStatus, so a set bit means an underrun
        /// was reported.
        /// </summary>
        private Dictionary<string, int> Ram1Underrun()
        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1}
            };
        }
        /// <summary>
        /// Same entries as Ram1Underrun for the second RAM field.
        /// </summary>
        private Dictionary<string, int> Ram2Underrun()
        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1},
            };
        }

        /// <summary>
        /// The bottom maps repeat the top Ram1 and Ram2 maps entry for entry, but as their own
        /// methods, so the top and bottom sides can be changed independently.
        /// </summary>
        private Dictionary<string, int> DSPBottomRam1Active()
        {
            return new Dictionary<string, int>()
            {
                {"SLEEP", 0},
                {"WAKE UP", 1}
            };
        }
        private Dictionary<string, int> DSPBottomRam2Active()
        {
            return new Dictionary<string, int>()
            {
                {"SLEEP", 0},
                {"WAKE UP", 1},
            };
        }

        /// <summary>
        /// Peak labels for bottom RAM 1, matching Ram1Peak.
        /// </summary>
        private Dictionary<string, int> DSPBottomRam1Peak()
        {
            return new Dictionary<string, int>()
            {
                {"NO PEAK ERROR", 0},
                {"PEAK ERROR", 1}
            };
        }
        private Dictionary<string, int> DSPBottomRam2Peak()
        {
            return new Dictionary<string, int>()
            {
                {"NO PEAK ERROR", 0},
                {"PEAK ERROR", 1}
            };
        }

        /// <summary>
        /// Underrun labels for bottom RAM 1, matching Ram1Underrun.
        /// </summary>
        private Dictionary<string, int> DSPBottomRam1Underrun()
        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1}
            };
        }
        /// <summary>
        /// The blank line between the signature and the body has no effect on the method.
        /// </summary>
        private Dictionary<string, int> DSPBottomRam2Underrun()

        {
            return new Dictionary<string, int>()
            {
                {"OK", 0},
                {"ERROR", 1}
            };
        }
        #endregion

        #region System Control 0 (3, 2, 1, 0)
        /// <summary>
        /// Power-down polarity: "ON" maps to 0 and "OFF" to 1, so choosing "OFF" yields the value
        /// 1.
        /// </summary>
        private Dictionary<string, int> PllRegulatorPD()
        {
            return new Dictionary<string, int>()
            {
                {"ON", 0},
                {"OFF", 1}
            };
        }
        /// <summary>
        /// Same inverted polarity as PllRegulatorPD: 1 is "OFF".
        /// </summary>
        private Dictionary<string, int> DSPCorePD()
        {
            return new Dictionary<string, int>()
            {
                {"ON", 0},
                {"OFF", 1}
            };
        }
        /// <summary>
        /// Uses mixed-case labels, Idle at 0 and Operating at 1; because lookups are
        /// case-sensitive, "IDLE" would not be found here.
        /// </summary>
        private Dictionary<string, int> DSPCoreActive()
        {
            return new Dictionary<string, int>()
            {
                {"Idle", 0},
                {"Operating", 1}
            };
        }
        /// <summary>
        /// Run is 0 and Reset is 1, so a value of 1 selects the reset label.
        /// </summary>
        private Dictionary<string, int> DSP_CORE_CLK_RST()
        {
            return new Dictionary<string, int>()
            {
                {"Run", 0},
                {"Reset", 1}
            };
        }
        #endregion

        #region Lead Library and Low Power Op
        /// <summary>
        /// Off is 0 and Hold is 1, the same pairs used by PSP_FOP1_X7_Res_Low_Power_Check.
        /// </summary>
        private Dictionary<string, int> Hold()
        {
            return new Dictionary<string, int>()
            {
                {"Off", 0},
                {"Hold", 1}
            };
        }

        /// <summary>
        /// Most maps in this region use Ignore at 0 and Use at 1.
        /// </summary>
        private Dictionary<string, int> Lim_Bass_Clipped_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1},
            };
        }
        private Dictionary<string, int> Lead_Out_ALC_OF_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }

        private Dictionary<string, int> NoiseModulator_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }

        private Dictionary<string, int> Enable_Frag_Ops()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }

        /// <summary>
        /// Despite its Low_Power name, this map uses Off and Hold rather than Ignore and Use, so
        /// code that looks up "Use" here will not find it.
        /// </summary>
        private Dictionary<string, int> PSP_FOP1_X7_Res_Low_Power_Check()
        {
            return new Dictionary<string, int>()
            {
                {"Off", 0},
                {"Hold", 1}
            };
        }

        /// <summary>
        /// Each biquad and meter map is its own method with the same Ignore and Use entries.
        /// </summary>
        private Dictionary<string, int> biquad22_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        private Dictionary<string, int> lowkMeter2_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        private Dictionary<string, int> lowkMeter1_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }

        /// <summary>
        /// The trailing comma after the last entry is allowed by C# initializer syntax and adds no
        /// entry.
        /// </summary>
        private Dictionary<string, int> biquad30_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> biquad29_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> biquad28_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> biquad27_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }

        /// <summary>
        /// Holds 12 names, Register_1 through Register_12, in order, so index i holds
        /// Register_(i+1); for example, index 0 is Register_1 and index 11 is Register_12.
        /// </summary>
        private List<string> ControlRegisterNames()
        {
            List<string> strList = new List<string>();
            string[] arrayStrList = { "Register_1", "Register_2", "Register_3", "Register_4", "Register_5", "Register_6",
                                      "Register_7", "Register_8", "Register_9", "Register_10", "Register_11", "Register_12" };
            strList.AddRange(arrayStrList);
            return strList;
        }

        /// <summary>
        /// Same Ignore 0 and Use 1 map as the other biquad entries.
        /// </summary>
        private Dictionary<string, int> biquad26_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> biquad25_WU_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }

        /// <summary>
        /// Eight hard-clip maps follow, for FrontL, FrontR, RearL, RearR, CenterL, CenterR,
        /// CenterL_SurroundL and CenterR_SurroundR, each with Ignore at 0 and Use at 1.
        /// </summary>
        private Dictionary<string, int> PSP_FrontL_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1},
            };
        }

        private Dictionary<string, int> PSP_FrontR_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},  
            };
        }
        /// <summary>
        /// The extra spaces inside the braces do not change the entries.
        /// </summary>
        private Dictionary<string, int> PSP_RearL_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0 },
                { "Use", 1   }, 
            };
        }
        private Dictionary<string, int> PSP_RearR_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> PSP_CenterL_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> PSP_CenterR_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                { "Use", 1},
            };
        }
        private Dictionary<string, int> PSP_CenterL_SurroundL_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0 },
                { "Use", 1},
            };
        }
        private Dictionary<string, int> PSP_CenterR_SurroundR_HardClip_Low_Power_Op()
        {
            return new Dictionary<string, int>()
            {
                { "Ignore", 0},
                {"Use", 1},
            };
        }

        /// <summary>
        /// BitSetting1 through BitSetting12 use the labels "Option 0" and "Option 1", whose text
        /// matches the value each maps to.
        /// </summary>
        private Dictionary<string, int> BitSetting1()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting2()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting3()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting4()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting5()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting6()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting7()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting8()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting9()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting10()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting11()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }
        private Dictionary<string, int> BitSetting12()
        {
            return new Dictionary<string, int>()
            {
                {"Option 0", 0},
                {"Option 1", 1}
            };
        }

        /// <summary>
        /// From BitSetting13 on, the labels switch to Ignore at 0 and Use at 1, so lookups by
        /// "Option 1" fail for these four maps.
        /// </summary>
        private Dictionary<string, int> BitSetting13()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        private Dictionary<string, int> BitSetting14()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        private Dictionary<string, int> BitSetting15()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        /// <summary>
        /// This is the last of the four Ignore and Use bit settings, matching BitSetting13 to
        /// BitSetting15.
        /// </summary>
        private Dictionary<string, int> BitSetting16()
        {
            return new Dictionary<string, int>()
            {
                {"Ignore", 0},
                {"Use", 1}
            };
        }
        #endregion
    }
}
