/*
 * Supplies fixed, ordered lists of name strings for the register view model. There are eight
 * numbered sets: each has an eight-entry input mute switch list and a seven-entry sound mixer
 * list, and sets one to seven also have a two-entry line input level list and an eight-entry input
 * mixer gain list. Every method builds a fresh List on each call, and the methods share no state
 * or call order. Within a kind, the lists match string for string across sets, so picking set 3
 * over set 5 changes no returned name.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns the eight mute switch names in ascending order, so position i holds the name
        /// numbered i+1; for example index 0 is "InputMixer1MuteSwitch" and index 7 is
        /// "InputMixer8MuteSwitch".
        /// </summary>
        private List<string> GetInputMuteSwitchNames1()
        {
            List<string> list = new List<string>();
            // AddRange copies the array entries into the empty list in array order, so the list
            // keeps exactly the order written below and ends with Count 8.
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            // Hands back the list itself rather than a copy; no field keeps a reference to it, so
            // the caller owns it and may change it freely.
            return list;
        }

        /// <summary>
        /// Returns seven names of two shapes: indexes 0 to 3 end in "MuteSwitch" (three numbered
        /// sounds, then "DebugMuteSwitch"), and indexes 4 to 6 end in "Data" and number CH1 to CH3.
        /// </summary>
        private List<string> GetSoundMixerNames1()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Returns two names, "Line_Input_Level" at index 0 and "Line_Input_Level2Read" at index 1;
        /// the first is a prefix of the second, so a StartsWith match on the first also hits the
        /// second.
        /// </summary>
        private List<string> GetLineInputLevelNames1()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Returns eight gain names that all share the prefix "InputMixer1-" and differ only in the
        /// trailing number 1 to 8; index 4, for example, is "InputMixer1-5".
        /// </summary>
        private List<string> GetInputMixerGainNames1()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Builds the same eight mute switch names as set 1 in the same order, but as a separate
        /// list, so a change a caller makes to one result never shows up in another.
        /// </summary>
        private List<string> GetInputMuteSwitchNames2()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Yields the sound mixer names in set 1 order, with "DebugMuteSwitch" at index 3 between
        /// the last numbered sound switch and the first channel data name.
        /// </summary>
        private List<string> GetSoundMixerNames2()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Gives the line input level pair with Count 2; code reading index 1 relies on
        /// "Line_Input_Level2Read" staying second.
        /// </summary>
        private List<string> GetLineInputLevelNames2()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Produces the eight gain names; since each trailing number is a single digit, an ordinal
        /// string sort keeps this order, "InputMixer1-1" first and "InputMixer1-8" last.
        /// </summary>
        private List<string> GetInputMixerGainNames2()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Eight mute switch names, one per mixer number 1 to 8, so a loop over Count visits
        /// indexes 0 to 7 and reaches every number once.
        /// </summary>
        private List<string> GetInputMuteSwitchNames3()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Four of these seven names end in "MuteSwitch" and three in "Data", so filtering with
        /// EndsWith("MuteSwitch") keeps indexes 0 to 3 only.
        /// </summary>
        private List<string> GetSoundMixerNames3()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Line input level pair for set 3, equal string for string and in order to the pairs of
        /// sets 1 and 2.
        /// </summary>
        private List<string> GetLineInputLevelNames3()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Every gain entry keeps the prefix "InputMixer1-" in this third set too; the set number
        /// appears in no string.
        /// </summary>
        private List<string> GetInputMixerGainNames3()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Mute switch names for set 4; the set number is not part of the strings, so
        /// "InputMixer4MuteSwitch" at index 3 here equals the index 3 entry of every other set.
        /// </summary>
        private List<string> GetInputMuteSwitchNames4()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Sound mixer names for set 4, seven entries long, ending with "MixerCH3Data" at index 6.
        /// </summary>
        private List<string> GetSoundMixerNames4()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Line input level pair for set 4; the list holds exactly these two entries and no empty
        /// string.
        /// </summary>
        private List<string> GetLineInputLevelNames4()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Gain names for set 4: index k holds "InputMixer1-" followed by k+1, so index 7 gives
        /// "InputMixer1-8".
        /// </summary>
        private List<string> GetInputMixerGainNames4()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Mute switch names for set 5; no entry repeats, so IndexOf on any of them returns one
        /// position from 0 to 7, and -1 for a name not listed.
        /// </summary>
        private List<string> GetInputMuteSwitchNames5()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Sound mixer names for set 5; the entries are distinct, so IndexOf("DebugMuteSwitch")
        /// returns 3 and IndexOf("MixerCH1Data") returns 4.
        /// </summary>
        private List<string> GetSoundMixerNames5()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Line input level pair for set 5; Contains uses the default string comparer, which is
        /// case sensitive, so "line_input_level" is not found.
        /// </summary>
        private List<string> GetLineInputLevelNames5()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Gain names for set 5 in ascending trailing number; the hyphen splits the fixed leading 1
        /// from the entry number, so Split('-') on "InputMixer1-6" gives "InputMixer1" and "6".
        /// </summary>
        private List<string> GetInputMixerGainNames5()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Mute switch names for set 6; each call allocates one new array and one new list, so
        /// callers that need the names repeatedly pay that cost every time.
        /// </summary>
        private List<string> GetInputMuteSwitchNames6()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Sound mixer names for set 6; the "Sound" entries and the "MixerCH" entries both number 1
        /// to 3, so index n and index n+4 share a number for n from 0 to 2.
        /// </summary>
        private List<string> GetSoundMixerNames6()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Line input level pair for set 6; index 1 is the only entry containing a digit.
        /// </summary>
        private List<string> GetLineInputLevelNames6()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Gain names for set 6, with Count fixed at 8 by the array literal rather than by any
        /// parameter or field.
        /// </summary>
        private List<string> GetInputMixerGainNames6()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Mute switch names for set 7; every entry follows "InputMixer" plus number plus
        /// "MuteSwitch", with numbers 1 to 8 and no gaps.
        /// </summary>
        private List<string> GetInputMuteSwitchNames7()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Sound mixer names for set 7; removing "DebugMuteSwitch" from the result would shift the
        /// three data names down to indexes 3 to 5.
        /// </summary>
        private List<string> GetSoundMixerNames7()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }

        /// <summary>
        /// Line input level pair for set 7, the last line input level list in this file.
        /// </summary>
        private List<string> GetLineInputLevelNames7()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Line_Input_Level",
                "Line_Input_Level2Read"
            });
            return list;
        }

        /// <summary>
        /// Gain names for set 7, the last gain list in this file; its eight entries match sets 1 to
        /// 6 entry for entry.
        /// </summary>
        private List<string> GetInputMixerGainNames7()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1-1",
                "InputMixer1-2",
                "InputMixer1-3",
                "InputMixer1-4",
                "InputMixer1-5",
                "InputMixer1-6",
                "InputMixer1-7",
                "InputMixer1-8"
            });
            return list;
        }

        /// <summary>
        /// Mute switch names for set 8, built the same way and matching sets 1 to 7 in content and
        /// order.
        /// </summary>
        private List<string> GetInputMuteSwitchNames8()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "InputMixer1MuteSwitch",
                "InputMixer2MuteSwitch",
                "InputMixer3MuteSwitch",
                "InputMixer4MuteSwitch",
                "InputMixer5MuteSwitch",
                "InputMixer6MuteSwitch",
                "InputMixer7MuteSwitch",
                "InputMixer8MuteSwitch"
            });
            return list;
        }

        /// <summary>
        /// Sound mixer names for set 8, the final method here; like the others it returns seven
        /// entries in the same order, a new list for each call.
        /// </summary>
        private List<string> GetSoundMixerNames8()
        {
            List<string> list = new List<string>();
            list.AddRange(new string[]
            {
                "Sound1MuteSwitch",
                "Sound2MuteSwitch",
                "Sound3MuteSwitch",
                "DebugMuteSwitch",
                "MixerCH1Data",
                "MixerCH2Data",
                "MixerCH3Data"
            });
            return list;
        }
    }
}
