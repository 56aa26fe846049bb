/*
 * Supplies fixed lists of display strings for the register view model in five kinds per numbered
 * group: select codes, scale labels, address codes, pin labels and supply labels. Each method
 * builds a new List<string>, copies a local string array into it with AddRange and returns it, so
 * no state is shared between calls or between methods, and the order of calls does not matter.
 * Methods of the same kind return identical contents in identical order, so a given index gives
 * the same text whatever the group number. None of them take input, and none can return null or an
 * empty list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds eight entries: indexes 0 to 4 read "0x0" to "0x4", and indexes 5 to 7 read "0x0"
        /// to "0x2" again. For example, index 6 and index 1 both give "0x1", so a lookup by text
        /// such as IndexOf("0x1") returns 1, never 6.
        /// </summary>
        private List<string> GetSelectOptions1()
        {
            // The list is a fresh instance on every call, so a caller can add or remove items
            // without changing what later calls return.
            var obj = new List<string>();
            // The declared length 8 must equal the number of initializers, or the code does not
            // compile.
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            // AddRange appends the strings in array order, so each list index equals its array
            // index.
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four labels, from index 0 "750k" through index 1 "1.1M" and index 2 "2.1M" to index 3
        /// "5.1M".
        /// </summary>
        private List<string> GetScaleOptions1()
        {
            // Each call returns a new list, so edits by one caller stay local to that caller.
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two entries: index 0 is "0x04" and index 1 is "0x05". These are written with two hex
        /// digits, whereas the select codes use one.
        /// </summary>
        private List<string> GetAddressOptions1()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two labels that differ only in their final digit: index 0 "GPOB Pin0", index 1 "GPOB
        /// Pin1".
        /// </summary>
        private List<string> GetPinOptions1()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two labels: index 0 "VDD", index 1 "VSS".
        /// </summary>
        private List<string> GetSupplyOptions1()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Same eight codes as GetSelectOptions1, including the repeat of "0x0" to "0x2" at indexes
        /// 5 to 7, but returned as a separate list.
        /// </summary>
        private List<string> GetSelectOptions2()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            // List order follows the array, so index 5 here is "0x0".
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Same four labels as GetScaleOptions1, in the same order, as a new list.
        /// </summary>
        private List<string> GetScaleOptions2()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Returns "0x04" then "0x05", matching GetAddressOptions1 index for index.
        /// </summary>
        private List<string> GetAddressOptions2()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Same two pin labels as group 1, with index 1 giving "GPOB Pin1".
        /// </summary>
        private List<string> GetPinOptions2()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Returns "VDD" at index 0 and "VSS" at index 1, as in group 1.
        /// </summary>
        private List<string> GetSupplyOptions2()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight codes in which text alone cannot tell index 2 from index 7, since both read "0x2".
        /// </summary>
        private List<string> GetSelectOptions3()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels; valid indexes run from 0 to 3.
        /// </summary>
        private List<string> GetScaleOptions3()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two address codes; any index above 1 is out of range for this list.
        /// </summary>
        private List<string> GetAddressOptions3()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two pin labels in the same order as the other groups.
        /// </summary>
        private List<string> GetPinOptions3()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two supply labels; Count is always 2.
        /// </summary>
        private List<string> GetSupplyOptions3()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight select codes; Count is always 8, although only five distinct texts occur.
        /// </summary>
        private List<string> GetSelectOptions4()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels; index 2 gives "2.1M".
        /// </summary>
        private List<string> GetScaleOptions4()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Address codes "0x04" and "0x05" as a new list per call.
        /// </summary>
        private List<string> GetAddressOptions4()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 0 gives "GPOB Pin0".
        /// </summary>
        private List<string> GetPinOptions4()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 1 gives "VSS".
        /// </summary>
        private List<string> GetSupplyOptions4()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Same eight codes; index 4 "0x4" is the only text that is not repeated later in the list.
        /// </summary>
        private List<string> GetSelectOptions5()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels; index 0 gives "750k".
        /// </summary>
        private List<string> GetScaleOptions5()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two address codes identical to those of every other address method here.
        /// </summary>
        private List<string> GetAddressOptions5()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two pin labels, returned as a fresh list.
        /// </summary>
        private List<string> GetPinOptions5()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two supply labels, returned as a fresh list.
        /// </summary>
        private List<string> GetSupplyOptions5()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight select codes; index 7 gives "0x2", the same text as index 2.
        /// </summary>
        private List<string> GetSelectOptions6()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels; index 3 gives "5.1M".
        /// </summary>
        private List<string> GetScaleOptions6()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 1 gives "0x05".
        /// </summary>
        private List<string> GetAddressOptions6()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 1 gives "GPOB Pin1".
        /// </summary>
        private List<string> GetPinOptions6()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 0 gives "VDD".
        /// </summary>
        private List<string> GetSupplyOptions6()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight select codes; index 5 reads "0x0", the same text as index 0.
        /// </summary>
        private List<string> GetSelectOptions7()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels in the shared order "750k", "1.1M", "2.1M", "5.1M".
        /// </summary>
        private List<string> GetScaleOptions7()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two address codes; Count is always 2.
        /// </summary>
        private List<string> GetAddressOptions7()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two pin labels; Count is always 2.
        /// </summary>
        private List<string> GetPinOptions7()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Supply labels in the shared order "VDD", "VSS".
        /// </summary>
        private List<string> GetSupplyOptions7()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight select codes; index 3 gives "0x3".
        /// </summary>
        private List<string> GetSelectOptions8()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels; index 1 gives "1.1M".
        /// </summary>
        private List<string> GetScaleOptions8()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Index 0 gives "0x04".
        /// </summary>
        private List<string> GetAddressOptions8()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Pin labels in the shared order, Pin0 before Pin1.
        /// </summary>
        private List<string> GetPinOptions8()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two supply labels, identical to those of every other supply method here.
        /// </summary>
        private List<string> GetSupplyOptions8()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "VDD",
                "VSS"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Eight select codes with the same layout and repeats as every other select method in this
        /// file.
        /// </summary>
        private List<string> GetSelectOptions9()
        {
            var obj = new List<string>();
            var collection = new string[8]
            {
                "0x0",
                "0x1",
                "0x2",
                "0x3",
                "0x4",
                "0x0",
                "0x1",
                "0x2"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Four scale labels, identical to the other scale methods.
        /// </summary>
        private List<string> GetScaleOptions9()
        {
            var obj = new List<string>();
            var collection = new string[4]
            {
                "750k",
                "1.1M",
                "2.1M",
                "5.1M"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two address codes, "0x04" then "0x05".
        /// </summary>
        private List<string> GetAddressOptions9()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "0x04",
                "0x05"
            };
            obj.AddRange(collection);
            return obj;
        }

        /// <summary>
        /// Two pin labels, "GPOB Pin0" then "GPOB Pin1", as a new list per call.
        /// </summary>
        private List<string> GetPinOptions9()
        {
            var obj = new List<string>();
            var collection = new string[2]
            {
                "GPOB Pin0",
                "GPOB Pin1"
            };
            obj.AddRange(collection);
            return obj;
        }
    }
}
