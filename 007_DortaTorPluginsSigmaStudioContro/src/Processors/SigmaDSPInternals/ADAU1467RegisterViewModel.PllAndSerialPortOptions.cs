/*
 * Builds the fixed display strings for clock and port setting drop-downs, one private method per
 * setting, each returning a new List<string> filled from an array literal. Every string pairs a
 * binary bit pattern with a label in the form "pattern: label", and the pattern width matches the
 * field it describes: two bits for sample rate, one bit for clock source and power, three bits for
 * clock ratio and four for the multiplier. The methods take no arguments and share no state, so
 * they can be called in any order and as often as needed.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns the four sample rate choices in ascending code order, 00 to 11, so an entry's
        /// position equals its code: position 2 is "10: 88.2 kHz". The same four strings recur in
        /// every SampleRate method below, so a label change has to be made in each copy.
        /// </summary>
        private List<string> GetPllControl0SampleRateOptions()
        {
            // A fresh list is made on every call, so a caller that adds or removes entries changes
            // only its own copy and never a list returned by another call.
            List<string> listChannelsister2295PllControl0Row0x955Bit07 = new List<string>();
            // The extra space before the last element sits outside the quotes, so the stored text
            // starts with "11" like the others.
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            // AddRange appends the array elements in array order, which keeps the options sorted
            // by code.
            listChannelsister2295PllControl0Row0x955Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            // The method returns its own new list rather than the array, so callers get a
            // resizable collection.
            return listChannelsister2295PllControl0Row0x955Bit07;
        }

        /// <summary>
        /// Two choices for a one-bit field: position 0 holds code 0 and position 1 holds code 1, so
        /// a selected index can stand in for the bit value.
        /// </summary>
        private List<string> GetPllControl1ClockSourceOptions()
        {
            List<string> listChannelsister2296PllControl1Row0x956Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2296PllControl1Row0x956Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2296PllControl1Row0x956Bit6;
        }

        /// <summary>
        /// A one-bit choice where position and code agree: "0: Powered-down" is at index 0 and "1:
        /// Powered-up" at index 1.
        /// </summary>
        private List<string> GetPllControl1PowerOptions()
        {
            List<string> listChannelsister2296PllControl1Row0x956Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2296PllControl1Row0x956Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2296PllControl1Row0x956Bit5;
        }

        /// <summary>
        /// Only two codes of the three-bit field are offered, 101 and 110, so list position does
        /// not equal code: index 0 is 101 (5) and index 1 is 110 (6). Code that turns a selection
        /// into a register value must read the pattern from the text or add 5, not use the index
        /// directly.
        /// </summary>
        private List<string> GetPllControl1ClockRatioOptions()
        {
            List<string> listChannelsister2296PllControl1Row0x956Bit20 = new List<string>();
            // The trailing comma after the last element is legal in a C# array initializer and
            // adds no empty entry, so the list has exactly two items.
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2296PllControl1Row0x956Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2296PllControl1Row0x956Bit20;
        }

        /// <summary>
        /// Eight choices for a four-bit field, codes 0000 to 0111, and each step doubles the
        /// multiplier: code n gives 2 to the power n, so 0101 (5) gives 32 fs. Position equals code
        /// here, and codes 1000 to 1111 have no entry.
        /// </summary>
        private List<string> GetPllControl1FsMultiplierOptions()
        {
            List<string> listChannelsister2296PllControl1Row0x956Bit30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            // After this call the list holds eight strings, the last being "0111: 128 fs".
            listChannelsister2296PllControl1Row0x956Bit30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2296PllControl1Row0x956Bit30BitRange;
        }

        /// <summary>
        /// Same four sample rate strings in the same order as the PllControl0 list; index 3 is "11:
        /// 96 kHz".
        /// </summary>
        private List<string> GetPllControl2SampleRateOptions()
        {
            List<string> listChannelsister2297PllControl2Row0x957Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2297PllControl2Row0x957Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2297PllControl2Row0x957Bit07;
        }

        /// <summary>
        /// Same pair of strings as GetPllControl1ClockSourceOptions, but a separate list object, so
        /// the two can be edited independently.
        /// </summary>
        private List<string> GetPllControl3ClockSourceOptions()
        {
            List<string> listChannelsister2298PllControl3Row0x958Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2298PllControl3Row0x958Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2298PllControl3Row0x958Bit6;
        }

        /// <summary>
        /// Power choice for PllControl3, with text identical to the PllControl1 version and the
        /// same index-to-bit match.
        /// </summary>
        private List<string> GetPllControl3PowerOptions()
        {
            List<string> listChannelsister2298PllControl3Row0x958Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2298PllControl3Row0x958Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2298PllControl3Row0x958Bit5;
        }

        /// <summary>
        /// Same two-entry ratio list as for PllControl1, with the same offset between position and
        /// code: position 1 means pattern 110.
        /// </summary>
        private List<string> GetPllControl3ClockRatioOptions()
        {
            List<string> listChannelsister2298PllControl3Row0x958Bit20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2298PllControl3Row0x958Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2298PllControl3Row0x958Bit20;
        }

        /// <summary>
        /// Multiplier list for PllControl3 with the same eight entries; the largest, 0111, gives
        /// 128 fs, which is 2 to the power 7.
        /// </summary>
        private List<string> GetPllControl3FsMultiplierOptions()
        {

            List<string> listChannelsister2298PllControl3Row0x958Bit30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            // Entries keep array order, so index i is code i and multiplier 1 << i.
            listChannelsister2298PllControl3Row0x958Bit30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2298PllControl3Row0x958Bit30BitRange;
        }

        /// <summary>
        /// Sample rates for the audio serial port group. Unlike the numbered versions, the method
        /// name carries no port number, but the list content is identical.
        /// </summary>
        private List<string> GetAudioSerialPortSampleRateOptions()
        {
            List<string> listChannelsister2307AudioSerialPortRow0x963Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2307AudioSerialPortRow0x963Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2307AudioSerialPortRow0x963Bit07;
        }

        /// <summary>
        /// Clock source for AudioSerialPort1, with the phase-locked loop as code 0 listed first and
        /// the MCLKO option as code 1.
        /// </summary>
        private List<string> GetAudioSerialPort1ClockSourceOptions()
        {
            List<string> listChannelsister2308AudioSerialPort1Row0x964Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2308AudioSerialPort1Row0x964Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2308AudioSerialPort1Row0x964Bit6;
        }

        /// <summary>
        /// Power pair for AudioSerialPort1; index 0 is the powered-down state and index 1 the
        /// powered-up state.
        /// </summary>
        private List<string> GetAudioSerialPort1PowerOptions()
        {
            List<string> listChannelsister2308AudioSerialPort1Row0x964Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2308AudioSerialPort1Row0x964Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2308AudioSerialPort1Row0x964Bit5;
        }

        /// <summary>
        /// Ratio pair for AudioSerialPort1; 768 fs is 1.5 times 512 fs, the only other ratio
        /// offered.
        /// </summary>
        private List<string> GetAudioSerialPort1ClockRatioOptions()
        {
            List<string> listChannelsister2308AudioSerialPort1Row0x964Bit20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2308AudioSerialPort1Row0x964Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2308AudioSerialPort1Row0x964Bit20;
        }

        /// <summary>
        /// Multiplier list for AudioSerialPort1; to get the multiplier from a selected index i,
        /// compute 1 &lt;&lt; i, so i = 3 gives 8, matching "0011: 8 fs".
        /// </summary>
        private List<string> GetAudioSerialPort1FsMultiplierOptions()
        {

            List<string> listChannelsister2308AudioSerialPort1Row0x964Bit30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2308AudioSerialPort1Row0x964Bit30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2308AudioSerialPort1Row0x964Bit30BitRange;
        }

        /// <summary>
        /// Sample rates for AudioSerialPort2. The low bit picks the 44.1 or 48 kHz family and the
        /// high bit doubles it: 00 is 44.1, 10 is 88.2, 01 is 48 and 11 is 96.
        /// </summary>
        private List<string> GetAudioSerialPort2SampleRateOptions()
        {
            List<string> listChannelsister2309AudioSerialPort2Row0x965Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2309AudioSerialPort2Row0x965Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2309AudioSerialPort2Row0x965Bit07;
        }

        /// <summary>
        /// Clock source for AudioSerialPort3, with the same two strings and code-to-index match as
        /// every other clock source list here.
        /// </summary>
        private List<string> GetAudioSerialPort3ClockSourceOptions()
        {
            List<string> listChannelsister2310AudioSerialPort3Row0x966Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2310AudioSerialPort3Row0x966Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2310AudioSerialPort3Row0x966Bit6;
        }

        /// <summary>
        /// Power pair for AudioSerialPort3; both entries are always present, so a caller's index 0
        /// or 1 is always in range.
        /// </summary>
        private List<string> GetAudioSerialPort3PowerOptions()
        {
            List<string> listChannelsister2310AudioSerialPort3Row0x966Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2310AudioSerialPort3Row0x966Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2310AudioSerialPort3Row0x966Bit5;
        }

        /// <summary>
        /// Ratio pair for AudioSerialPort3; codes 000 to 100 and 111 have no entry, so a register
        /// read that holds one of them matches no string in this list.
        /// </summary>
        private List<string> GetAudioSerialPort3ClockRatioOptions()
        {
            List<string> listChannelsister2310AudioSerialPort3Row0x966Bit20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2310AudioSerialPort3Row0x966Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2310AudioSerialPort3Row0x966Bit20;
        }

        /// <summary>
        /// Multiplier list for AudioSerialPort3, eight entries from 1 fs to 128 fs with the code
        /// written as four binary digits.
        /// </summary>
        private List<string> GetAudioSerialPort3FsMultiplierOptions()
        {

            List<string> listChannelsister2310AudioSerialPort3Row0x966Bit30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2310AudioSerialPort3Row0x966Bit30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2310AudioSerialPort3Row0x966Bit30BitRange;
        }

        /// <summary>
        /// Sample rates for AudioSerialPort4, in the same code order as every other sample rate
        /// list.
        /// </summary>
        private List<string> GetAudioSerialPort4SampleRateOptions()
        {
            List<string> listChannelsister2311AudioSerialPort4Row0x967Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2311AudioSerialPort4Row0x967Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2311AudioSerialPort4Row0x967Bit07;
        }

        /// <summary>
        /// Clock source for AudioSerialPort5; code 1 is the "MCLKO (÷1.5)" entry.
        /// </summary>
        private List<string> GetAudioSerialPort5ClockSourceOptions()
        {
            List<string> listChannelsister2312AudioSerialPort5Row0x968Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2312AudioSerialPort5Row0x968Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2312AudioSerialPort5Row0x968Bit6;
        }

        /// <summary>
        /// Power pair for AudioSerialPort5, the same two entries as the other power lists.
        /// </summary>
        private List<string> GetAudioSerialPort5PowerOptions()
        {
            List<string> listChannelsister2312AudioSerialPort5Row0x968Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2312AudioSerialPort5Row0x968Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2312AudioSerialPort5Row0x968Bit5;
        }

        /// <summary>
        /// Ratio pair for AudioSerialPort5; selecting index 0 corresponds to pattern 101 and 512
        /// fs.
        /// </summary>
        private List<string> GetAudioSerialPort5ClockRatioOptions()
        {
            List<string> listChannelsister2312AudioSerialPort5Row0x968Bit20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2312AudioSerialPort5Row0x968Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2312AudioSerialPort5Row0x968Bit20;
        }

        /// <summary>
        /// Multiplier list for AudioSerialPort5; the text before the colon is always four
        /// characters, so splitting at the first colon yields the pattern.
        /// </summary>
        private List<string> GetAudioSerialPort5FsMultiplierOptions()
        {

            List<string> listChannelsister2312AudioSerialPort5Row0x968Bit30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2312AudioSerialPort5Row0x968Bit30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2312AudioSerialPort5Row0x968Bit30BitRange;
        }

        /// <summary>
        /// Sample rates for AudioSerialPort6; the two-character prefix is the pattern and the rest
        /// after ": " is the label.
        /// </summary>
        private List<string> GetAudioSerialPort6SampleRateOptions()
        {
            List<string> listChannelsister2313AudioSerialPort6Row0x969Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2313AudioSerialPort6Row0x969Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2313AudioSerialPort6Row0x969Bit07;
        }

        /// <summary>
        /// Clock source for AudioSerialPort7; the list always has exactly two entries.
        /// </summary>
        private List<string> GetAudioSerialPort7ClockSourceOptions()
        {
            List<string> listChannelsister2314AudioSerialPort7Row0x96AB6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2314AudioSerialPort7Row0x96AB6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2314AudioSerialPort7Row0x96AB6;
        }

        /// <summary>
        /// Power pair for AudioSerialPort7, listed in code order 0 then 1.
        /// </summary>
        private List<string> GetAudioSerialPort7PowerOptions()
        {
            List<string> listChannelsister2314AudioSerialPort7Row0x96AB5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2314AudioSerialPort7Row0x96AB5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2314AudioSerialPort7Row0x96AB5;
        }

        /// <summary>
        /// Ratio pair for AudioSerialPort7; position 1 is "110: 768 fs", code 6.
        /// </summary>
        private List<string> GetAudioSerialPort7ClockRatioOptions()
        {
            List<string> listChannelsister2314AudioSerialPort7Row0x96AB20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2314AudioSerialPort7Row0x96AB20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2314AudioSerialPort7Row0x96AB20;
        }

        /// <summary>
        /// Multiplier list for AudioSerialPort7; code 0100 (4) gives 16 fs, which is 2 to the power
        /// 4.
        /// </summary>
        private List<string> GetAudioSerialPort7FsMultiplierOptions()
        {

            List<string> listChannelsister2314AudioSerialPort7Row0x96AB30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2314AudioSerialPort7Row0x96AB30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2314AudioSerialPort7Row0x96AB30BitRange;
        }

        /// <summary>
        /// Sample rates for AudioSerialPort8; position 1 is "01: 48 kHz".
        /// </summary>
        private List<string> GetAudioSerialPort8SampleRateOptions()
        {
            List<string> listChannelsister2315AudioSerialPort8Row0x96BBit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2315AudioSerialPort8Row0x96BBit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2315AudioSerialPort8Row0x96BBit07;
        }

        /// <summary>
        /// Clock source for AudioSerialPort9, identical text to the other clock source lists.
        /// </summary>
        private List<string> GetAudioSerialPort9ClockSourceOptions()
        {
            List<string> listChannelsister2316AudioSerialPort9Row0x96C6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2316AudioSerialPort9Row0x96C6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2316AudioSerialPort9Row0x96C6;
        }

        /// <summary>
        /// Power pair for AudioSerialPort9; each call returns a new two-element list.
        /// </summary>
        private List<string> GetAudioSerialPort9PowerOptions()
        {
            List<string> listChannelsister2316AudioSerialPort9Row0x96C5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2316AudioSerialPort9Row0x96C5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2316AudioSerialPort9Row0x96C5;
        }

        /// <summary>
        /// Ratio pair for AudioSerialPort9, with the same offset of 5 between index and code as the
        /// other ratio lists.
        /// </summary>
        private List<string> GetAudioSerialPort9ClockRatioOptions()
        {
            List<string> listChannelsister2316AudioSerialPort9Row0x96C20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2316AudioSerialPort9Row0x96C20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2316AudioSerialPort9Row0x96C20;
        }

        /// <summary>
        /// Multiplier list for AudioSerialPort9; code 0010 (2) gives 4 fs.
        /// </summary>
        private List<string> GetAudioSerialPort9FsMultiplierOptions()
        {

            List<string> listChannelsister2316AudioSerialPort9Row0x96C30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2316AudioSerialPort9Row0x96C30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2316AudioSerialPort9Row0x96C30BitRange;
        }

        /// <summary>
        /// Sample rates for DigitalInterface0, the same four two-bit codes as the port lists.
        /// </summary>
        private List<string> GetDigitalInterface0SampleRateOptions()
        {
            List<string> listChannelsister2317DigitalInterface0Row0x96DBit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2317DigitalInterface0Row0x96DBit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2317DigitalInterface0Row0x96DBit07;
        }

        /// <summary>
        /// Clock source for DigitalInterface1, with index 0 as the phase-locked loop.
        /// </summary>
        private List<string> GetDigitalInterface1ClockSourceOptions()
        {
            List<string> listChannelsister2318DigitalInterface1Row0x96E6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2318DigitalInterface1Row0x96E6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2318DigitalInterface1Row0x96E6;
        }

        /// <summary>
        /// Power pair for DigitalInterface1; "0: Powered-down" comes first.
        /// </summary>
        private List<string> GetDigitalInterface1PowerOptions()
        {
            List<string> listChannelsister2318DigitalInterface1Row0x96E5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2318DigitalInterface1Row0x96E5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2318DigitalInterface1Row0x96E5;
        }

        /// <summary>
        /// Ratio pair for DigitalInterface1; only 512 fs and 768 fs are offered.
        /// </summary>
        private List<string> GetDigitalInterface1ClockRatioOptions()
        {
            List<string> listChannelsister2318DigitalInterface1Row0x96E20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2318DigitalInterface1Row0x96E20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2318DigitalInterface1Row0x96E20;
        }

        /// <summary>
        /// Multiplier list for DigitalInterface1, eight entries whose codes equal their positions.
        /// </summary>
        private List<string> GetDigitalInterface1FsMultiplierOptions()
        {

            List<string> listChannelsister2318DigitalInterface1Row0x96E30BitRange = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0000: 1 fs",
            "0001: 2 fs",
            "0010: 4 fs",
            "0011: 8 fs",
            "0100: 16 fs",
            "0101: 32 fs",
            "0110: 64 fs",
            "0111: 128 fs",};
            listChannelsister2318DigitalInterface1Row0x96E30BitRange.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2318DigitalInterface1Row0x96E30BitRange;
        }

        /// <summary>
        /// Sample rates for DigitalInterface2; the 88.2 and 96 kHz entries are twice the 44.1 and
        /// 48 kHz entries.
        /// </summary>
        private List<string> GetDigitalInterface2SampleRateOptions()
        {
            List<string> listChannelsister2319DigitalInterface2Row0x96F05Bit07 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "00: 44.1 kHz",
            "01: 48 kHz",
            "10: 88.2 kHz",
             "11: 96 kHz"};
            listChannelsister2319DigitalInterface2Row0x96F05Bit07.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2319DigitalInterface2Row0x96F05Bit07;
        }

        /// <summary>
        /// Clock source for DigitalInterface3; code 0 is the phase-locked loop.
        /// </summary>
        private List<string> GetDigitalInterface3ClockSourceOptions()
        {
            List<string> listChannelsister2320DigitalInterface3Row0x9706Bit6 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Phase-Locked Loop",
            "1: MCLKO (÷1.5)"};
            listChannelsister2320DigitalInterface3Row0x9706Bit6.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2320DigitalInterface3Row0x9706Bit6;
        }

        /// <summary>
        /// Power pair for DigitalInterface3, with index and bit value equal.
        /// </summary>
        private List<string> GetDigitalInterface3PowerOptions()
        {
            List<string> listChannelsister2320DigitalInterface3Row0x9706Bit5 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "0: Powered-down",
            "1: Powered-up"};
            listChannelsister2320DigitalInterface3Row0x9706Bit5.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2320DigitalInterface3Row0x9706Bit5;
        }

        /// <summary>
        /// Ratio pair for DigitalInterface3; as with the other ratio lists, recover the code from
        /// the text or from index plus 5.
        /// </summary>
        private List<string> GetDigitalInterface3ClockRatioOptions()
        {
            List<string> listChannelsister2320DigitalInterface3Row0x9706Bit20 = new List<string>();
            string[] arrayDB4DA961E7DB48259C3072C8B84730BB = new string[] {
            "101: 512 fs",
            "110: 768 fs",};
            listChannelsister2320DigitalInterface3Row0x9706Bit20.AddRange(arrayDB4DA961E7DB48259C3072C8B84730BB);
            return listChannelsister2320DigitalInterface3Row0x9706Bit20;
        }
    }
}
