/*
 * Holds the FTDM_OUT50 to FTDM_OUT57 register fields as change-notifying properties on a partial
 * view model. Most fields come as a pair: a string property holding the current value and a
 * List<string> property with the same name plus _List, each backed by an underscored field. Every
 * setter compares the incoming value with its backing field, stores it only when it differs, and
 * then calls OnPropertyChanged with the property's own name, so listeners get one notification per
 * real change. The members of a pair are not linked: writing one never updates, checks or notifies
 * for the other.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        #region FTDM_OUT50_reg_SERIAL_OUT_SEL
        /// <summary>
        /// The setter compares references, not contents. Replacing the list with a new instance
        /// raises a notification even when the items are identical. Calling Add or Remove on the
        /// instance already stored raises nothing.
        /// </summary>
        public List<string> FTDM_OUT50_reg_SERIAL_OUT_SEL_List
        {
            // Returns the stored reference itself, so a caller that mutates the returned list
            // changes this view model's state without any PropertyChanged event.
            get => _FTDM_OUT50_reg_SERIAL_OUT_SEL_List;
            set
            {
                // List<string> does not overload !=, so this is reference inequality. A null value
                // replacing a non-null list passes the check and notifies; null assigned over null
                // is skipped.
                if (_FTDM_OUT50_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT50_reg_SERIAL_OUT_SEL_List = value;
                    // The literal must match the property name exactly. A listener that filters on
                    // PropertyName, such as a data binding, would ignore the event if the two
                    // diverged, for example after renaming only the property.
                    OnPropertyChanged("FTDM_OUT50_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT50_reg_CHANNEL_OUT_POS
        /// <summary>
        /// String != compares by value and ordinally. Setting "1" when the field already holds "1"
        /// does nothing, while "1" over "01", or "A" over "a", counts as a change and notifies.
        /// </summary>
        public string FTDM_OUT50_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT50_reg_CHANNEL_OUT_POS;
            set
            {
                // Skipping equal values means re-assigning the current value raises no event, so
                // change handlers run once per actual change rather than once per assignment.
                if (_FTDM_OUT50_reg_CHANNEL_OUT_POS != value)
                {
                    // The field is updated before the notification so any handler that reads
                    // FTDM_OUT50_reg_CHANNEL_OUT_POS during the event already sees the new value.
                    // Swapping these two lines would hand listeners the old value.
                    _FTDM_OUT50_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT50_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// This list is independent of the string property above. Assigning a new list leaves
        /// FTDM_OUT50_reg_CHANNEL_OUT_POS as it was, and that setter never checks whether its value
        /// appears in this list.
        /// </summary>
        public List<string> FTDM_OUT50_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT50_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT50_reg_CHANNEL_OUT_POS_List != value)
                {
                    // Stores the caller's instance, not a copy, so later edits the caller makes to
                    // that list show through this property with no notification.
                    _FTDM_OUT50_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT50_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT50_reg_BYTE_OUT_POS
        /// <summary>
        /// Uses the same compare, store, notify sequence as the others. Any string is accepted,
        /// including null and empty, with no check on format or range.
        /// </summary>
        public string FTDM_OUT50_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT50_reg_BYTE_OUT_POS;
            set
            {
                // Trace: the field holds "0" and value is "2". "0" != "2" is true, so the field
                // becomes "2" and one event names FTDM_OUT50_reg_BYTE_OUT_POS. A second assignment
                // of "2" stops at this check.
                if (_FTDM_OUT50_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT50_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT50_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Same reference-based list property as the others. Its change event names the _List
        /// property only, so a listener watching FTDM_OUT50_reg_BYTE_OUT_POS is not told when the
        /// list is replaced.
        /// </summary>
        public List<string> FTDM_OUT50_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT50_reg_BYTE_OUT_POS_List;
            set
            {
                // Trace: the field holds list L. Assigning L again compares equal by reference and
                // is skipped. Assigning new List<string>(L) is a different reference, so it is
                // stored and notified even though the contents match.
                if (_FTDM_OUT50_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT50_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT50_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT51_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT51 group starts here and has the same shape for each of its five fields: a
        /// string value plus a _List property. Each setter writes only its own backing field.
        /// </summary>
        public string FTDM_OUT51_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT51_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT51_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT51_reg_SLOT_ENABLE_OUT = value;
                    // Reached only on an actual change. Starting from null, assigning "a", "a",
                    // "b" in turn gives two events: one for "a" and one for "b", with the repeated
                    // "a" skipped.
                    OnPropertyChanged("FTDM_OUT51_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        /// <summary>
        /// A null list is accepted and stored like any other reference. The getter then returns
        /// null, so consumers reading this property must allow for that.
        /// </summary>
        public List<string> FTDM_OUT51_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT51_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT51_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT51_reg_SLOT_ENABLE_OUT_List = value;
                    // Notifies under the _List name. A listener that compares PropertyName against
                    // FTDM_OUT51_reg_SLOT_ENABLE_OUT will not match this event.
                    OnPropertyChanged("FTDM_OUT51_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT51_reg_REVERSE_OUT_BYTE
        /// <summary>
        /// Works like the other string setters. Whether the stored text is meaningful for this
        /// field is not checked here, so any later step that interprets it has to handle unexpected
        /// text.
        /// </summary>
        public string FTDM_OUT51_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT51_reg_REVERSE_OUT_BYTE;
            set
            {
                // Comparing before assigning also avoids a write when nothing changed, so an equal
                // string never replaces the stored reference.
                if (_FTDM_OUT51_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT51_reg_REVERSE_OUT_BYTE = value;
                    // The literal carries the group number. When this block is copied to make
                    // another field, the number here has to be changed together with the two field
                    // references above; otherwise the event names the wrong property.
                    OnPropertyChanged("FTDM_OUT51_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        /// <summary>
        /// The _List property of a pair has its own backing field and its own notification, so
        /// replacing the list and changing the selected string are two separate events, in whatever
        /// order callers perform them.
        /// </summary>
        public List<string> FTDM_OUT51_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT51_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT51_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT51_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT51_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT51_reg_SERIAL_OUT_SEL
        /// <summary>
        /// Same pattern as FTDM_OUT51_reg_CHANNEL_OUT_POS below. Assigning "" over null counts as a
        /// change, because an empty string and null are unequal under string !=.
        /// </summary>
        public string FTDM_OUT51_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT51_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT51_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT51_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT51_reg_SERIAL_OUT_SEL");
                }
            }
        }

        /// <summary>
        /// To keep the list and the string consistent, a caller must set both. Neither setter reads
        /// the other's field, so no ordering between them is enforced here.
        /// </summary>
        public List<string> FTDM_OUT51_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT51_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT51_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT51_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT51_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT51_reg_CHANNEL_OUT_POS
        /// <summary>
        /// Listeners see only the property name, not the old or new value. A handler that needs the
        /// new value reads it back through this getter, which the assign-then-notify order makes
        /// current.
        /// </summary>
        public string FTDM_OUT51_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT51_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT51_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT51_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT51_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Trace: the caller keeps list X, assigns it here, then calls X.Add("n"). The assignment
        /// notifies once; the Add changes what the getter returns but raises nothing, because the
        /// setter is never invoked.
        /// </summary>
        public List<string> FTDM_OUT51_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT51_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT51_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT51_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT51_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT51_reg_BYTE_OUT_POS
        /// <summary>
        /// Uses the same compare-store-notify steps as its sibling in FTDM_OUT50; the two share
        /// nothing except the OnPropertyChanged call.
        /// </summary>
        public string FTDM_OUT51_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT51_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT51_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT51_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT51_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// Every list setter in this file follows this shape: reference check, store, then one
        /// event.
        /// </summary>
        public List<string> FTDM_OUT51_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT51_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT51_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT51_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT51_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT52_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT52 group has the same five fields and the same rules as FTDM_OUT51, with its
        /// own backing fields, so changes in one group never raise events for another.
        /// </summary>
        public string FTDM_OUT52_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT52_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT52_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT52_reg_SLOT_ENABLE_OUT = value;
                    // Fires once per distinct value. Toggling between "0" and "1" three times from
                    // "0" gives three events, and the field ends on "1".
                    OnPropertyChanged("FTDM_OUT52_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT52_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT52_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT52_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT52_reg_SLOT_ENABLE_OUT_List = value;
                    // A mismatched literal copied from another group would still compile, because
                    // the argument is a plain string; only listeners would notice the wrong name.
                    OnPropertyChanged("FTDM_OUT52_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT52_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT52_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT52_reg_REVERSE_OUT_BYTE;
            set
            {
                if (_FTDM_OUT52_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT52_reg_REVERSE_OUT_BYTE = value;
                    // When the value differs, the store happens before the event, so a handler
                    // that reassigns this same property from inside the event re-enters the setter
                    // and sees the already-updated field.
                    OnPropertyChanged("FTDM_OUT52_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT52_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT52_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT52_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT52_reg_REVERSE_OUT_BYTE_List = value;
                    // Assigning a fresh list that has the same contents still notifies, so a
                    // listener that rebuilds its view on this event may redo that work even though
                    // nothing visible changed.
                    OnPropertyChanged("FTDM_OUT52_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT52_reg_SERIAL_OUT_SEL
        public string FTDM_OUT52_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT52_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT52_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT52_reg_SERIAL_OUT_SEL = value;
                    // Case matters: "Off" over "off" is treated as a new value and notifies,
                    // because string != uses ordinal comparison.
                    OnPropertyChanged("FTDM_OUT52_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT52_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT52_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT52_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT52_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT52_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT52_reg_CHANNEL_OUT_POS
        /// <summary>
        /// No trimming or normalising is applied, so " 3" and "3" are stored and reported as
        /// different values.
        /// </summary>
        public string FTDM_OUT52_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT52_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT52_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT52_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT52_reg_CHANNEL_OUT_POS");
                }
            }
        }

        /// <summary>
        /// The list's contents, order and duplicates are whatever the caller supplied; the setter
        /// neither sorts nor deduplicates.
        /// </summary>
        public List<string> FTDM_OUT52_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT52_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT52_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT52_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT52_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT52_reg_BYTE_OUT_POS
        public string FTDM_OUT52_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT52_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT52_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT52_reg_BYTE_OUT_POS = value;
                    // Skipped entirely for an equal value, so neither the field nor the listeners
                    // are touched when a refresh writes back what was already there.
                    OnPropertyChanged("FTDM_OUT52_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT52_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT52_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT52_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT52_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT52_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT53_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT53 group begins; its ten properties repeat the FTDM_OUT52 pattern exactly,
        /// one backing field each.
        /// </summary>
        public string FTDM_OUT53_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT53_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT53_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT53_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT53_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT53_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT53_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT53_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT53_reg_SLOT_ENABLE_OUT_List = value;
                    // Raised only after the new reference is stored, so a handler reading this
                    // property during the event gets the new list.
                    OnPropertyChanged("FTDM_OUT53_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT53_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT53_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT53_reg_REVERSE_OUT_BYTE;
            set
            {
                if (_FTDM_OUT53_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT53_reg_REVERSE_OUT_BYTE = value;
                    // Trace: the field holds null and value is null. null != null is false for
                    // strings, so nothing is stored and no event is raised.
                    OnPropertyChanged("FTDM_OUT53_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT53_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT53_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT53_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT53_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT53_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT53_reg_SERIAL_OUT_SEL
        public string FTDM_OUT53_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT53_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT53_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT53_reg_SERIAL_OUT_SEL = value;
                    // Each property raises events only under its own name; no setter here notifies
                    // for a related or aggregate property.
                    OnPropertyChanged("FTDM_OUT53_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT53_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT53_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT53_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT53_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT53_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT53_reg_CHANNEL_OUT_POS
        public string FTDM_OUT53_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT53_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT53_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT53_reg_CHANNEL_OUT_POS = value;
                    // If this literal held a name no listener watches for, the event would still
                    // fire but be ignored, leaving bound views showing stale text.
                    OnPropertyChanged("FTDM_OUT53_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT53_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT53_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT53_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT53_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT53_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT53_reg_BYTE_OUT_POS
        public string FTDM_OUT53_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT53_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT53_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT53_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT53_reg_BYTE_OUT_POS");
                }
            }
        }

        /// <summary>
        /// As with the other lists, in-place edits to the returned instance need a reassignment of
        /// a different instance to be announced; reassigning the same instance is skipped.
        /// </summary>
        public List<string> FTDM_OUT53_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT53_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT53_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT53_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT53_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT54_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT54 group begins, again with five fields, each a string plus a _List
        /// property.
        /// </summary>
        public string FTDM_OUT54_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT54_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT54_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT54_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT54_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT54_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT54_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT54_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT54_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT54_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT54_reg_REVERSE_OUT_BYTE;
            set
            {
                // A value equal to the stored one ends the setter here with no side effect at all.
                if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT54_reg_REVERSE_OUT_BYTE = value;
                    OnPropertyChanged("FTDM_OUT54_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT54_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT54_reg_REVERSE_OUT_BYTE_List != value)
                {
                    // Stores the reference the caller passed; the caller and this view model then
                    // share that list until one of them assigns a different instance.
                    _FTDM_OUT54_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT54_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT54_reg_SERIAL_OUT_SEL
        public string FTDM_OUT54_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT54_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT54_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT54_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT54_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT54_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT54_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT54_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT54_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT54_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT54_reg_CHANNEL_OUT_POS
        /// <summary>
        /// Trace: the field holds "4" and value is "5". The check passes, the field becomes "5",
        /// and one event names FTDM_OUT54_reg_CHANNEL_OUT_POS; the paired _List property raises
        /// nothing.
        /// </summary>
        public string FTDM_OUT54_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT54_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT54_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT54_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT54_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT54_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT54_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT54_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT54_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT54_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT54_reg_BYTE_OUT_POS
        public string FTDM_OUT54_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT54_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT54_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT54_reg_BYTE_OUT_POS = value;
                    // Per field, the string name and the _List name are the only two PropertyName
                    // values this file can raise.
                    OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT54_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT54_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT54_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT54_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT54_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT55_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT55 group begins with the same layout; its setters touch only FTDM_OUT55
        /// fields.
        /// </summary>
        public string FTDM_OUT55_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT55_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT55_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT55_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT55_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT55_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT55_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT55_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT55_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT55_reg_REVERSE_OUT_BYTE;
            set
            {
                if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT55_reg_REVERSE_OUT_BYTE = value;
                    // Because the field is written first, an exception thrown by a handler during
                    // this call would still leave the new value stored.
                    OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT55_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT55_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT55_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT55_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT55_reg_SERIAL_OUT_SEL
        public string FTDM_OUT55_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT55_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT55_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT55_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT55_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT55_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT55_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT55_reg_SERIAL_OUT_SEL_List = value;
                    // List replacement notifies under this _List name alone, so a listener that
                    // needs both the list and the selected value must watch both names.
                    OnPropertyChanged("FTDM_OUT55_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT55_reg_CHANNEL_OUT_POS
        public string FTDM_OUT55_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT55_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT55_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT55_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT55_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT55_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT55_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT55_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT55_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT55_reg_BYTE_OUT_POS
        /// <summary>
        /// Any string is accepted, including one absent from FTDM_OUT55_reg_BYTE_OUT_POS_List;
        /// keeping the two consistent is up to the caller.
        /// </summary>
        public string FTDM_OUT55_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT55_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT55_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT55_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT55_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT55_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT55_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT55_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT55_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT56_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT56 group begins; it mirrors FTDM_OUT55 field for field, with separate
        /// backing fields and event names.
        /// </summary>
        public string FTDM_OUT56_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT56_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT56_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT56_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT56_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT56_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT56_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT56_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT56_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT56_reg_REVERSE_OUT_BYTE;
            set
            {
                if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT56_reg_REVERSE_OUT_BYTE = value;
                    // Trace: "1" is assigned twice, then "0". The first "1" notifies if the field
                    // held something else, the second "1" is skipped, and "0" notifies again.
                    OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT56_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT56_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT56_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT56_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT56_reg_SERIAL_OUT_SEL
        public string FTDM_OUT56_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT56_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT56_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT56_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT56_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT56_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT56_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT56_reg_SERIAL_OUT_SEL_List = value;
                    // Null over a non-null list counts as a change here and notifies; after that,
                    // the getter yields null until another list is assigned.
                    OnPropertyChanged("FTDM_OUT56_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT56_reg_CHANNEL_OUT_POS
        public string FTDM_OUT56_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT56_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT56_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT56_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT56_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT56_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT56_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT56_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT56_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT56_reg_BYTE_OUT_POS
        /// <summary>
        /// The same value-based string check applies: equal text, even from a different string
        /// instance, is skipped.
        /// </summary>
        public string FTDM_OUT56_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT56_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT56_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT56_reg_BYTE_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT56_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT56_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT56_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT56_reg_BYTE_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT56_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT57_reg_SLOT_ENABLE_OUT
        /// <summary>
        /// The FTDM_OUT57 group begins; its five fields close the file and follow the same compare,
        /// store and notify order as every group before it.
        /// </summary>
        public string FTDM_OUT57_reg_SLOT_ENABLE_OUT
        {
            get => _FTDM_OUT57_reg_SLOT_ENABLE_OUT;
            set
            {
                if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT57_reg_SLOT_ENABLE_OUT = value;
                    OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT");
                }
            }
        }

        public List<string> FTDM_OUT57_reg_SLOT_ENABLE_OUT_List
        {
            get => _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List;
            set
            {
                if (_FTDM_OUT57_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT57_reg_SLOT_ENABLE_OUT_List = value;
                    OnPropertyChanged("FTDM_OUT57_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT57_reg_REVERSE_OUT_BYTE
        public string FTDM_OUT57_reg_REVERSE_OUT_BYTE
        {
            get => _FTDM_OUT57_reg_REVERSE_OUT_BYTE;
            set
            {
                if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT57_reg_REVERSE_OUT_BYTE = value;
                    // When this block is used as a template for a new field, the field name in the
                    // check, in the assignment and in this literal must all change together.
                    OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE");
                }
            }
        }

        public List<string> FTDM_OUT57_reg_REVERSE_OUT_BYTE_List
        {
            get => _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List;
            set
            {
                if (_FTDM_OUT57_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT57_reg_REVERSE_OUT_BYTE_List = value;
                    OnPropertyChanged("FTDM_OUT57_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT57_reg_SERIAL_OUT_SEL
        public string FTDM_OUT57_reg_SERIAL_OUT_SEL
        {
            get => _FTDM_OUT57_reg_SERIAL_OUT_SEL;
            set
            {
                if (_FTDM_OUT57_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT57_reg_SERIAL_OUT_SEL = value;
                    OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL");
                }
            }
        }

        public List<string> FTDM_OUT57_reg_SERIAL_OUT_SEL_List
        {
            get => _FTDM_OUT57_reg_SERIAL_OUT_SEL_List;
            set
            {
                if (_FTDM_OUT57_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT57_reg_SERIAL_OUT_SEL_List = value;
                    OnPropertyChanged("FTDM_OUT57_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT57_reg_CHANNEL_OUT_POS
        /// <summary>
        /// Ordinal comparison applies here too, so values that differ only in case or whitespace
        /// are stored and announced as new.
        /// </summary>
        public string FTDM_OUT57_reg_CHANNEL_OUT_POS
        {
            get => _FTDM_OUT57_reg_CHANNEL_OUT_POS;
            set
            {
                if (_FTDM_OUT57_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT57_reg_CHANNEL_OUT_POS = value;
                    OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT57_reg_CHANNEL_OUT_POS_List
        {
            get => _FTDM_OUT57_reg_CHANNEL_OUT_POS_List;
            set
            {
                if (_FTDM_OUT57_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT57_reg_CHANNEL_OUT_POS_List = value;
                    OnPropertyChanged("FTDM_OUT57_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        #endregion

        #region FTDM_OUT57_reg_BYTE_OUT_POS
        public string FTDM_OUT57_reg_BYTE_OUT_POS
        {
            get => _FTDM_OUT57_reg_BYTE_OUT_POS;
            set
            {
                if (_FTDM_OUT57_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT57_reg_BYTE_OUT_POS = value;
                    // Called only when the stored value actually changed, after the field already
                    // holds the new string.
                    OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS");
                }
            }
        }

        public List<string> FTDM_OUT57_reg_BYTE_OUT_POS_List
        {
            get => _FTDM_OUT57_reg_BYTE_OUT_POS_List;
            set
            {
                if (_FTDM_OUT57_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT57_reg_BYTE_OUT_POS_List = value;
                    // The last list setter follows the same rule as the rest: one event per new
                    // reference, none for in-place edits.
                    OnPropertyChanged("FTDM_OUT57_reg_BYTE_OUT_POS_List");
                }
            }
        }
        #endregion
    }
}
