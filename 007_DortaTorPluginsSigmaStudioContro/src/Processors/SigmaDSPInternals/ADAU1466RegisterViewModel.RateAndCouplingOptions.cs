/*
 * Builds fixed choice sets for sixteen numbered groups of settings on the register view model.
 * Each group has a list of four low-rate labels, a two-entry map from coupling-mode name to
 * integer, and a list of four high-rate labels. Every group N has its own trio of private methods,
 * and each trio returns the same contents as the others. None of the methods reads or writes
 * instance state, so they can be called in any order and any number of times. Each call allocates
 * new collections, so a caller that edits the result changes only its own copy.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    using System.Collections.Generic;
    using System.ComponentModel;
    
    public partial class ADAU1466RegisterViewModel : System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Returns a new four-item list in ascending order, so positions run from 0 for "50HZ" to 3
        /// for "200HZ". For example, IndexOf("150HZ") gives 2 and Count is 4. The low-rate labels
        /// use upper-case "HZ".
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions1() {
            // A new list on every call keeps one caller's Add or Remove from leaking into the
            // values another caller gets.
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            // AddRange appends the array's elements in array order, so the list order is exactly
            // the literal order above.
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Maps each coupling-mode label to an integer, with "Coupled" as 0 and "Decoupled" as 1.
        /// The dictionary uses the default string comparer, which is case-sensitive. Looking up
        /// "coupled" with the indexer throws KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes1() {
            // The collection initializer calls Add for each pair, and Add throws ArgumentException
            // on a duplicate key, so the two labels must stay distinct. Dictionary does not
            // promise an enumeration order, so code that lists the modes should not rely on the
            // order written here.
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// The high-rate labels use lower-case "hz" and "khz", unlike the "HZ" of the low-rate
        /// list. Any ordinal string comparison against these values must use this exact spelling.
        /// Positions run from 0 for "250hz" to 3 for "1khz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions1() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            // After this copy the list holds four items, and the array is no longer referenced
            // once the method returns.
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 2's low-rate labels, in the same four values and order as group 1, returned in a
        /// separate list instance.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions2() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 2's coupling map, rebuilt on every call with the same 0 and 1 values as group 1.
        /// Changing an entry here changes nothing in any other group.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes2() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 2's high-rate labels, with index 1 as "500hz" and index 2 as "750hz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions2() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 3 low-rate list; IndexOf("200HZ") returns 3 and IndexOf("250hz") returns -1,
        /// because that label belongs only to the high-rate lists.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions3() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 3 coupling modes; the value for a selected label comes from the indexer, for
        /// example ["Decoupled"] yields 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes3() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 3 high-rate list, with the same four lower-case labels as every other high-rate
        /// method here.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions3() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 4 low-rate list; because each call builds a new list, two calls return lists that
        /// are equal in content but are different objects.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions4() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 4 coupling map, with Count equal to 2 for a fresh result.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes4() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 4 high-rate list; "1khz" is the only label here spelled with "khz" rather than
        /// "hz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions4() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 5 low-rate list, with index 0 as "50HZ", the first value of the literal array.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions5() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 5 coupling modes; ContainsKey("Coupled") is true and ContainsKey("COUPLED") is
        /// false under the default comparer.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes5() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 5 high-rate list, holding four labels in ascending order.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions5() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 6 low-rate list; a caller that sorts it in place reorders only this returned copy.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions6() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 6 coupling map, mapping "Coupled" to 0 and "Decoupled" to 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes6() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 6 high-rate list, whose last index is 3.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions6() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 7 low-rate list, with the same contents as the other low-rate methods.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions7() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 7 coupling modes; adding a third mode here would leave the other groups at two
        /// entries.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes7() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 7 high-rate list; the label at index 0 is "250hz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions7() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 8 low-rate list, with four upper-case labels.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions8() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 8 coupling map; the integer 0 belongs to "Coupled".
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes8() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 8 high-rate list, rebuilt on every call.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions8() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 9 low-rate list; index 1 is "100HZ".
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions9() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 9 coupling modes, with two keys and the values 0 and 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes9() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 9 high-rate list, holding the same four labels as group 1.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions9() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 10 low-rate list, returned as a fresh List&lt;string&gt;.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions10() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 10 coupling map; TryGetValue("Decoupled", out v) sets v to 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes10() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 10 high-rate list, with index 3 as "1khz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions10() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 11 low-rate list, in ascending order from 50 to 200.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions11() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 11 coupling modes, built anew on every call.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes11() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 11 high-rate list, with four entries.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions11() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 12 low-rate list; labels match only with the upper-case "HZ" spelling.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions12() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 12 coupling map, with "Coupled" mapped to 0.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes12() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 12 high-rate list; labels match only with the lower-case spelling.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions12() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 13 low-rate list, with the same order as every other low-rate method.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions13() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 13 coupling modes; "Decoupled" is mapped to 1.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes13() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 13 high-rate list, with index 2 as "750hz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions13() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 14 low-rate list, holding four labels.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions14() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 14 coupling map, as a separate dictionary instance.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes14() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 14 high-rate list, returned as a fresh copy.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions14() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 15 low-rate list; index 2 is "150HZ".
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions15() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 15 coupling modes, with two entries.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes15() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 15 high-rate list, running from "250hz" to "1khz".
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions15() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 16 low-rate list, the last of the sixteen identical low-rate builders.
        /// </summary>
        private System.Collections.Generic.List<string> GetLowRateOptions16() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "50HZ",
                    "100HZ",
                    "150HZ",
                    "200HZ"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
        /// <summary>
        /// Group 16 coupling map, keeping the same 0 and 1 values as groups 1 to 15.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> GetCouplingModes16() {
            return new System.Collections.Generic.Dictionary<string, int> {
                    {
                            "Coupled",
                            0},
                    {
                            "Decoupled",
                            1}};
        }
        /// <summary>
        /// Group 16 high-rate list, the last high-rate builder, with the same four lower-case
        /// labels as the others.
        /// </summary>
        private System.Collections.Generic.List<string> GetHighRateOptions16() {
            System.Collections.Generic.List<string> tmp = new System.Collections.Generic.List<string>();
            string[] inlinedArray = new string[] {
                    "250hz",
                    "500hz",
                    "750hz",
                    "1khz"};
            tmp.AddRange(inlinedArray);
            return tmp;
        }
    }
}
