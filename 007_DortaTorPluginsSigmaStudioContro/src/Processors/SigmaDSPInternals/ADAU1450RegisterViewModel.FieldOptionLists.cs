/*
 * Supplies fixed lists of option text for the register view model, with one private method per
 * list. Each method builds a new List<string> by passing a fixed sequence of integer ids to
 * StringDecoder.Decode and adding the results in that order, so an option's position in the
 * returned list matches its id's position in the array. The methods share no state and can be
 * called in any order. Every call decodes again and returns a separate list, so changing one
 * returned list does not affect later calls. From GetFieldOptions05 through GetFieldOptions44, the
 * methods repeat a cycle of five id sequences.
 */
using System.Collections.Generic;
using System.ComponentModel;
using StringProtection;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Returns two entries: index 0 holds the text decoded from the first id and index 1 the
        /// text from the second. Code that maps a selected index back to a field value depends on
        /// this order.
        /// </summary>
        private List<string> GetFieldOptions01() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(160954),StringDecoder.Decode(160996) }); return list; }

        /// <summary>
        /// Also two entries, but from ids that appear nowhere else here, so its contents are
        /// independent of every other list in this part of the class.
        /// </summary>
        private List<string> GetFieldOptions02() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161024),StringDecoder.Decode(161078) }); return list; }

        /// <summary>
        /// The largest list, with eight entries at indexes 0 through 7. Its first four ids reappear
        /// in GetFieldOptions09 and every fifth method after it, so those methods return the first
        /// half of this list.
        /// </summary>
        private List<string> GetFieldOptions03() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204),StringDecoder.Decode(161228),StringDecoder.Decode(161252),StringDecoder.Decode(161276),StringDecoder.Decode(161300) }); return list; }

        /// <summary>
        /// Four entries built from ids that no other method here uses. Reordering the array would
        /// shift which text sits at each index 0 to 3.
        /// </summary>
        private List<string> GetFieldOptions04() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161324),StringDecoder.Decode(161386),StringDecoder.Decode(161456),StringDecoder.Decode(161524) }); return list; }

        /// <summary>
        /// Starts the repeating cycle. The same two ids appear again in GetFieldOptions10, 15, 20,
        /// 25, 30, 35 and 40, and each of those returns a list with equal contents but its own
        /// instance.
        /// </summary>
        private List<string> GetFieldOptions05() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        /// <summary>
        /// Same two ids as GetFieldOptions11, 16, 21, 26, 31, 36 and 41. Editing the ids here
        /// leaves those methods unchanged, so matching lists must be edited one by one.
        /// </summary>
        private List<string> GetFieldOptions06() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        /// <summary>
        /// Same two ids as GetFieldOptions12, 17, 22, 27, 32, 37 and 42, in the same order, so
        /// index 0 and index 1 mean the same text in each.
        /// </summary>
        private List<string> GetFieldOptions07() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Eight entries whose id sequence is repeated exactly in GetFieldOptions13, 18, 23, 28,
        /// 33, 38 and 43.
        /// </summary>
        private List<string> GetFieldOptions08() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        /// <summary>
        /// Uses the first four ids of GetFieldOptions03, so index n here decodes to the same text
        /// as index n there for n from 0 to 3. This sequence recurs every fifth method through
        /// GetFieldOptions44.
        /// </summary>
        private List<string> GetFieldOptions09() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        /// <summary>
        /// Equal in content to GetFieldOptions05. Because the list is freshly built, adding or
        /// removing entries in one does not alter the other.
        /// </summary>
        private List<string> GetFieldOptions10() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions11() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions12() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Repeats the eight-entry sequence, with indexes 0 to 7 in the same order as
        /// GetFieldOptions08.
        /// </summary>
        private List<string> GetFieldOptions13() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        private List<string> GetFieldOptions14() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        private List<string> GetFieldOptions15() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions16() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions17() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Equal in content to GetFieldOptions08. Each call decodes all eight ids again rather than
        /// reusing an earlier result.
        /// </summary>
        private List<string> GetFieldOptions18() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        private List<string> GetFieldOptions19() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        /// <summary>
        /// Two-entry list in the same order as GetFieldOptions05, so a stored index of 1 picks the
        /// second decoded text here too.
        /// </summary>
        private List<string> GetFieldOptions20() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions21() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions22() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Same eight ids as the other lists in this slot of the cycle. A stored index must stay
        /// below 8 to select an entry.
        /// </summary>
        private List<string> GetFieldOptions23() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        private List<string> GetFieldOptions24() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        private List<string> GetFieldOptions25() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions26() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions27() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Eight entries again. Passing an index of 8 or more to the returned list would fall
        /// outside its range.
        /// </summary>
        private List<string> GetFieldOptions28() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        /// <summary>
        /// Four entries matching indexes 0 to 3 of GetFieldOptions03.
        /// </summary>
        private List<string> GetFieldOptions29() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        private List<string> GetFieldOptions30() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions31() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions32() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Same eight-entry sequence as GetFieldOptions08, repeated for this pass of the cycle.
        /// </summary>
        private List<string> GetFieldOptions33() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        private List<string> GetFieldOptions34() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        private List<string> GetFieldOptions35() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions36() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions37() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// Eight entries in the same order as the other lists in this slot.
        /// </summary>
        private List<string> GetFieldOptions38() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        /// <summary>
        /// Four entries, the same ids as GetFieldOptions09.
        /// </summary>
        private List<string> GetFieldOptions39() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

        private List<string> GetFieldOptions40() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161584),StringDecoder.Decode(161612) }); return list; }

        private List<string> GetFieldOptions41() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161638),StringDecoder.Decode(161680) }); return list; }

        private List<string> GetFieldOptions42() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161708),StringDecoder.Decode(161764) }); return list; }

        /// <summary>
        /// The final eight-entry list, equal in content to GetFieldOptions08.
        /// </summary>
        private List<string> GetFieldOptions43() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161820),StringDecoder.Decode(161856),StringDecoder.Decode(161892),StringDecoder.Decode(161928),StringDecoder.Decode(161964),StringDecoder.Decode(162000),StringDecoder.Decode(162036),StringDecoder.Decode(162072) }); return list; }

        /// <summary>
        /// Last method in the cycle. Like GetFieldOptions09, its four entries equal indexes 0 to 3
        /// of GetFieldOptions03, and the list is rebuilt on each call.
        /// </summary>
        private List<string> GetFieldOptions44() { List<string> list = new List<string>(); list.AddRange(new string[] { StringDecoder.Decode(161132),StringDecoder.Decode(161156),StringDecoder.Decode(161180),StringDecoder.Decode(161204) }); return list; }

    }
}
