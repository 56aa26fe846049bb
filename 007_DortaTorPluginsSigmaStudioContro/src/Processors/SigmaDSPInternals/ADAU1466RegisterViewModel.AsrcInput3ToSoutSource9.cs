/*
 * Stores, for a run of register fields named ASRC_INPUT, ASRC_OUT_RATE and SOUT_SOURCE, the chosen
 * setting as a string, alongside a list of the strings that may be offered for it. Every setting
 * has the same shape. A private field starts as an empty string. A public property's setter stores
 * a new value only when it differs, then reports the change through NotifyPropertyChanged under
 * the property's own name. A companion _List property is built the same way around a List<string>
 * of choices. A selection and its list share only a name prefix, and no setter checks one against
 * the other. The fields are independent, so any property can be read or written at any time, in
 * any order.
 */
using System.Collections.Generic;
using System.ComponentModel;


namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing text for the ASRC_INPUT3 source choice. It starts as an empty string, which
        /// equals none of the nine entries in _ASRC_INPUT3_reg_ASRC_SOURCE_List. Until something
        /// assigns a value, the getter reports no recognisable source.
        /// </summary>
        string _ASRC_INPUT3_reg_ASRC_SOURCE = "";
        /// <summary>
        /// Exposes the chosen source as plain text rather than as an index or enum. The setter
        /// takes any string, including null or one absent from the choice list, and later reads
        /// return exactly what was stored.
        /// </summary>
        public string ASRC_INPUT3_reg_ASRC_SOURCE
        {
            get { return _ASRC_INPUT3_reg_ASRC_SOURCE; }
            set
            {
                // String != compares contents, not references. Assigning "TDM" while "TDM" is
                // already held skips the store and raises nothing, while a real change such as
                // "TDM" to "PCM" goes through. Without this guard, a two-way binding that writes
                // back the value it just read would report a change on every round trip.
                if (_ASRC_INPUT3_reg_ASRC_SOURCE != value)
                {
                    // The field is updated before the notification, so a listener that reads the
                    // property inside its change handler already sees the new value. Swapping
                    // these two lines would hand that listener the old one.
                    _ASRC_INPUT3_reg_ASRC_SOURCE = value;
                    // The literal must match the property name character for character, because
                    // INotifyPropertyChanged listeners pick out changes by that name. Renaming the
                    // property without updating this string would leave listeners waiting for a
                    // name that is never reported.
                    NotifyPropertyChanged("ASRC_INPUT3_reg_ASRC_SOURCE");
                }
            }
        }

        /// <summary>
        /// Nine choices in a fixed order: "I2S" at index 0, "TDM" 1, "S/PDIF" 2, "PCM" 3, "USBC1"
        /// 4, "USBC2" 5, "PDM0" 6, "PDM1" 7 and "PDM23" 8. "PDM23" is a single entry, and "S/PDIF"
        /// is one entry despite the slash. The initializer creates a list for this field alone, so
        /// editing it leaves the other inputs' lists untouched.
        /// </summary>
        List<string> _ASRC_INPUT3_reg_ASRC_SOURCE_List = new List<string> { "I2S", "TDM", "S/PDIF", "PCM", "USBC1", "USBC2", "PDM0", "PDM1", "PDM23" };
        /// <summary>
        /// The getter hands out the stored list itself, not a copy. Add, Remove or Clear on the
        /// returned list changes what every reader sees at once but raises nothing. Only replacing
        /// the whole list through the setter reaches NotifyPropertyChanged, and List&lt;string&gt;
        /// does not report changes to its own contents.
        /// </summary>
        public List<string> ASRC_INPUT3_reg_ASRC_SOURCE_List
        {
            get { return _ASRC_INPUT3_reg_ASRC_SOURCE_List; }
            set
            {
                // For a list, != compares references. A new List<string> holding the same nine
                // strings still counts as a change and raises a notification, while assigning the
                // instance already stored does nothing. Assigning null also counts as a change,
                // after which the getter returns null and offers no choices.
                if (_ASRC_INPUT3_reg_ASRC_SOURCE_List != value)
                {
                    _ASRC_INPUT3_reg_ASRC_SOURCE_List = value;
                    // A replacement list does not touch ASRC_INPUT3_reg_ASRC_SOURCE. If the new
                    // list lacks the currently selected text, the selection keeps that text
                    // anyway.
                    NotifyPropertyChanged("ASRC_INPUT3_reg_ASRC_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// Channel choice for ASRC_INPUT4, held as text. Like every field here it starts empty, so
        /// it matches none of the entries "0" through "7".
        /// </summary>
        string _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL = "";
        public string ASRC_INPUT4_reg_ASRC_SIN_CHANNEL
        {
            get { return _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL; }
            set
            {
                if (_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL != value)
                {
                    _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL = value;
                    NotifyPropertyChanged("ASRC_INPUT4_reg_ASRC_SIN_CHANNEL");
                }
            }
        }

        /// <summary>
        /// Eight channel numbers written as strings, from "0" at index 0 to "7" at index 7, so in
        /// this list each entry's index and text agree. Comparisons stay textual: "07" or " 3"
        /// would be stored as given and would equal no entry.
        /// </summary>
        List<string> _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List = new List<string> { "0", "1", "2", "3", "4", "5", "6", "7" };

        /// <summary>
        /// Like the source lists, this getter shares its live list with callers, so changes made
        /// through the returned reference are never reported.
        /// </summary>
        public List<string> ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List
        {
            get { return _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List; }
            set
            {
                if (_ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    _ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List = value;
                    NotifyPropertyChanged("ASRC_INPUT4_reg_ASRC_SIN_CHANNEL_List");
                }
            }
        }

        /// <summary>
        /// Source choice for ASRC_INPUT4. It and the channel choice above are separate properties,
        /// so setting one never alters or re-reports the other.
        /// </summary>
        string _ASRC_INPUT4_reg_ASRC_SOURCE = "";
        public string ASRC_INPUT4_reg_ASRC_SOURCE
        {
            get { return _ASRC_INPUT4_reg_ASRC_SOURCE; }
            set
            {
                if (_ASRC_INPUT4_reg_ASRC_SOURCE != value)
                {
                    _ASRC_INPUT4_reg_ASRC_SOURCE = value;
                    NotifyPropertyChanged("ASRC_INPUT4_reg_ASRC_SOURCE");
                }
            }
        }

        /// <summary>
        /// Same nine strings in the same order as the ASRC_INPUT3 list, but a distinct
        /// List&lt;string&gt; object. Replacing or editing one input's choices does not carry over
        /// to another.
        /// </summary>
        List<string> _ASRC_INPUT4_reg_ASRC_SOURCE_List = new List<string> { "I2S", "TDM", "S/PDIF", "PCM", "USBC1", "USBC2", "PDM0", "PDM1", "PDM23" };
        public List<string> ASRC_INPUT4_reg_ASRC_SOURCE_List
        {
            get { return _ASRC_INPUT4_reg_ASRC_SOURCE_List; }
            set
            {
                // A replacement list with identical contents still raises a notification, because
                // the check sees a different reference. A caller that rebuilds the list on every
                // refresh therefore produces a notification each time.
                if (_ASRC_INPUT4_reg_ASRC_SOURCE_List != value)
                {
                    _ASRC_INPUT4_reg_ASRC_SOURCE_List = value;
                    NotifyPropertyChanged("ASRC_INPUT4_reg_ASRC_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_INPUT5 gets the same pair of settings as ASRC_INPUT4, a channel and a source, each
        /// in its own field that starts empty.
        /// </summary>
        string _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL = "";
        public string ASRC_INPUT5_reg_ASRC_SIN_CHANNEL
        {
            get { return _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL; }
            set
            {
                // Assigning null while the field holds "" passes this check, since null and "" are
                // different strings. Afterwards the getter returns null, not an empty string.
                if (_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL != value)
                {
                    _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL = value;
                    NotifyPropertyChanged("ASRC_INPUT5_reg_ASRC_SIN_CHANNEL");
                }
            }
        }

        /// <summary>
        /// Channel list for ASRC_INPUT5, "0" to "7", in its own instance separate from the other
        /// inputs' channel lists.
        /// </summary>
        List<string> _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List = new List<string> { "0", "1", "2", "3", "4", "5", "6", "7" };

        public List<string> ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List
        {
            get { return _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List; }
            set
            {
                if (_ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    _ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List = value;
                    NotifyPropertyChanged("ASRC_INPUT5_reg_ASRC_SIN_CHANNEL_List");
                }
            }
        }

        /// <summary>
        /// Source text for ASRC_INPUT5. Any string is stored, including one the list below does not
        /// contain.
        /// </summary>
        string _ASRC_INPUT5_reg_ASRC_SOURCE = "";
        public string ASRC_INPUT5_reg_ASRC_SOURCE
        {
            get { return _ASRC_INPUT5_reg_ASRC_SOURCE; }
            set
            {
                if (_ASRC_INPUT5_reg_ASRC_SOURCE != value)
                {
                    _ASRC_INPUT5_reg_ASRC_SOURCE = value;
                    NotifyPropertyChanged("ASRC_INPUT5_reg_ASRC_SOURCE");
                }
            }
        }

        /// <summary>
        /// The nine-entry source list again, ending in "PDM23" after "PDM0" and "PDM1". There is no
        /// "PDM2" or "PDM3" entry, unlike the SOUT_SOURCE lists further down, so text taken from
        /// those lists can match nothing here.
        /// </summary>
        List<string> _ASRC_INPUT5_reg_ASRC_SOURCE_List = new List<string> { "I2S", "TDM", "S/PDIF", "PCM", "USBC1", "USBC2", "PDM0", "PDM1", "PDM23" };
        public List<string> ASRC_INPUT5_reg_ASRC_SOURCE_List
        {
            get { return _ASRC_INPUT5_reg_ASRC_SOURCE_List; }
            set
            {
                if (_ASRC_INPUT5_reg_ASRC_SOURCE_List != value)
                {
                    _ASRC_INPUT5_reg_ASRC_SOURCE_List = value;
                    NotifyPropertyChanged("ASRC_INPUT5_reg_ASRC_SOURCE_List");
                }
            }
        }


        /// <summary>
        /// ASRC_INPUT6 channel text. Nothing here trims, parses or range-checks the value, so "8"
        /// would be kept even though the list stops at "7".
        /// </summary>
        string _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL = "";
        public string ASRC_INPUT6_reg_ASRC_SIN_CHANNEL
        {
            get { return _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL; }
            set
            {
                if (_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL != value)
                {
                    _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL = value;
                    NotifyPropertyChanged("ASRC_INPUT6_reg_ASRC_SIN_CHANNEL");
                }
            }
        }

        /// <summary>
        /// Channel list for ASRC_INPUT6: eight entries whose indices 0 to 7 match their text.
        /// </summary>
        List<string> _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List = new List<string> { "0", "1", "2", "3", "4", "5", "6", "7" };

        public List<string> ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List
        {
            get { return _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List; }
            set
            {
                // Reference comparison again. Reassigning the same instance after editing its
                // contents raises nothing, so a caller that edits in place and wants listeners
                // told must assign a different list object.
                if (_ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    _ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List = value;
                    NotifyPropertyChanged("ASRC_INPUT6_reg_ASRC_SIN_CHANNEL_List");
                }
            }
        }

        /// <summary>
        /// Source text for ASRC_INPUT6, independent of its channel setting and of every other
        /// input.
        /// </summary>
        string _ASRC_INPUT6_reg_ASRC_SOURCE = "";
        public string ASRC_INPUT6_reg_ASRC_SOURCE
        {
            get { return _ASRC_INPUT6_reg_ASRC_SOURCE; }
            set
            {
                if (_ASRC_INPUT6_reg_ASRC_SOURCE != value)
                {
                    _ASRC_INPUT6_reg_ASRC_SOURCE = value;
                    NotifyPropertyChanged("ASRC_INPUT6_reg_ASRC_SOURCE");
                }
            }
        }

        /// <summary>
        /// The nine source choices for ASRC_INPUT6, in the same order as the other inputs, in a
        /// fresh instance.
        /// </summary>
        List<string> _ASRC_INPUT6_reg_ASRC_SOURCE_List = new List<string> { "I2S", "TDM", "S/PDIF", "PCM", "USBC1", "USBC2", "PDM0", "PDM1", "PDM23" };
        public List<string> ASRC_INPUT6_reg_ASRC_SOURCE_List
        {
            get { return _ASRC_INPUT6_reg_ASRC_SOURCE_List; }
            set
            {
                if (_ASRC_INPUT6_reg_ASRC_SOURCE_List != value)
                {
                    _ASRC_INPUT6_reg_ASRC_SOURCE_List = value;
                    NotifyPropertyChanged("ASRC_INPUT6_reg_ASRC_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_INPUT7 channel text, following the same rules as the channel fields before it:
        /// empty at first, any string accepted, notified only on a real change.
        /// </summary>
        string _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL = "";
        public string ASRC_INPUT7_reg_ASRC_SIN_CHANNEL
        {
            get { return _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL; }
            set
            {
                if (_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL != value)
                {
                    _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL = value;
                    NotifyPropertyChanged("ASRC_INPUT7_reg_ASRC_SIN_CHANNEL");
                }
            }
        }

        /// <summary>
        /// Eight channel strings for ASRC_INPUT7, "0" at index 0 to "7" at index 7.
        /// </summary>
        List<string> _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List = new List<string> { "0", "1", "2", "3", "4", "5", "6", "7" };

        public List<string> ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List
        {
            get { return _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List; }
            set
            {
                if (_ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List != value)
                {
                    _ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List = value;
                    NotifyPropertyChanged("ASRC_INPUT7_reg_ASRC_SIN_CHANNEL_List");
                }
            }
        }

        /// <summary>
        /// Source text for ASRC_INPUT7. Setting it to "USBC1" and then "USBC2" raises two
        /// notifications, and setting "USBC2" again raises none.
        /// </summary>
        string _ASRC_INPUT7_reg_ASRC_SOURCE = "";
        public string ASRC_INPUT7_reg_ASRC_SOURCE
        {
            get { return _ASRC_INPUT7_reg_ASRC_SOURCE; }
            set
            {
                if (_ASRC_INPUT7_reg_ASRC_SOURCE != value)
                {
                    _ASRC_INPUT7_reg_ASRC_SOURCE = value;
                    NotifyPropertyChanged("ASRC_INPUT7_reg_ASRC_SOURCE");
                }
            }
        }

        /// <summary>
        /// ASRC_INPUT7 source list, which ends the ASRC_INPUT block. Inputs 4 through 7 each hold a
        /// channel-and-source pair.
        /// </summary>
        List<string> _ASRC_INPUT7_reg_ASRC_SOURCE_List = new List<string> { "I2S", "TDM", "S/PDIF", "PCM", "USBC1", "USBC2", "PDM0", "PDM1", "PDM23" };
        public List<string> ASRC_INPUT7_reg_ASRC_SOURCE_List
        {
            get { return _ASRC_INPUT7_reg_ASRC_SOURCE_List; }
            set
            {
                if (_ASRC_INPUT7_reg_ASRC_SOURCE_List != value)
                {
                    _ASRC_INPUT7_reg_ASRC_SOURCE_List = value;
                    NotifyPropertyChanged("ASRC_INPUT7_reg_ASRC_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// Output rate for ASRC_OUT_RATE0, stored as the display text itself with the unit
        /// included, such as "48 kHz".
        /// </summary>
        string _ASRC_OUT_RATE0_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE0_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE0_reg_ASRC_RATE; }
            set
            {
                // Equality is exact and ordinal, so "48 kHz", "48kHz" and "48 KHz" are three
                // different strings. Only text spelled exactly like an entry compares equal to it,
                // and any difference in spelling counts as a change.
                if (_ASRC_OUT_RATE0_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE0_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE0_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Thirteen rates in ascending order: "8 kHz" index 0, "11.025 kHz" 1, "12 kHz" 2, "16 kHz"
        /// 3, "22.05 kHz" 4, "24 kHz" 5, "32 kHz" 6, "44.1 kHz" 7, "48 kHz" 8, "88.2 kHz" 9, "96
        /// kHz" 10, "176.4 kHz" 11, "192 kHz" 12. None of this code turns the text into a number.
        /// </summary>
        List<string> _ASRC_OUT_RATE0_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        /// <summary>
        /// Returns the live rate list, as the input lists do, so edits through the returned
        /// reference bypass the notification below.
        /// </summary>
        public List<string> ASRC_OUT_RATE0_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE0_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE0_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE0_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE0_reg_ASRC_RATE_List");
                }
            }
        }


        /// <summary>
        /// ASRC_OUT_RATE1 text. It is separate from RATE0, so two outputs can hold different rates,
        /// or the same one, without affecting each other.
        /// </summary>
        string _ASRC_OUT_RATE1_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE1_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE1_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE1_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE1_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE1_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// The same thirteen rates as RATE0, in their own list object.
        /// </summary>
        List<string> _ASRC_OUT_RATE1_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE1_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE1_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE1_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE1_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE1_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_OUT_RATE2 text, empty until assigned. An empty string matches none of the thirteen
        /// rate entries.
        /// </summary>
        string _ASRC_OUT_RATE2_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE2_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE2_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE2_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE2_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE2_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Rate list for ASRC_OUT_RATE2. Reordering entries changes which index holds which rate;
        /// "48 kHz", for example, would no longer sit at index 8 for anything that selects by
        /// position.
        /// </summary>
        List<string> _ASRC_OUT_RATE2_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE2_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE2_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE2_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE2_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE2_reg_ASRC_RATE_List");
                }
            }
        }


        /// <summary>
        /// ASRC_OUT_RATE3 text, compared and stored exactly as given.
        /// </summary>
        string _ASRC_OUT_RATE3_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE3_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE3_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE3_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE3_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE3_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Rate choices for ASRC_OUT_RATE3. Index 12, the last and highest, is "192 kHz".
        /// </summary>
        List<string> _ASRC_OUT_RATE3_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE3_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE3_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE3_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE3_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE3_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_OUT_RATE4 text. As in the other setters, null can be stored here and is then what
        /// the getter returns.
        /// </summary>
        string _ASRC_OUT_RATE4_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE4_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE4_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE4_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE4_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE4_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Thirteen rate strings for ASRC_OUT_RATE4, each list built independently of the others.
        /// </summary>
        List<string> _ASRC_OUT_RATE4_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE4_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE4_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE4_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE4_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE4_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_OUT_RATE5 text. Changing it from "44.1 kHz" to "48 kHz" raises one notification
        /// under ASRC_OUT_RATE5_reg_ASRC_RATE and nothing for the list.
        /// </summary>
        string _ASRC_OUT_RATE5_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE5_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE5_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE5_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE5_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE5_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Rate choices for ASRC_OUT_RATE5; its own instance.
        /// </summary>
        List<string> _ASRC_OUT_RATE5_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE5_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE5_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE5_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE5_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE5_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_OUT_RATE6 text, following the same change-only notification rule.
        /// </summary>
        string _ASRC_OUT_RATE6_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE6_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE6_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE6_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE6_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE6_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Rate list for ASRC_OUT_RATE6. Replacing it with a shorter list leaves the current rate
        /// text as it is, even if that text is no longer offered.
        /// </summary>
        List<string> _ASRC_OUT_RATE6_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE6_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE6_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE6_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE6_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE6_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC_OUT_RATE7 text, the last of eight output-rate settings numbered 0 to 7.
        /// </summary>
        string _ASRC_OUT_RATE7_reg_ASRC_RATE = "";
        public string ASRC_OUT_RATE7_reg_ASRC_RATE
        {
            get { return _ASRC_OUT_RATE7_reg_ASRC_RATE; }
            set
            {
                if (_ASRC_OUT_RATE7_reg_ASRC_RATE != value)
                {
                    _ASRC_OUT_RATE7_reg_ASRC_RATE = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE7_reg_ASRC_RATE");
                }
            }
        }

        /// <summary>
        /// Final rate list, identical in content and order to the seven before it.
        /// </summary>
        List<string> _ASRC_OUT_RATE7_reg_ASRC_RATE_List = new List<string> { "8 kHz", "11.025 kHz", "12 kHz", "16 kHz", "22.05 kHz", "24 kHz", "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz" };
        public List<string> ASRC_OUT_RATE7_reg_ASRC_RATE_List
        {
            get { return _ASRC_OUT_RATE7_reg_ASRC_RATE_List; }
            set
            {
                if (_ASRC_OUT_RATE7_reg_ASRC_RATE_List != value)
                {
                    _ASRC_OUT_RATE7_reg_ASRC_RATE_List = value;
                    NotifyPropertyChanged("ASRC_OUT_RATE7_reg_ASRC_RATE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection text for SOUT_SOURCE0. It starts empty and is never checked against the
        /// eight choices below.
        /// </summary>
        string _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE0_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE0_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Eight choices: "I2S0" to "I2S3" at indices 0 to 3, then "PDM0" to "PDM3" at 4 to 7.
        /// These spell I2S without "_IN", so "I2S0" here and "I2S_IN0" in the source list below are
        /// unequal strings.
        /// </summary>
        List<string> _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE0_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// Source text for SOUT_SOURCE0. Each SOUT_SOURCE number carries two settings, this one and
        /// the ASRC selection above, and each notifies only under its own name.
        /// </summary>
        string _SOUT_SOURCE0_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE0_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE0_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE0_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE0_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE0_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Twenty choices: "ASRC_OUT0" to "ASRC_OUT7" at 0 to 7, "I2S_IN0" to "I2S_IN3" at 8 to 11,
        /// "PDM0" to "PDM3" at 12 to 15, then "SRC/USB" 16, "USBC1+USBC2" 17, "DSP" 18 and
        /// "DSP_USB" 19. The "/" and "+" belong to single entries.
        /// </summary>
        List<string> _SOUT_SOURCE0_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE0_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE0_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE0_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE0_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE0_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE1. Text such as "PDM0" appears in both this list and the
        /// source list, but the two properties store it independently, so setting one to "PDM0"
        /// leaves the other unchanged.
        /// </summary>
        string _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE1_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE1_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Eight ASRC selection choices for SOUT_SOURCE1, in their own list.
        /// </summary>
        List<string> _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE1_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE1 source text. Setting it from "" to "DSP" raises once, "DSP" again raises
        /// nothing, and "DSP_USB" raises again.
        /// </summary>
        string _SOUT_SOURCE1_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE1_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE1_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE1_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE1_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE1_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Twenty source entries for SOUT_SOURCE1, in the same order as SOUT_SOURCE0.
        /// </summary>
        List<string> _SOUT_SOURCE1_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE1_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE1_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE1_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE1_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE1_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE2, plain text with no link to the chosen source.
        /// </summary>
        string _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE2_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Selection choices for SOUT_SOURCE2; "PDM3" sits at index 7.
        /// </summary>
        List<string> _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE2 source text. A value outside the twenty entries, such as "DSP0", is stored
        /// and reported like any other change.
        /// </summary>
        string _SOUT_SOURCE2_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE2_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE2_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE2_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE2_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Twenty-entry source list for SOUT_SOURCE2. Its getter again returns the live instance.
        /// </summary>
        List<string> _SOUT_SOURCE2_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE2_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE2_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE2_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE2_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE2_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE3, empty until assigned.
        /// </summary>
        string _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE3_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE3_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Eight selection choices for SOUT_SOURCE3.
        /// </summary>
        List<string> _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE3 source text, independent of every other SOUT_SOURCE number.
        /// </summary>
        string _SOUT_SOURCE3_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE3_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE3_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE3_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Source list for SOUT_SOURCE3, where "ASRC_OUT3" is index 3 and "I2S_IN3" is index 11.
        /// </summary>
        List<string> _SOUT_SOURCE3_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE3_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE3_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE3_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE3_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE3_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE4. Assigning null after a real value raises a notification
        /// and leaves null in place.
        /// </summary>
        string _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE4_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Selection choices for SOUT_SOURCE4, built fresh for this field.
        /// </summary>
        List<string> _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE4 source text, stored without trimming or case folding, so "dsp" does not
        /// equal "DSP".
        /// </summary>
        string _SOUT_SOURCE4_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE4_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE4_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Source list for SOUT_SOURCE4. Replacing it raises only
        /// SOUT_SOURCE4_reg_SOUT_SOURCE_List, not the selection's name.
        /// </summary>
        List<string> _SOUT_SOURCE4_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE4_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE4_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE4_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE4_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE4_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE5.
        /// </summary>
        string _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE5_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Eight selection choices for SOUT_SOURCE5.
        /// </summary>
        List<string> _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE5 source text; same change-only rule as the other setters.
        /// </summary>
        string _SOUT_SOURCE5_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE5_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE5_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Twenty source choices for SOUT_SOURCE5 in a separate instance, so clearing this list
        /// leaves SOUT_SOURCE4's list intact.
        /// </summary>
        List<string> _SOUT_SOURCE5_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE5_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE5_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE5_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE5_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE5_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE6.
        /// </summary>
        string _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE6_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Selection choices for SOUT_SOURCE6, "I2S0" first at index 0.
        /// </summary>
        List<string> _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE6 source text.
        /// </summary>
        string _SOUT_SOURCE6_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE6_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE6_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Source list for SOUT_SOURCE6, where "SRC/USB" is index 16.
        /// </summary>
        List<string> _SOUT_SOURCE6_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE6_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE6_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE6_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE6_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE6_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE7.
        /// </summary>
        string _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE7_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Eight selection choices for SOUT_SOURCE7.
        /// </summary>
        List<string> _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE7 source text. Reads return the last assigned value, or "" if none.
        /// </summary>
        string _SOUT_SOURCE7_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE7_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE7_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Source list for SOUT_SOURCE7, where "USBC1+USBC2" is one entry at index 17.
        /// </summary>
        List<string> _SOUT_SOURCE7_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE7_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE7_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE7_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE7_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE7_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE8.
        /// </summary>
        string _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE8_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Selection choices for SOUT_SOURCE8.
        /// </summary>
        List<string> _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE8 source text.
        /// </summary>
        string _SOUT_SOURCE8_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE8_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE8_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// Source list for SOUT_SOURCE8. Reassigning the same instance raises nothing, even after
        /// its contents were edited.
        /// </summary>
        List<string> _SOUT_SOURCE8_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE8_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE8_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE8_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE8_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE8_reg_SOUT_SOURCE_List");
                }
            }
        }

        /// <summary>
        /// ASRC selection for SOUT_SOURCE9, the last of ten SOUT_SOURCE numbers running from 0 to
        /// 9.
        /// </summary>
        string _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT = "";
        public string SOUT_SOURCE9_reg_SOUT_ASRC_SELECT
        {
            get { return _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_ASRC_SELECT != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT");
                }
            }
        }

        /// <summary>
        /// Final eight-entry selection list, the same as the nine before it.
        /// </summary>
        List<string> _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List = new List<string> { "I2S0", "I2S1", "I2S2", "I2S3", "PDM0", "PDM1", "PDM2", "PDM3" };
        public List<string> SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List
        {
            get { return _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_ASRC_SELECT_List");
                }
            }
        }

        /// <summary>
        /// SOUT_SOURCE9 source text, following the same rules as every other selection property
        /// here.
        /// </summary>
        string _SOUT_SOURCE9_reg_SOUT_SOURCE = "";
        public string SOUT_SOURCE9_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE9_reg_SOUT_SOURCE; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_SOURCE != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_SOURCE = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE");
                }
            }
        }

        /// <summary>
        /// The last of the ten SOUT_SOURCE source lists, each holding the same twenty entries in
        /// its own instance.
        /// </summary>
        List<string> _SOUT_SOURCE9_reg_SOUT_SOURCE_List = new List<string> { "ASRC_OUT0", "ASRC_OUT1", "ASRC_OUT2", "ASRC_OUT3", "ASRC_OUT4", "ASRC_OUT5", "ASRC_OUT6", "ASRC_OUT7", "I2S_IN0", "I2S_IN1", "I2S_IN2", "I2S_IN3", "PDM0", "PDM1", "PDM2", "PDM3", "SRC/USB", "USBC1+USBC2", "DSP", "DSP_USB" };
        public List<string> SOUT_SOURCE9_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE9_reg_SOUT_SOURCE_List; }
            set
            {
                if (_SOUT_SOURCE9_reg_SOUT_SOURCE_List != value)
                {
                    _SOUT_SOURCE9_reg_SOUT_SOURCE_List = value;
                    NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE_List");
                }
            }
        }

    }
}
