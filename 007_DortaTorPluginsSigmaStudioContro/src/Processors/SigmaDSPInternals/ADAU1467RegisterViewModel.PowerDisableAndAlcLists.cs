/*
 * Supplies fixed name lists for the ADAU1467RegisterViewModel partial class. Each private method
 * builds a new List<string> from an array literal and returns it. The methods come in numbered
 * groups, and every numbered variant of a kind returns the same entries in the same order as its
 * group-1 counterpart: eight PowerDisable names, four ALG0_STAGE0 names, and two entries each for
 * the ALC name, level and extra lists. No field or other state is read or shared, and the methods
 * can be called in any order. Every call allocates a fresh array and list.
 */
using System.Collections.Generic;
using System.ComponentModel;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the eight PowerDisable names, PowerDisable0 through PowerDisable7, where each
        /// name's digit suffix equals its list index.
        /// </summary>
        private List<string> GetPowerDisableList1()
        {
            // Starts empty, so the returned count equals the length of the array below: eight
            // here.
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            // AddRange copies the array in order, so list[i] holds names[i]; for example, list[5]
            // is "PowerDisable5".
            list.AddRange(names);
            // Each call returns its own list, so a caller that adds, removes or sorts entries
            // changes only its own copy, not later results.
            return list;
        }

        /// <summary>
        /// Returns the four ALG0_STAGE0 entries R0 to R3 in ascending suffix order, so index 2
        /// yields "ALG0_STAGE0_R2" and the count is four.
        /// </summary>
        private List<string> GetAlgStageList1()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Two-entry list with "ALC0_Attack" at index 0 and "ALC0_Name" at index 1; code reading
        /// these by position depends on that order.
        /// </summary>
        private List<string> GetAlcNameList1()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns the two RMS level names, the 0dB level first and the minimum level second; the
        /// double underscores are literal characters in each string.
        /// </summary>
        private List<string> GetAlcLevelList1()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns the two String_ entries in the declared order; like every list here, the values
        /// are literals and are not computed from anything.
        /// </summary>
        private List<string> GetAlcExtraList1()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-2 PowerDisable list; its eight entries and their order are identical to
        /// GetPowerDisableList1, but it has its own literal, so editing a name here leaves the
        /// other groups unchanged.
        /// </summary>
        private List<string> GetPowerDisableList2()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Same four stage entries as GetAlgStageList1, rebuilt from a new array on each call.
        /// </summary>
        private List<string> GetAlgStageList2()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Returns the same attack/name pair as GetAlcNameList1, in the same order.
        /// </summary>
        private List<string> GetAlcNameList2()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Same two RMS level names as the group-1 level list, 0dB level first.
        /// </summary>
        private List<string> GetAlcLevelList2()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Same two String_ entries as GetAlcExtraList1; the result is a separate list instance.
        /// </summary>
        private List<string> GetAlcExtraList2()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-3 copy of the eight PowerDisable names, indices 0 to 7.
        /// </summary>
        private List<string> GetPowerDisableList3()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-3 stage list; four entries, R0 first and R3 last.
        /// </summary>
        private List<string> GetAlgStageList3()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-3 ALC name pair, attack at index 0.
        /// </summary>
        private List<string> GetAlcNameList3()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-3 level pair, identical in content and order to the earlier level lists.
        /// </summary>
        private List<string> GetAlcLevelList3()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-3 extra pair, returned as a fresh two-element list.
        /// </summary>
        private List<string> GetAlcExtraList3()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-4 PowerDisable list; count is eight on every call because the array literal never
        /// changes.
        /// </summary>
        private List<string> GetPowerDisableList4()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-4 stage list with the same four entries as the other stage methods.
        /// </summary>
        private List<string> GetAlgStageList4()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-4 ALC name pair.
        /// </summary>
        private List<string> GetAlcNameList4()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-4 level pair; the minimum level name is always at index 1.
        /// </summary>
        private List<string> GetAlcLevelList4()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-4 extra pair.
        /// </summary>
        private List<string> GetAlcExtraList4()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-5 PowerDisable list, again eight names in suffix order.
        /// </summary>
        private List<string> GetPowerDisableList5()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-5 stage list.
        /// </summary>
        private List<string> GetAlgStageList5()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-5 ALC name pair, attack then name.
        /// </summary>
        private List<string> GetAlcNameList5()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-5 RMS level pair.
        /// </summary>
        private List<string> GetAlcLevelList5()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-5 extra pair.
        /// </summary>
        private List<string> GetAlcExtraList5()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-6 PowerDisable list; modifying the returned list does not affect what group 1 or
        /// any other group returns.
        /// </summary>
        private List<string> GetPowerDisableList6()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-6 stage list, R0 to R3.
        /// </summary>
        private List<string> GetAlgStageList6()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-6 ALC name pair.
        /// </summary>
        private List<string> GetAlcNameList6()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-6 level pair.
        /// </summary>
        private List<string> GetAlcLevelList6()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-6 extra pair.
        /// </summary>
        private List<string> GetAlcExtraList6()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-7 PowerDisable list of eight names.
        /// </summary>
        private List<string> GetPowerDisableList7()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-7 stage list.
        /// </summary>
        private List<string> GetAlgStageList7()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-7 ALC name pair.
        /// </summary>
        private List<string> GetAlcNameList7()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-7 level pair, 0dB level first.
        /// </summary>
        private List<string> GetAlcLevelList7()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-7 extra pair.
        /// </summary>
        private List<string> GetAlcExtraList7()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-8 PowerDisable list; like the others, it allocates a new array and list on each
        /// call.
        /// </summary>
        private List<string> GetPowerDisableList8()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-8 stage list.
        /// </summary>
        private List<string> GetAlgStageList8()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-8 ALC name pair.
        /// </summary>
        private List<string> GetAlcNameList8()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-8 level pair.
        /// </summary>
        private List<string> GetAlcLevelList8()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_0dBLevel__RMS_", "ALC0_MinLevel__RMS_" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-8 extra pair, the same two entries as every other extra list.
        /// </summary>
        private List<string> GetAlcExtraList8()
        {
            List<string> list = new List<string>();
            string[] names = { "String_161024", "String_161078" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-9 PowerDisable list, matching the group-1 contents exactly.
        /// </summary>
        private List<string> GetPowerDisableList9()
        {
            List<string> list = new List<string>();
            string[] names = { "PowerDisable0", "PowerDisable1", "PowerDisable2", "PowerDisable3", "PowerDisable4", "PowerDisable5", "PowerDisable6", "PowerDisable7" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-9 stage list with the four R0 to R3 entries.
        /// </summary>
        private List<string> GetAlgStageList9()
        {
            List<string> list = new List<string>();
            string[] names = { "ALG0_STAGE0_R0", "ALG0_STAGE0_R1", "ALG0_STAGE0_R2", "ALG0_STAGE0_R3" };
            list.AddRange(names);
            return list;
        }

        /// <summary>
        /// Group-9 ALC name pair; like every method here, it returns a new two-element list with
        /// "ALC0_Attack" before "ALC0_Name".
        /// </summary>
        private List<string> GetAlcNameList9()
        {
            List<string> list = new List<string>();
            string[] names = { "ALC0_Attack", "ALC0_Name" };
            list.AddRange(names);
            return list;
        }
    }
}
