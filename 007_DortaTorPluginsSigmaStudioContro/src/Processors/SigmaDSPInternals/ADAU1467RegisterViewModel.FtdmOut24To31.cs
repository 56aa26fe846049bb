/*
 * Stores one string selection and one List<string> of choices for each named field of the output
 * groups OUT24 to OUT31, and publishes each of them as a property that raises change
 * notifications. Each property wraps a private backing field. The getter returns the stored
 * reference unchanged. The setter writes the field and calls OnPropertyChanged with the property's
 * own name, but only when the new value differs under !=. No property reads or updates another, so
 * a selection and its list change independently and nothing checks one against the other.
 * Listeners hear about a change only through these setters.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store for the OUT24 SERIAL_OUT_SEL selection. It has no initializer, so the
        /// property reads null until a setter call stores a string.
        /// </summary>
        private string ftdm_OUT24_reg_SERIAL_OUT_SEL;

        /// <summary>
        /// Reading this property has no side effects and raises nothing; only the setter can
        /// produce a notification.
        /// </summary>
        public string FTDM_OUT24_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT24_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // For strings, != compares content ordinally and case-sensitively, not references.
                // A runtime-built "Slot 3" that equals the stored "Slot 3" raises nothing, while
                // "slot 3" differs by case and raises. Skipping equal values also stops a two-way
                // binding that writes back the value it just read from firing a fresh event each
                // time.
                if (ftdm_OUT24_reg_SERIAL_OUT_SEL != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // FTDM_OUT24_reg_SERIAL_OUT_SEL during the notification sees the new string.
                    // Reversing these two lines would hand it the old one.
                    ftdm_OUT24_reg_SERIAL_OUT_SEL = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // and this string is not, listeners looking for the new name are never told of
                    // changes, and the compiler does not catch it.
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Choice list paired with FTDM_OUT24_reg_SERIAL_OUT_SEL. The two are stored and announced
        /// separately, and nothing in this code requires the selected string to be one of this
        /// list's entries.
        /// </summary>
        private List<string> ftdm_OUT24_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT24_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT24_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                // For List<string>, != compares references. Reading the list, adding an item and
                // assigning the same instance back raises nothing, because the reference is
                // unchanged. Assigning new List<string>(oldList) with identical items does raise,
                // because it is a different object.
                if (ftdm_OUT24_reg_SERIAL_OUT_SEL_List != value)
                {
                    // The caller's instance is stored, not a copy, so the caller and this object
                    // hold the same list afterwards. Edits made by either side are seen by both
                    // without any notification.
                    ftdm_OUT24_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS selection for OUT24, kept as text. The setter does no parsing or range
        /// check, so any numeric meaning is applied by whoever reads it.
        /// </summary>
        private string ftdm_OUT24_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT24_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT24_reg_CHANNEL_OUT_POS;
            }
            set
            {
                // Null and the empty string are different here: null to "" raises, "" back to null
                // raises again, and null to null raises nothing.
                if (ftdm_OUT24_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT24_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Like every list field in this part, it starts as null rather than as an empty list. Code
        /// that binds or enumerates it before a list is assigned therefore meets null.
        /// </summary>
        private List<string> ftdm_OUT24_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT24_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT24_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // Replacing this list raises only FTDM_OUT24_reg_CHANNEL_OUT_POS_List. The
                // selection FTDM_OUT24_reg_CHANNEL_OUT_POS keeps its string even when the new list
                // no longer contains it.
                if (ftdm_OUT24_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT24_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// BYTE_OUT_POS selection for OUT24. Writing ftdm_OUT24_reg_BYTE_OUT_POS directly instead
        /// of through the property changes the value without any notification, so bound views keep
        /// showing the old one.
        /// </summary>
        private string ftdm_OUT24_reg_BYTE_OUT_POS;

        public string FTDM_OUT24_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT24_reg_BYTE_OUT_POS;
            }
            set
            {
                // Whitespace takes part in the comparison: "2" and "2 " differ. A padded value
                // therefore raises a change and is stored with its padding, since nothing trims or
                // normalizes it.
                if (ftdm_OUT24_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT24_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Nothing ties the selection to this list. With the list holding "0" to "3", setting
        /// FTDM_OUT24_reg_BYTE_OUT_POS to "7" is still stored and announced, so keeping the
        /// selection within the list is left to the caller.
        /// </summary>
        private List<string> ftdm_OUT24_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT24_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT24_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT24_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT24_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT25 group. OUT25 through OUT30 each carry the same five value-and-list
        /// pairs, in the order SLOT_ENABLE_OUT, REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS
        /// and BYTE_OUT_POS.
        /// </summary>
        private string ftdm_OUT25_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT25_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT25_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                // Trace: starting from null, setting "On" raises, setting "On" again is skipped,
                // and setting "Off" raises. Three assignments give two notifications.
                if (ftdm_OUT25_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT25_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Each read returns the same stored object. Code that keeps the returned list sees later
        /// in-place edits, but it still holds the old object after the property is given a new
        /// list, so it has to read the property again after a notification.
        /// </summary>
        private List<string> ftdm_OUT25_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT25_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT25_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT25_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT25_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// REVERSE_OUT_BYTE is held as a string, not a bool. "True" and "true" are therefore
        /// distinct stored values, and switching between them raises a change.
        /// </summary>
        private string ftdm_OUT25_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT25_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT25_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                // Suppose a handler of this property's own notification sets it to the value
                // already stored. The call ends at this check, so re-entry stops after one level
                // instead of recursing.
                if (ftdm_OUT25_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT25_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Because the stored list is returned as is, a consumer calling Remove on it changes the
        /// choices for every holder of that reference, and no notification announces the removal.
        /// </summary>
        private List<string> ftdm_OUT25_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT25_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT25_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT25_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT25_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Numeric-looking strings compare as text: "03" and "3" are different values here.
        /// Switching between them raises a change even though both spell the same number.
        /// </summary>
        private string ftdm_OUT25_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT25_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT25_reg_SERIAL_OUT_SEL;
            }
            set
            {
                // The check is against the current field, not against the last value announced. If
                // ftdm_OUT25_reg_SERIAL_OUT_SEL is written directly and the same string is then
                // set through the property, nothing is raised and listeners never learn of the new
                // value.
                if (ftdm_OUT25_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT25_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Assigning both this list and FTDM_OUT25_reg_SERIAL_OUT_SEL raises two separate events,
        /// one per name, in the order the setters run. A handler woken by the first still sees the
        /// other property holding its earlier content.
        /// </summary>
        private List<string> ftdm_OUT25_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT25_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT25_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT25_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT25_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Blocks differ from group to group only in the number inside the names. Adding or copying
        /// one means changing that number in the field, in both accessors and in the literal. A
        /// missed literal makes the new setter announce another group's property.
        /// </summary>
        private string ftdm_OUT25_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT25_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT25_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT25_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT25_reg_CHANNEL_OUT_POS = value;
                    // If this literal named FTDM_OUT24_reg_CHANNEL_OUT_POS by mistake, changing
                    // the OUT25 value would tell listeners that the OUT24 property changed, and a
                    // view bound to OUT25 would keep its stale value.
                    OnPropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT25_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT25_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT25_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                // Setting the list to null over an existing list raises a change, so listeners are
                // told the choices went away. A second null assignment raises nothing.
                if (ftdm_OUT25_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT25_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Code that tests this value with string.IsNullOrEmpty treats null and "" alike, but the
        /// setter does not. A move between them raises a change that such code reads as no change.
        /// </summary>
        private string ftdm_OUT25_reg_BYTE_OUT_POS;

        public string FTDM_OUT25_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT25_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT25_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT25_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// List trace: with L1 stored, setting L2 raises, setting L2 again is skipped, and setting
        /// L1 raises once more. Three assignments give two notifications, decided only by object
        /// identity.
        /// </summary>
        private List<string> ftdm_OUT25_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT25_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT25_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT25_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT25_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT25_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT26 group. None of its setters touches OUT25 or OUT27 state, so a change
        /// in one group never raises a notification for another.
        /// </summary>
        private string ftdm_OUT26_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT26_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT26_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT26_reg_SLOT_ENABLE_OUT != value)
                {
                    // The assignment sits inside the if, so an equal value leaves the earlier
                    // string reference in place. Strings cannot be changed, so readers cannot tell
                    // the two apart.
                    ftdm_OUT26_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// Calling Clear on this list leaves the property returning the same, now empty, object
        /// with no event. To let listeners know, assign a fresh empty list, which is a new
        /// reference and so raises.
        /// </summary>
        private List<string> ftdm_OUT26_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT26_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT26_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT26_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT26_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private string ftdm_OUT26_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT26_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT26_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT26_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT26_reg_REVERSE_OUT_BYTE = value;
                    // The literal names the public property, not the backing field. Passing
                    // "ftdm_OUT26_reg_REVERSE_OUT_BYTE" would match no property name, so
                    // name-filtered listeners would ignore it.
                    OnPropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> ftdm_OUT26_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT26_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT26_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT26_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT26_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Assigning the property its own current value, as in FTDM_OUT26_reg_SERIAL_OUT_SEL =
        /// FTDM_OUT26_reg_SERIAL_OUT_SEL, compares equal and raises nothing, so it cannot be used
        /// to make listeners re-read.
        /// </summary>
        private string ftdm_OUT26_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT26_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT26_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT26_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT26_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// Two lists built separately, each holding "A" and "B", are different objects. Switching
        /// from one to the other raises a change even though the choices stay the same.
        /// </summary>
        private List<string> ftdm_OUT26_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT26_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT26_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT26_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT26_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private string ftdm_OUT26_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT26_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT26_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT26_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT26_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Lists are stored by reference. Assigning the same List object to this property and to
        /// another, such as FTDM_OUT27_reg_CHANNEL_OUT_POS_List, makes an edit through one visible
        /// through the other, and neither raises.
        /// </summary>
        private List<string> ftdm_OUT26_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT26_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT26_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT26_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT26_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// No notification covers a whole group or the whole object. Refreshing every OUT26 field
        /// takes one setter call per property, and only those whose value differs raise.
        /// </summary>
        private string ftdm_OUT26_reg_BYTE_OUT_POS;

        public string FTDM_OUT26_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT26_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT26_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT26_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Filling the list after assigning it changes what listeners see. The event fires when the
        /// still-empty list is assigned, so a handler reading it then finds no entries. Fill the
        /// list first, then assign it.
        /// </summary>
        private List<string> ftdm_OUT26_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT26_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT26_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT26_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT26_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT26_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT27 group. Its five selections can be set in any order: no setter depends
        /// on another having run first, and each raises exactly one notification when its value
        /// changes.
        /// </summary>
        private string ftdm_OUT27_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT27_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT27_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT27_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT27_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// An empty list and null differ. Setting new List&lt;string&gt;() over the initial null
        /// raises, and readers then find Count 0 instead of null.
        /// </summary>
        private List<string> ftdm_OUT27_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT27_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT27_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT27_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT27_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Any string is accepted, including one that fits no expected flag form. The setter only
        /// decides whether it differs from what is stored.
        /// </summary>
        private string ftdm_OUT27_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT27_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT27_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT27_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT27_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Swapping lists between this property and FTDM_OUT27_reg_SERIAL_OUT_SEL_List takes two
        /// setter calls and raises two events, as long as the two lists are different objects.
        /// </summary>
        private List<string> ftdm_OUT27_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT27_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT27_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT27_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT27_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// With "1" stored, setting "1" is skipped. Setting "1\n" from unprocessed input is stored
        /// and raised, since the trailing newline makes it differ.
        /// </summary>
        private string ftdm_OUT27_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT27_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT27_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT27_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT27_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> ftdm_OUT27_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT27_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT27_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT27_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT27_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// Because equal values are ignored, the only way to make listeners re-read an unchanged
        /// CHANNEL_OUT_POS is to set a different value and then set it back, which raises two
        /// notifications.
        /// </summary>
        private string ftdm_OUT27_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT27_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT27_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT27_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT27_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Reading this property twice returns the same reference until a setter stores another
        /// list. Comparing the reference with the last-read one therefore shows whether the list
        /// was replaced.
        /// </summary>
        private List<string> ftdm_OUT27_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT27_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT27_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT27_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT27_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// A handler receiving this property's notification can read
        /// FTDM_OUT27_reg_BYTE_OUT_POS_List too. That list was not touched by this setter, though,
        /// and may have been set earlier or not at all.
        /// </summary>
        private string ftdm_OUT27_reg_BYTE_OUT_POS;

        public string FTDM_OUT27_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT27_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT27_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT27_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT27_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT27_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT27_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT27_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT27_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT27_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT28 group. Its fields behave like those of OUT27: they start at null and
        /// change only through their setters.
        /// </summary>
        private string ftdm_OUT28_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT28_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT28_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT28_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT28_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> ftdm_OUT28_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT28_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT28_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT28_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT28_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// The value is kept exactly as given, with case and spacing unchanged, so a later read
        /// returns the very string reference last stored.
        /// </summary>
        private string ftdm_OUT28_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT28_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT28_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT28_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT28_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// A null list can be stored next to a non-null selection. The setter of either property
        /// accepts its value regardless of the other's state.
        /// </summary>
        private List<string> ftdm_OUT28_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT28_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT28_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT28_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT28_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private string ftdm_OUT28_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT28_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT28_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT28_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT28_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> ftdm_OUT28_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT28_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT28_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT28_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT28_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS of OUT28 is stored as a string whatever it represents. Converting it,
        /// for example with int.Parse, is left to readers, which must cope with null, empty or
        /// non-numeric text, since none of these is rejected here.
        /// </summary>
        private string ftdm_OUT28_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT28_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT28_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT28_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT28_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT28_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT28_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT28_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT28_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT28_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private string ftdm_OUT28_reg_BYTE_OUT_POS;

        public string FTDM_OUT28_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT28_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT28_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT28_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT28_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT28_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT28_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT28_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT28_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT28_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT29 group. Each of its properties raises only its own name, so a listener
        /// interested in the whole group has to accept all of these names.
        /// </summary>
        private string ftdm_OUT29_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT29_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT29_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT29_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT29_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> ftdm_OUT29_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT29_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT29_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT29_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT29_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT29_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        /// <summary>
        /// Assigning the value read from FTDM_OUT28_reg_REVERSE_OUT_BYTE copies the string
        /// reference. Strings are immutable, so later changes to the OUT28 property do not alter
        /// this one.
        /// </summary>
        private string ftdm_OUT29_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT29_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT29_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT29_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT29_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> ftdm_OUT29_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT29_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT29_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT29_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT29_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT29_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        private string ftdm_OUT29_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT29_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT29_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT29_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT29_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// A consumer that replaces items through the indexer of the returned list, such as list[0]
        /// = "x", changes what every holder sees without raising. Only assigning this property
        /// announces a change.
        /// </summary>
        private List<string> ftdm_OUT29_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT29_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT29_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT29_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT29_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT29_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private string ftdm_OUT29_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT29_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT29_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT29_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT29_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT29_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT29_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT29_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT29_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT29_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT29_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        private string ftdm_OUT29_reg_BYTE_OUT_POS;

        public string FTDM_OUT29_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT29_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT29_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT29_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT29_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT29_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT29_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT29_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT29_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT29_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT30 group, laid out like OUT25 to OUT29, and the same compare, store and
        /// notify steps apply to each member.
        /// </summary>
        private string ftdm_OUT30_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT30_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT30_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT30_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT30_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> ftdm_OUT30_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT30_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT30_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT30_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT30_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT30_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private string ftdm_OUT30_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT30_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT30_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT30_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT30_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        private List<string> ftdm_OUT30_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT30_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT30_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT30_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT30_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT30_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// An unchanged selection set repeatedly, for example by a refresh that writes the same
        /// text each time, costs only the comparison and raises nothing.
        /// </summary>
        private string ftdm_OUT30_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT30_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT30_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT30_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT30_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> ftdm_OUT30_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT30_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT30_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT30_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT30_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT30_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        private string ftdm_OUT30_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT30_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT30_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT30_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT30_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Choices for OUT30 CHANNEL_OUT_POS. The list is never sorted, deduplicated or checked
        /// here, so duplicates such as two "4" entries are kept as given.
        /// </summary>
        private List<string> ftdm_OUT30_reg_CHANNEL_OUT_POS_List;

        public List<string> FTDM_OUT30_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return ftdm_OUT30_reg_CHANNEL_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT30_reg_CHANNEL_OUT_POS_List != value)
                {
                    ftdm_OUT30_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT30_reg_CHANNEL_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// A null assigned here after a string was stored raises, and later reads return null.
        /// Consumers converting the value must check for null at any time, not only before the
        /// first assignment.
        /// </summary>
        private string ftdm_OUT30_reg_BYTE_OUT_POS;

        public string FTDM_OUT30_reg_BYTE_OUT_POS
        {
            get
            {
                return ftdm_OUT30_reg_BYTE_OUT_POS;
            }
            set
            {
                if (ftdm_OUT30_reg_BYTE_OUT_POS != value)
                {
                    ftdm_OUT30_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS");
                }
            }
        }

        private List<string> ftdm_OUT30_reg_BYTE_OUT_POS_List;

        public List<string> FTDM_OUT30_reg_BYTE_OUT_POS_List
        {
            get
            {
                return ftdm_OUT30_reg_BYTE_OUT_POS_List;
            }
            set
            {
                if (ftdm_OUT30_reg_BYTE_OUT_POS_List != value)
                {
                    ftdm_OUT30_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT30_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Start of the OUT31 group, which runs to the end of this part. Its members follow the
        /// same compare, store and notify steps and the same literal-name rule.
        /// </summary>
        private string ftdm_OUT31_reg_SLOT_ENABLE_OUT;

        public string FTDM_OUT31_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return ftdm_OUT31_reg_SLOT_ENABLE_OUT;
            }
            set
            {
                if (ftdm_OUT31_reg_SLOT_ENABLE_OUT != value)
                {
                    ftdm_OUT31_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        private List<string> ftdm_OUT31_reg_SLOT_ENABLE_OUT_List;

        public List<string> FTDM_OUT31_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return ftdm_OUT31_reg_SLOT_ENABLE_OUT_List;
            }
            set
            {
                if (ftdm_OUT31_reg_SLOT_ENABLE_OUT_List != value)
                {
                    ftdm_OUT31_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT31_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }

        private string ftdm_OUT31_reg_REVERSE_OUT_BYTE;

        public string FTDM_OUT31_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return ftdm_OUT31_reg_REVERSE_OUT_BYTE;
            }
            set
            {
                if (ftdm_OUT31_reg_REVERSE_OUT_BYTE != value)
                {
                    ftdm_OUT31_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// Setting this list raises even when the old and new lists are both empty, as long as they
        /// are different objects.
        /// </summary>
        private List<string> ftdm_OUT31_reg_REVERSE_OUT_BYTE_List;

        public List<string> FTDM_OUT31_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return ftdm_OUT31_reg_REVERSE_OUT_BYTE_List;
            }
            set
            {
                if (ftdm_OUT31_reg_REVERSE_OUT_BYTE_List != value)
                {
                    ftdm_OUT31_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT31_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }

        /// <summary>
        /// Setting FTDM_OUT31_reg_SERIAL_OUT_SEL from an element of
        /// FTDM_OUT31_reg_SERIAL_OUT_SEL_List stores that same string reference. Removing the
        /// element from the list later leaves the selection unchanged.
        /// </summary>
        private string ftdm_OUT31_reg_SERIAL_OUT_SEL;

        public string FTDM_OUT31_reg_SERIAL_OUT_SEL
        {
            get
            {
                return ftdm_OUT31_reg_SERIAL_OUT_SEL;
            }
            set
            {
                if (ftdm_OUT31_reg_SERIAL_OUT_SEL != value)
                {
                    ftdm_OUT31_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL");
                }
            }
        }

        private List<string> ftdm_OUT31_reg_SERIAL_OUT_SEL_List;

        public List<string> FTDM_OUT31_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return ftdm_OUT31_reg_SERIAL_OUT_SEL_List;
            }
            set
            {
                if (ftdm_OUT31_reg_SERIAL_OUT_SEL_List != value)
                {
                    ftdm_OUT31_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT31_reg_SERIAL_OUT_SEL_List");
                }
            }
        }

        /// <summary>
        /// CHANNEL_OUT_POS of OUT31 is the final selection here, with the same null start and
        /// content comparison as the rest.
        /// </summary>
        private string ftdm_OUT31_reg_CHANNEL_OUT_POS;

        public string FTDM_OUT31_reg_CHANNEL_OUT_POS
        {
            get
            {
                return ftdm_OUT31_reg_CHANNEL_OUT_POS;
            }
            set
            {
                if (ftdm_OUT31_reg_CHANNEL_OUT_POS != value)
                {
                    ftdm_OUT31_reg_CHANNEL_OUT_POS = value;
                    // Like the other notifications, this one names FTDM_OUT31_reg_CHANNEL_OUT_POS
                    // exactly and runs only after the field already holds the new string.
                    OnPropertyChanged("FTDM_OUT31_reg_CHANNEL_OUT_POS");
                }
            }
        }
    }
}
