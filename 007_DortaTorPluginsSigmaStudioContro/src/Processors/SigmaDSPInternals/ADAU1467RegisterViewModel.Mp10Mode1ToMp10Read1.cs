/*
 * Exposes register fields as bindable properties. The MP10 and MP11 MODE1 fields are string
 * selections, each paired with a List<string> of choices. The WRITE1 fields of MP0 through MP11
 * and the READ1 fields of MP0 through MP10 are bool flags. Every setter compares the new value
 * with its backing field, stores it, then calls RaisePropertyChanged with the property's name, so
 * an unchanged value raises nothing. Each bool setter also assigns a display string to its _String
 * partner, so bindings to either one follow a change of the bool. That link runs one way only:
 * writing a _String property never alters its bool.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using static ksrPhdWvwPcsUvpH96.h9YsiKJFb2idrbVPPA;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Choices for the MP10 DEBOUNCE_VALUE1 field. The setter replaces the whole list and
        /// raises one notification.
        /// </summary>
        public List<string> MP10_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP10_MODE1_reg_DEBOUNCE_VALUE1_List;
            }
            set
            {
                // List<string> does not overload !=, so this compares references. Assigning the
                // same list object again is ignored. A new list with identical items still raises
                // a notification. Add or Remove on the current list raises nothing, so assign a
                // new list when bindings must refresh.
                if (this._MP10_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    this._MP10_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    // nameof keeps the notified name in step with the property if it is renamed. A
                    // mistyped literal here would send the change to a property that does not
                    // exist.
                    this.RaisePropertyChanged(nameof(MP10_MODE1_reg_DEBOUNCE_VALUE1_List));
                }
            }
        }

        /// <summary>
        /// Selected text for the MP10 MP_MODE1 field. The setter does not check that the value
        /// appears in MP10_MODE1_reg_MP_MODE1_List, so any string, including null, is stored.
        /// </summary>
        public string MP10_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP10_MODE1_reg_MP_MODE1;
            }
            set
            {
                // string != compares contents, so assigning an equal string held in a different
                // instance raises no notification. Null to null is also ignored, while null to an
                // empty string counts as a change.
                if (this._MP10_MODE1_reg_MP_MODE1 != value)
                {
                    this._MP10_MODE1_reg_MP_MODE1 = value;
                    this.RaisePropertyChanged(nameof(MP10_MODE1_reg_MP_MODE1));
                }
            }
        }

        /// <summary>
        /// The list and its selection are independent properties. Replacing this list neither
        /// clears nor rechecks MP10_MODE1_reg_MP_MODE1.
        /// </summary>
        public List<string> MP10_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP10_MODE1_reg_MP_MODE1_List;
            }
            set
            {
                // The same reference rule applies as for the debounce list: only the identical
                // object is skipped.
                if (this._MP10_MODE1_reg_MP_MODE1_List != value)
                {
                    this._MP10_MODE1_reg_MP_MODE1_List = value;
                    this.RaisePropertyChanged(nameof(MP10_MODE1_reg_MP_MODE1_List));
                }
            }
        }

        /// <summary>
        /// Selection for MP10's MP_ENABLE1 field. It holds text, unlike the WRITE1 and READ1 flags
        /// further down, which are bools.
        /// </summary>
        public string MP10_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP10_MODE1_reg_MP_ENABLE1;
            }
            set
            {
                if (this._MP10_MODE1_reg_MP_ENABLE1 != value)
                {
                    // The field is stored before the notification, so anything that reads the
                    // property while RaisePropertyChanged runs gets the new value, not the old
                    // one.
                    this._MP10_MODE1_reg_MP_ENABLE1 = value;
                    this.RaisePropertyChanged(nameof(MP10_MODE1_reg_MP_ENABLE1));
                }
            }
        }

        /// <summary>
        /// Choices for MP10_MODE1_reg_MP_ENABLE1, with the same replace-to-notify rule as the other
        /// lists.
        /// </summary>
        public List<string> MP10_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP10_MODE1_reg_MP_ENABLE1_List;
            }
            set
            {
                if (this._MP10_MODE1_reg_MP_ENABLE1_List != value)
                {
                    this._MP10_MODE1_reg_MP_ENABLE1_List = value;
                    this.RaisePropertyChanged(nameof(MP10_MODE1_reg_MP_ENABLE1_List));
                }
            }
        }

        /// <summary>
        /// MP11's MODE1 group starts here: SS_SELECT1, DEBOUNCE_VALUE1, MP_MODE1 and MP_ENABLE1.
        /// Each is a string selection plus a List&lt;string&gt; of choices, with the same compare,
        /// store, notify setter.
        /// </summary>
        public string MP11_MODE1_reg_SS_SELECT1
        {
            get
            {
                return _MP11_MODE1_reg_SS_SELECT1;
            }
            set
            {
                // Worked case: changing "a" to "b" stores "b" and raises one notification named
                // MP11_MODE1_reg_SS_SELECT1. Assigning "b" again stops at this check.
                if (this._MP11_MODE1_reg_SS_SELECT1 != value)
                {
                    this._MP11_MODE1_reg_SS_SELECT1 = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_SS_SELECT1));
                }
            }
        }

        /// <summary>
        /// Choices for MP11_MODE1_reg_SS_SELECT1. Nothing ties the selection to an entry of this
        /// list.
        /// </summary>
        public List<string> MP11_MODE1_reg_SS_SELECT1_List
        {
            get
            {
                return _MP11_MODE1_reg_SS_SELECT1_List;
            }
            set
            {
                // Two distinct lists with equal contents count as different here, so each such
                // assignment notifies.
                if (this._MP11_MODE1_reg_SS_SELECT1_List != value)
                {
                    this._MP11_MODE1_reg_SS_SELECT1_List = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_SS_SELECT1_List));
                }
            }
        }

        /// <summary>
        /// MP11's debounce selection, stored as text exactly as given, with no parsing or range
        /// check.
        /// </summary>
        public string MP11_MODE1_reg_DEBOUNCE_VALUE1
        {
            get
            {
                return _MP11_MODE1_reg_DEBOUNCE_VALUE1;
            }
            set
            {
                // A notification follows only when the text actually differs from what is stored.
                if (this._MP11_MODE1_reg_DEBOUNCE_VALUE1 != value)
                {
                    this._MP11_MODE1_reg_DEBOUNCE_VALUE1 = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_DEBOUNCE_VALUE1));
                }
            }
        }

        /// <summary>
        /// Choices for MP11_MODE1_reg_DEBOUNCE_VALUE1.
        /// </summary>
        public List<string> MP11_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get
            {
                return _MP11_MODE1_reg_DEBOUNCE_VALUE1_List;
            }
            set
            {
                // Assigning null is accepted and notifies if a list was stored before, so bindings
                // must cope with a null list.
                if (this._MP11_MODE1_reg_DEBOUNCE_VALUE1_List != value)
                {
                    this._MP11_MODE1_reg_DEBOUNCE_VALUE1_List = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_DEBOUNCE_VALUE1_List));
                }
            }
        }

        /// <summary>
        /// MP11's MP_MODE1 selection, matching MP10's but with its own backing field.
        /// </summary>
        public string MP11_MODE1_reg_MP_MODE1
        {
            get
            {
                return _MP11_MODE1_reg_MP_MODE1;
            }
            set
            {
                if (this._MP11_MODE1_reg_MP_MODE1 != value)
                {
                    // Store first, then notify, in every setter here. Reversing the two would let
                    // handlers read the stale value.
                    this._MP11_MODE1_reg_MP_MODE1 = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_MP_MODE1));
                }
            }
        }

        /// <summary>
        /// Choices for MP11_MODE1_reg_MP_MODE1. In-place edits to this list stay invisible to
        /// bindings.
        /// </summary>
        public List<string> MP11_MODE1_reg_MP_MODE1_List
        {
            get
            {
                return _MP11_MODE1_reg_MP_MODE1_List;
            }
            set
            {
                if (this._MP11_MODE1_reg_MP_MODE1_List != value)
                {
                    // Only this property's name is raised. The matching selection gets no
                    // notification when its list is replaced.
                    this._MP11_MODE1_reg_MP_MODE1_List = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_MP_MODE1_List));
                }
            }
        }

        /// <summary>
        /// MP11's MP_ENABLE1 selection, the last of the string-and-list pairs in this part of the
        /// class.
        /// </summary>
        public string MP11_MODE1_reg_MP_ENABLE1
        {
            get
            {
                return _MP11_MODE1_reg_MP_ENABLE1;
            }
            set
            {
                if (this._MP11_MODE1_reg_MP_ENABLE1 != value)
                {
                    // The new text replaces the old one unconditionally once the inequality check
                    // passes. No normalising, such as trimming or case folding, is applied.
                    this._MP11_MODE1_reg_MP_ENABLE1 = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_MP_ENABLE1));
                }
            }
        }

        /// <summary>
        /// Choices for MP11_MODE1_reg_MP_ENABLE1.
        /// </summary>
        public List<string> MP11_MODE1_reg_MP_ENABLE1_List
        {
            get
            {
                return _MP11_MODE1_reg_MP_ENABLE1_List;
            }
            set
            {
                // Reference check again: re-assigning the list already held is a no-op.
                if (this._MP11_MODE1_reg_MP_ENABLE1_List != value)
                {
                    this._MP11_MODE1_reg_MP_ENABLE1_List = value;
                    this.RaisePropertyChanged(nameof(MP11_MODE1_reg_MP_ENABLE1_List));
                }
            }
        }

        /// <summary>
        /// The first of twelve WRITE1 flags, MP0 through MP11. Each pairs a bool backing field with
        /// a _String property holding the text shown for its state.
        /// </summary>
        public bool MP0_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP0_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                // Setting true while already true skips the notification and also skips the string
                // refresh below. The _String partner is recomputed only when the bool actually
                // changes.
                if (this._MP0_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP0_WRITE1_reg_MP_REG_WRITE1 = value;
                    // The bool's own notification is raised before the string is updated. Anything
                    // RaisePropertyChanged runs before it returns still sees the previous _String
                    // text.
                    this.RaisePropertyChanged(nameof(MP0_WRITE1_reg_MP_REG_WRITE1));
                    // Worked case: flipping false to true assigns J8t8bNyjk4I(126098), and
                    // flipping back assigns J8t8bNyjk4I(28960). The text goes through the public
                    // setter, not the field, so that setter's check decides whether a second
                    // notification follows.
                    this.MP0_WRITE1_reg_MP_REG_WRITE1_String = this._MP0_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Its setter is public, so code or a binding can write this text directly. That raises its
        /// own notification but leaves MP0_WRITE1_reg_MP_REG_WRITE1 unchanged, so the two can
        /// disagree until the bool next changes.
        /// </summary>
        public string MP0_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP0_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // If the text computed by the bool setter equals what is already stored, this
                // check suppresses a duplicate notification for the _String name.
                if (this._MP0_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP0_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP0_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP1's WRITE1 flag, built exactly like MP0's apart from its backing fields and notified
        /// names.
        /// </summary>
        public bool MP1_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP1_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP1_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    // The bool field must be written before the ternary below runs, because the
                    // ternary reads the field rather than value.
                    this._MP1_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP1_WRITE1_reg_MP_REG_WRITE1));
                    // The ternary reads the field, so if a handler of the bool notification flips
                    // the flag again, this line uses the latest stored value. The string then
                    // matches the final state, not the one this call began with.
                    this.MP1_WRITE1_reg_MP_REG_WRITE1_String = this._MP1_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Display text for MP1's WRITE1 flag, normally written only by the bool setter above.
        /// </summary>
        public string MP1_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP1_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                // Equal text is ignored here, as in every string setter in the file.
                if (this._MP1_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP1_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP1_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP2's WRITE1 flag. When copying a block like this for another flag, rename all four
        /// places: the bool field, the nameof, the _String property assigned and its field. Missing
        /// one sends notifications or text to the wrong flag.
        /// </summary>
        public bool MP2_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP2_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP2_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP2_WRITE1_reg_MP_REG_WRITE1 = value;
                    // This notification fires even if the string update that follows raises none.
                    this.RaisePropertyChanged(nameof(MP2_WRITE1_reg_MP_REG_WRITE1));
                    // The same two J8t8bNyjk4I arguments are used by every WRITE1 flag, so all
                    // twelve show the same pair of texts.
                    this.MP2_WRITE1_reg_MP_REG_WRITE1_String = this._MP2_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Bindings that only display MP2's state can use this text instead of converting the bool
        /// themselves.
        /// </summary>
        public string MP2_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP2_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP2_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP2_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP2_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP3's WRITE1 flag.
        /// </summary>
        public bool MP3_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP3_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP3_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    // The new state is stored before anything else is done with it.
                    this._MP3_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP3_WRITE1_reg_MP_REG_WRITE1));
                    this.MP3_WRITE1_reg_MP_REG_WRITE1_String = this._MP3_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP3_WRITE1_reg_MP_REG_WRITE1.
        /// </summary>
        public string MP3_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP3_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP3_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP3_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP3_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP4's WRITE1 flag.
        /// </summary>
        public bool MP4_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP4_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP4_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP4_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP4_WRITE1_reg_MP_REG_WRITE1));
                    // true selects the 126098 argument and false selects 28960.
                    this.MP4_WRITE1_reg_MP_REG_WRITE1_String = this._MP4_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Writing this text directly does not feed back into MP4_WRITE1_reg_MP_REG_WRITE1.
        /// </summary>
        public string MP4_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP4_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP4_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP4_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP4_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP5's WRITE1 flag.
        /// </summary>
        public bool MP5_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP5_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP5_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    // The change is stored first, so a handler reading the bool during the
                    // notification sees the new state.
                    this._MP5_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP5_WRITE1_reg_MP_REG_WRITE1));
                    this.MP5_WRITE1_reg_MP_REG_WRITE1_String = this._MP5_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP5_WRITE1_reg_MP_REG_WRITE1.
        /// </summary>
        public string MP5_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP5_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP5_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP5_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP5_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP6's WRITE1 flag.
        /// </summary>
        public bool MP6_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP6_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP6_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP6_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP6_WRITE1_reg_MP_REG_WRITE1));
                    // The update goes through the property, so bindings to
                    // MP6_WRITE1_reg_MP_REG_WRITE1_String are notified too when the text changes.
                    this.MP6_WRITE1_reg_MP_REG_WRITE1_String = this._MP6_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP6's flag.
        /// </summary>
        public string MP6_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP6_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP6_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP6_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP6_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP7's WRITE1 flag.
        /// </summary>
        public bool MP7_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP7_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP7_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP7_WRITE1_reg_MP_REG_WRITE1 = value;
                    // A single toggle raises up to two notifications: first for the bool, then for
                    // its _String partner.
                    this.RaisePropertyChanged(nameof(MP7_WRITE1_reg_MP_REG_WRITE1));
                    this.MP7_WRITE1_reg_MP_REG_WRITE1_String = this._MP7_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP7's flag.
        /// </summary>
        public string MP7_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP7_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP7_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP7_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP7_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP8's WRITE1 flag.
        /// </summary>
        public bool MP8_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP8_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP8_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP8_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP8_WRITE1_reg_MP_REG_WRITE1));
                    // This line is skipped whenever the bool was already at the assigned value.
                    this.MP8_WRITE1_reg_MP_REG_WRITE1_String = this._MP8_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP8's flag.
        /// </summary>
        public string MP8_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP8_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP8_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP8_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP8_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP9's WRITE1 flag.
        /// </summary>
        public bool MP9_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP9_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP9_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP9_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP9_WRITE1_reg_MP_REG_WRITE1));
                    // The choice between the two texts depends only on the stored bool, with no
                    // other state involved.
                    this.MP9_WRITE1_reg_MP_REG_WRITE1_String = this._MP9_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP9's flag.
        /// </summary>
        public string MP9_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP9_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP9_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP9_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP9_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP10's WRITE1 flag. Its name starts with MP10_WRITE1, unlike the MP10_MODE1 selections
        /// earlier.
        /// </summary>
        public bool MP10_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP10_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP10_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP10_WRITE1_reg_MP_REG_WRITE1 = value;
                    // The notified name is MP10_WRITE1_reg_MP_REG_WRITE1, distinct from the MODE1
                    // names for the same MP10 prefix.
                    this.RaisePropertyChanged(nameof(MP10_WRITE1_reg_MP_REG_WRITE1));
                    this.MP10_WRITE1_reg_MP_REG_WRITE1_String = this._MP10_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP10's WRITE1 flag.
        /// </summary>
        public string MP10_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP10_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP10_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP10_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP10_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// MP11's WRITE1 flag, the last of the twelve.
        /// </summary>
        public bool MP11_WRITE1_reg_MP_REG_WRITE1
        {
            get
            {
                return _MP11_WRITE1_reg_MP_REG_WRITE1;
            }
            set
            {
                if (this._MP11_WRITE1_reg_MP_REG_WRITE1 != value)
                {
                    this._MP11_WRITE1_reg_MP_REG_WRITE1 = value;
                    this.RaisePropertyChanged(nameof(MP11_WRITE1_reg_MP_REG_WRITE1));
                    // Same two arguments as the other WRITE1 flags, with true mapping to 126098.
                    this.MP11_WRITE1_reg_MP_REG_WRITE1_String = this._MP11_WRITE1_reg_MP_REG_WRITE1 ? J8t8bNyjk4I(126098) : J8t8bNyjk4I(28960);
                }
            }
        }

        /// <summary>
        /// Text partner of MP11's WRITE1 flag.
        /// </summary>
        public string MP11_WRITE1_reg_MP_REG_WRITE1_String
        {
            get
            {
                return _MP11_WRITE1_reg_MP_REG_WRITE1_String;
            }
            set
            {
                if (this._MP11_WRITE1_reg_MP_REG_WRITE1_String != value)
                {
                    this._MP11_WRITE1_reg_MP_REG_WRITE1_String = value;
                    this.RaisePropertyChanged(nameof(MP11_WRITE1_reg_MP_REG_WRITE1_String));
                }
            }
        }

        /// <summary>
        /// The first of eleven READ1 flags, MP0 through MP10. They follow the WRITE1 pattern but
        /// use a different pair of J8t8bNyjk4I arguments.
        /// </summary>
        public bool MP0_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP0_READ1_reg_MP_REG_READ1;
            }
            set
            {
                // A repeated assignment of the same bool leaves both the flag and its text
                // untouched.
                if (this._MP0_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP0_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP0_READ1_reg_MP_REG_READ1));
                    // Worked case: false to true assigns J8t8bNyjk4I(127122), and true to false
                    // assigns J8t8bNyjk4I(28998). These differ from the WRITE1 arguments, so READ1
                    // and WRITE1 flags in the same state can show different texts.
                    this.MP0_READ1_reg_MP_REG_READ1_String = this._MP0_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Its setter is public, so the text can be set apart from MP0_READ1_reg_MP_REG_READ1
        /// without changing the bool.
        /// </summary>
        public string MP0_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP0_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                // Skips notification when the computed text is unchanged.
                if (this._MP0_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP0_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP0_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP1's READ1 flag.
        /// </summary>
        public bool MP1_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP1_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP1_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP1_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP1_READ1_reg_MP_REG_READ1));
                    // The bool is notified first, then its text.
                    this.MP1_READ1_reg_MP_REG_READ1_String = this._MP1_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP1's READ1 flag.
        /// </summary>
        public string MP1_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP1_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP1_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP1_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP1_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP2's READ1 flag.
        /// </summary>
        public bool MP2_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP2_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP2_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP2_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP2_READ1_reg_MP_REG_READ1));
                    // The ternary reads the field just stored, so re-entrant changes made during
                    // the notification are reflected.
                    this.MP2_READ1_reg_MP_REG_READ1_String = this._MP2_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP2's READ1 flag.
        /// </summary>
        public string MP2_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP2_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP2_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP2_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP2_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP3's READ1 flag.
        /// </summary>
        public bool MP3_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP3_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP3_READ1_reg_MP_REG_READ1 != value)
                {
                    // The new state is stored before any notification is raised.
                    this._MP3_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP3_READ1_reg_MP_REG_READ1));
                    this.MP3_READ1_reg_MP_REG_READ1_String = this._MP3_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP3's READ1 flag.
        /// </summary>
        public string MP3_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP3_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP3_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP3_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP3_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP4's READ1 flag.
        /// </summary>
        public bool MP4_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP4_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP4_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP4_READ1_reg_MP_REG_READ1 = value;
                    // The READ1 arguments are 127122 for true and 28998 for false.
                    this.RaisePropertyChanged(nameof(MP4_READ1_reg_MP_REG_READ1));
                    this.MP4_READ1_reg_MP_REG_READ1_String = this._MP4_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP4's READ1 flag.
        /// </summary>
        public string MP4_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP4_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP4_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP4_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP4_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP5's READ1 flag.
        /// </summary>
        public bool MP5_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP5_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP5_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP5_READ1_reg_MP_REG_READ1 = value;
                    // Notifies under this property's own name. The text partner is notified
                    // separately by its setter.
                    this.RaisePropertyChanged(nameof(MP5_READ1_reg_MP_REG_READ1));
                    this.MP5_READ1_reg_MP_REG_READ1_String = this._MP5_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP5's READ1 flag.
        /// </summary>
        public string MP5_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP5_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP5_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP5_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP5_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP6's READ1 flag.
        /// </summary>
        public bool MP6_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP6_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP6_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP6_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP6_READ1_reg_MP_REG_READ1));
                    // Assigned through the property, so the text's own equality check applies.
                    this.MP6_READ1_reg_MP_REG_READ1_String = this._MP6_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP6's READ1 flag.
        /// </summary>
        public string MP6_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP6_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP6_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP6_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP6_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP7's READ1 flag.
        /// </summary>
        public bool MP7_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP7_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP7_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP7_READ1_reg_MP_REG_READ1 = value;
                    // Handlers running inside this call still see the old text, which is replaced
                    // on the next line.
                    this.RaisePropertyChanged(nameof(MP7_READ1_reg_MP_REG_READ1));
                    this.MP7_READ1_reg_MP_REG_READ1_String = this._MP7_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP7's READ1 flag.
        /// </summary>
        public string MP7_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP7_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP7_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP7_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP7_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP8's READ1 flag.
        /// </summary>
        public bool MP8_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP8_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP8_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP8_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP8_READ1_reg_MP_REG_READ1));
                    // When this line is reached, the field already holds the new state.
                    this.MP8_READ1_reg_MP_REG_READ1_String = this._MP8_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP8's READ1 flag.
        /// </summary>
        public string MP8_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP8_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP8_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP8_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP8_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP9's READ1 flag.
        /// </summary>
        public bool MP9_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP9_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP9_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP9_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP9_READ1_reg_MP_REG_READ1));
                    // Same mapping as the other READ1 flags.
                    this.MP9_READ1_reg_MP_REG_READ1_String = this._MP9_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP9's READ1 flag.
        /// </summary>
        public string MP9_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP9_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP9_READ1_reg_MP_REG_READ1_String != value)
                {
                    this._MP9_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP9_READ1_reg_MP_REG_READ1_String));
                }
            }
        }

        /// <summary>
        /// MP10's READ1 flag, the last of the READ1 group.
        /// </summary>
        public bool MP10_READ1_reg_MP_REG_READ1
        {
            get
            {
                return _MP10_READ1_reg_MP_REG_READ1;
            }
            set
            {
                if (this._MP10_READ1_reg_MP_REG_READ1 != value)
                {
                    this._MP10_READ1_reg_MP_REG_READ1 = value;
                    this.RaisePropertyChanged(nameof(MP10_READ1_reg_MP_REG_READ1));
                    // Flipping this flag assigns J8t8bNyjk4I(127122) when true and
                    // J8t8bNyjk4I(28998) when false.
                    this.MP10_READ1_reg_MP_REG_READ1_String = this._MP10_READ1_reg_MP_REG_READ1 ? J8t8bNyjk4I(127122) : J8t8bNyjk4I(28998);
                }
            }
        }

        /// <summary>
        /// Text partner of MP10's READ1 flag. It is written directly only if a caller bypasses the
        /// bool.
        /// </summary>
        public string MP10_READ1_reg_MP_REG_READ1_String
        {
            get
            {
                return _MP10_READ1_reg_MP_REG_READ1_String;
            }
            set
            {
                if (this._MP10_READ1_reg_MP_REG_READ1_String != value)
                {
                    // Stored before the notification, like every setter in the file, so handlers
                    // read the new text.
                    this._MP10_READ1_reg_MP_REG_READ1_String = value;
                    this.RaisePropertyChanged(nameof(MP10_READ1_reg_MP_REG_READ1_String));
                }
            }
        }
    }
}
