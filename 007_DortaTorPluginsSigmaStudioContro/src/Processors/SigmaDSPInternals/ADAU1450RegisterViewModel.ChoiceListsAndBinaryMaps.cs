/*
 * Builds new lookup collections for the register view model: ten factory methods each return a
 * two-entry string-to-int dictionary with the values 0 and 1, and twenty return a string list of
 * either eight or six entries. Each string comes from a call to
 * ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with an integer argument, so the label text is
 * not visible here. The methods share no state and need no call order. Each call allocates a new
 * collection, so a caller that edits its copy does not change what later calls return.
 */
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals {
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged {
        /// <summary>
        /// The collection initializer calls Add once per pair. If both lookups returned the same
        /// string, the second Add would throw ArgumentException, and a null string would throw
        /// ArgumentNullException. Looking up the first string gives 0 and the second gives 1, so a
        /// chosen label becomes a single bit value. Using the indexer with any other text throws
        /// KeyNotFoundException, while TryGetValue returns false.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap1() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29318), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141606), 1 } }; }
        /// <summary>
        /// Maps 2 through 5 pass the same two arguments, 29376 and 141950, so they return
        /// dictionaries with equal content as separate objects. Changing the arguments in one of
        /// these methods changes only that method's map.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap2() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } }; }
        /// <summary>
        /// This is identical to CreateBinaryChoiceMap2, and the same 0 and 1 values apply, so code
        /// that compares results by content sees these maps as equal.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap3() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } }; }
        Dictionary<string, int> CreateBinaryChoiceMap4() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } }; }
        Dictionary<string, int> CreateBinaryChoiceMap5() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29376), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(141950), 1 } }; }
        /// <summary>
        /// Maps 6 and 7 share the arguments 29432 and 142284. In every map the smaller argument
        /// supplies the key for 0 and the larger one the key for 1.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap6() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142284), 1 } }; }
        Dictionary<string, int> CreateBinaryChoiceMap7() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29432), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142284), 1 } }; }
        /// <summary>
        /// Maps 8, 9 and 10 each use their own pair of arguments, so the labels for 0 and 1 can
        /// differ from every other map built here.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap8() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29470), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142460), 1 } }; }
        /// <summary>
        /// This map also has exactly two keys. Any value other than 0 or 1 has no label in it, so a
        /// reverse search over the entries finds nothing for such a value.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap9() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29538), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142592), 1 } }; }
        /// <summary>
        /// This is the last of the ten maps. Its 0 side comes from argument 29600 and its 1 side
        /// from 142718, and no other method uses either argument.
        /// </summary>
        Dictionary<string, int> CreateBinaryChoiceMap10() { return new Dictionary<string, int> { { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29600), 0 }, { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(142718), 1 } }; }
        /// <summary>
        /// The array is built first, and AddRange then copies it into the list in array order. The
        /// item at index 0 comes from argument 164138 and the item at index 7 from 164250, with the
        /// arguments rising by 16 each step. An item's position is the only number it carries, so
        /// IndexOf returns 0 to 7, or -1 for text not in the list. Unlike the dictionaries, a list
        /// accepts duplicate or null entries without throwing; with duplicates, IndexOf returns the
        /// first match.
        /// </summary>
        List<string> CreateEightChoiceList1() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// Six entries give indexes 0 to 5. Every six-choice method uses the same six arguments in
        /// the same order, so a given index names the same text in all of them.
        /// </summary>
        List<string> CreateSixChoiceList1() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        /// <summary>
        /// The arguments and their order match CreateEightChoiceList1. Each eight-choice method
        /// returns equal content in a new List, so a caller can sort or remove items in one without
        /// affecting the others.
        /// </summary>
        List<string> CreateEightChoiceList2() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// This matches CreateSixChoiceList1. Reordering the arguments here would shift which text
        /// sits at each index for this list only.
        /// </summary>
        List<string> CreateSixChoiceList2() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        List<string> CreateEightChoiceList3() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        List<string> CreateSixChoiceList3() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        /// <summary>
        /// This is the same eight-entry sequence. Inserting or removing an argument here would move
        /// every later item to a different index.
        /// </summary>
        List<string> CreateEightChoiceList4() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// The six arguments match the other six-choice lists. The count stays at six, so index 6
        /// or above throws ArgumentOutOfRangeException through the list indexer.
        /// </summary>
        List<string> CreateSixChoiceList4() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        List<string> CreateEightChoiceList5() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        List<string> CreateSixChoiceList5() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        /// <summary>
        /// This is the eight-entry sequence again. The list starts empty and receives all eight
        /// items in a single AddRange call, so Count is 8 on return.
        /// </summary>
        List<string> CreateEightChoiceList6() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// This list uses the same six arguments in the same order. Its items are read once per
        /// call, so every call runs all six lookups again.
        /// </summary>
        List<string> CreateSixChoiceList6() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        List<string> CreateEightChoiceList7() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        List<string> CreateSixChoiceList7() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        /// <summary>
        /// The content is equal to every other eight-choice list. Reference comparison between two
        /// results is always false because each call creates a new List.
        /// </summary>
        List<string> CreateEightChoiceList8() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// This list has the same six arguments, and like every list here it has no key lookup:
        /// finding text requires a linear scan such as IndexOf or Contains.
        /// </summary>
        List<string> CreateSixChoiceList8() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        List<string> CreateEightChoiceList9() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        List<string> CreateSixChoiceList9() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
        /// <summary>
        /// This is the last eight-choice list. Index 7 is its highest valid position, so any index
        /// outside 0 to 7 throws when read through the indexer.
        /// </summary>
        List<string> CreateEightChoiceList10() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) }; list.AddRange(items); return list; }
        /// <summary>
        /// This is the last six-choice list, with the same six arguments in the same order. Callers
        /// receive an independent list with indexes 0 to 5.
        /// </summary>
        List<string> CreateSixChoiceList10() { var list = new List<string>(); var items = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) }; list.AddRange(items); return list; }
    }
}
