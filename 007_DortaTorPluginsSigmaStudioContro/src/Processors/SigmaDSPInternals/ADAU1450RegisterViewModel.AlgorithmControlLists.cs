/*
 * Builds fixed lookup tables of text labels, either as ordered string lists or as dictionaries
 * that pair a label with an integer, one method per table. Every method creates and returns a new
 * collection from literals on each call, reads or writes no field, and can be called in any order.
 * The tables come in numbered sets: one unnumbered, then 2 to 5. Within those sets the same table
 * repeats with the same contents, except the volume list, which gains a fourth entry in sets 2 and
 * 3. Set 5 holds only the gain labels and the reverb-mode table, and nothing in this part raises
 * PropertyChanged.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The six labels run from -96dB to -36dB in 12 dB steps, so list index i holds -96 + 12*i
        /// dB; for example, index 3 gives -60dB.
        /// </summary>
        private List<string> _LRGainCntrls() 
        {
            List<string> returnValue = new List<string>();
            string[] LRGainCntrls = new string[] { "-96dB", "-84dB", "-72dB", "-60dB", "-48dB", "-36dB" };
            // Copying the array into a new List on every call means a caller that adds, removes or
            // sorts items changes only its own copy, never the list another caller got.
            returnValue.AddRange(LRGainCntrls);
            return returnValue;
        }

        /// <summary>
        /// The values do not follow listing order: "Room size" maps to 1 and "To the Power of 3"
        /// maps to 0. Code that uses an entry's position in enumeration instead of looking up its
        /// value would get the opposite number.
        /// </summary>
        private Dictionary<string, int> _ScReverbThreeMode() 
        {
            // The collection initializer calls Add for each pair, so a repeated key would throw
            // ArgumentException when this method runs. Keys are matched case-sensitively by the
            // default comparer, so "room size" would not be found.
            return new Dictionary<string, int>{
                {"Room size",1 },
                {"To the Power of 3",0 }
            };
        }

        /// <summary>
        /// Three names in fixed order, "sc_reverb1" at index 0 and "TotalEchoLength" at index 2.
        /// </summary>
        private List<string> scReverb()
        {
            List<string> returnValue = new List<string>();
            string[] ScReverb = new string[] { "sc_reverb1", "sc_reverb2", "TotalEchoLength" };
            returnValue.AddRange(ScReverb);
            return returnValue;
        }

        private List<string> _Equalizer() 
        {
            List<string> returnValue = new List<string>();
            // Names are mixed case ("q" is lower-case), and List lookups such as IndexOf or
            // Contains compare exactly, so "Q" would not be found.
            string[] Equalizer = new string[] {"Fc","Bw","q","Boost","Gain" };
            returnValue.AddRange(Equalizer);
            return returnValue;
        }

        /// <summary>
        /// Differs from _SoftVolumeMulti only in the fifth entry: "SoftVolumeMulti_24kHzPlus" here
        /// versus "SoftVolumeMultiGain_24kHzPlus" there. The first four entries and their positions
        /// match, so indexes 0 to 3 return the same names from either method.
        /// </summary>
        private List<string> _SoftVolume() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMulti_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        /// <summary>
        /// Same first four names as _SoftVolume; index 4 holds "SoftVolumeMultiGain_24kHzPlus".
        /// </summary>
        private List<string> _SoftVolumeMulti() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMultiGain_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        /// <summary>
        /// "Decay" maps to 0 and "nDecay" to 1, so here the values follow declaration order, unlike
        /// the reverb-mode table.
        /// </summary>
        private Dictionary<string , int> _Decay() 
        {
            return new Dictionary<string, int>{{"Decay",0 },
                {"nDecay",1 }
            };
        }

        /// <summary>
        /// Shares the key "Inline" (value 0) with _PostInline; the tables differ only in the second
        /// key, "Pre" here versus "Post" there, each mapping to 1.
        /// </summary>
        private Dictionary<string , int> _Inline() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Pre",1 }
            };
        }

        /// <summary>
        /// A lookup of "Pre" here throws KeyNotFoundException through the indexer, or returns false
        /// through TryGetValue, because only "Inline" and "Post" exist.
        /// </summary>
        private Dictionary<string , int> _PostInline() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Post",1 }
            };
        }

        /// <summary>
        /// Three names with Count 3. The numbered copies _Vol2 and _Vol3 add "Cons3Cnt3" as a
        /// fourth entry while _Vol4 keeps three, so code that loops to Count or reads index 3
        /// behaves differently from set to set.
        /// </summary>
        private List<string> _Vol() 
        {
            List<string> returnValue = new List<string>();
            string[] VolumeControl = new string[] {
                "Volume123Gain",
                "Volume456Gain",
                "OutputVolumeGain"};
            returnValue.AddRange(VolumeControl);
            return returnValue;
        }

        private List<string> _Meter() 
        {
            List<string> returnValue = new List<string>();
            // Four entries, three ending in "_Fs48k". The last, "24kHzPlus", has neither the
            // "Dyn0Os4Meter" prefix nor that suffix, so any match on those parts would skip it.
            string[] Meter2 = new string[] { "Dyn0Os4MeterRelease_Fs48k", "Dyn0Os4MeterDwellTime_Fs48k", "Dyn0Os4MeterAttackTime_Fs48k" , "24kHzPlus"};
            returnValue.AddRange(Meter2);
            return returnValue;
        }

        /// <summary>
        /// Set 2 begins here. Its tables repeat the unnumbered ones entry for entry, each again
        /// built fresh on every call.
        /// </summary>
        private List<string> _LRGainCntrls2() 
        {
            List<string> returnValue = new List<string>();
            string[] LRGainCntrls = new string[] { "-96dB", "-84dB", "-72dB", "-60dB", "-48dB", "-36dB" };
            returnValue.AddRange(LRGainCntrls);
            return returnValue;
        }

        /// <summary>
        /// Same mapping as _ScReverbThreeMode: "Room size" gives 1 and "To the Power of 3" gives 0.
        /// </summary>
        private Dictionary<string, int> _ScReverbThreeMode2() 
        {
            return new Dictionary<string, int>{
                {"Room size",1 },
                {"To the Power of 3",0 }
            };
        }

        private List<string> scReverb2()
        {
            List<string> returnValue = new List<string>();
            string[] ScReverb = new string[] { "sc_reverb1", "sc_reverb2", "TotalEchoLength" };
            returnValue.AddRange(ScReverb);
            return returnValue;
        }

        private List<string> _Equalizer2() 
        {
            List<string> returnValue = new List<string>();
            string[] Equalizer = new string[] {"Fc","Bw","q","Boost","Gain" };
            returnValue.AddRange(Equalizer);
            return returnValue;
        }

        /// <summary>
        /// As in _SoftVolume, the fifth entry is "SoftVolumeMulti_24kHzPlus", not the
        /// "SoftVolumeMultiGain_24kHzPlus" of _SoftVolumeMulti2.
        /// </summary>
        private List<string> _SoftVolume2() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMulti_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        private List<string> _SoftVolumeMulti2() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMultiGain_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        /// <summary>
        /// Decay 0, nDecay 1, matching _Decay.
        /// </summary>
        private Dictionary<string , int> _Decay2() 
        {
            return new Dictionary<string, int>{{"Decay",0 },
                {"nDecay",1 }
            };
        }

        private Dictionary<string , int> _Inline2() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Pre",1 }
            };
        }

        private Dictionary<string , int> _PostInline2() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Post",1 }
            };
        }

        /// <summary>
        /// Unlike _Vol, this list has Count 4, and index 3 holds "Cons3Cnt3".
        /// </summary>
        private List<string> _Vol2() 
        {
            List<string> returnValue = new List<string>();
            string[] VolumeControl = new string[] {
                "Volume123Gain",
                "Volume456Gain",
                "OutputVolumeGain",
                "Cons3Cnt3"};
            returnValue.AddRange(VolumeControl);
            return returnValue;
        }

        /// <summary>
        /// Same four entries and order as _Meter.
        /// </summary>
        private List<string> _Meter2() 
        {
            List<string> returnValue = new List<string>();
            string[] Meter2 = new string[] { "Dyn0Os4MeterRelease_Fs48k", "Dyn0Os4MeterDwellTime_Fs48k", "Dyn0Os4MeterAttackTime_Fs48k" , "24kHzPlus"};
            returnValue.AddRange(Meter2);
            return returnValue;
        }

        /// <summary>
        /// Set 3 begins here, again identical to the unnumbered tables apart from the volume list.
        /// </summary>
        private List<string> _LRGainCntrls3() 
        {
            List<string> returnValue = new List<string>();
            string[] LRGainCntrls = new string[] { "-96dB", "-84dB", "-72dB", "-60dB", "-48dB", "-36dB" };
            returnValue.AddRange(LRGainCntrls);
            return returnValue;
        }

        /// <summary>
        /// "Room size" gives 1 and "To the Power of 3" gives 0, as in sets 1 and 2.
        /// </summary>
        private Dictionary<string, int> _ScReverbThreeMode3() 
        {
            return new Dictionary<string, int>{
                {"Room size",1 },
                {"To the Power of 3",0 }
            };
        }

        private List<string> scReverb3()
        {
            List<string> returnValue = new List<string>();
            string[] ScReverb = new string[] { "sc_reverb1", "sc_reverb2", "TotalEchoLength" };
            returnValue.AddRange(ScReverb);
            return returnValue;
        }

        private List<string> _Equalizer3() 
        {
            List<string> returnValue = new List<string>();
            string[] Equalizer = new string[] {"Fc","Bw","q","Boost","Gain" };
            returnValue.AddRange(Equalizer);
            return returnValue;
        }

        /// <summary>
        /// Fifth entry "SoftVolumeMulti_24kHzPlus", matching _SoftVolume and _SoftVolume2.
        /// </summary>
        private List<string> _SoftVolume3() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMulti_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        private List<string> _SoftVolumeMulti3() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMultiGain_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        private Dictionary<string , int> _Decay3() 
        {
            return new Dictionary<string, int>{{"Decay",0 },
                {"nDecay",1 }
            };
        }

        /// <summary>
        /// "Inline" 0 and "Pre" 1, as in _Inline.
        /// </summary>
        private Dictionary<string , int> _Inline3() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Pre",1 }
            };
        }

        private Dictionary<string , int> _PostInline3() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Post",1 }
            };
        }

        /// <summary>
        /// Same four entries as _Vol2, so sets 2 and 3 agree on Count 4.
        /// </summary>
        private List<string> _Vol3() 
        {
            List<string> returnValue = new List<string>();
            string[] VolumeControl = new string[] {
                "Volume123Gain",
                "Volume456Gain",
                "OutputVolumeGain",
                "Cons3Cnt3"};
            returnValue.AddRange(VolumeControl);
            return returnValue;
        }

        private List<string> _Meter3() 
        {
            List<string> returnValue = new List<string>();
            string[] Meter2 = new string[] { "Dyn0Os4MeterRelease_Fs48k", "Dyn0Os4MeterDwellTime_Fs48k", "Dyn0Os4MeterAttackTime_Fs48k" , "24kHzPlus"};
            returnValue.AddRange(Meter2);
            return returnValue;
        }

        /// <summary>
        /// Set 4 begins here with the same six gain labels, -96dB at index 0 through -36dB at index
        /// 5.
        /// </summary>
        private List<string> _LRGainCntrls4() 
        {
            List<string> returnValue = new List<string>();
            string[] LRGainCntrls = new string[] { "-96dB", "-84dB", "-72dB", "-60dB", "-48dB", "-36dB" };
            returnValue.AddRange(LRGainCntrls);
            return returnValue;
        }

        private Dictionary<string, int> _ScReverbThreeMode4() 
        {
            return new Dictionary<string, int>{
                {"Room size",1 },
                {"To the Power of 3",0 }
            };
        }

        private List<string> scReverb4()
        {
            List<string> returnValue = new List<string>();
            string[] ScReverb = new string[] { "sc_reverb1", "sc_reverb2", "TotalEchoLength" };
            returnValue.AddRange(ScReverb);
            return returnValue;
        }

        private List<string> _Equalizer4() 
        {
            List<string> returnValue = new List<string>();
            string[] Equalizer = new string[] {"Fc","Bw","q","Boost","Gain" };
            returnValue.AddRange(Equalizer);
            return returnValue;
        }

        private List<string> _SoftVolume4() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMulti_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        /// <summary>
        /// Index 4 is "SoftVolumeMultiGain_24kHzPlus", as in the other _SoftVolumeMulti tables.
        /// </summary>
        private List<string> _SoftVolumeMulti4() 
        {
            List<string> returnValue = new List<string>();
            string[] SoftVolumeControl = new string[] {
                "SoftVolumeApp3Gain",
                "SoftVolumeMultiGain",
                "SoftVolumeLeq1Gain",
                "SoftVolumeLeq2Gain",
                "SoftVolumeMultiGain_24kHzPlus"};
            returnValue.AddRange(SoftVolumeControl);
            return returnValue;
        }

        private Dictionary<string , int> _Decay4() 
        {
            return new Dictionary<string, int>{{"Decay",0 },
                {"nDecay",1 }
            };
        }

        private Dictionary<string , int> _Inline4() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Pre",1 }
            };
        }

        /// <summary>
        /// "Inline" 0 and "Post" 1, as in _PostInline.
        /// </summary>
        private Dictionary<string , int> _PostInline4() 
        {
            return new Dictionary<string, int>{{"Inline",0 },
                {"Post",1 }
            };
        }

        /// <summary>
        /// Back to three entries, as in _Vol: reading index 3 of this list throws
        /// ArgumentOutOfRangeException, although the same index works for _Vol2 and _Vol3.
        /// </summary>
        private List<string> _Vol4() 
        {
            List<string> returnValue = new List<string>();
            string[] VolumeControl = new string[] {
                "Volume123Gain",
                "Volume456Gain",
                "OutputVolumeGain"};
            returnValue.AddRange(VolumeControl);
            return returnValue;
        }

        /// <summary>
        /// Four entries ending with "24kHzPlus", same as _Meter.
        /// </summary>
        private List<string> _Meter4() 
        {
            List<string> returnValue = new List<string>();
            string[] Meter2 = new string[] { "Dyn0Os4MeterRelease_Fs48k", "Dyn0Os4MeterDwellTime_Fs48k", "Dyn0Os4MeterAttackTime_Fs48k" , "24kHzPlus"};
            returnValue.AddRange(Meter2);
            return returnValue;
        }

        /// <summary>
        /// Set 5 holds only this list and the reverb-mode table below; the labels still step 12 dB
        /// from -96dB.
        /// </summary>
        private List<string> _LRGainCntrls5() 
        {
            List<string> returnValue = new List<string>();
            string[] LRGainCntrls = new string[] { "-96dB", "-84dB", "-72dB", "-60dB", "-48dB", "-36dB" };
            returnValue.AddRange(LRGainCntrls);
            return returnValue;
        }

        /// <summary>
        /// Same inverted mapping as every reverb-mode table: "Room size" gives 1 and "To the Power
        /// of 3" gives 0.
        /// </summary>
        private Dictionary<string, int> _ScReverbThreeMode5() 
        {
            return new Dictionary<string, int>{
                {"Room size",1 },
                {"To the Power of 3",0 }
            };
        }
    }
}
