/*
 * Builds fixed label tables from StringTable by numeric id. Option lists are ordered string lists,
 * and flag maps are two-entry dictionaries that turn a label back into the integer 0 or 1. Every
 * method is private, takes no arguments, keeps no state and builds a new collection on each call,
 * so a caller may change what it gets without affecting any other caller. Methods that share a
 * letter return the same contents: the numbered A, B, C and D option lists repeat one another, as
 * do the numbered A and B flag maps. The text returned depends only on what StringTable.Get yields
 * when the method runs.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns eight labels in a fixed order, and a label's position is its index, from 0 for
        /// the first to 7 for the last. Reordering the ids below changes which index each label
        /// answers to.
        /// </summary>
        private List<string> GetOptionListA1()
        {
            // A new list is made on every call, so the lookups run again each time and nothing
            // here caches a result.
            List<string> result = new List<string>();
            // The array only stages the lookups so they can be copied into the list in one step,
            // keeping their written order.
            string[] temp = new string[] {
                StringTable.Get(162492),
                StringTable.Get(162518),
                StringTable.Get(162550),
                StringTable.Get(162582),
                StringTable.Get(162614),
                StringTable.Get(162646),
                StringTable.Get(162680),
                StringTable.Get(162714)
            };
            // AddRange appends to the empty list in array order, so list index i holds temp[i],
            // for example the third id, 162550, lands at index 2.
            result.AddRange(temp);
            // The caller owns this list; adding to or removing from it shifts later indices only
            // for that caller.
            return result;
        }

        /// <summary>
        /// Seven labels, indices 0 to 6. The ids come from two separate numeric ranges, yet the
        /// list treats them as one sequence with no gap in the indices, so 162882 sits at 3 and
        /// 289982 at 4.
        /// </summary>
        private List<string> GetOptionListB1()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162748),
                StringTable.Get(162780),
                StringTable.Get(162840),
                StringTable.Get(162882),
                StringTable.Get(289982),
                StringTable.Get(290050),
                StringTable.Get(290112)
            };
            // Same copy step as the A list, so array order becomes index order.
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Two labels only, so the valid indices are 0 and 1 and any other index is out of range
        /// for this list.
        /// </summary>
        private List<string> GetOptionListC1()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(290196),
                StringTable.Get(290278)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Eight labels at indices 0 to 7, with ids written in ascending order so the lowest id is
        /// index 0.
        /// </summary>
        private List<string> GetOptionListD1()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162108),
                StringTable.Get(162156),
                StringTable.Get(162204),
                StringTable.Get(162252),
                StringTable.Get(162300),
                StringTable.Get(162348),
                StringTable.Get(162396),
                StringTable.Get(162444)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Same ids in the same order as GetOptionListA1, so both return equal but separate lists.
        /// A change to one method's ids does not carry over to the other.
        /// </summary>
        private List<string> GetOptionListA2()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162492),
                StringTable.Get(162518),
                StringTable.Get(162550),
                StringTable.Get(162582),
                StringTable.Get(162614),
                StringTable.Get(162646),
                StringTable.Get(162680),
                StringTable.Get(162714)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Matches GetOptionListB1 label for label; an edit must be repeated in every numbered B
        /// list to keep them equal.
        /// </summary>
        private List<string> GetOptionListB2()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162748),
                StringTable.Get(162780),
                StringTable.Get(162840),
                StringTable.Get(162882),
                StringTable.Get(289982),
                StringTable.Get(290050),
                StringTable.Get(290112)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Same two labels as GetOptionListC1, at the same indices 0 and 1.
        /// </summary>
        private List<string> GetOptionListC2()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(290196),
                StringTable.Get(290278)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Same eight labels as GetOptionListD1, indices 0 to 7.
        /// </summary>
        private List<string> GetOptionListD2()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162108),
                StringTable.Get(162156),
                StringTable.Get(162204),
                StringTable.Get(162252),
                StringTable.Get(162300),
                StringTable.Get(162348),
                StringTable.Get(162396),
                StringTable.Get(162444)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Third copy of the A labels; its contents match GetOptionListA1 and GetOptionListA2.
        /// </summary>
        private List<string> GetOptionListA3()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162492),
                StringTable.Get(162518),
                StringTable.Get(162550),
                StringTable.Get(162582),
                StringTable.Get(162614),
                StringTable.Get(162646),
                StringTable.Get(162680),
                StringTable.Get(162714)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Third copy of the B labels, including the jump between id ranges at index 4.
        /// </summary>
        private List<string> GetOptionListB3()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162748),
                StringTable.Get(162780),
                StringTable.Get(162840),
                StringTable.Get(162882),
                StringTable.Get(289982),
                StringTable.Get(290050),
                StringTable.Get(290112)
            };
            result.AddRange(temp);
            return result;
        }

        private List<string> GetOptionListC3()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(290196),
                StringTable.Get(290278)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Third copy of the D labels.
        /// </summary>
        private List<string> GetOptionListD3()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162108),
                StringTable.Get(162156),
                StringTable.Get(162204),
                StringTable.Get(162252),
                StringTable.Get(162300),
                StringTable.Get(162348),
                StringTable.Get(162396),
                StringTable.Get(162444)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Fourth copy of the A labels.
        /// </summary>
        private List<string> GetOptionListA4()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162492),
                StringTable.Get(162518),
                StringTable.Get(162550),
                StringTable.Get(162582),
                StringTable.Get(162614),
                StringTable.Get(162646),
                StringTable.Get(162680),
                StringTable.Get(162714)
            };
            result.AddRange(temp);
            return result;
        }

        private List<string> GetOptionListB4()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162748),
                StringTable.Get(162780),
                StringTable.Get(162840),
                StringTable.Get(162882),
                StringTable.Get(289982),
                StringTable.Get(290050),
                StringTable.Get(290112)
            };
            result.AddRange(temp);
            return result;
        }

        private List<string> GetOptionListC4()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(290196),
                StringTable.Get(290278)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Fourth and last D list, so D has four numbered copies while A, B and C have five.
        /// </summary>
        private List<string> GetOptionListD4()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162108),
                StringTable.Get(162156),
                StringTable.Get(162204),
                StringTable.Get(162252),
                StringTable.Get(162300),
                StringTable.Get(162348),
                StringTable.Get(162396),
                StringTable.Get(162444)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Fifth copy of the A labels, still eight entries.
        /// </summary>
        private List<string> GetOptionListA5()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162492),
                StringTable.Get(162518),
                StringTable.Get(162550),
                StringTable.Get(162582),
                StringTable.Get(162614),
                StringTable.Get(162646),
                StringTable.Get(162680),
                StringTable.Get(162714)
            };
            result.AddRange(temp);
            return result;
        }

        private List<string> GetOptionListB5()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(162748),
                StringTable.Get(162780),
                StringTable.Get(162840),
                StringTable.Get(162882),
                StringTable.Get(289982),
                StringTable.Get(290050),
                StringTable.Get(290112)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Last of the five C lists, two labels at indices 0 and 1.
        /// </summary>
        private List<string> GetOptionListC5()
        {
            List<string> result = new List<string>();
            string[] temp = new string[] {
                StringTable.Get(290196),
                StringTable.Get(290278)
            };
            result.AddRange(temp);
            return result;
        }

        /// <summary>
        /// Works in the reverse direction of an option list, mapping the first label to 0 and the
        /// second to 1. This lets label text that is read back be turned into its integer value.
        /// Lookup uses the default string comparer, so it is case-sensitive and needs an exact
        /// match. The indexer throws KeyNotFoundException for any other text, while TryGetValue
        /// returns false.
        /// </summary>
        private Dictionary<string, int> GetFlagMapA1()
        {
            // The collection initializer calls Add for each pair, so if both lookups ever returned
            // the same string the call would throw ArgumentException instead of returning a map.
            // The trailing comma is legal and adds nothing.
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        /// <summary>
        /// Same pair and values as GetFlagMapA1, and each numbered A map is a separate new
        /// dictionary.
        /// </summary>
        private Dictionary<string, int> GetFlagMapA2()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA3()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA4()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA5()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA6()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA7()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA8()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA9()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA10()
        {
            // Tenth of twelve identical A maps; changing the ids or values in one leaves the
            // others as they were.
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA11()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapA12()
        {
            // Last A map, with the same two entries as the other eleven.
            return new Dictionary<string, int>() { { StringTable.Get(28960), 0 }, { StringTable.Get(126098), 1 }, };
        }

        /// <summary>
        /// Same 0 and 1 shape as the A maps but a different pair of ids. Text that matches an A
        /// label is not found here unless StringTable gives equal strings for these ids.
        /// </summary>
        private Dictionary<string, int> GetFlagMapB1()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB2()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB3()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB4()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB5()
        {
            // Fifth of twelve identical B maps.
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB6()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB7()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB8()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB9()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB10()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB11()
        {
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        private Dictionary<string, int> GetFlagMapB12()
        {
            // Last B map, with the same keys and values as GetFlagMapB1.
            return new Dictionary<string, int>() { { StringTable.Get(28998), 0 }, { StringTable.Get(127122), 1 }, };
        }

        /// <summary>
        /// The only C map, with its own pair of ids and the same 0 and 1 values as the A and B
        /// maps.
        /// </summary>
        private Dictionary<string, int> GetFlagMapC1()
        {
            // As with the other maps, equal strings from the two lookups would make Add throw
            // rather than overwrite.
            return new Dictionary<string, int>() { { StringTable.Get(29034), 0 }, { StringTable.Get(128092), 1 }, };
        }

        /// <summary>
        /// Four labels at indices 0 to 3, built the same way as the lettered option lists above but
        /// with no numbered copies here.
        /// </summary>
        private List<string> GetOptionListE1()
        {
            List<string> result = new List<string>();
            // Ids in ascending order, so 164022 is index 0 and 164064 is index 3.
            string[] temp = new string[] {
                StringTable.Get(164022),
                StringTable.Get(164040),
                StringTable.Get(164052),
                StringTable.Get(164064)
            };
            result.AddRange(temp);
            // Returns a list of exactly four entries; a caller indexing it at 4 or beyond gets
            // ArgumentOutOfRangeException from List.
            return result;
        }
    }
}
