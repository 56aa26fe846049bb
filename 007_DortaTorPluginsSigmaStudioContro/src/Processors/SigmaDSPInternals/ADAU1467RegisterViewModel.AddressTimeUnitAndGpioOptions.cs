/*
 * Builds the fixed lists of choice strings for the ADAU1467 register view model: register address
 * options, time-unit options, GPIO options and GPIO group options. There are fourteen numbered
 * pairs of address and time-unit getters, 0 through 13, and every pair returns exactly the same
 * contents. Each call builds a new List from a local array literal, so no state is shared between
 * calls or kept in fields. A caller can add, remove or reorder entries in one returned list
 * without changing any other list, or the next result of the same getter.
 */
using DortaTor.SigmaStudioFW.BackEnd;
using DortaTor.SigmaStudioFW.Serialization;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight address strings, where the entry at index i is i times 0x100 written as
        /// four uppercase hex digits with a 0x prefix. For example, index 3 gives 3 × 256 = 768,
        /// which is "0x0300", and index 7 gives 1792, which is "0x0700". The list never contains
        /// 0x0800 or higher.
        /// </summary>
        private List<string> GetAddressOptions0()
        {
            // A new list is created on every call, so two calls never return the same instance.
            List<string> list = new List<string>();
            // The entries are already in ascending order, so a selected position maps straight to
            // a 0x100 step with no sorting.
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Returns six time-unit strings that share one prefix and end in the digits 0 through 5.
        /// The entry at index i ends in i, for example index 4 is "0x25%timeunit4".
        /// </summary>
        private List<string> GetTimeUnitOptions0()
        {
            List<string> list = new List<string>();
            // The strings are returned as written, with no parsing or formatting, so the returned
            // text must match these literals character for character.
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 1, with the same eight entries and the same 0x100
        /// spacing as slot 0.
        /// </summary>
        private List<string> GetAddressOptions1()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the time-unit list for slot 1, with the same six literals as every other
        /// time-unit getter.
        /// </summary>
        private List<string> GetTimeUnitOptions1()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 2. Changing its literal makes it differ from the other
        /// thirteen address getters, which are not linked to it.
        /// </summary>
        private List<string> GetAddressOptions2()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the time-unit list for slot 2, with six entries whose indexes run from 0 to 5.
        /// </summary>
        private List<string> GetTimeUnitOptions2()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 3. It always holds eight entries, so valid positions
        /// run from 0 to 7.
        /// </summary>
        private List<string> GetAddressOptions3()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the time-unit list for slot 3, built fresh from its own array on each call.
        /// </summary>
        private List<string> GetTimeUnitOptions3()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 4, with the same contents as the other address
        /// getters.
        /// </summary>
        private List<string> GetAddressOptions4()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions4()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 5. Index 5 gives "0x0500", which is 5 × 0x100.
        /// </summary>
        private List<string> GetAddressOptions5()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions5()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetAddressOptions6()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions6()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 7.
        /// </summary>
        private List<string> GetAddressOptions7()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions7()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetAddressOptions8()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions8()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetAddressOptions9()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions9()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 10. The numeric suffix only picks the method; it has
        /// no effect on the values.
        /// </summary>
        private List<string> GetAddressOptions10()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions10()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetAddressOptions11()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions11()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 12.
        /// </summary>
        private List<string> GetAddressOptions12()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        private List<string> GetTimeUnitOptions12()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the address list for slot 13, the highest-numbered address getter in this group.
        /// </summary>
        private List<string> GetAddressOptions13()
        {
            List<string> list = new List<string>();
            string[] items = { "0x0000", "0x0100", "0x0200", "0x0300", "0x0400", "0x0500", "0x0600", "0x0700" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// This is the time-unit list for slot 13, the last numbered time-unit getter.
        /// </summary>
        private List<string> GetTimeUnitOptions13()
        {
            List<string> list = new List<string>();
            string[] items = { "0x25%timeunit0", "0x25%timeunit1", "0x25%timeunit2", "0x25%timeunit3", "0x25%timeunit4", "0x25%timeunit5" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Returns three GPIO option strings. Unlike the numbered getters, this method has no
        /// numbered variants.
        /// </summary>
        private List<string> GetGpioOptions()
        {
            List<string> list = new List<string>();
            // The three literals are returned exactly as written, in this order, so the position
            // of each entry is 0, 1 or 2.
            string[] items = { "gpi0", "gpio1", "gpio2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Returns five GPIO group strings named with suffixes 0 through 4. The entry at index i
        /// ends in i, for example index 2 is "gpiogroup2".
        /// </summary>
        private List<string> GetGpioGroupOptions()
        {
            List<string> list = new List<string>();
            // As in the other getters, the array is copied into a new list on every call, so
            // callers get a list they can change.
            string[] items = { "gpiogroup0", "gpiogroup1", "gpiogroup2", "gpiogroup3", "gpiogroup4" };
            list.AddRange(items);
            return list;
        }
    }
}
