/*
 * Supplies the option lists behind the ADAU1466 register view model's channel, mode and source
 * selectors, each built from a fixed, ordered set of StringTable.Get lookups. The channel builders
 * (1 to 4) all return the same 24 entries, the mode builders (1 to 4) the same 6, and the source
 * builders (1 to 7) the same 13. None of these methods reads or writes instance state or raises
 * PropertyChanged, so they can be called in any order and any number of times.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.ComponentModel;
    using System.Collections.Generic;

    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Builds the first channel option list, 24 entries in the order written, so the first
        /// lookup lands at index 0 and the last at index 23.
        /// </summary>
        private List<string> GetChannelValues1()
        {
            // A new list is made on every call, so a caller that edits or sorts its copy changes
            // no other caller's list.
            List<string> result = new List<string>();

            // StringTable.Get runs again for all 24 ids on each call. Adding or moving an id
            // shifts the index of every later entry.
            string[] strings =
            {
                StringTable.Get(290350), StringTable.Get(290386), StringTable.Get(290422), StringTable.Get(290458), StringTable.Get(290494), StringTable.Get(290530),
                StringTable.Get(290570), StringTable.Get(290610), StringTable.Get(290650), StringTable.Get(290690), StringTable.Get(290730), StringTable.Get(290770),
                StringTable.Get(290810), StringTable.Get(290850), StringTable.Get(290890), StringTable.Get(290930), StringTable.Get(290970), StringTable.Get(291010),
                StringTable.Get(291050), StringTable.Get(291090), StringTable.Get(291130), StringTable.Get(291170), StringTable.Get(291210), StringTable.Get(291250)
            };

            // AddRange appends in array order, so list position matches array position exactly.
            result.AddRange(strings);

            // The list has exactly as many items as the array; nothing is filtered or
            // de-duplicated here.
            return result;
        }

        /// <summary>
        /// Builds the first mode option list of 6 entries. The first four ids come from a lower
        /// numeric range than the last two, but all are read the same way through StringTable.Get.
        /// </summary>
        private List<string> GetModeValues1()
        {
            List<string> result = new List<string>();

            // Six lookups give indices 0 to 5; a seventh id would become index 6 and leave the
            // earlier positions unchanged.
            string[] strings =
            {
                StringTable.Get(255450), StringTable.Get(255470), StringTable.Get(255508), StringTable.Get(255544), StringTable.Get(291290), StringTable.Get(291356)
            };

            // The entries are copied into the list in array order.
            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the second channel list with the same 24 ids in the same order as
        /// GetChannelValues1, so equal indices hold equal text.
        /// </summary>
        private List<string> GetChannelValues2()
        {
            List<string> result = new List<string>();

            // Changing an id here affects only this selector; the other channel builders keep
            // their own arrays.
            string[] strings =
            {
                StringTable.Get(290350), StringTable.Get(290386), StringTable.Get(290422), StringTable.Get(290458), StringTable.Get(290494), StringTable.Get(290530),
                StringTable.Get(290570), StringTable.Get(290610), StringTable.Get(290650), StringTable.Get(290690), StringTable.Get(290730), StringTable.Get(290770),
                StringTable.Get(290810), StringTable.Get(290850), StringTable.Get(290890), StringTable.Get(290930), StringTable.Get(290970), StringTable.Get(291010),
                StringTable.Get(291050), StringTable.Get(291090), StringTable.Get(291130), StringTable.Get(291170), StringTable.Get(291210), StringTable.Get(291250)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the second mode list, which matches GetModeValues1 entry for entry.
        /// </summary>
        private List<string> GetModeValues2()
        {
            List<string> result = new List<string>();

            // Same six ids and order as the first mode list, giving indices 0 to 5.
            string[] strings =
            {
                StringTable.Get(255450), StringTable.Get(255470), StringTable.Get(255508), StringTable.Get(255544), StringTable.Get(291290), StringTable.Get(291356)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the third channel list, with the same 24 entries as the other channel builders.
        /// </summary>
        private List<string> GetChannelValues3()
        {
            List<string> result = new List<string>();

            string[] strings =
            {
                StringTable.Get(290350), StringTable.Get(290386), StringTable.Get(290422), StringTable.Get(290458), StringTable.Get(290494), StringTable.Get(290530),
                StringTable.Get(290570), StringTable.Get(290610), StringTable.Get(290650), StringTable.Get(290690), StringTable.Get(290730), StringTable.Get(290770),
                StringTable.Get(290810), StringTable.Get(290850), StringTable.Get(290890), StringTable.Get(290930), StringTable.Get(290970), StringTable.Get(291010),
                StringTable.Get(291050), StringTable.Get(291090), StringTable.Get(291130), StringTable.Get(291170), StringTable.Get(291210), StringTable.Get(291250)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the third mode list with the same six entries and order as the other mode
        /// builders.
        /// </summary>
        private List<string> GetModeValues3()
        {
            List<string> result = new List<string>();

            string[] strings =
            {
                StringTable.Get(255450), StringTable.Get(255470), StringTable.Get(255508), StringTable.Get(255544), StringTable.Get(291290), StringTable.Get(291356)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the fourth channel list. Its contents match channel lists 1 to 3.
        /// </summary>
        private List<string> GetChannelValues4()
        {
            // This list is also made fresh on each call, like every builder in this class part.
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(290350), StringTable.Get(290386), StringTable.Get(290422), StringTable.Get(290458), StringTable.Get(290494), StringTable.Get(290530),
                StringTable.Get(290570), StringTable.Get(290610), StringTable.Get(290650), StringTable.Get(290690), StringTable.Get(290730), StringTable.Get(290770),
                StringTable.Get(290810), StringTable.Get(290850), StringTable.Get(290890), StringTable.Get(290930), StringTable.Get(290970), StringTable.Get(291010),
                StringTable.Get(291050), StringTable.Get(291090), StringTable.Get(291130), StringTable.Get(291170), StringTable.Get(291210), StringTable.Get(291250)
            };

            // Array order becomes list order, so 24 ids give indices 0 to 23.
            result.AddRange(strings);

            // The caller gets a mutable List<string> that it owns outright.
            return result;
        }

        /// <summary>
        /// Builds the fourth mode list, again the same six entries.
        /// </summary>
        private List<string> GetModeValues4()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255450), StringTable.Get(255470), StringTable.Get(255508), StringTable.Get(255544), StringTable.Get(291290), StringTable.Get(291356)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the first source option list of 13 entries. Its first id lies below the rest; the
        /// other twelve rise steadily from 291422 to 292226.
        /// </summary>
        private List<string> GetSourceValues1()
        {
            // A fresh list per call keeps each source selector's options separate from the others.
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526),
                StringTable.Get(291578), StringTable.Get(291630), StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944),
                StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            // Thirteen lookups are appended in array order, giving indices 0 to 12. An inserted id
            // would move every later index up by one.
            result.AddRange(strings);

            // Returns the 13 resolved strings with no caching in this method.
            return result;
        }

        /// <summary>
        /// Builds the second source list with the same 13 ids and order as GetSourceValues1.
        /// </summary>
        private List<string> GetSourceValues2()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526),
                StringTable.Get(291578), StringTable.Get(291630), StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944),
                StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the third source list. It has the same 13 ids, only laid out over two rows
        /// instead of three, which does not change order or count.
        /// </summary>
        private List<string> GetSourceValues3()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526), StringTable.Get(291578), StringTable.Get(291630),
                StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944), StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the fourth source list, matching the other source builders at every index.
        /// </summary>
        private List<string> GetSourceValues4()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526), StringTable.Get(291578), StringTable.Get(291630),
                StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944), StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the fifth source list with the same 13 entries as the other source builders.
        /// </summary>
        private List<string> GetSourceValues5()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526), StringTable.Get(291578), StringTable.Get(291630),
                StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944), StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the sixth source list, again 13 entries in the shared order.
        /// </summary>
        private List<string> GetSourceValues6()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526), StringTable.Get(291578), StringTable.Get(291630),
                StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944), StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }

        /// <summary>
        /// Builds the seventh and last source list. Like the other six, it resolves all 13 ids
        /// through StringTable.Get on each call and returns a new list.
        /// </summary>
        private List<string> GetSourceValues7()
        {
            List<string> result = new List<string>();

            // values corresponding to the register mask bit
            string[] strings =
            {
                StringTable.Get(255752), StringTable.Get(291422), StringTable.Get(291474), StringTable.Get(291526), StringTable.Get(291578), StringTable.Get(291630),
                StringTable.Get(291658), StringTable.Get(291748), StringTable.Get(291846), StringTable.Get(291944), StringTable.Get(292038), StringTable.Get(292132), StringTable.Get(292226)
            };

            result.AddRange(strings);

            return result;
        }
    }
}
