/*
 * Builds fixed label tables for ADAU1450RegisterViewModel. The GetBitOptions methods return
 * two-entry dictionaries that map one label to 0 and another to 1. The GetSelectionList methods
 * return ordered lists of labels. Every label is the string that
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I returns for an integer argument written in the
 * code. No method reads or writes a field, so the methods can be called in any order and every
 * call builds a new collection. GetBitOptions33 to 36 pass the same arguments as 29 to 32,
 * GetSelectionList05 to 07 repeat 02 to 04, and 13 to 15 repeat 08 to 10, so those pairs return
 * equal contents as separate objects.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Maps the label from J8t8bNyjk4I(27372) to 0 and the label from J8t8bNyjk4I(36260) to 1.
        /// The collection initializer calls Dictionary.Add for each pair. If both lookups returned
        /// equal strings, building the dictionary would throw ArgumentException, and a null label
        /// would throw ArgumentNullException. The two labels therefore have to be distinct and
        /// non-null for this method to return at all.
        /// </summary>
        Dictionary<string, int> GetBitOptions01()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27372), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36260), 1 }, };
        }

        /// <summary>
        /// Same two-entry shape as GetBitOptions01, with labels from arguments 27446 and 36502.
        /// Looking up a label gives its 0 or 1 directly. Finding the label for a given value needs
        /// a scan of the two entries, because the values are not keys.
        /// </summary>
        Dictionary<string, int> GetBitOptions02()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27446), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36502), 1 }, };
        }

        /// <summary>
        /// Returns a new dictionary on every call. A caller that adds or removes entries in the
        /// result does not change what the next call returns.
        /// </summary>
        Dictionary<string, int> GetBitOptions03()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27508), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36720), 1 }, };
        }

        Dictionary<string, int> GetBitOptions04()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27570), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(36942), 1 }, };
        }

        /// <summary>
        /// The values 0 and 1 are fixed in the code, and only the two label arguments vary between
        /// these methods. Here 27636 supplies the label for 0 and 37172 the label for 1.
        /// </summary>
        Dictionary<string, int> GetBitOptions05()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27636), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37172), 1 }, };
        }

        Dictionary<string, int> GetBitOptions06()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27702), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37334), 1 }, };
        }

        Dictionary<string, int> GetBitOptions07()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27746), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37486), 1 }, };
        }

        /// <summary>
        /// Dictionary's contract does not promise an enumeration order. Code that needs the 0 label
        /// before the 1 label should select the entry by its value rather than take the first entry
        /// enumerated.
        /// </summary>
        Dictionary<string, int> GetBitOptions08()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27794), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37618), 1 }, };
        }

        Dictionary<string, int> GetBitOptions09()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27836), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37756), 1 }, };
        }

        Dictionary<string, int> GetBitOptions10()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27876), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37888), 1 }, };
        }

        /// <summary>
        /// Labels come from arguments 27896 for 0 and 37970 for 1. The trailing comma inside the
        /// initializer is legal C# and adds no third entry.
        /// </summary>
        Dictionary<string, int> GetBitOptions11()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27896), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(37970), 1 }, };
        }

        Dictionary<string, int> GetBitOptions12()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(27964), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38146), 1 }, };
        }

        Dictionary<string, int> GetBitOptions13()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28028), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38320), 1 }, };
        }

        Dictionary<string, int> GetBitOptions14()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28094), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38504), 1 }, };
        }

        Dictionary<string, int> GetBitOptions15()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28166), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38694), 1 }, };
        }

        /// <summary>
        /// Uses arguments 28214 and 38854. From GetBitOptions16 through GetBitOptions22 the
        /// arguments for 0 and for 1 each rise by 48 and 160 between neighbouring methods. That
        /// spacing is only a property of the literals and is not computed anywhere.
        /// </summary>
        Dictionary<string, int> GetBitOptions16()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28214), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(38854), 1 }, };
        }

        Dictionary<string, int> GetBitOptions17()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28262), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39014), 1 }, };
        }

        Dictionary<string, int> GetBitOptions18()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28310), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39174), 1 }, };
        }

        Dictionary<string, int> GetBitOptions19()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28358), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39334), 1 }, };
        }

        Dictionary<string, int> GetBitOptions20()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28406), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39494), 1 }, };
        }

        Dictionary<string, int> GetBitOptions21()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28454), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39654), 1 }, };
        }

        Dictionary<string, int> GetBitOptions22()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28502), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39814), 1 }, };
        }

        Dictionary<string, int> GetBitOptions23()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28550), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(39970), 1 }, };
        }

        /// <summary>
        /// Labels from arguments 28584 for 0 and 40108 for 1. Both are distinct from every other
        /// GetBitOptions method before GetBitOptions29.
        /// </summary>
        Dictionary<string, int> GetBitOptions24()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28584), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(40108), 1 }, };
        }

        Dictionary<string, int> GetBitOptions25()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28618), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(40250), 1 }, };
        }

        Dictionary<string, int> GetBitOptions26()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28656), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(40400), 1 }, };
        }

        /// <summary>
        /// Builds a list of 12 labels from arguments 159450 through 160200 in array order. A
        /// label's list index is its position in the array, so the first is at index 0 and the last
        /// at index 11. Inserting, removing or reordering an entry shifts every later index.
        /// </summary>
        List<string> GetSelectionList01()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159450), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159516), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159584), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159652), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159720), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159790), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159860), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159930), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(159996), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160064), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160200) };
            // AddRange copies the array's elements into the list's own storage. After this, adding
            // to or removing from the returned list leaves the local array unchanged.
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Two-entry dictionary from arguments 28694 and 41034. It sits between selection lists but
        /// has the same 0/1 shape as the other GetBitOptions methods.
        /// </summary>
        Dictionary<string, int> GetBitOptions27()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28694), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(41034), 1 }, };
        }

        Dictionary<string, int> GetBitOptions28()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28746), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(41798), 1 }, };
        }

        /// <summary>
        /// Seven labels from arguments 160270 to 160378, at indices 0 to 6. GetSelectionList05
        /// passes the identical sequence, so editing only one of the two makes their contents
        /// differ.
        /// </summary>
        List<string> GetSelectionList02()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160288), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160306), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160342), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160360), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160378) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Fourteen labels at indices 0 to 13, from arguments 160396 to 160662. GetSelectionList06
        /// repeats the same fourteen arguments in the same order.
        /// </summary>
        List<string> GetSelectionList03()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160396), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160416), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160436), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160476), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160516), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160536), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160556), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160576), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160618), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160640), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160662) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Eight labels at indices 0 to 7, from arguments 160684 to 160872. GetSelectionList07
        /// returns the same sequence.
        /// </summary>
        List<string> GetSelectionList04()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160684), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160710), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160736), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160762), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160788), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160816), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160844), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160872) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// GetBitOptions33 passes the same two arguments, 28814 and 43376, so both methods return
        /// dictionaries with equal contents. A change to one is not reflected in the other.
        /// </summary>
        Dictionary<string, int> GetBitOptions29()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43376), 1 }, };
        }

        /// <summary>
        /// Arguments 28842 and 43500 are shared with GetBitOptions34.
        /// </summary>
        Dictionary<string, int> GetBitOptions30()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43500), 1 }, };
        }

        /// <summary>
        /// Arguments 28886 and 43648 are shared with GetBitOptions35.
        /// </summary>
        Dictionary<string, int> GetBitOptions31()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43648), 1 }, };
        }

        /// <summary>
        /// Arguments 28902 and 43812 are shared with GetBitOptions36. This completes the run of
        /// four dictionaries that GetBitOptions33 to 36 repeat.
        /// </summary>
        Dictionary<string, int> GetBitOptions32()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43812), 1 }, };
        }

        /// <summary>
        /// Same seven arguments as GetSelectionList02. The returned list is a separate object, so
        /// changing one caller's list does not alter another's.
        /// </summary>
        List<string> GetSelectionList05()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160270), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160288), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160306), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160342), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160360), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160378) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Same fourteen arguments as GetSelectionList03, giving indices 0 to 13.
        /// </summary>
        List<string> GetSelectionList06()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160396), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160416), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160436), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160476), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160516), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160536), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160556), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160576), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160618), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160640), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160662) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Same eight arguments as GetSelectionList04, giving indices 0 to 7.
        /// </summary>
        List<string> GetSelectionList07()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160684), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160710), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160736), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160762), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160788), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160816), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160844), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160872) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Duplicate of GetBitOptions29's arguments. A label maps to the same 0 or 1 in both
        /// dictionaries as long as their literals stay equal.
        /// </summary>
        Dictionary<string, int> GetBitOptions33()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28814), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43376), 1 }, };
        }

        Dictionary<string, int> GetBitOptions34()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28842), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43500), 1 }, };
        }

        Dictionary<string, int> GetBitOptions35()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28886), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43648), 1 }, };
        }

        Dictionary<string, int> GetBitOptions36()
        {
            return new Dictionary<string, int>() { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(28902), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(43812), 1 }, };
        }

        /// <summary>
        /// Two labels, at index 0 from argument 160900 and index 1 from 160928. GetSelectionList13
        /// uses the same pair.
        /// </summary>
        List<string> GetSelectionList08()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Two labels from arguments 160954 and 160996, in that index order. GetSelectionList14
        /// repeats the pair.
        /// </summary>
        List<string> GetSelectionList09()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Two labels from arguments 161024 and 161078. GetSelectionList15 repeats them.
        /// </summary>
        List<string> GetSelectionList10()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Eight labels at indices 0 to 7, from arguments 161132 to 161300. Each argument is 24
        /// above the previous one. No other method uses these arguments.
        /// </summary>
        List<string> GetSelectionList11()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161132), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161156), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161180), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161204), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161228), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161252), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161276), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161300) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Four labels at indices 0 to 3, from arguments 161324, 161386, 161456 and 161524. A List
        /// accepts duplicate or null entries, so unlike the dictionaries nothing here throws on
        /// repeated labels.
        /// </summary>
        List<string> GetSelectionList12()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161324), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161386), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161456), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161524) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Identical arguments to GetSelectionList08, so index 0 and index 1 hold the same labels
        /// as that list.
        /// </summary>
        List<string> GetSelectionList13()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160900), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160928) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Identical arguments to GetSelectionList09.
        /// </summary>
        List<string> GetSelectionList14()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160954), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(160996) };
            list.AddRange(item);
            return list;
        }

        /// <summary>
        /// Identical arguments to GetSelectionList10. The result is a new two-entry list on every
        /// call, like every other selection list.
        /// </summary>
        List<string> GetSelectionList15()
        {
            List<string> list = new List<string>();
            string[] item = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161024), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(161078) };
            list.AddRange(item);
            return list;
        }
    }
}
