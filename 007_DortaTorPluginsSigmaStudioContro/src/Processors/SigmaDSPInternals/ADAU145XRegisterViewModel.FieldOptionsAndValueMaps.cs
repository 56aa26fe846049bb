/*
 * Supplies the fixed choice sets for the register fields of this partial view-model class. They
 * come in two forms: ordered lists of option names, and maps from a name to an explicit integer.
 * Every name is the result of calling ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I with an
 * integer argument. Each method builds a new collection on every call and uses no shared state, so
 * they can be called in any order. Most methods come in twins: odd-numbered 01–15 pass one
 * six-argument set and even-numbered 02–14 one eight-argument set. Methods 28–37 repeat the
 * arguments of 17–26 in the same order, and 16 and 27 stand alone.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a six-entry option list. GetFieldOptions03, 05, 07, 09, 11, 13 and 15 each hold
        /// their own copy of these same six arguments in the same order, so an edit here does not
        /// reach them. Those fields would then offer different choices.
        /// </summary>
        private List<string> GetFieldOptions01()
        {
            // A new list is created on each call, so a caller that adds, removes or reorders
            // entries changes only its own copy and never what later calls return.
            List<string> options = new List<string>();
            // The order of the array literal is the order of the options. The result of the first
            // call, with argument 164266, lands at index 0 and the one with 164690 at index 5.
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            // AddRange copies the array elements in order without filtering, so the list always
            // has six entries, even if two calls return equal strings.
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns an eight-entry option list whose arguments rise by 16 from 164138 to 164250:
        /// 164138, 164154, 164170 and so on up to 164250. The even-numbered methods 04 through 14
        /// repeat exactly this sequence.
        /// </summary>
        private List<string> GetFieldOptions02()
        {
            // Fresh list on every call, as in the odd-numbered variant.
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same six arguments and order as GetFieldOptions01, so index 0 holds the result for
        /// 164266 and index 5 the one for 164690.
        /// </summary>
        private List<string> GetFieldOptions03()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same eight arguments as GetFieldOptions02, in ascending steps of 16 from 164138.
        /// </summary>
        private List<string> GetFieldOptions04()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Identical argument set to GetFieldOptions01; the result has six entries.
        /// </summary>
        private List<string> GetFieldOptions05()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Identical argument set to GetFieldOptions02; the result has eight entries.
        /// </summary>
        private List<string> GetFieldOptions06()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Six entries, the same arguments as GetFieldOptions01.
        /// </summary>
        private List<string> GetFieldOptions07()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Eight entries, the same arguments as GetFieldOptions02.
        /// </summary>
        private List<string> GetFieldOptions08()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Six entries, the same arguments as GetFieldOptions01.
        /// </summary>
        private List<string> GetFieldOptions09()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Eight entries, the same arguments as GetFieldOptions02.
        /// </summary>
        private List<string> GetFieldOptions10()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Six entries, the same arguments as GetFieldOptions01.
        /// </summary>
        private List<string> GetFieldOptions11()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Eight entries, the same arguments as GetFieldOptions02.
        /// </summary>
        private List<string> GetFieldOptions12()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Six entries, the same arguments as GetFieldOptions01.
        /// </summary>
        private List<string> GetFieldOptions13()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Eight entries, the same arguments as GetFieldOptions02. It is the last member of the
        /// even-numbered run.
        /// </summary>
        private List<string> GetFieldOptions14()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164138), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164154), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164170), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164186), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164202), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164218), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164234), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164250) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Six entries, the same arguments as GetFieldOptions01. It is the last member of the
        /// odd-numbered run.
        /// </summary>
        private List<string> GetFieldOptions15()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164266), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164326), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164406), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164496), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164596), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164690) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a three-entry list from arguments 256230, 256286 and 256332. No other method in
        /// this group uses these arguments, and nothing in 28–37 repeats it.
        /// </summary>
        private List<string> GetFieldOptions16()
        {
            List<string> options = new List<string>();
            // Unlike the other lists, these arguments sit far above the 164000–166000 range used
            // elsewhere in this group.
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256230), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256286), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(256332) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a five-entry list. GetFieldOptions28 passes the same five arguments.
        /// GetFieldOptions18 and 29 share the first four and differ only in the last one.
        /// </summary>
        private List<string> GetFieldOptions17()
        {
            List<string> options = new List<string>();
            // The last argument, 164984, is what separates this list from GetFieldOptions18, which
            // passes 165018 in that position.
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same first four entries as GetFieldOptions17. The fifth comes from argument 165018
        /// instead of 164984, so only the last choice differs. GetFieldOptions29 repeats this list.
        /// </summary>
        private List<string> GetFieldOptions18()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a two-entry map that sends the string from argument 29638 to 0 and the one from
        /// 146264 to 1. The collection initializer calls Add for each pair, so if both calls
        /// returned equal strings, building the map would throw ArgumentException.
        /// GetFieldValueMap30 is identical.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap19()
        {
            // Unlike the option lists, each name here carries its integer explicitly, so the value
            // does not depend on position.
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 }
            };
        }
        /// <summary>
        /// Maps the string from argument 29686 to 0 and the one from 146418 to 1.
        /// GetFieldValueMap21 shares the first key and differs only in the second;
        /// GetFieldValueMap31 is identical.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap20()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 }
            };
        }
        /// <summary>
        /// Same 0 key as GetFieldValueMap20 (argument 29686), but the 1 key comes from argument
        /// 146590 instead of 146418. GetFieldValueMap32 repeats this map.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap21()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 }
            };
        }
        /// <summary>
        /// Returns a three-entry list from arguments 165050, 165068 and 165086. GetFieldOptions33
        /// passes the same three.
        /// </summary>
        private List<string> GetFieldOptions22()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a four-entry list from arguments 165104, 165150, 165182 and 165266.
        /// GetFieldOptions34 repeats it.
        /// </summary>
        private List<string> GetFieldOptions23()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a six-entry list from arguments 165352 through 165634. GetFieldOptions35 repeats
        /// it exactly.
        /// </summary>
        private List<string> GetFieldOptions24()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// The values are reversed from the other maps: the first listed key (argument 29724) maps
        /// to 1 and the second (147092) to 0. Code that assumes the listing order equals the value
        /// will read this field inverted. GetFieldValueMap36 matches it.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap25()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 }
            };
        }
        /// <summary>
        /// Returns a three-entry list from arguments 165690, 165776 and 165874. GetFieldOptions37
        /// is its twin.
        /// </summary>
        private List<string> GetFieldOptions26()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Returns a five-entry list from arguments 165976, 165988, 166000, 166008 and 166020. It
        /// is the only method from 17 onward with no repeat among 28–37.
        /// </summary>
        private List<string> GetFieldOptions27()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165976), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165988), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166000), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166008), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(166020) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Mirrors GetFieldOptions17 argument for argument, ending with 164984.
        /// </summary>
        private List<string> GetFieldOptions28()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164984) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Mirrors GetFieldOptions18, ending with 165018 rather than 164984.
        /// </summary>
        private List<string> GetFieldOptions29()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164784), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164834), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164884), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(164934), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165018) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same pairs as GetFieldValueMap19: argument 29638 maps to 0 and 146264 to 1. It throws on
        /// equal keys in the same way.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap30()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29638), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146264), 1 }
            };
        }
        /// <summary>
        /// Same pairs as GetFieldValueMap20: argument 29686 maps to 0 and 146418 to 1.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap31()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146418), 1 }
            };
        }
        /// <summary>
        /// Same pairs as GetFieldValueMap21: argument 29686 maps to 0 and 146590 to 1.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap32()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29686), 0 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(146590), 1 }
            };
        }
        /// <summary>
        /// Same three arguments as GetFieldOptions22, in the same order.
        /// </summary>
        private List<string> GetFieldOptions33()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165050), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165068), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165086) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same four arguments as GetFieldOptions23, in the same order.
        /// </summary>
        private List<string> GetFieldOptions34()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165104), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165150), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165182), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165266) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same six arguments as GetFieldOptions24, in the same order.
        /// </summary>
        private List<string> GetFieldOptions35()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165352), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165408), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165464), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165520), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165578), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165634) };
            options.AddRange(names);
            return options;
        }
        /// <summary>
        /// Same reversed values as GetFieldValueMap25: argument 29724 maps to 1 and 147092 to 0.
        /// </summary>
        private Dictionary<string, int> GetFieldValueMap36()
        {
            return new Dictionary<string, int> { 
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(29724), 1 },
                { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(147092), 0 }
            };
        }
        /// <summary>
        /// Same three arguments as GetFieldOptions26. It ends the run of twins that begins at
        /// GetFieldOptions28.
        /// </summary>
        private List<string> GetFieldOptions37()
        {
            List<string> options = new List<string>();
            string[] names = new string[] { ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165690), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165776), ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA.J8t8bNyjk4I(165874) };
            options.AddRange(names);
            return options;
        }
    }
}
