/*
 * Supplies fixed English label lists for option pickers in the ADAU1467 register view model, in
 * nine numbered sets. Sets 1 to 8 each have five builders: bypass, DC coefficient, de-emphasis,
 * Biquad4 output mode and five-band output mode. Set 9 has only the bypass, DC coefficient and
 * de-emphasis builders. Every builder allocates a new array and a new list on each call and
 * returns that list, so no state is shared between calls or between sets. Within each kind, the
 * sets hold identical strings in identical order. No builder depends on another or needs to be
 * called in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the eight-entry bypass label list for set 1, indexed 0 to 7 from "Disable Output"
        /// through "Biquad 4 Bypass".
        /// </summary>
        private List<string> GetBypassOptions1()
        {
            // The list starts empty, and AddRange fills it from the array below, so the list's
            // count equals the array length.
            List<string> options = new List<string>();
            // Order is significant: anything that maps a chosen position back to a setting sees
            // index 0 as "Disable Output", 3 as "Biquad 0 Bypass" and 7 as "Biquad 4 Bypass".
            // Inserting or reordering here shifts every later index.
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            // A caller may add, remove or edit entries in the returned list without affecting any
            // other call, because each call creates its own array and list.
            return options;
        }
        /// <summary>
        /// Builds four DC coefficient labels for set 1, where the entry at index n reads "DC
        /// Coefficient n:Zero" for n from 0 to 3.
        /// </summary>
        private List<string> GetDcCoefficientOptions1()
        {
            List<string> options = new List<string>();
            // The colon and the trailing "Zero" are part of each label string; nothing in this
            // file splits or parses them.
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Builds the two-entry de-emphasis label list for set 1. Index 0 carries the zero-setting
        /// text and index 1 reads "Bass-Shelf De-En".
        /// </summary>
        private List<string> GetDeEmphasisOptions1()
        {
            List<string> options = new List<string>();
            // The first label is one string that contains a colon, not a prompt followed by a
            // separate value.
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Builds the two Biquad4 output-mode labels for set 1. Index 0 names the combined Biquad 0
        /// to 3 output and index 1 names the 4-sample delay output.
        /// </summary>
        private List<string> GetBiquad4OutputModes1()
        {
            List<string> options = new List<string>();
            // The C# escape \n places a real line break inside each string, so a control that
            // shows the text unchanged draws each label on two lines.
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Builds the two five-band output-mode labels for set 1, with the mid-pass label at index
        /// 0 and the high-pass label at index 1.
        /// </summary>
        private List<string> GetFiveBandOutputModes1()
        {
            List<string> options = new List<string>();
            // The colon and the uppercase text after it are stored as part of each label.
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 bypass labels are identical in content and order to set 1, with eight entries at
        /// indices 0 to 7.
        /// </summary>
        private List<string> GetBypassOptions2()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 DC coefficient labels match set 1, with four entries in coefficient order 0 to 3.
        /// </summary>
        private List<string> GetDcCoefficientOptions2()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 de-emphasis labels match set 1, with the zero-setting text at index 0 and
        /// "Bass-Shelf De-En" at index 1.
        /// </summary>
        private List<string> GetDeEmphasisOptions2()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 Biquad4 output-mode labels match set 1, including the embedded line breaks.
        /// </summary>
        private List<string> GetBiquad4OutputModes2()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 five-band labels match set 1, with mid-pass at index 0 and high-pass at index 1.
        /// </summary>
        private List<string> GetFiveBandOutputModes2()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 bypass labels have the same eight entries as set 1. Editing one set's array leaves
        /// the others unchanged, so keeping the sets aligned means editing each one.
        /// </summary>
        private List<string> GetBypassOptions3()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 DC coefficient labels, four entries in coefficient order 0 to 3.
        /// </summary>
        private List<string> GetDcCoefficientOptions3()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 de-emphasis labels, two entries in the same order as set 1.
        /// </summary>
        private List<string> GetDeEmphasisOptions3()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 Biquad4 output-mode labels, two entries each containing a line break.
        /// </summary>
        private List<string> GetBiquad4OutputModes3()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 five-band labels, two entries in the same order as set 1.
        /// </summary>
        private List<string> GetFiveBandOutputModes3()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 bypass labels, eight entries, with "Disable Output" at index 0.
        /// </summary>
        private List<string> GetBypassOptions4()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 DC coefficient labels, four entries.
        /// </summary>
        private List<string> GetDcCoefficientOptions4()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 de-emphasis labels, two entries.
        /// </summary>
        private List<string> GetDeEmphasisOptions4()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 Biquad4 output-mode labels, two entries each containing a line break.
        /// </summary>
        private List<string> GetBiquad4OutputModes4()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 five-band labels, two entries.
        /// </summary>
        private List<string> GetFiveBandOutputModes4()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 bypass labels, eight entries, each call returning a new list.
        /// </summary>
        private List<string> GetBypassOptions5()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 DC coefficient labels, four entries.
        /// </summary>
        private List<string> GetDcCoefficientOptions5()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 de-emphasis labels, two entries.
        /// </summary>
        private List<string> GetDeEmphasisOptions5()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 Biquad4 output-mode labels, two entries.
        /// </summary>
        private List<string> GetBiquad4OutputModes5()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 five-band labels, two entries.
        /// </summary>
        private List<string> GetFiveBandOutputModes5()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 bypass labels, eight entries in the same order as set 1.
        /// </summary>
        private List<string> GetBypassOptions6()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 DC coefficient labels, four entries.
        /// </summary>
        private List<string> GetDcCoefficientOptions6()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 de-emphasis labels, two entries.
        /// </summary>
        private List<string> GetDeEmphasisOptions6()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 Biquad4 output-mode labels, two entries.
        /// </summary>
        private List<string> GetBiquad4OutputModes6()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 five-band labels, two entries.
        /// </summary>
        private List<string> GetFiveBandOutputModes6()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 bypass labels, eight entries in the same order as set 1.
        /// </summary>
        private List<string> GetBypassOptions7()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 DC coefficient labels, four entries.
        /// </summary>
        private List<string> GetDcCoefficientOptions7()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 de-emphasis labels, two entries.
        /// </summary>
        private List<string> GetDeEmphasisOptions7()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 Biquad4 output-mode labels, two entries.
        /// </summary>
        private List<string> GetBiquad4OutputModes7()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 five-band labels, two entries.
        /// </summary>
        private List<string> GetFiveBandOutputModes7()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 bypass labels, eight entries in the same order as set 1.
        /// </summary>
        private List<string> GetBypassOptions8()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 DC coefficient labels, four entries.
        /// </summary>
        private List<string> GetDcCoefficientOptions8()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 de-emphasis labels, two entries.
        /// </summary>
        private List<string> GetDeEmphasisOptions8()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 Biquad4 output-mode labels, two entries.
        /// </summary>
        private List<string> GetBiquad4OutputModes8()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Biquad4 Output Mode:\nBiquad 0, 1, 2, and 3 Output", "Biquad4 Output Mode:\nOutput 4 Sample Delay Output" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 five-band labels. This is the last five-band builder in the file.
        /// </summary>
        private List<string> GetFiveBandOutputModes8()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Five Band Mid-Pass Filter Output:TRUE FIVE BAND", "Five Band High-Pass:TRUE FIVE BAND NOT FULL FIVE BAND 2 BIQUADS" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 9 bypass labels, eight entries. Set 9 has builders only for bypass, DC coefficient
        /// and de-emphasis.
        /// </summary>
        private List<string> GetBypassOptions9()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Disable Output", "First Order Bypass", "Bass-Shelf Bypass", "Biquad 0 Bypass", "Biquad 1 Bypass", "Biquad 2 Bypass", "Biquad3 Bypass", "Biquad 4 Bypass" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 9 DC coefficient labels, four entries in coefficient order 0 to 3.
        /// </summary>
        private List<string> GetDcCoefficientOptions9()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "DC Coefficient 0:Zero", "DC Coefficient 1:Zero", "DC Coefficient 2:Zero", "DC Coefficient 3:Zero" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 9 de-emphasis labels and the last builder in the file. Like the others, it returns a
        /// new two-entry list that the caller owns.
        /// </summary>
        private List<string> GetDeEmphasisOptions9()
        {
            List<string> options = new List<string>();
            string[] items = new string[] { "Select to set the value to zero:Zero", "Bass-Shelf De-En" };
            options.AddRange(items);
            return options;
        }
    }
}
