using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;
using DortaTor.Plugins.SigmaStudioPlusApi.Models;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns two entries: index 0 holds the string for key 161638 and index 1 the string for
        /// key 161680. GetOptionsA2 uses the same keys, so the two lists have equal contents but
        /// are separate objects.
        /// </summary>
        private List<string> GetOptionsA1()
        {
            // A new list is made on every call, so a caller that adds, removes or reorders items
            // changes only its own copy and never what the next call returns.
            List<string> list = new List<string>();
            // The array fixes the order of the entries. Inserting, removing or moving a key shifts
            // the index of every later entry, and any code that treats a list position as a
            // meaning would then read the wrong entry.
            string[] collection = new string[]
            {
				DataBlock.GetString(161638U),
				DataBlock.GetString(161680U)
            };
            // AddRange appends the array items to the empty list in array order, so list[i] equals
            // collection[i] for each i and the count equals the array length.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries with keys 161708 then 161764; GetOptionsB2 repeats them.
        /// </summary>
        private List<string> GetOptionsB1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161708U),
				DataBlock.GetString(161764U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries with keys from 161820 to 162072, each 36 above the one before. For
        /// example, index 3 comes from 161820 + 3 × 36 = 161928. GetOptionsC2 repeats them.
        /// </summary>
        private List<string> GetOptionsC1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161820U),
				DataBlock.GetString(161856U),
				DataBlock.GetString(161892U),
				DataBlock.GetString(161928U),
				DataBlock.GetString(161964U),
				DataBlock.GetString(162000U),
				DataBlock.GetString(162036U),
				DataBlock.GetString(162072U)
            };
            // The returned count is 8, so the valid indexes are 0 to 7.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Four entries with keys 161132, 161156, 161180 and 161204, each 24 above the last. These
        /// keys are lower than those used by the A, B and C methods, so key order does not follow
        /// method order.
        /// </summary>
        private List<string> GetOptionsD1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161132U),
				DataBlock.GetString(161156U),
				DataBlock.GetString(161180U),
				DataBlock.GetString(161204U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// GetOptionsE has no numbered twin in this class. It returns two entries, for keys 161584
        /// and 161612.
        /// </summary>
        private List<string> GetOptionsE()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161584U),
				DataBlock.GetString(161612U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Uses the same keys and order as GetOptionsA1. The two are independent copies, so an edit
        /// meant to apply to both must be made in both.
        /// </summary>
        private List<string> GetOptionsA2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161638U),
				DataBlock.GetString(161680U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsB1: 161708, then 161764.
        /// </summary>
        private List<string> GetOptionsB2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161708U),
				DataBlock.GetString(161764U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight keys as GetOptionsC1, so index 7 again comes from key 162072.
        /// </summary>
        private List<string> GetOptionsC2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161820U),
				DataBlock.GetString(161856U),
				DataBlock.GetString(161892U),
				DataBlock.GetString(161928U),
				DataBlock.GetString(161964U),
				DataBlock.GetString(162000U),
				DataBlock.GetString(162036U),
				DataBlock.GetString(162072U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same four keys as GetOptionsD1, in the same order.
        /// </summary>
        private List<string> GetOptionsD2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(161132U),
				DataBlock.GetString(161156U),
				DataBlock.GetString(161180U),
				DataBlock.GetString(161204U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries with keys from 162108 to 162444, each 48 above the last; for example,
        /// index 5 comes from 162108 + 5 × 48 = 162348. GetOptionsF2 through GetOptionsF6 build the
        /// same list from the same keys.
        /// </summary>
        private List<string> GetOptionsF1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Eight entries with keys from 162492 to 162714. The gaps are uneven (26, then 32 four
        /// times, then 34 twice), so the keys cannot be rebuilt from a start value and a fixed step
        /// and must be listed one by one. GetOptionsG2 through GetOptionsG6 repeat them.
        /// </summary>
        private List<string> GetOptionsG1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Seven entries, so the valid indexes are 0 to 6. The first four keys run from 162748 to
        /// 162882; the last three are 289982, 290050 and 290112, far outside that range.
        /// GetOptionsH2 through GetOptionsH6 repeat them.
        /// </summary>
        private List<string> GetOptionsH1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            // The count here is 7, unlike the 8 of the F and G lists, so code indexing these lists
            // must not assume a shared length.
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Two entries with keys 290196 and 290278; GetOptionsI2 through GetOptionsI6 repeat them.
        /// </summary>
        private List<string> GetOptionsI1()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight keys and order as GetOptionsF1.
        /// </summary>
        private List<string> GetOptionsF2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight keys and order as GetOptionsG1.
        /// </summary>
        private List<string> GetOptionsG2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven keys as GetOptionsH1; index 4 comes from key 289982.
        /// </summary>
        private List<string> GetOptionsH2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetOptionsI1.
        /// </summary>
        private List<string> GetOptionsI2()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys as GetOptionsF1, giving an eight-entry list.
        /// </summary>
        private List<string> GetOptionsF3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys as GetOptionsG1, including its uneven gaps.
        /// </summary>
        private List<string> GetOptionsG3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven keys as GetOptionsH1.
        /// </summary>
        private List<string> GetOptionsH3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetOptionsI1.
        /// </summary>
        private List<string> GetOptionsI3()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsF1.
        /// </summary>
        private List<string> GetOptionsF4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsG1.
        /// </summary>
        private List<string> GetOptionsG4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsH1, so its count is 7.
        /// </summary>
        private List<string> GetOptionsH4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetOptionsI1, with 290196 at index 0.
        /// </summary>
        private List<string> GetOptionsI4()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsF1.
        /// </summary>
        private List<string> GetOptionsF5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsG1.
        /// </summary>
        private List<string> GetOptionsG5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys and order as GetOptionsH1.
        /// </summary>
        private List<string> GetOptionsH5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same two keys as GetOptionsI1.
        /// </summary>
        private List<string> GetOptionsI5()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight keys as GetOptionsF1; index 7 comes from 162108 + 7 × 48 = 162444.
        /// </summary>
        private List<string> GetOptionsF6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162108U),
				DataBlock.GetString(162156U),
				DataBlock.GetString(162204U),
				DataBlock.GetString(162252U),
				DataBlock.GetString(162300U),
				DataBlock.GetString(162348U),
				DataBlock.GetString(162396U),
				DataBlock.GetString(162444U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same eight keys as GetOptionsG1; index 0 comes from key 162492.
        /// </summary>
        private List<string> GetOptionsG6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162492U),
				DataBlock.GetString(162518U),
				DataBlock.GetString(162550U),
				DataBlock.GetString(162582U),
				DataBlock.GetString(162614U),
				DataBlock.GetString(162646U),
				DataBlock.GetString(162680U),
				DataBlock.GetString(162714U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same seven keys as GetOptionsH1; index 6 comes from key 290112.
        /// </summary>
        private List<string> GetOptionsH6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(162748U),
				DataBlock.GetString(162780U),
				DataBlock.GetString(162840U),
				DataBlock.GetString(162882U),
				DataBlock.GetString(289982U),
				DataBlock.GetString(290050U),
				DataBlock.GetString(290112U)
            };
            list.AddRange(collection);
            return list;
        }

        /// <summary>
        /// Same keys as GetOptionsI1; like the others, it returns a new list on each call, so
        /// changing one returned list does not affect any other.
        /// </summary>
        private List<string> GetOptionsI6()
        {
            List<string> list = new List<string>();
            string[] collection = new string[]
            {
				DataBlock.GetString(290196U),
				DataBlock.GetString(290278U)
            };
            // Appends the two strings in array order, giving 290196 at index 0 and 290278 at index
            // 1.
            list.AddRange(collection);
            return list;
        }
    }
}
