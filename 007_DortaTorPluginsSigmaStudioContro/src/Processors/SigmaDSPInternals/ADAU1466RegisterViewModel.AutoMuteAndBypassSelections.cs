/*
 * Builds the fixed option labels offered for the ADAU1466 auto-mute and auto-bypass settings. Each
 * private method builds a new collection on every call and returns it. Some return lists of
 * labels, where a label's position in the list is its index. Others return dictionaries that pair
 * each label with an integer. The methods take no input, touch no fields, do not call each other
 * and need no call order. The sets with no suffix and with suffixes 1, 2 and 3 hold identical text
 * and values, while suffix 4 has only the sample-rate-mode list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    #region ADAU1466 Component Control

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns four labels at indices 0 to 3, with "Reserved" last at index 3. A new list is
        /// built per call, so a caller that adds, removes or reorders items changes only its own
        /// copy.
        /// </summary>
        private List<string> MuteAutoBypassSel()
        {
            List<string> muteAutoBypassList = new List<string>();
            // AddRange copies the array in order, so positions in the returned list match this
            // array exactly.
            var newitems = new[] { "Normal sample rate mode", "Low-power/88.2/96 kHz buffer sample rate mode", "192 kHz buffer sample rate mode", "Reserved" };
            muteAutoBypassList.AddRange(newitems);
            return muteAutoBypassList;
        }
        /// <summary>
        /// Returns five window labels at indices 0 to 4. They are not in ascending order: "10ms" is
        /// index 0 and "5ms" is index 1, then 20, 40 and 80 ms at 2 to 4. Sorting the list would
        /// therefore move labels off their indices.
        /// </summary>
        private List<string> detWindowsel()
        {
            List<string> detWindowSelList = new List<string>();
            var newitems = new[] { "10ms", "5ms", "20ms", "40ms", "80ms" };
            detWindowSelList.AddRange(newitems);
            return detWindowSelList;
        }
        /// <summary>
        /// Five sample counts that double from 128 at index 0 to 2048 at index 4; for example,
        /// index 3 is "1024 samples".
        /// </summary>
        private List<string> nAutoMuteSelSample()
        {
            List<string> nAutoMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "2048 samples" };
            nAutoMuteSelSampleList.AddRange(newitems);
            return nAutoMuteSelSampleList;
        }
        /// <summary>
        /// The first four entries match nAutoMuteSelSample, but index 4 is "4096 samples" rather
        /// than 2048, so the two lists cannot stand in for one another.
        /// </summary>
        private List<string> nDelayedMuteSelSample()
        {
            List<string> nDelayedMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "4096 samples" };
            nDelayedMuteSelSampleList.AddRange(newitems);
            return nDelayedMuteSelSampleList;
        }
        /// <summary>
        /// Maps "Right Channel" to 0 and "Left Channel" to 1. Lookups must use the exact key text,
        /// because a Dictionary built without a comparer compares strings case-sensitively.
        /// </summary>
        private Dictionary<string, int> OutputAutoMuteMonoChSel()
        {
            // The collection initializer calls Add for each pair, so a second pair with a label
            // already present would throw ArgumentException when the method runs.
            var outputautoMuteMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoMuteMonoChSelValueIndex;
        }
        /// <summary>
        /// Holds the same two label-to-value pairs as OutputAutoMuteMonoChSel, as a separate
        /// dictionary instance.
        /// </summary>
        private Dictionary<string, int> outputAutoBypassMonoChSel()
        {
            var outputautoBypassMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoBypassMonoChSelValueIndex;
        }

        /// <summary>
        /// Another Right 0 / Left 1 map, built new on each call, so entries a caller adds or
        /// removes do not reach other callers.
        /// </summary>
        private Dictionary<string, int> PstnDynSel()
        {
            var pstnDynSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return pstnDynSelValueIndex;
        }

        /// <summary>
        /// Four auto-stop labels at indices 0 to 3. The label at index 1 names OASTOPBSEL23-16 only
        /// as text, and nothing here reads that register.
        /// </summary>
        private List<string> OutputAutoMuteSel()
        {
            List<string> outputAutoMuteSelList = new List<string>();
            // "Disable autostop" at index 0 and "Auto-stop disabled" at index 3 are different
            // strings, so matching by text must use the full label, not a keyword.
            var newitems = new[] { "Disable autostop", "Auto-stop enabled the number of output samples (OASTOPBSEL23-16) times", "Fixed sample rate mode (10s)", "Auto-stop disabled" };
            outputAutoMuteSelList.AddRange(newitems);
            return outputAutoMuteSelList;
        }

        /// <summary>
        /// Four input auto-bypass labels at indices 0 to 3.
        /// </summary>
        private List<string> InputAutoBypassSel()
        {
            List<string> inputAutoBypassSelList = new List<string>();
            // The label at index 1 ends with a space, so any code that compares or looks up this
            // text exactly must include that space.
            var newitems = new[] { "Input stop disabled for object AutoBypassObj", "Auto-bypass enabled if number of same input samples = value in IAAUTOBYPASSSEL23-0 ", "Pop-free auto-bypass feature disabled", "Gain for input channel controlled independently" };
            inputAutoBypassSelList.AddRange(newitems);
            return inputAutoBypassSelList;
        }

        /// <summary>
        /// Six entries: index 0 is "Autobypass disabled", and indices 1 to 5 double from 4 to 64
        /// samples. Index n, for n from 1 to 5, therefore reads as 2 to the power n+1 samples; for
        /// example, index 3 gives 2^4 = 16.
        /// </summary>
        private List<string> nAutoBypassSelSample()
        {
            List<string> nAutoBypassSelSampleList = new List<string>();
            var newitems = new[] { "Autobypass disabled", "4 samples", "8 samples", "16 samples", "32 samples", "64 samples" };
            nAutoBypassSelSampleList.AddRange(newitems);
            return nAutoBypassSelSampleList;
        }

        /// <summary>
        /// Pairs two long labels with values 1 and 0, with the value-1 pair written first. A caller
        /// that needs the number must read the dictionary value for the label, not count entries.
        /// The register names inside the labels are plain text that nothing here parses.
        /// </summary>
        private Dictionary<string, int> outputAutoBypassSel()
        {
            // Each label is a whole dictionary key, so a lookup must reproduce the full sentence
            // character for character.
            var outputautoBypassSelValueIndex = new Dictionary<string, int> { { "Auto-bypass enabled for bass-management (BBYP) when PSTNDYNADDRAUTOBYP110000 is 0 and RSTNDYNADDRAUTOBYP010000 is 1", 1 }, { "Auto-bypass enabled for subwoofer channel (SBYP) and LIM25BYPADDR2 is set to 1 (default)", 0 } };
            return outputautoBypassSelValueIndex;
        }

        /// <summary>
        /// Identical to MuteAutoBypassSel. Sets 1 to 3 repeat the unsuffixed set method for method,
        /// so keeping the sets matching means editing every copy of a label.
        /// </summary>
        private List<string> MuteAutoBypassSel1()
        {
            List<string> muteAutoBypassList = new List<string>();
            var newitems = new[] { "Normal sample rate mode", "Low-power/88.2/96 kHz buffer sample rate mode", "192 kHz buffer sample rate mode", "Reserved" };
            muteAutoBypassList.AddRange(newitems);
            return muteAutoBypassList;
        }
        /// <summary>
        /// The same five windows, again with "10ms" at index 0 and "5ms" at index 1.
        /// </summary>
        private List<string> detWindowsel1()
        {
            List<string> detWindowSelList1 = new List<string>();
            var newitems = new[] { "10ms", "5ms", "20ms", "40ms", "80ms" };
            detWindowSelList1.AddRange(newitems);
            return detWindowSelList1;

        }
        /// <summary>
        /// A copy of nAutoMuteSelSample: 128 to 2048 samples at indices 0 to 4.
        /// </summary>
        private List<string> nAutoMuteSelSample1()
        {
            List<string> nAutoMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "2048 samples" };
            nAutoMuteSelSampleList.AddRange(newitems);
            return nAutoMuteSelSampleList;
        }
        /// <summary>
        /// A copy of nDelayedMuteSelSample, ending with "4096 samples" at index 4.
        /// </summary>
        private List<string> nDelayedMuteSelSample1()
        {
            List<string> nDelayedMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "4096 samples" };
            nDelayedMuteSelSampleList.AddRange(newitems);
            return nDelayedMuteSelSampleList;
        }
        /// <summary>
        /// Right Channel maps to 0 and Left Channel to 1, as in OutputAutoMuteMonoChSel.
        /// </summary>
        private Dictionary<string, int> OutputAutoMuteMonoChSel1()
        {
            var outputautoMuteMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoMuteMonoChSelValueIndex;
        }
        private Dictionary<string, int> outputAutoBypassMonoChSel1()
        {
            var outputautoBypassMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoBypassMonoChSelValueIndex;
        }

        /// <summary>
        /// A fresh Right 0 / Left 1 map, the same as PstnDynSel.
        /// </summary>
        private Dictionary<string, int> PstnDynSel1()
        {
            var pstnDynSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return pstnDynSelValueIndex;
        }

        /// <summary>
        /// The same four auto-stop labels as OutputAutoMuteSel, at indices 0 to 3.
        /// </summary>
        private List<string> OutputAutoMuteSel1()
        {
            List<string> outputAutoMuteSelList = new List<string>();
            var newitems = new[] { "Disable autostop", "Auto-stop enabled the number of output samples (OASTOPBSEL23-16) times", "Fixed sample rate mode (10s)", "Auto-stop disabled" };
            outputAutoMuteSelList.AddRange(newitems);
            return outputAutoMuteSelList;
        }

        private List<string> InputAutoBypassSel1()
        {
            List<string> inputAutoBypassSelList = new List<string>();
            // This copy also keeps the trailing space on the index-1 label.
            var newitems = new[] { "Input stop disabled for object AutoBypassObj", "Auto-bypass enabled if number of same input samples = value in IAAUTOBYPASSSEL23-0 ", "Pop-free auto-bypass feature disabled", "Gain for input channel controlled independently" };
            inputAutoBypassSelList.AddRange(newitems);
            return inputAutoBypassSelList;
        }

        /// <summary>
        /// "Autobypass disabled" at index 0, then 4 to 64 samples at indices 1 to 5.
        /// </summary>
        private List<string> nAutoBypassSelSample1()
        {
            List<string> nAutoBypassSelSampleList = new List<string>();
            var newitems = new[] { "Autobypass disabled", "4 samples", "8 samples", "16 samples", "32 samples", "64 samples" };
            nAutoBypassSelSampleList.AddRange(newitems);
            return nAutoBypassSelSampleList;
        }

        /// <summary>
        /// The same two pairs and values as outputAutoBypassSel: the bass-management label maps to
        /// 1 and the subwoofer label to 0.
        /// </summary>
        private Dictionary<string, int> outputAutoBypassSel1()
        {
            var outputautoBypassSelValueIndex = new Dictionary<string, int> { { "Auto-bypass enabled for bass-management (BBYP) when PSTNDYNADDRAUTOBYP110000 is 0 and RSTNDYNADDRAUTOBYP010000 is 1", 1 }, { "Auto-bypass enabled for subwoofer channel (SBYP) and LIM25BYPADDR2 is set to 1 (default)", 0 } };
            return outputautoBypassSelValueIndex;
        }

        /// <summary>
        /// Starts set 2, whose methods match the unsuffixed set in content and index order.
        /// </summary>
        private List<string> MuteAutoBypassSel2()
        {
            List<string> muteAutoBypassList = new List<string>();
            var newitems = new[] { "Normal sample rate mode", "Low-power/88.2/96 kHz buffer sample rate mode", "192 kHz buffer sample rate mode", "Reserved" };
            muteAutoBypassList.AddRange(newitems);
            return muteAutoBypassList;
        }
        /// <summary>
        /// "10ms" at index 0, "5ms" at 1, then 20, 40 and 80 ms at 2 to 4.
        /// </summary>
        private List<string> detWindowsel2()
        {
            List<string> detWindowSelList2 = new List<string>();
            var newitems = new[] { "10ms", "5ms", "20ms", "40ms", "80ms" };
            detWindowSelList2.AddRange(newitems);
            return detWindowSelList2;
        }
        private List<string> nAutoMuteSelSample2()
        {
            List<string> nAutoMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "2048 samples" };
            nAutoMuteSelSampleList.AddRange(newitems);
            return nAutoMuteSelSampleList;
        }
        /// <summary>
        /// The last entry, at index 4, is "4096 samples", unlike the auto-mute list built just
        /// above.
        /// </summary>
        private List<string> nDelayedMuteSelSample2()
        {
            List<string> nDelayedMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "4096 samples" };
            nDelayedMuteSelSampleList.AddRange(newitems);
            return nDelayedMuteSelSampleList;
        }
        private Dictionary<string, int> OutputAutoMuteMonoChSel2()
        {
            var outputautoMuteMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoMuteMonoChSelValueIndex;
        }
        private Dictionary<string, int> outputAutoBypassMonoChSel2()
        {
            var outputautoBypassMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoBypassMonoChSelValueIndex;
        }

        /// <summary>
        /// Right Channel maps to 0 and Left Channel to 1.
        /// </summary>
        private Dictionary<string, int> PstnDynSel2()
        {
            var pstnDynSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return pstnDynSelValueIndex;
        }

        private List<string> OutputAutoMuteSel2()
        {
            List<string> outputAutoMuteSelList = new List<string>();
            var newitems = new[] { "Disable autostop", "Auto-stop enabled the number of output samples (OASTOPBSEL23-16) times", "Fixed sample rate mode (10s)", "Auto-stop disabled" };
            outputAutoMuteSelList.AddRange(newitems);
            return outputAutoMuteSelList;
        }

        private List<string> InputAutoBypassSel2()
        {
            List<string> inputAutoBypassSelList = new List<string>();
            // The index-1 label carries the trailing space here as well.
            var newitems = new[] { "Input stop disabled for object AutoBypassObj", "Auto-bypass enabled if number of same input samples = value in IAAUTOBYPASSSEL23-0 ", "Pop-free auto-bypass feature disabled", "Gain for input channel controlled independently" };
            inputAutoBypassSelList.AddRange(newitems);
            return inputAutoBypassSelList;
        }

        /// <summary>
        /// Six entries, with index 0 meaning disabled and sample counts starting at index 1.
        /// </summary>
        private List<string> nAutoBypassSelSample2()
        {
            List<string> nAutoBypassSelSampleList = new List<string>();
            var newitems = new[] { "Autobypass disabled", "4 samples", "8 samples", "16 samples", "32 samples", "64 samples" };
            nAutoBypassSelSampleList.AddRange(newitems);
            return nAutoBypassSelSampleList;
        }

        /// <summary>
        /// The label-to-value pairs are identical to the unsuffixed version.
        /// </summary>
        private Dictionary<string, int> outputAutoBypassSel2()
        {
            var outputautoBypassSelValueIndex = new Dictionary<string, int> { { "Auto-bypass enabled for bass-management (BBYP) when PSTNDYNADDRAUTOBYP110000 is 0 and RSTNDYNADDRAUTOBYP010000 is 1", 1 }, { "Auto-bypass enabled for subwoofer channel (SBYP) and LIM25BYPADDR2 is set to 1 (default)", 0 } };
            return outputautoBypassSelValueIndex;
        }

        /// <summary>
        /// Starts set 3, with the same content as the unsuffixed set.
        /// </summary>
        private List<string> MuteAutoBypassSel3()
        {
            List<string> muteAutoBypassList = new List<string>();
            var newitems = new[] { "Normal sample rate mode", "Low-power/88.2/96 kHz buffer sample rate mode", "192 kHz buffer sample rate mode", "Reserved" };
            muteAutoBypassList.AddRange(newitems);
            return muteAutoBypassList;
        }

        /// <summary>
        /// Five windows, not in ascending order, at indices 0 to 4.
        /// </summary>
        private List<string> detWindowsel3()
        {
            List<string> detWindowSelList3 = new List<string>();
            var newitems = new[] { "10ms", "5ms", "20ms", "40ms", "80ms" };
            detWindowSelList3.AddRange(newitems);
            return detWindowSelList3;
        }
        private List<string> nAutoMuteSelSample3()
        {
            List<string> nAutoMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "2048 samples" };
            nAutoMuteSelSampleList.AddRange(newitems);
            return nAutoMuteSelSampleList;
        }
        /// <summary>
        /// The list ends at "4096 samples" at index 4.
        /// </summary>
        private List<string> nDelayedMuteSelSample3()
        {
            List<string> nDelayedMuteSelSampleList = new List<string>();
            var newitems = new[] { "128 samples", "256 samples", "512 samples", "1024 samples", "4096 samples" };
            nDelayedMuteSelSampleList.AddRange(newitems);
            return nDelayedMuteSelSampleList;
        }
        private Dictionary<string, int> OutputAutoMuteMonoChSel3()
        {
            var outputautoMuteMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoMuteMonoChSelValueIndex;
        }
        private Dictionary<string, int> outputAutoBypassMonoChSel3()
        {
            var outputautoBypassMonoChSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return outputautoBypassMonoChSelValueIndex;
        }

        /// <summary>
        /// Right Channel maps to 0 and Left Channel to 1.
        /// </summary>
        private Dictionary<string, int> PstnDynSel3()
        {
            var pstnDynSelValueIndex = new Dictionary<string, int> { { "Right Channel", 0 }, { "Left Channel", 1 } };
            return pstnDynSelValueIndex;
        }

        private List<string> OutputAutoMuteSel3()
        {
            List<string> outputAutoMuteSelList = new List<string>();
            var newitems = new[] { "Disable autostop", "Auto-stop enabled the number of output samples (OASTOPBSEL23-16) times", "Fixed sample rate mode (10s)", "Auto-stop disabled" };
            outputAutoMuteSelList.AddRange(newitems);
            return outputAutoMuteSelList;
        }

        private List<string> InputAutoBypassSel3()
        {
            List<string> inputAutoBypassSelList = new List<string>();
            // The trailing space on the index-1 label is kept in this copy too.
            var newitems = new[] { "Input stop disabled for object AutoBypassObj", "Auto-bypass enabled if number of same input samples = value in IAAUTOBYPASSSEL23-0 ", "Pop-free auto-bypass feature disabled", "Gain for input channel controlled independently" };
            inputAutoBypassSelList.AddRange(newitems);
            return inputAutoBypassSelList;
        }

        private List<string> nAutoBypassSelSample3()
        {
            List<string> nAutoBypassSelSampleList = new List<string>();
            var newitems = new[] { "Autobypass disabled", "4 samples", "8 samples", "16 samples", "32 samples", "64 samples" };
            nAutoBypassSelSampleList.AddRange(newitems);
            return nAutoBypassSelSampleList;
        }

        /// <summary>
        /// The bass-management label maps to 1 and the subwoofer label to 0, as in the other sets.
        /// </summary>
        private Dictionary<string, int> outputAutoBypassSel3()
        {
            var outputautoBypassSelValueIndex = new Dictionary<string, int> { { "Auto-bypass enabled for bass-management (BBYP) when PSTNDYNADDRAUTOBYP110000 is 0 and RSTNDYNADDRAUTOBYP010000 is 1", 1 }, { "Auto-bypass enabled for subwoofer channel (SBYP) and LIM25BYPADDR2 is set to 1 (default)", 0 } };
            return outputautoBypassSelValueIndex;
        }

        /// <summary>
        /// Repeats MuteAutoBypassSel's four labels at indices 0 to 3. It is the only method here
        /// with suffix 4, so set 4 has none of the other lists or maps.
        /// </summary>
        private List<string> MuteAutoBypassSel4()
        {
            List<string> muteAutoBypassList = new List<string>();
            var newitems = new[] { "Normal sample rate mode", "Low-power/88.2/96 kHz buffer sample rate mode", "192 kHz buffer sample rate mode", "Reserved" };
            muteAutoBypassList.AddRange(newitems);
            return muteAutoBypassList;
        }

    }
    #endregion
}
