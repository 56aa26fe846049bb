/*
 * Keeps the display state for the groups named FTDM_OUT53_reg through FTDM_OUT60_reg as pairs of
 * properties: a string value and a List<string> of the same base name, each with its own private
 * backing field. Every setter compares the incoming value with the stored one, stores it only when
 * it differs, and then calls OnPropertyChanged with the property's own name taken from nameof.
 * String properties compare by content, but list properties compare by reference, so replacing a
 * list with a new instance notifies while editing a list in place does not. No member touches
 * another member's field, so the properties are independent and can be set in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region FTDM_OUT53_reg
        /// <summary>
        /// This backing field starts as null because nothing here initializes it, so a binding that
        /// reads the property before any assignment gets null rather than an empty list.
        /// </summary>
        List<string> _FTDM_OUT53_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT53_reg_CHANNEL_OUT_POS_List
        {
            // The getter hands out the stored reference itself, so the caller and the view model
            // share one list object and any edit made through it is visible here at once.
            get => _FTDM_OUT53_reg_CHANNEL_OUT_POS_List;
            set
            {
                // For List<string> the != operator compares references, not contents. Assigning
                // the instance already stored returns early with no event, but a fresh list with
                // the same entries still raises one. For example, an old ["0","1"] replaced by a
                // new ["0","1"] notifies.
                if (_FTDM_OUT53_reg_CHANNEL_OUT_POS_List != value)
                {
                    // The field is written before the notification, so a handler that reads the
                    // property back during the event sees the new list rather than the old one.
                    _FTDM_OUT53_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT53_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        /// <summary>
        /// This backing string is null until the first assignment, so a getter call made before
        /// then returns null.
        /// </summary>
        string _FTDM_OUT53_reg_BYTE_OUT_POS;
        public string FTDM_OUT53_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT53_reg_BYTE_OUT_POS;
            set
            {
                // String != compares content ordinally and is case-sensitive. Setting "3" over a
                // stored "3" built elsewhere raises nothing, while "A" over "a", "3" over null, or
                // "" over null each raise an event.
                if (_FTDM_OUT53_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT53_reg_BYTE_OUT_POS = value;
                    // nameof yields the literal "FTDM_OUT53_reg_BYTE_OUT_POS", so renaming the
                    // property keeps the notified name in step with the name that bindings watch.
                    OnPropertyChanged(nameof(FTDM_OUT53_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT53_reg_BYTE_OUT_POS_List;
        /// <summary>
        /// Calling Add, Remove or Clear on the list returned here changes its contents without
        /// passing through this setter, so no notification fires. To make listeners refresh, assign
        /// a new list instance.
        /// </summary>
        public List<string> FTDM_OUT53_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT53_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT53_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT53_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT53_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT53_reg

        #region FTDM_OUT54_reg
        string _FTDM_OUT54_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The string value and FTDM_OUT54_reg_SLOT_ENABLE_OUT_List are stored independently, and
        /// nothing in this setter checks that the assigned string appears in that list, so any
        /// string is accepted, including null or empty.
        /// </summary>
        public string FTDM_OUT54_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT54_reg_SLOT_ENABLE_OUT;
            set
            {
                // Assigning null while the field still holds its initial null compares equal and
                // returns without an event. Only the first assignment that differs from null, such
                // as "1", raises one.
                if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT54_reg_SLOT_ENABLE_OUT = value;
                    // The call passes only the property name. Listeners learn nothing about the
                    // old or new value from it and must read this property again to get the
                    // current string.
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// The list and its string partner are separate properties, so replacing the list does not
        /// reset, validate or notify the string value. Callers that change both must assign both.
        /// </summary>
        public List<string> FTDM_OUT54_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // The guard sees only references. If a caller edits the stored list and then
                // reassigns that same object, the setter treats it as unchanged and no refresh is
                // signalled.
                if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT54_reg_REVERSE_OUT_BYTE;
        /// <summary>
        /// Because an equal value raises nothing, a bound control that writes back the value it
        /// just received does not cause a second notification for this property.
        /// </summary>
        public string FTDM_OUT54_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT54_reg_REVERSE_OUT_BYTE;
            set
            {
                // Whitespace and padding count as differences: " 0" over "0", or "00" over "0",
                // changes the stored text and raises an event even if both mean the same setting
                // to a reader.
                if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT54_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List;
        /// <summary>
        /// Setting this to null when a list is stored raises an event, and afterwards the getter
        /// returns null, so consumers that enumerate it must handle null as well as empty.
        /// </summary>
        public List<string> FTDM_OUT54_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // An empty new List<string>() over null raises an event, and a second, separate
                // empty list over that raises again, because the two instances are distinct
                // references.
                if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT54_reg_SERIAL_OUT_SEL;
        /// <summary>
        /// Each setter must pass its own name to OnPropertyChanged. If a copied block named a
        /// sibling such as FTDM_OUT54_reg_CHANNEL_OUT_POS instead, listeners for this property
        /// would never refresh, while the sibling's listeners would refresh for nothing.
        /// </summary>
        public string FTDM_OUT54_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT54_reg_SERIAL_OUT_SEL;
            set
            {
                // The comparison runs before any write, so an unchanged value leaves both the
                // field and the listeners untouched. Setting "2" twice in a row notifies only
                // once.
                if (_FTDM_OUT54_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT54_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT54_reg_SERIAL_OUT_SEL_List;
        /// <summary>
        /// The list passed in is stored as given, not copied, so the caller keeps a live handle to
        /// the same object the view model exposes.
        /// </summary>
        public List<string> FTDM_OUT54_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT54_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT54_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT54_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT54_reg_CHANNEL_OUT_POS;
        /// <summary>
        /// The stored string is kept exactly as assigned. No trimming, parsing or range check is
        /// applied here, so "5", "05" and "five" are all stored unchanged.
        /// </summary>
        public string FTDM_OUT54_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT54_reg_CHANNEL_OUT_POS;
            set
            {
                // When the new value differs, the assignment and the notification happen together
                // in this block, so the event is raised only for a change.
                if (_FTDM_OUT54_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT54_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT54_reg_CHANNEL_OUT_POS_List;
        /// <summary>
        /// Replacing this list does not touch FTDM_OUT54_reg_CHANNEL_OUT_POS, so a previously
        /// stored string may no longer be one of the new list's entries.
        /// </summary>
        public List<string> FTDM_OUT54_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT54_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT54_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT54_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT54_reg_BYTE_OUT_POS;
        /// <summary>
        /// This is a plain holder with no conversion. Whatever string is assigned is what the
        /// getter later returns, including null.
        /// </summary>
        public string FTDM_OUT54_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT54_reg_BYTE_OUT_POS;
            set
            {
                // Reference equality does not apply here, because the string operator compares
                // characters, so two separately built strings "4" compare equal and the second
                // assignment is skipped.
                if (_FTDM_OUT54_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT54_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT54_reg_BYTE_OUT_POS_List;
        /// <summary>
        /// A caller that builds this list with Add before assigning it gets one notification on
        /// assignment. A caller that assigns first and then adds items gets a notification for the
        /// empty list only.
        /// </summary>
        public List<string> FTDM_OUT54_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT54_reg_BYTE_OUT_POS_List;
            set
            {
                // Reassigning an unchanged reference is harmless but silent, so it cannot be used
                // to force a refresh of this property.
                if (_FTDM_OUT54_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT54_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT54_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT54_reg

        #region FTDM_OUT55_reg
        string _FTDM_OUT55_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The string setters in this block follow one pattern: compare with != on strings, write
        /// the field, then notify with this property's own name.
        /// </summary>
        public string FTDM_OUT55_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT55_reg_SLOT_ENABLE_OUT;
            set
            {
                // Setting "" over null raises an event, and so does setting null over "", because
                // the empty string and null are different values to string !=.
                if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT55_reg_SLOT_ENABLE_OUT = value;
                    // The field already holds the new value when this runs, so handlers that read
                    // FTDM_OUT55_reg_SLOT_ENABLE_OUT during the event get the string just
                    // assigned.
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// Consumers that only read this list see changes made in place by any other holder of the
        /// same reference, even though no event announces them.
        /// </summary>
        public List<string> FTDM_OUT55_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // Swapping in a different instance always notifies, whatever the contents. A list
                // rebuilt on every refresh therefore raises an event each time, even when its
                // items are identical.
                if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT55_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT55_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT55_reg_REVERSE_OUT_BYTE;
            set
            {
                // Case matters: "True" over "true" counts as a change and raises an event, so
                // callers that normalize case before assigning avoid extra notifications.
                if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT55_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List;
        /// <summary>
        /// Nothing here prevents duplicate entries or null items in the list. They are stored and
        /// exposed exactly as the caller supplies them.
        /// </summary>
        public List<string> FTDM_OUT55_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT55_reg_SERIAL_OUT_SEL;
        /// <summary>
        /// This value is independent of FTDM_OUT55_reg_SERIAL_OUT_SEL_List. Assigning it neither
        /// reads nor modifies the list.
        /// </summary>
        public string FTDM_OUT55_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT55_reg_SERIAL_OUT_SEL;
            set
            {
                // The early return on equality means repeated writes of the same selection, for
                // example from a refresh loop, produce no event traffic.
                if (_FTDM_OUT55_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT55_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT55_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT55_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT55_reg_SERIAL_OUT_SEL_List;
            set
            {
                // A new list with the same contents, such as a freshly built ["0","1","2"]
                // replacing an older ["0","1","2"], passes this guard and notifies.
                if (_FTDM_OUT55_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT55_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT55_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT55_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT55_reg_CHANNEL_OUT_POS;
            set
            {
                // A null value here is stored and reported like any other change once it differs
                // from the current string.
                if (_FTDM_OUT55_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT55_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT55_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT55_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT55_reg_CHANNEL_OUT_POS_List;
            set
            {
                // Editing the list returned by FTDM_OUT55_reg_CHANNEL_OUT_POS_List alters what
                // listeners will see on their next read, yet nothing here tells them to read
                // again.
                if (_FTDM_OUT55_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT55_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT55_reg_BYTE_OUT_POS;
        public string FTDM_OUT55_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT55_reg_BYTE_OUT_POS;
            set
            {
                // Two different texts that a reader might treat as the same setting, such as "1"
                // and "1 ", still count as a change and notify.
                if (_FTDM_OUT55_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT55_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT55_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT55_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT55_reg_BYTE_OUT_POS_List;
            set
            {
                // The same object assigned twice raises a single event, on the first assignment
                // only.
                if (_FTDM_OUT55_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT55_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT55_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT55_reg

        #region FTDM_OUT56_reg
        string _FTDM_OUT56_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// This string property stores and notifies, nothing more. Any meaning given to its text is
        /// decided outside this file.
        /// </summary>
        public string FTDM_OUT56_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT56_reg_SLOT_ENABLE_OUT;
            set
            {
                // The guard runs before the write, so an equal string leaves the field holding its
                // existing instance rather than the new one, which matters only for reference
                // checks made elsewhere.
                if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT56_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List;
        /// <summary>
        /// The list is kept by reference, so clearing it through another holder empties what this
        /// getter returns, with no event.
        /// </summary>
        public List<string> FTDM_OUT56_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT56_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT56_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT56_reg_REVERSE_OUT_BYTE;
            set
            {
                // With value equality for strings, an assignment that repeats the current text has
                // no visible effect at all: no write, no event.
                if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT56_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT56_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // The only way to announce new list contents through this property is to assign a
                // different instance, for example new List<string>(existing).
                if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT56_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT56_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT56_reg_SERIAL_OUT_SEL;
            set
            {
                // An initial assignment of any non-null string always notifies, because the field
                // starts at null.
                if (_FTDM_OUT56_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT56_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT56_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT56_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT56_reg_SERIAL_OUT_SEL_List;
            set
            {
                // Assigning null here after a list was stored notifies, and consumers reading the
                // property then receive null.
                if (_FTDM_OUT56_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT56_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT56_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT56_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT56_reg_CHANNEL_OUT_POS;
            set
            {
                // Ordinal comparison treats characters that merely look alike but differ in code
                // point as different, so such values count as a change.
                if (_FTDM_OUT56_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT56_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT56_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT56_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT56_reg_CHANNEL_OUT_POS_List;
            set
            {
                // The setter neither sorts nor filters the incoming list. Entry order is preserved
                // exactly as given.
                if (_FTDM_OUT56_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT56_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT56_reg_BYTE_OUT_POS;
        public string FTDM_OUT56_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT56_reg_BYTE_OUT_POS;
            set
            {
                // No parsing takes place, so numeric strings compare as text: "8" and "08" are
                // different values here.
                if (_FTDM_OUT56_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT56_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT56_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT56_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT56_reg_BYTE_OUT_POS_List;
            set
            {
                // Reassigning the list already stored, even after items were appended to it, is
                // silently ignored.
                if (_FTDM_OUT56_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT56_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT56_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT56_reg

        #region FTDM_OUT57_reg
        string _FTDM_OUT57_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The string and the list for this name change independently, so keeping them consistent
        /// is up to the callers that assign them.
        /// </summary>
        public string FTDM_OUT57_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT57_reg_SLOT_ENABLE_OUT;
            set
            {
                // Null over a non-null string raises an event and leaves the getter returning null
                // until the next assignment.
                if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT57_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT57_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // The event fires only when a different list object arrives. Content-only edits
                // stay silent.
                if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT57_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT57_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT57_reg_REVERSE_OUT_BYTE;
            set
            {
                // Identical text arriving from separate sources compares equal here, so only the
                // first of a run of such assignments notifies.
                if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT57_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT57_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // A new empty list over an old empty list still raises an event, because the two
                // are distinct instances.
                if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT57_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT57_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT57_reg_SERIAL_OUT_SEL;
            set
            {
                // The stored value is not checked against FTDM_OUT57_reg_SERIAL_OUT_SEL_List, so a
                // string missing from that list is kept as is.
                if (_FTDM_OUT57_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT57_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT57_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT57_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT57_reg_SERIAL_OUT_SEL_List;
            set
            {
                // The getter returns the stored object, so changes a caller makes to the list it
                // got back are shared with every other reader.
                if (_FTDM_OUT57_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT57_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT57_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT57_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT57_reg_CHANNEL_OUT_POS;
            set
            {
                // Listeners read the already-updated field during the event, because the write
                // happens first.
                if (_FTDM_OUT57_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT57_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT57_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT57_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT57_reg_CHANNEL_OUT_POS_List;
            set
            {
                // Swapping in a rebuilt list on each update always notifies, even when the entries
                // did not change.
                if (_FTDM_OUT57_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT57_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT57_reg_BYTE_OUT_POS;
        public string FTDM_OUT57_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT57_reg_BYTE_OUT_POS;
            set
            {
                // Case and whitespace differences count as changes here, as in the other string
                // setters.
                if (_FTDM_OUT57_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT57_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT57_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT57_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT57_reg_BYTE_OUT_POS_List;
            set
            {
                // Reassigning the current reference is the one case that returns early for this
                // list property.
                if (_FTDM_OUT57_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT57_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT57_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT57_reg

        #region FTDM_OUT58_reg
        string _FTDM_OUT58_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The field starts as null, so the first non-null string assigned here always notifies.
        /// </summary>
        public string FTDM_OUT58_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT58_reg_SLOT_ENABLE_OUT;
            set
            {
                // An empty string and null are distinct values, so either one replacing the other
                // raises an event.
                if (_FTDM_OUT58_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT58_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT58_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT58_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT58_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // The list is stored without copying. Later edits by the caller are visible
                // through the getter, but no event announces them.
                if (_FTDM_OUT58_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT58_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT58_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT58_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT58_reg_REVERSE_OUT_BYTE;
            set
            {
                // Repeating the current text does nothing, which also stops a bound control from
                // echoing the value back into a second event.
                if (_FTDM_OUT58_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT58_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT58_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT58_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT58_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // Assigning null where a list was stored notifies, and readers then get null
                // instead of a list.
                if (_FTDM_OUT58_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT58_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT58_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT58_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT58_reg_SERIAL_OUT_SEL;
            set
            {
                // No check ties this string to the entries of FTDM_OUT58_reg_SERIAL_OUT_SEL_List.
                // Both are stored as they are given.
                if (_FTDM_OUT58_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT58_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT58_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT58_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT58_reg_SERIAL_OUT_SEL_List;
            set
            {
                // Because the check is by reference, a new list whose entries match the old one
                // still notifies.
                if (_FTDM_OUT58_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT58_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT58_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT58_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT58_reg_CHANNEL_OUT_POS;
            set
            {
                // Text is compared ordinally, so "1" and "1.0" are different values and switching
                // between them raises an event.
                if (_FTDM_OUT58_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT58_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT58_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT58_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT58_reg_CHANNEL_OUT_POS_List;
            set
            {
                // Duplicate or null entries in the incoming list are kept exactly as supplied.
                if (_FTDM_OUT58_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT58_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT58_reg_BYTE_OUT_POS;
        public string FTDM_OUT58_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT58_reg_BYTE_OUT_POS;
            set
            {
                // Only a real change in the text notifies, so writing the same value twice in a
                // row raises one event.
                if (_FTDM_OUT58_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT58_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT58_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT58_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT58_reg_BYTE_OUT_POS_List;
            set
            {
                // The same object assigned again is ignored even if its contents were changed in
                // between.
                if (_FTDM_OUT58_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT58_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT58_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT58_reg

        #region FTDM_OUT59_reg
        string _FTDM_OUT59_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The string and its _List partner are separate members. Assigning one leaves the other
        /// and its listeners untouched.
        /// </summary>
        public string FTDM_OUT59_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT59_reg_SLOT_ENABLE_OUT;
            set
            {
                // The initial null compares equal to an assigned null, so no event fires until a
                // non-null value first arrives.
                if (_FTDM_OUT59_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT59_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT59_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT59_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT59_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // A rebuilt list instance notifies whatever its entries. Editing the current
                // instance in place notifies nothing.
                if (_FTDM_OUT59_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT59_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT59_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT59_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT59_reg_REVERSE_OUT_BYTE;
            set
            {
                // Text that differs only in case, such as "Yes" and "yes", counts as a change and
                // raises an event.
                if (_FTDM_OUT59_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT59_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT59_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT59_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT59_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // Readers share the stored list object, so any holder that edits it changes what
                // this property returns.
                if (_FTDM_OUT59_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT59_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT59_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT59_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT59_reg_SERIAL_OUT_SEL;
            set
            {
                // The field is written before notifying, so handlers see
                // FTDM_OUT59_reg_SERIAL_OUT_SEL already set to the new string.
                if (_FTDM_OUT59_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT59_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT59_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT59_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT59_reg_SERIAL_OUT_SEL_List;
            set
            {
                // Replacing this list does not revalidate FTDM_OUT59_reg_SERIAL_OUT_SEL against
                // the new entries.
                if (_FTDM_OUT59_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT59_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT59_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT59_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT59_reg_CHANNEL_OUT_POS;
            set
            {
                // Padding counts as a difference: "2 " over "2" raises an event.
                if (_FTDM_OUT59_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT59_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT59_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT59_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT59_reg_CHANNEL_OUT_POS_List;
            set
            {
                // Two separately created lists with the same entries are different references, so
                // the second assignment still notifies.
                if (_FTDM_OUT59_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT59_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT59_reg_BYTE_OUT_POS;
        public string FTDM_OUT59_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT59_reg_BYTE_OUT_POS;
            set
            {
                // No conversion is applied here. The exact string given, including null, is what
                // the getter later returns.
                if (_FTDM_OUT59_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT59_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT59_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT59_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT59_reg_BYTE_OUT_POS_List;
            set
            {
                // Items appended to the current instance stay silent until a different list object
                // is assigned.
                if (_FTDM_OUT59_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT59_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT59_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT59_reg

        #region FTDM_OUT60_reg
        string _FTDM_OUT60_reg_SLOT_ENABLE_OUT;
        /// <summary>
        /// The setters for this name keep the same compare, then write, then notify order as the
        /// rest of the file.
        /// </summary>
        public string FTDM_OUT60_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT60_reg_SLOT_ENABLE_OUT;
            set
            {
                // Equal text returns early without writing, so the stored instance and the
                // listeners are both left unchanged.
                if (_FTDM_OUT60_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT60_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_SLOT_ENABLE_OUT));
                }
            }
        }

        List<string> _FTDM_OUT60_reg_SLOT_ENABLE_OUT_List;
        public List<string> FTDM_OUT60_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT60_reg_SLOT_ENABLE_OUT_List;
            set
            {
                // Passing null after a list was stored raises an event, and readers then receive
                // null.
                if (_FTDM_OUT60_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT60_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_SLOT_ENABLE_OUT_List));
                }
            }
        }

        string _FTDM_OUT60_reg_REVERSE_OUT_BYTE;
        public string FTDM_OUT60_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT60_reg_REVERSE_OUT_BYTE;
            set
            {
                // An assignment of "" over the initial null counts as a change and notifies.
                if (_FTDM_OUT60_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT60_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_REVERSE_OUT_BYTE));
                }
            }
        }

        List<string> _FTDM_OUT60_reg_REVERSE_OUT_BYTE_List;
        public List<string> FTDM_OUT60_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT60_reg_REVERSE_OUT_BYTE_List;
            set
            {
                // Reference comparison means that only a new list object signals a change for this
                // property.
                if (_FTDM_OUT60_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT60_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_REVERSE_OUT_BYTE_List));
                }
            }
        }

        string _FTDM_OUT60_reg_SERIAL_OUT_SEL;
        public string FTDM_OUT60_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT60_reg_SERIAL_OUT_SEL;
            set
            {
                // Nothing here checks this value against FTDM_OUT60_reg_SERIAL_OUT_SEL_List. Any
                // string, including one absent from that list, is stored.
                if (_FTDM_OUT60_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT60_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_SERIAL_OUT_SEL));
                }
            }
        }

        List<string> _FTDM_OUT60_reg_SERIAL_OUT_SEL_List;
        public List<string> FTDM_OUT60_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT60_reg_SERIAL_OUT_SEL_List;
            set
            {
                // The list is kept as the same object the caller passed, so later edits through
                // either reference are shared and go unannounced.
                if (_FTDM_OUT60_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT60_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_SERIAL_OUT_SEL_List));
                }
            }
        }

        string _FTDM_OUT60_reg_CHANNEL_OUT_POS;
        public string FTDM_OUT60_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT60_reg_CHANNEL_OUT_POS;
            set
            {
                // Text differing only in case or leading zeros, such as "7" and "07", is treated
                // as a new value and notifies.
                if (_FTDM_OUT60_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT60_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_CHANNEL_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT60_reg_CHANNEL_OUT_POS_List;
        public List<string> FTDM_OUT60_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT60_reg_CHANNEL_OUT_POS_List;
            set
            {
                // A new list that merely repeats the old entries still passes this guard and
                // raises an event.
                if (_FTDM_OUT60_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT60_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_CHANNEL_OUT_POS_List));
                }
            }
        }

        string _FTDM_OUT60_reg_BYTE_OUT_POS;
        public string FTDM_OUT60_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT60_reg_BYTE_OUT_POS;
            set
            {
                // The stored value changes and notifies only when the assigned string's characters
                // differ from those already held.
                if (_FTDM_OUT60_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT60_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_BYTE_OUT_POS));
                }
            }
        }

        List<string> _FTDM_OUT60_reg_BYTE_OUT_POS_List;
        public List<string> FTDM_OUT60_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT60_reg_BYTE_OUT_POS_List;
            set
            {
                // Reassigning the current reference is ignored, so to refresh listeners after
                // editing the list, assign a new instance such as a copy of it.
                if (_FTDM_OUT60_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT60_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged(nameof(FTDM_OUT60_reg_BYTE_OUT_POS_List));
                }
            }
        }
        #endregion FTDM_OUT60_reg
    }
}
