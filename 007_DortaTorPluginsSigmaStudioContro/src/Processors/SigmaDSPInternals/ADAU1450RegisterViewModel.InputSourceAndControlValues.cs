/*
 * Supplies the fixed option sets for the register settings of this partial view-model class.
 * Methods returning List<string> give ordered display labels, where a label's position in the list
 * is its index. Methods returning Dictionary<string, int> pair each label with an explicit
 * integer. No method reads or writes instance state, and every call builds a new collection, so a
 * caller can change a result without affecting later calls. The numbered variants (suffix 1, 2, 3)
 * repeat the unnumbered sets, mostly with the same content.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{    
    public partial class ADAU1450RegisterViewModel: System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Three labels at indices 0 to 2 with no "None" entry, unlike InputChannel, so index 0
        /// here is "Input 1".
        /// </summary>
        List<string> SecondaryInputSource()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Input 1",
                "Input 2",
                "Input 3"
		    };
            // AddRange copies the array into the new list, so the caller owns the returned list
            // and the array literal never leaves the method.
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Index 0 is "None", which puts "Input n" at index n; for example, "Input 3" is at index
        /// 3.
        /// </summary>
        List<string> InputChannel()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Input 1",
                "Input 2",
                "Input 3",
			    "Input 4"
		    };
            list.AddRange(s);
            return list;
        }
        
        /// <summary>
        /// Five labels, with "Processor #k Output" at index k for k from 0 to 4.
        /// </summary>
        List<string> FFTInputSource()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #4 Output"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Matches FFTInputSource except that the last entry is "Processor #5 Output". Index 4
        /// therefore names processor 5 here, and the position no longer equals the processor
        /// number.
        /// </summary>
        List<string> FFTInputSourceAlt()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #5 Output"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// The collection initializer calls Add once per pair, so a repeated key would throw
        /// ArgumentException when the method runs, not at compile time. Looking up "Enable" yields
        /// 1.
        /// </summary>
        Dictionary<string, int> DacBypassCtrlEnabledValues()
        {
            return (new Dictionary<string, int> { {"Disable",(int)0}, {"Enable",(int)1} });
        }

        /// <summary>
        /// Same 0/1 values as DacBypassCtrlEnabledValues, but the keys are "Disabled" and
        /// "Enabled". A lookup by "Enable" finds no key here: TryGetValue returns false and the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<string, int> ChipEnableValues()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Enabled",(int)1} });
        }

        Dictionary<string, int> LpfUpdateModeValues()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Use Alternate LPF",(int)1} });
        }

        /// <summary>
        /// Three rates at indices 0 to 2. The numbered variants add "96.0 kHz" at index 3, so index
        /// 3 is only in range for those.
        /// </summary>
        List<string> SampleRateConversionSampleRateValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"44.1 kHz",
                "48.0 kHz",
                "88.2 kHz"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// The band count is not the index; for example, "Equalizer Algorithm - 10 Band" is at
        /// index 3.
        /// </summary>
        List<string> EqAlgPropListBoxValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Equalizer Algorithm - 1 Band",
                "Equalizer Algorithm - 3 Band",
                "Equalizer Algorithm - 5 Band",
			    "Equalizer Algorithm - 10 Band"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// There is no "None" entry, so "Output n" sits at index n - 1; for example, "Output 6" is
        /// at index 5.
        /// </summary>
        List<string> AudioOutputsValues_6()
        {
            List<string> list = new List<string>();
            string[] s = {
                "Output 1",
                "Output 2",
                "Output 3",
			    "Output 4",
			    "Output 5",
			    "Output 6"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// "ASRC Output" is inserted first, but the values come from the pairs and not from their
        /// order: "Input" maps to 0 and "ASRC Output" to 1. Enumerating a Dictionary is not
        /// guaranteed to follow insertion order, so read values by key.
        /// </summary>
        Dictionary<string, int> SelectSourceValues()
        {
            return (new Dictionary<string, int> { {"ASRC Output",(int)1}, {"Input",(int)0} });
        }

        /// <summary>
        /// Returns the same three labels as SecondaryInputSource, again with no "None" entry.
        /// </summary>
        List<string> SecondaryInputSource1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Input 1",
                "Input 2",
                "Input 3"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> InputChannel1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Input 1",
                "Input 2",
                "Input 3",
			    "Input 4"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Same five labels as FFTInputSource, so index k names processor k.
        /// </summary>
        List<string> FFTInputSource1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #4 Output"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Like FFTInputSourceAlt, the last index names processor 5, not 4.
        /// </summary>
        List<string> FFTInputSourceAlt1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #5 Output"
		    };
            list.AddRange(s);
            return list;
        }

        Dictionary<string, int> DacBypassCtrlEnabledValues1()
        {
            return (new Dictionary<string, int> { {"Disable",(int)0}, {"Enable",(int)1} });
        }

        Dictionary<string, int> ChipEnableValues1()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Enabled",(int)1} });
        }

        Dictionary<string, int> LpfUpdateModeValues1()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Use Alternate LPF",(int)1} });
        }

        /// <summary>
        /// Four entries, one more than SampleRateConversionSampleRateValues, with "96.0 kHz" at
        /// index 3.
        /// </summary>
        List<string> SampleRateConversionSampleRateValues1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"44.1 kHz",
                "48.0 kHz",
                "88.2 kHz",
			    "96.0 kHz"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> EqAlgPropListBoxValues1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Equalizer Algorithm - 1 Band",
                "Equalizer Algorithm - 3 Band",
                "Equalizer Algorithm - 5 Band",
			    "Equalizer Algorithm - 10 Band"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> AudioOutputsValues_6_1()
        {
            List<string> list = new List<string>();
            string[] s = {
                "Output 1",
                "Output 2",
                "Output 3",
			    "Output 4",
			    "Output 5",
			    "Output 6"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Same pairs as SelectSourceValues, so "Input" is 0 and "ASRC Output" is 1.
        /// </summary>
        Dictionary<string, int> SelectSourceValues1()
        {
            return (new Dictionary<string, int> { {"ASRC Output",(int)1}, {"Input",(int)0} });
        }

        List<string> SecondaryInputSource2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Input 1",
                "Input 2",
                "Input 3"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> InputChannel2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Input 1",
                "Input 2",
                "Input 3",
			    "Input 4"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> FFTInputSource2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #4 Output"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> FFTInputSourceAlt2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Processor #0 Output",
                "Processor #1 Output",
                "Processor #2 Output",
			    "Processor #3 Output",
			    "Processor #5 Output"
		    };
            list.AddRange(s);
            return list;
        }

        Dictionary<string, int> DacBypassCtrlEnabledValues2()
        {
            return (new Dictionary<string, int> { {"Disable",(int)0}, {"Enable",(int)1} });
        }

        Dictionary<string, int> ChipEnableValues2()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Enabled",(int)1} });
        }

        Dictionary<string, int> LpfUpdateModeValues2()
        {
            return (new Dictionary<string, int> { {"Disabled",(int)0}, {"Use Alternate LPF",(int)1} });
        }

        /// <summary>
        /// Same four rates as SampleRateConversionSampleRateValues1.
        /// </summary>
        List<string> SampleRateConversionSampleRateValues2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"44.1 kHz",
                "48.0 kHz",
                "88.2 kHz",
			    "96.0 kHz"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> EqAlgPropListBoxValues2()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Equalizer Algorithm - 1 Band",
                "Equalizer Algorithm - 3 Band",
                "Equalizer Algorithm - 5 Band",
			    "Equalizer Algorithm - 10 Band"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> AudioOutputsValues_6_2()
        {
            List<string> list = new List<string>();
            string[] s = {
                "Output 1",
                "Output 2",
                "Output 3",
			    "Output 4",
			    "Output 5",
			    "Output 6"
		    };
            list.AddRange(s);
            return list;
        }

        Dictionary<string, int> SelectSourceValues2()
        {
            return (new Dictionary<string, int> { {"ASRC Output",(int)1}, {"Input",(int)0} });
        }

        /// <summary>
        /// Same three labels as SecondaryInputSource, starting at "Input 1" for index 0.
        /// </summary>
        List<string> SecondaryInputSource3()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Input 1",
                "Input 2",
                "Input 3"
		    };
            list.AddRange(s);
            return list;
        }

        List<string> InputChannel3()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Input 1",
                "Input 2",
                "Input 3",
			    "Input 4"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// "Even Channels" maps to 0 and "Odd Channels" to 1.
        /// </summary>
        Dictionary<string, int> OutputRoutingModeValues()
        {
            return (new Dictionary<string, int> { {"Even Channels",(int)0}, {"Odd Channels",(int)1} });
        }

        /// <summary>
        /// The "#0" in "Mixer Out #0" is part of the label text, not its value: that key maps to 1,
        /// and "Primary Output" maps to 0.
        /// </summary>
        Dictionary<string, int> SecondaryInputSourceSelValues()
        {
            return (new Dictionary<string, int> { {"Primary Output",(int)0}, {"Mixer Out #0",(int)1} });
        }

        /// <summary>
        /// The labels are bit lengths, but the values are codes: "8" maps to 0 and "9" to 1.
        /// Parsing the label as the value would give the wrong number.
        /// </summary>
        Dictionary<string, int> UartBitLengthValues()
        {
            return (new Dictionary<string, int> { {"8",(int)0}, {"9",(int)1} });
        }

        /// <summary>
        /// The rates are not in ascending order: "44.1 kHz" is at index 0, "32 kHz" at index 1 and
        /// "48.0 kHz" at index 2. Sorting the labels would change which index each rate has.
        /// </summary>
        List<string> LpfSampleRateValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"44.1 kHz",
                "32 kHz",
                "48.0 kHz",
			    "96 kHz"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Index 0 is "None", so "Output n" for n from 1 to 8 sits at index n; for example, "Output
        /// 8" is at index 8.
        /// </summary>
        List<string> AudioOutputsValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Output 1",
                "Output 2",
                "Output 3",
			    "Output 4",
			    "Output 5",
			    "Output 6",
			    "Output 7",
			    "Output 8",
			    "Output 4"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Same ten labels in the same order as AudioOutputsValues.
        /// </summary>
        List<string> AudioOutputsValues1()
        {
            List<string> list = new List<string>();
            string[] s = {
				"None",
                "Output 1",
                "Output 2",
                "Output 3",
			    "Output 4",
			    "Output 5",
			    "Output 6",
			    "Output 7",
			    "Output 8",
			    "Output 4"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Two clock labels. The entry at the same index in OutputClockValues is half of each one:
        /// 24.576 / 2 = 12.288 MHz and 22.5792 / 2 = 11.2896 MHz.
        /// </summary>
        List<string> AudioClockInValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"24.576 MHz",
                "22.5792 MHz"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Pairs by index with AudioClockInValues, so both lists must keep the same order.
        /// </summary>
        List<string> OutputClockValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"12.288 MHz",
                "11.2896 MHz"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Value 0 selects SR_CLOCK and value 1 selects SPORTA_FS as the sample rate clock source.
        /// </summary>
        Dictionary<string, int> FSyncSrClksrcValues()
        {
            return (new Dictionary<string, int> { {"Use SR_CLOCK as Sample Rate Clock Source",(int)0}, {"Use SPORTA_FS as Sample Rate Clock Source",(int)1} });
        }

        /// <summary>
        /// Index 0 is the readback of the last 24 bits written, and index 1 is the power supply
        /// monitor data.
        /// </summary>
        List<string> WriteReturnDataValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"Readback of the last 24 bits written",
                "Readback of the power supply monitor data"
		    };
            list.AddRange(s);
            return list;
        }

        /// <summary>
        /// Index 0 is the not-valid state and index 1 the valid state, so the selected index reads
        /// as a 0/1 validity flag.
        /// </summary>
        List<string> FSyncSrClkvalidValues()
        {
            List<string> list = new List<string>();
            string[] s = {
				"SR_CLOCK sample rate clock is not valid",
                "SR_CLOCK sample rate clock is valid"
		    };
            list.AddRange(s);
            return list;
        }
    }
}
