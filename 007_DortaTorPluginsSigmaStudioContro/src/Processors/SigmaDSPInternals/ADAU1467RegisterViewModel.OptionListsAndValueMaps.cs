/*
 * Builds, for each numbered slot from 01 to 16, two four-entry lists of localized strings and a
 * two-entry map from localized text to the integers 0 and 1. Every string is fetched by number
 * from StringResources. Every method creates and fills a new collection on each call, so nothing
 * is cached or shared between calls or slots. Lists A and B use the same four resource ids in the
 * same order in all sixteen slots, so positions 0 to 3 line up across slots. The maps differ only
 * in their keys: slots 01 to 06 use ids 29074 and 137400, and slots 07 to 16 use ids 29034 and
 * 128092.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Returns a new four-item list in the order of ids 164022, 164040, 164052 and 164064.
        /// Index 0 holds the text for 164022 and index 3 the text for 164064.
        /// </summary>
        private List<string> GetOptionListA01()
        {
            // The four Get calls run here on every call, so the list holds whatever text
            // StringResources returns at call time.
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Same shape as list A but built from ids 164082, 164098, 164108 and 164120. None of these
        /// ids appears in list A.
        /// </summary>
        private List<string> GetOptionListB01()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Maps the text for 29074 to 0 and the text for 137400 to 1. Looking up the first text
        /// gives 0, the second gives 1, and any other string is not a key.
        /// </summary>
        private Dictionary<string, int> GetValueMap01()
        {
            // The collection initializer calls Add for each pair. If both ids return equal strings
            // this throws ArgumentException, and a null text throws ArgumentNullException.
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Same ids and order as GetOptionListA01, but a separate List instance, so changing one
        /// slot's list does not change another's.
        /// </summary>
        private List<string> GetOptionListA02()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Matches GetOptionListB01 entry for entry; index 2 here is the text for 164108, as in
        /// slot 01.
        /// </summary>
        private List<string> GetOptionListB02()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Same keys and values as slot 01's map, built anew on each call.
        /// </summary>
        private Dictionary<string, int> GetValueMap02()
        {
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Slot 03 repeats list A's four ids in the same order.
        /// </summary>
        private List<string> GetOptionListA03()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 03's second list, again from 164082 through 164120.
        /// </summary>
        private List<string> GetOptionListB03()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Maps the text for 29074 to 0 and for 137400 to 1, as in slots 01 and 02.
        /// </summary>
        private Dictionary<string, int> GetValueMap03()
        {
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Slot 04's first list; index 1 is the text for 164040, as in every slot.
        /// </summary>
        private List<string> GetOptionListA04()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 04's second list, with the same ids and order as every other B list.
        /// </summary>
        private List<string> GetOptionListB04()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Same two-key map as slots 01 to 03; the duplicate-key rule noted for slot 01 applies
        /// here too.
        /// </summary>
        private Dictionary<string, int> GetValueMap04()
        {
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Slot 05's first list, rebuilt from the same four ids on each call.
        /// </summary>
        private List<string> GetOptionListA05()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 05's second list; index 3 is the text for 164120.
        /// </summary>
        private List<string> GetOptionListB05()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 05 still uses keys 29074 and 137400.
        /// </summary>
        private Dictionary<string, int> GetValueMap05()
        {
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Slot 06's first list, with the same ids and order as the other A lists.
        /// </summary>
        private List<string> GetOptionListA06()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 06's second list, built from the same B ids.
        /// </summary>
        private List<string> GetOptionListB06()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 06 is the last slot whose map uses ids 29074 and 137400.
        /// </summary>
        private Dictionary<string, int> GetValueMap06()
        {
            return new Dictionary<string, int> { { StringResources.Get(29074), 0 }, { StringResources.Get(137400), 1 } };
        }

        /// <summary>
        /// Slot 07's first list; the A and B lists do not change where the maps switch ids.
        /// </summary>
        private List<string> GetOptionListA07()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 07's second list, unchanged from earlier slots.
        /// </summary>
        private List<string> GetOptionListB07()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// From this slot on, the keys come from ids 29034 and 128092, while the values stay 0 and
        /// 1. A string that was a key in slots 01 to 06 is found here only if it equals one of
        /// these two texts.
        /// </summary>
        private Dictionary<string, int> GetValueMap07()
        {
            // The text for 29034 gives 0 and the text for 128092 gives 1. If both ids return the
            // same string, Add throws ArgumentException.
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 08's first list, with the same four ids as slot 01.
        /// </summary>
        private List<string> GetOptionListA08()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 08's second list, with the same four ids as slot 01.
        /// </summary>
        private List<string> GetOptionListB08()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Uses the second key pair, like slot 07.
        /// </summary>
        private Dictionary<string, int> GetValueMap08()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 09's first list, built fresh on each call.
        /// </summary>
        private List<string> GetOptionListA09()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 09's second list, built fresh on each call.
        /// </summary>
        private List<string> GetOptionListB09()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Maps the text for 29034 to 0 and for 128092 to 1.
        /// </summary>
        private Dictionary<string, int> GetValueMap09()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 10's first list; index 0 is the text for 164022.
        /// </summary>
        private List<string> GetOptionListA10()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 10's second list; index 0 is the text for 164082.
        /// </summary>
        private List<string> GetOptionListB10()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 10's map uses the second key pair.
        /// </summary>
        private Dictionary<string, int> GetValueMap10()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 11's first list, with the same ids as all A lists.
        /// </summary>
        private List<string> GetOptionListA11()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 11's second list, with the same ids as all B lists.
        /// </summary>
        private List<string> GetOptionListB11()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 11's map uses the second key pair with values 0 and 1.
        /// </summary>
        private Dictionary<string, int> GetValueMap11()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 12's first list.
        /// </summary>
        private List<string> GetOptionListA12()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 12's second list.
        /// </summary>
        private List<string> GetOptionListB12()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 12's map uses keys 29034 and 128092.
        /// </summary>
        private Dictionary<string, int> GetValueMap12()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 13's first list, in the same order as the others, so a position chosen in one slot
        /// refers to the same text in another.
        /// </summary>
        private List<string> GetOptionListA13()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 13's second list, with the same position alignment.
        /// </summary>
        private List<string> GetOptionListB13()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 13's map uses the second key pair.
        /// </summary>
        private Dictionary<string, int> GetValueMap13()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 14's first list.
        /// </summary>
        private List<string> GetOptionListA14()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 14's second list.
        /// </summary>
        private List<string> GetOptionListB14()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 14's map: the text for 29034 gives 0 and the text for 128092 gives 1.
        /// </summary>
        private Dictionary<string, int> GetValueMap14()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 15's first list, a new instance on each call.
        /// </summary>
        private List<string> GetOptionListA15()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 15's second list, a new instance on each call.
        /// </summary>
        private List<string> GetOptionListB15()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 15's map uses the second key pair.
        /// </summary>
        private Dictionary<string, int> GetValueMap15()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

        /// <summary>
        /// Slot 16, the last slot; its first list uses ids 164022 to 164064 like all the others.
        /// </summary>
        private List<string> GetOptionListA16()
        {
            return new List<string>
            {
                StringResources.Get(164022),
                StringResources.Get(164040),
                StringResources.Get(164052),
                StringResources.Get(164064),
            };
        }

        /// <summary>
        /// Slot 16's second list uses ids 164082 to 164120 like all the others.
        /// </summary>
        private List<string> GetOptionListB16()
        {
            return new List<string>
            {
                StringResources.Get(164082),
                StringResources.Get(164098),
                StringResources.Get(164108),
                StringResources.Get(164120),
            };
        }

        /// <summary>
        /// Slot 16's map, the last of ten that use keys 29034 and 128092. Any string other than
        /// these two texts is not a key.
        /// </summary>
        private Dictionary<string, int> GetValueMap16()
        {
            return new Dictionary<string, int> { { StringResources.Get(29034), 0 }, { StringResources.Get(128092), 1 } };
        }

    }
}
