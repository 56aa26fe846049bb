/*
 * Builds the option sets behind the register view model: plain string lists and label-to-integer
 * dictionaries, filled from labels looked up with StringTable.Get by integer id. Each method
 * creates a new collection on every call, so callers can edit what they get back without changing
 * what any later call returns. The methods come in groups whose members return the same contents:
 * field options A01 to A12, B01 to B12 and C01 to C11, and list options A01 to A10 and B01 to B10.
 * From C02 onward, each C dictionary comes with an A list and a B list of the same index. No
 * method here keeps state or calls another, so they can be called in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a two-entry list in a fixed order, so a chosen index of 0 or 1 refers to the
        /// first or second label. Nothing here checks whether the looked-up labels are empty or
        /// equal.
        /// </summary>
        private List<string> GetSelectionList() {
            List<string> list = new List<string>();
            // The labels go into an array first and are then copied into the list with AddRange,
            // which keeps the array order.
            string[] items = new string[] { StringTable.Get(290196), StringTable.Get(290278) };
            list.AddRange(items);
            // A new list is returned on every call, so adding or removing entries in one result
            // leaves the next call's result unchanged.
            return list;
        }
        /// <summary>
        /// Maps one label to 0 and another to 1, so a UI selection can be turned into a one-bit
        /// field value by key lookup. If both lookups returned equal strings, the collection
        /// initializer's second Add would throw ArgumentException.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsA01() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        /// <summary>
        /// Same pair and values as GetFieldOptionsA01, but in a separate dictionary instance, so
        /// changes to one result never reach another.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsA02() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA03() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        /// <summary>
        /// Like the other A methods, this uses the same two ids as GetFieldOptionsA01. Changing an
        /// id here changes only this field's labels.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsA04() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA05() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA06() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA07() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        /// <summary>
        /// Lookup example for any A method: the first label gives 0 and the second gives 1. A key
        /// that is not in the map throws KeyNotFoundException from the indexer, while TryGetValue
        /// returns false.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsA08() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA09() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA10() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsA11() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        /// <summary>
        /// Last of the A group. It shares its contents with A01 through A11.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsA12() {
            return new Dictionary<string, int> { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 } };
        }
        /// <summary>
        /// Starts the B group: a different label pair from the A group, still mapped to 0 and 1.
        /// Every B method from B01 to B12 uses the same two ids.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsB01() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB02() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB03() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB04() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB05() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        /// <summary>
        /// Each B method builds its own dictionary, just as each A method does, so no instance is
        /// shared between fields.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsB06() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB07() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB08() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB09() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB10() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        private Dictionary<string, int> GetFieldOptionsB11() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        /// <summary>
        /// Last of the B group. Its contents match B01 through B11.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsB12() {
            return new Dictionary<string, int> { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 } };
        }
        /// <summary>
        /// Reverses the usual mapping: the first label maps to 1 and the second to 0. Looking up
        /// the first label therefore gives 1. Code that assumes the first entry means 0 would get
        /// the bit reversed.
        /// </summary>
        private Dictionary<string, int> GetInvertedFieldOptions() {
            return new Dictionary<string, int> { { StringTable.Get(292986), 1 }, { StringTable.Get(293494), 0 } };
        }
        /// <summary>
        /// Starts the C group with a third label pair, mapped 0 and 1 like the A and B groups.
        /// Every method from C01 to C11 uses the same two ids.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC01() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        /// <summary>
        /// Returns four labels in a fixed order. A caller that stores a selected index gets values
        /// 0 to 3; for example, choosing the third label gives index 2. Reordering the ids below
        /// would change what each stored index means.
        /// </summary>
        private List<string> GetListOptionsA01() {
            List<string> list = new List<string>();
            // These four ids are the same in every A list method from A01 to A10.
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Four labels from a different set than the A lists, again with positions 0 to 3 as the
        /// index. Every B list method uses these same four ids.
        /// </summary>
        private List<string> GetListOptionsB01() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// From here on, each C dictionary is followed by an A list and a B list of the same index.
        /// C02 goes with A02 and B02.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC02() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        /// <summary>
        /// Same four labels and order as GetListOptionsA01, returned in a new list.
        /// </summary>
        private List<string> GetListOptionsA02() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Same four labels and order as GetListOptionsB01, returned in a new list.
        /// </summary>
        private List<string> GetListOptionsB02() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Contents match every other C method. Only the position in the sequence differs.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC03() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA03() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB03() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        private Dictionary<string, int> GetFieldOptionsC04() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        /// <summary>
        /// Like every list method, this builds the array and copies it into a fresh list, so the
        /// caller owns the result.
        /// </summary>
        private List<string> GetListOptionsA04() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB04() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C05 opens the fifth index set, followed by A05 and B05.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC05() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA05() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB05() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C06 opens the sixth index set, followed by A06 and B06.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC06() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA06() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB06() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C07 opens the seventh index set, followed by A07 and B07.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC07() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA07() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB07() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C08 opens the eighth index set, followed by A08 and B08.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC08() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA08() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB08() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C09 opens the ninth index set, followed by A09 and B09.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC09() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA09() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        private List<string> GetListOptionsB09() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C10 opens the tenth index set. A10 and B10 are the last A and B list methods.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC10() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
        private List<string> GetListOptionsA10() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164022), StringTable.Get(164040), StringTable.Get(164052), StringTable.Get(164064) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// Last B list method. Like the others, it returns four labels in positions 0 to 3.
        /// </summary>
        private List<string> GetListOptionsB10() {
            List<string> list = new List<string>();
            string[] items = new string[] { StringTable.Get(164082), StringTable.Get(164098), StringTable.Get(164108), StringTable.Get(164120) };
            list.AddRange(items);
            return list;
        }
        /// <summary>
        /// C11 has no matching A or B list method here. It returns the same 0 and 1 pair as every
        /// other C method.
        /// </summary>
        private Dictionary<string, int> GetFieldOptionsC11() {
            return new Dictionary<string, int> { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 } };
        }
    }
}
