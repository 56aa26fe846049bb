/*
 * Supplies fixed lists of display labels for enumerated settings: an ASRC mode list, a PLL lock
 * list, two threshold lists and an eight-entry select list, repeated in numbered sets 0 through 8,
 * with set 8 ending after its B threshold list. Each method builds a new List<string> from a
 * string array literal and returns it. None of them reads or changes instance state or raises
 * PropertyChanged. The lists in every numbered set match those of the other sets entry for entry,
 * so a label sits at the same index whichever set supplies it.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns four labels at indices 0 to 3. Only the first three describe a mode; index 3 is
        /// the "Reserved" entry, which still takes up a position in the list.
        /// </summary>
        private List<string> GetAsrcModeOptions0()
        {
            // A new list is built on every call. A caller that adds, removes or reorders entries
            // changes only its own copy, never the lists returned by later calls.
            var options = new List<string>();
            // The array order fixes each label's index: "Full Range ASRC (N = 1)" is 0, the
            // interpolation entry 1, the decimation entry 2 and "Reserved" 3. Inserting or moving
            // an entry shifts the index of every label after it.
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            // AddRange copies the array's four references into the list, giving it a count of 4.
            // Nothing keeps a reference to the array once the method returns.
            options.AddRange(items);
            // The caller receives the only reference to this list.
            return options;
        }
        /// <summary>
        /// Two labels: index 0 is normal lock and index 1 is the divide-by-4 entry.
        /// </summary>
        private List<string> GetPllLockOptions0()
        {
            var options = new List<string>();
            // The "≥" is a non-ASCII character, so the source file must stay in an encoding that
            // preserves it, or the label text changes.
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Index 0 is "Signal Below Threshold" and index 1 is "Signal Above Threshold". The B list
        /// that follows has the same two strings in the same order.
        /// </summary>
        private List<string> GetThresholdOptionsA0()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Contents match GetThresholdOptionsA0. Because each call returns a separate list object,
        /// changing the list from one method leaves lists from the other untouched.
        /// </summary>
        private List<string> GetThresholdOptionsB0()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight labels, indices 0 to 7.
        /// </summary>
        private List<string> GetSelectOptions0()
        {
            var options = new List<string>();
            // The first two entries repeat the threshold labels at indices 0 and 1, so those two
            // positions read the same here as in the threshold lists. Indices 2 to 7 hold generic
            // labels numbered one higher than their index; for example, index 4 is "Option 5" and
            // index 7 is "Option 8".
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 1 begins here. Its ASRC mode list has the same four labels in the same order as set
        /// 0, so index 2 is the decimation entry in both.
        /// </summary>
        private List<string> GetAsrcModeOptions1()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Matches GetPllLockOptions0 entry for entry. Any change to this label text has to be
        /// repeated in each numbered copy for the sets to stay alike.
        /// </summary>
        private List<string> GetPllLockOptions1()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 1's A threshold list has two entries, below at 0 and above at 1.
        /// </summary>
        private List<string> GetThresholdOptionsA1()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Identical to GetThresholdOptionsA1, but each call still returns its own list.
        /// </summary>
        private List<string> GetThresholdOptionsB1()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight entries, identical to set 0's select list.
        /// </summary>
        private List<string> GetSelectOptions1()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2 begins here: four ASRC mode labels with "Reserved" at index 3.
        /// </summary>
        private List<string> GetAsrcModeOptions2()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Two PLL lock labels, with the divide-by-4 entry at index 1.
        /// </summary>
        private List<string> GetPllLockOptions2()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Below at index 0, above at index 1, as in every threshold list here.
        /// </summary>
        private List<string> GetThresholdOptionsA2()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB2()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 2's select list; index 2 is "Option 3" and index 7 is "Option 8".
        /// </summary>
        private List<string> GetSelectOptions2()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3 begins here, with the same four ASRC mode labels as the earlier sets.
        /// </summary>
        private List<string> GetAsrcModeOptions3()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetPllLockOptions3()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 3's threshold pair has below at 0 and above at 1.
        /// </summary>
        private List<string> GetThresholdOptionsA3()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB3()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight select labels, with the threshold wording at 0 and 1.
        /// </summary>
        private List<string> GetSelectOptions3()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4 begins here, with "Reserved" again at index 3.
        /// </summary>
        private List<string> GetAsrcModeOptions4()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetPllLockOptions4()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4's A and B threshold lists hold the same two strings.
        /// </summary>
        private List<string> GetThresholdOptionsA4()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB4()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 4's eight-entry select list, matching every other set's select list.
        /// </summary>
        private List<string> GetSelectOptions4()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5 begins here, with its own fresh copy of the four ASRC mode labels.
        /// </summary>
        private List<string> GetAsrcModeOptions5()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Uses the same "≥" character as the other PLL lock lists.
        /// </summary>
        private List<string> GetPllLockOptions5()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsA5()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB5()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 5's select list; index 5 is "Option 6".
        /// </summary>
        private List<string> GetSelectOptions5()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6 begins here, with the same four ASRC mode labels as the earlier sets.
        /// </summary>
        private List<string> GetAsrcModeOptions6()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetPllLockOptions6()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 6's threshold pair has below at 0 and above at 1.
        /// </summary>
        private List<string> GetThresholdOptionsA6()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB6()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Eight select labels at indices 0 to 7.
        /// </summary>
        private List<string> GetSelectOptions6()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7 begins here, with "Reserved" at index 3.
        /// </summary>
        private List<string> GetAsrcModeOptions7()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetPllLockOptions7()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7's A threshold list, with two entries.
        /// </summary>
        private List<string> GetThresholdOptionsA7()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        private List<string> GetThresholdOptionsB7()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 7's select list has eight entries, the same as in sets 0 to 6.
        /// </summary>
        private List<string> GetSelectOptions7()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold", "Option 3", "Option 4", "Option 5", "Option 6", "Option 7", "Option 8" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8 begins here. Unlike sets 0 to 7, it ends after its B threshold list, so it
        /// provides four lists rather than five.
        /// </summary>
        private List<string> GetAsrcModeOptions8()
        {
            var options = new List<string>();
            string[] items = { "Full Range ASRC (N = 1)", "2 <= N <= 64 Interpolation", "1/64 >= N >= 1/2 Decimation", "Reserved" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Two PLL lock labels, with the divide-by-4 entry at index 1.
        /// </summary>
        private List<string> GetPllLockOptions8()
        {
            var options = new List<string>();
            string[] items = { "Normal PLL Lock", "Divide by 4 For MCLK ≥ 12.888MHz" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// Set 8's A threshold list: below at 0, above at 1.
        /// </summary>
        private List<string> GetThresholdOptionsA8()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            return options;
        }
        /// <summary>
        /// The last list in the file has the same two threshold labels as GetThresholdOptionsA8.
        /// </summary>
        private List<string> GetThresholdOptionsB8()
        {
            var options = new List<string>();
            string[] items = { "Signal Below Threshold", "Signal Above Threshold" };
            options.AddRange(items);
            // Hands back a fresh two-entry list, as every threshold method here does.
            return options;
        }
    }
}
