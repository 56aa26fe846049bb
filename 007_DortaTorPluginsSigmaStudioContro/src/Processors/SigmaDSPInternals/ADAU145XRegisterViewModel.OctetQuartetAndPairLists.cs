/*
 * Supplies fixed label lists for the register view model, grouped into numbered sets. Each set
 * offers an octet of eight labels, a quartet of four and pair lists of two. Every method allocates
 * a new List<string>, fills it from an inline string array with one AddRange call and returns it,
 * so no state is shared between calls or with the rest of the partial class. Methods with the same
 * role but a different number return lists with identical contents in identical order, and nothing
 * in them depends on the number. No call order is required, and none of them returns null or an
 * empty list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns eight labels where index i holds the suffix y(i+1): index 0 is "Crossbar x2y1"
        /// and index 7 is "Crossbar x2y8". These methods have no access modifier, so they are
        /// private to the class.
        /// </summary>
        List<string> GetOctetList1()
        {
            // A fresh list per call means a caller that adds, removes or reorders entries cannot
            // change what later calls or other sets receive.
            List<string> list = new List<string>();
            // The array order becomes the list order, so inserting or moving an entry here shifts
            // the index of every later label for anyone reading the list by position.
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            // AddRange copies the array's string references in one step, so list.Count equals the
            // array length, which is 8 here.
            list.AddRange(items);
            // The list is not cached, so two calls return two distinct list objects with equal
            // contents.
            return list;
        }

        /// <summary>
        /// Gives the quartet, whose entries run from "SR1 x3y1" to "SR1 x3y4". Count is 4 and index
        /// 3 is "SR1 x3y4".
        /// </summary>
        List<string> GetQuartetList1()
        {
            List<string> list = new List<string>();
            // The prefix here is "SR1", not "Crossbar", so no quartet string equals any octet
            // string.
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// First pair holds "Crossbar x0y1" then "Crossbar x0y2". It shares the "Crossbar" prefix
        /// with the octet but uses x0, so neither entry repeats an octet label.
        /// </summary>
        List<string> GetFirstPairList1()
        {
            List<string> list = new List<string>();
            // Two literals give Count 2. Index 0 ends in y1 and index 1 ends in y2, the same
            // ascending order used by every list in this file.
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Second pair holds the x1 variants of the same prefix. Together, the first pair, second
        /// pair and octet cover x0, x1 and x2 with no shared string.
        /// </summary>
        List<string> GetSecondPairList1()
        {
            List<string> list = new List<string>();
            // The order is again y1 then y2, so position 0 in any pair list carries the y1 label.
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Third pair returns "SR1 x4y1" and "SR1 x4y2". It matches the quartet's "SR1" prefix but
        /// uses x4, so it also repeats no quartet entry.
        /// </summary>
        List<string> GetThirdPairList1()
        {
            List<string> list = new List<string>();
            // This list has two entries, which is half the quartet's four; x4 appears only in
            // third-pair lists.
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 2 octet: the same eight labels in the same order as set 1. Each method builds its
        /// list from its own literal, so editing one set's array leaves every other set unchanged.
        /// </summary>
        List<string> GetOctetList2()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 2 quartet matches set 1 entry for entry: "SR1 x3y1" through "SR1 x3y4".
        /// </summary>
        List<string> GetQuartetList2()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 2 first pair matches set 1: "Crossbar x0y1" and "Crossbar x0y2".
        /// </summary>
        List<string> GetFirstPairList2()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 2 second pair matches set 1: "Crossbar x1y1" and "Crossbar x1y2".
        /// </summary>
        List<string> GetSecondPairList2()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 2 third pair matches set 1: "SR1 x4y1" and "SR1 x4y2".
        /// </summary>
        List<string> GetThirdPairList2()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 3 onward repeats the same pattern. A label change meant for all sets must be made in
        /// each numbered method separately, because no method reads another's array.
        /// </summary>
        List<string> GetOctetList3()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList3()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList3()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList3()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList3()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetOctetList4()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 4 quartet: four entries, x3 with y1 to y4, in ascending order.
        /// </summary>
        List<string> GetQuartetList4()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList4()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList4()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList4()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 5 octet: again "Crossbar x2y1" to "Crossbar x2y8", giving Count 8.
        /// </summary>
        List<string> GetOctetList5()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList5()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList5()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList5()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList5()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 6 octet has the same contents; comparing its list to set 1's element by element
        /// finds all eight strings equal.
        /// </summary>
        List<string> GetOctetList6()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList6()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList6()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList6()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList6()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 7 octet repeats the eight "Crossbar x2" labels, with y running from 1 to 8.
        /// </summary>
        List<string> GetOctetList7()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList7()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList7()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList7()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList7()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 8 octet: index 4 is "Crossbar x2y5", following the i to y(i+1) rule.
        /// </summary>
        List<string> GetOctetList8()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList8()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        List<string> GetFirstPairList8()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList8()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetThirdPairList8()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 9 octet, with contents and order unchanged from the other sets.
        /// </summary>
        List<string> GetOctetList9()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        List<string> GetQuartetList9()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 9 first pair: two "Crossbar x0" labels, y1 then y2.
        /// </summary>
        List<string> GetFirstPairList9()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        List<string> GetSecondPairList9()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 9 third pair: "SR1 x4y1" then "SR1 x4y2", with Count 2.
        /// </summary>
        List<string> GetThirdPairList9()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x4y1", "SR1 x4y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 10 octet holds the eight "Crossbar x2" labels, y1 to y8, in a newly allocated list.
        /// </summary>
        List<string> GetOctetList10()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x2y1", "Crossbar x2y2", "Crossbar x2y3", "Crossbar x2y4", "Crossbar x2y5", "Crossbar x2y6", "Crossbar x2y7", "Crossbar x2y8" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 10 quartet: four "SR1 x3" labels in ascending y order.
        /// </summary>
        List<string> GetQuartetList10()
        {
            List<string> list = new List<string>();
            string[] items = { "SR1 x3y1", "SR1 x3y2", "SR1 x3y3", "SR1 x3y4" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 10 first pair: "Crossbar x0y1" and "Crossbar x0y2".
        /// </summary>
        List<string> GetFirstPairList10()
        {
            List<string> list = new List<string>();
            string[] items = { "Crossbar x0y1", "Crossbar x0y2" };
            list.AddRange(items);
            return list;
        }

        /// <summary>
        /// Set 10 second pair returns a new two-entry list, "Crossbar x1y1" followed by "Crossbar
        /// x1y2".
        /// </summary>
        List<string> GetSecondPairList10()
        {
            List<string> list = new List<string>();
            // As in every pair method, the two literals fix Count at 2; the returned list can
            // still grow if a caller adds to it, without affecting later calls.
            string[] items = { "Crossbar x1y1", "Crossbar x1y2" };
            list.AddRange(items);
            return list;
        }
    }
}
