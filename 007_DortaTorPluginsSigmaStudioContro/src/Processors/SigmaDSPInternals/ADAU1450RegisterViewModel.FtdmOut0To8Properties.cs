/*
 * Exposes a block of string and List<string> settings as bindable properties on a partial view
 * model that implements INotifyPropertyChanged, each property reading and writing its own
 * underscore-prefixed backing field. Every setter follows one path: compare the incoming value
 * with the stored one, return early when they are equal, otherwise store it and then call
 * OnPropertyChanged with the property's own name as a literal string. Strings compare by content
 * while lists compare by reference, so replacing a list with a new instance notifies but editing
 * the current list in place does not. No property here reads, checks or updates any other
 * property.
 */
using VelveRel.Commands;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        #region 
        //Generate FTDM_OUT0_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT0_reg_BYTE_OUT_POS_List
        {
            // Returns the stored list object itself rather than a copy, so a caller that adds or
            // removes items changes this view model's list directly, and no notification is raised
            // for that change.
            get
            {
			    return _FTDM_OUT0_reg_BYTE_OUT_POS_List;
			}
            set
            {
                // List<string> has no == overload, so this compares references: assigning the very
                // same list instance returns early, while assigning a new list with identical
                // items counts as a change and notifies.
                if (_FTDM_OUT0_reg_BYTE_OUT_POS_List == value) return;
                // The field is written before notifying so that any handler reading
                // FTDM_OUT0_reg_BYTE_OUT_POS_List during the event already sees the new list
                // rather than the old one.
                _FTDM_OUT0_reg_BYTE_OUT_POS_List = value;
                // The literal must match the property name character for character, because
                // listeners match on this string; a different spelling would leave anything
                // listening for FTDM_OUT0_reg_BYTE_OUT_POS_List unaware of the change.
                OnPropertyChanged("FTDM_OUT0_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT1_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT1_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    // Getting the value does no work beyond reading the field, so bindings can call it
			    // as often as they like without side effects.
			    return _FTDM_OUT1_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                // String == compares content, not identity: if the field holds "1" and a binding
                // writes a separately built "1", the method returns here and no event fires; null
                // equals null too, so clearing an already-null value is silent.
                if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT == value) return;
                // Any string is accepted, including an empty one or one that is not among the
                // entries of FTDM_OUT1_reg_SLOT_ENABLE_OUT_List; the two properties are never
                // checked against each other.
                _FTDM_OUT1_reg_SLOT_ENABLE_OUT = value;
                // Reached only after a real change, so handlers run once per distinct value:
                // starting from null, writing "0", "1", "1" in turn produces two events, not
                // three.
                OnPropertyChanged("FTDM_OUT1_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT1_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT1_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    // A List<string> raises no collection-change events of its own, so a view bound to
			    // this list refreshes only when a new list is assigned through the setter, not
			    // when items are edited.
			    return _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                // Setting null while a list is stored counts as a change and notifies; setting
                // null again afterwards returns here because null == null.
                if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT1_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT1_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT1_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT1_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                // The early return also stops a two-way binding that writes back the value it just
                // read from raising a second, redundant notification.
                if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT1_reg_REVERSE_OUT_BYTE = value;
                // Each setter passes its own name; when copying one of these blocks for another
                // setting, the field in the comparison, the field in the assignment and this
                // literal must all be changed together, or one setting will update or announce
                // another.
                OnPropertyChanged("FTDM_OUT1_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT1_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT1_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                // Example: with list A stored, assigning A again ends here; assigning B, even if B
                // holds the same items as A, replaces the field and notifies once.
                if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT1_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT1_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT1_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT1_reg_SERIAL_OUT_SEL;
			}
            set
            {
                // Example: stored "2", incoming "3"; the check fails, "3" is stored, and one event
                // named FTDM_OUT1_reg_SERIAL_OUT_SEL is raised; writing "3" again then ends here.
                if (_FTDM_OUT1_reg_SERIAL_OUT_SEL == value) return;
                // No trimming, parsing or range check is applied; the text is stored exactly as
                // given and compared exactly on the next write, so " 3" and "3" count as different
                // values.
                _FTDM_OUT1_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT1_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT1_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT1_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT1_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                // This list and the FTDM_OUT1_reg_SERIAL_OUT_SEL string are stored independently:
                // replacing the list does not reset or revalidate the string chosen earlier.
                if (_FTDM_OUT1_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT1_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT1_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT1_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT1_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT1_reg_CHANNEL_OUT_POS;
			}
            set
            {
                // String == is ordinal and case-sensitive, so "a" and "A" are different values and
                // switching between them stores the new text and notifies.
                if (_FTDM_OUT1_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT1_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT1_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT1_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT1_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    // Code that needs different entries should build a new list and assign it, because
			    // in-place edits to the returned instance bypass the setter and its notification.
			    return _FTDM_OUT1_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT1_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT1_reg_CHANNEL_OUT_POS_List = value;
                // The event says only that the reference changed; listeners must re-read the whole
                // list, since nothing reports which entries were added or removed.
                OnPropertyChanged("FTDM_OUT1_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT1_reg_BYTE_OUT_POS
	    public string FTDM_OUT1_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT1_reg_BYTE_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT1_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT1_reg_BYTE_OUT_POS = value;
                // Notifying last means at most one event per set call, and only when the stored
                // value actually differs from the one before it.
                OnPropertyChanged("FTDM_OUT1_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT1_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT1_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT1_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT1_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT1_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT1_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT2_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT2_reg_SLOT_ENABLE_OUT
        {
            // From OUT1 to OUT7 the blocks share one layout: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
            // SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS strings, each followed by its
            // List<string> counterpart.
            get
            {
			    return _FTDM_OUT2_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT2_reg_SLOT_ENABLE_OUT = value;
                // The call passes only the property name, not the old or new value; a listener
                // that needs the value reads FTDM_OUT2_reg_SLOT_ENABLE_OUT after the event.
                OnPropertyChanged("FTDM_OUT2_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT2_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT2_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT2_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT2_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT2_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT2_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                // Example with null: if the field is null and "1" arrives, null == "1" is false,
                // so "1" is stored and one event fires; going back from "1" to null also notifies.
                if (_FTDM_OUT2_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT2_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT2_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT2_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT2_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT2_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                if (_FTDM_OUT2_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT2_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT2_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT2_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT2_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT2_reg_SERIAL_OUT_SEL;
			}
            set
            {
                if (_FTDM_OUT2_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT2_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT2_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT2_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT2_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT2_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                // Building a fresh list on each refresh and assigning it here always notifies,
                // even when the entries are unchanged, because each instance is a different
                // reference.
                if (_FTDM_OUT2_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT2_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT2_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT2_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT2_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT2_reg_CHANNEL_OUT_POS;
			}
            set
            {
                // The comparison reads the field directly, not the getter, so it measures the new
                // value against exactly what the last successful set stored.
                if (_FTDM_OUT2_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT2_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT2_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT2_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT2_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT2_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT2_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT2_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT2_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT2_reg_BYTE_OUT_POS
	    public string FTDM_OUT2_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT2_reg_BYTE_OUT_POS;
			}
            set
            {
                // Equal values stop before the assignment, so the field keeps its current string
                // instance; only a differing value replaces it.
                if (_FTDM_OUT2_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT2_reg_BYTE_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT2_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT2_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT2_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT2_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT2_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT2_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT2_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT3_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT3_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    return _FTDM_OUT3_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                // Example: a view writes "0" twice while the field already holds "0"; both writes
                // end here, and FTDM_OUT3_reg_SLOT_ENABLE_OUT_List stays untouched either way.
                if (_FTDM_OUT3_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT3_reg_SLOT_ENABLE_OUT = value;
                OnPropertyChanged("FTDM_OUT3_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT3_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT3_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT3_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT3_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT3_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT3_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT3_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT3_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT3_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                if (_FTDM_OUT3_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT3_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT3_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT3_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT3_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    // Two callers reading this property get the same list object, so one caller's
			    // in-place edit is visible to the other without any event.
			    return _FTDM_OUT3_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                if (_FTDM_OUT3_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT3_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT3_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT3_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT3_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT3_reg_SERIAL_OUT_SEL;
			}
            set
            {
                // Setting FTDM_OUT3_reg_SERIAL_OUT_SEL touches only its own field;
                // FTDM_OUT3_reg_SERIAL_OUT_SEL_List and the other OUT3 settings keep their values.
                if (_FTDM_OUT3_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT3_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT3_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT3_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT3_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT3_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                if (_FTDM_OUT3_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT3_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT3_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT3_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT3_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT3_reg_CHANNEL_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT3_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT3_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT3_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT3_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT3_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT3_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT3_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT3_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT3_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT3_reg_BYTE_OUT_POS
	    public string FTDM_OUT3_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT3_reg_BYTE_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT3_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT3_reg_BYTE_OUT_POS = value;
                // There is one event per changed property: updating all five OUT3 strings to new
                // values in sequence yields five separate events, one for each name.
                OnPropertyChanged("FTDM_OUT3_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT3_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT3_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT3_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT3_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT3_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT3_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT4_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT4_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    return _FTDM_OUT4_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                if (_FTDM_OUT4_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT4_reg_SLOT_ENABLE_OUT = value;
                // Writing the value that is already stored does nothing, so code that reapplies a
                // whole configuration notifies only for the entries that actually differ.
                OnPropertyChanged("FTDM_OUT4_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT4_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT4_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT4_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT4_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT4_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT4_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT4_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT4_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT4_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                if (_FTDM_OUT4_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT4_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT4_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT4_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT4_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT4_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                if (_FTDM_OUT4_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT4_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT4_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT4_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT4_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT4_reg_SERIAL_OUT_SEL;
			}
            set
            {
                if (_FTDM_OUT4_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT4_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT4_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT4_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT4_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT4_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                // Because whole list references are compared, a list whose items were edited in
                // place still equals itself here, and assigning it back raises no event; assign a
                // new list to force a refresh.
                if (_FTDM_OUT4_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT4_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT4_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT4_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT4_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT4_reg_CHANNEL_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT4_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT4_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT4_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT4_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT4_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT4_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT4_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT4_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT4_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT4_reg_BYTE_OUT_POS
	    public string FTDM_OUT4_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT4_reg_BYTE_OUT_POS;
			}
            set
            {
                // Example: with "5" stored, writing "05" notifies, because the ordinal comparison
                // sees different text even though both strings could stand for the same number.
                if (_FTDM_OUT4_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT4_reg_BYTE_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT4_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT4_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT4_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT4_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT4_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT4_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT4_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT5_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT5_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    return _FTDM_OUT5_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                if (_FTDM_OUT5_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT5_reg_SLOT_ENABLE_OUT = value;
                OnPropertyChanged("FTDM_OUT5_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT5_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT5_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT5_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                // Replacing this list leaves FTDM_OUT5_reg_SLOT_ENABLE_OUT alone, so the stored
                // string remains even if the new list no longer contains it.
                if (_FTDM_OUT5_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT5_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT5_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT5_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT5_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT5_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                if (_FTDM_OUT5_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT5_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT5_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT5_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT5_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT5_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                if (_FTDM_OUT5_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT5_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT5_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT5_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT5_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT5_reg_SERIAL_OUT_SEL;
			}
            set
            {
                // An empty string is a distinct value: going from null to "" stores "" and
                // notifies, and going from "" back to null notifies again.
                if (_FTDM_OUT5_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT5_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT5_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT5_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT5_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT5_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                if (_FTDM_OUT5_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT5_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT5_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT5_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT5_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT5_reg_CHANNEL_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT5_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT5_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT5_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT5_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT5_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT5_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT5_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT5_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT5_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT5_reg_BYTE_OUT_POS
	    public string FTDM_OUT5_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT5_reg_BYTE_OUT_POS;
			}
            set
            {
                // Like every setter here it has no lock, so ordering between concurrent writers
                // depends entirely on the callers.
                if (_FTDM_OUT5_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT5_reg_BYTE_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT5_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT5_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT5_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT5_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT5_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT5_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT5_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT6_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT6_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    return _FTDM_OUT6_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                // The OUT6 blocks repeat the same guard, store and notify order, which keeps their
                // behaviour identical to the OUT1 to OUT5 settings of the same kind.
                if (_FTDM_OUT6_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT6_reg_SLOT_ENABLE_OUT = value;
                OnPropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT6_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT6_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT6_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT6_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT6_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT6_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT6_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT6_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                if (_FTDM_OUT6_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT6_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT6_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT6_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                // Example: assign list A, then list B, then A again; all three differ from the
                // stored reference at the time, so three events fire.
                if (_FTDM_OUT6_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT6_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT6_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT6_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT6_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT6_reg_SERIAL_OUT_SEL;
			}
            set
            {
                if (_FTDM_OUT6_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT6_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT6_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT6_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT6_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                if (_FTDM_OUT6_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT6_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT6_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT6_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT6_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT6_reg_CHANNEL_OUT_POS;
			}
            set
            {
                // If a handler for this event sets the property again to the same value, the guard
                // ends that nested call here, so no further event is raised.
                if (_FTDM_OUT6_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT6_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT6_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT6_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT6_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT6_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT6_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT6_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT6_reg_BYTE_OUT_POS
	    public string FTDM_OUT6_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT6_reg_BYTE_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT6_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT6_reg_BYTE_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT6_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT6_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT6_reg_BYTE_OUT_POS_List;
			}
            set
            {
                // Assigning a list whose contents equal the current one still replaces the field,
                // so later reads return the new instance and any edits made to the old one are no
                // longer seen here.
                if (_FTDM_OUT6_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT6_reg_BYTE_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT6_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT7_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT7_reg_SLOT_ENABLE_OUT
        {
            get
            {
			    return _FTDM_OUT7_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                // Example: with "1" stored, writing "0" then "1" stores each in turn and raises
                // two events named FTDM_OUT7_reg_SLOT_ENABLE_OUT.
                if (_FTDM_OUT7_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT7_reg_SLOT_ENABLE_OUT = value;
                OnPropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT7_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT7_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT7_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT7_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT7_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT7_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT7_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT7_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                if (_FTDM_OUT7_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT7_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT7_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT7_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                if (_FTDM_OUT7_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT7_reg_REVERSE_OUT_BYTE_List = value;
                OnPropertyChanged("FTDM_OUT7_reg_REVERSE_OUT_BYTE_List");
            }
        }
        //Generate FTDM_OUT7_reg_SERIAL_OUT_SEL
	    public string FTDM_OUT7_reg_SERIAL_OUT_SEL
        {
            get
            {
			    return _FTDM_OUT7_reg_SERIAL_OUT_SEL;
			}
            set
            {
                // Nothing checks that the incoming text appears in
                // FTDM_OUT7_reg_SERIAL_OUT_SEL_List, so a value outside the offered entries is
                // stored and announced like any other.
                if (_FTDM_OUT7_reg_SERIAL_OUT_SEL == value) return;
                _FTDM_OUT7_reg_SERIAL_OUT_SEL = value;
                OnPropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL");
            }
        }
        //Generate FTDM_OUT7_reg_SERIAL_OUT_SEL_List
	    public List<string> FTDM_OUT7_reg_SERIAL_OUT_SEL_List
        {
            get
            {
			    return _FTDM_OUT7_reg_SERIAL_OUT_SEL_List;
			}
            set
            {
                if (_FTDM_OUT7_reg_SERIAL_OUT_SEL_List == value) return;
                _FTDM_OUT7_reg_SERIAL_OUT_SEL_List = value;
                OnPropertyChanged("FTDM_OUT7_reg_SERIAL_OUT_SEL_List");
            }
        }
        //Generate FTDM_OUT7_reg_CHANNEL_OUT_POS
	    public string FTDM_OUT7_reg_CHANNEL_OUT_POS
        {
            get
            {
			    return _FTDM_OUT7_reg_CHANNEL_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT7_reg_CHANNEL_OUT_POS == value) return;
                _FTDM_OUT7_reg_CHANNEL_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS");
            }
        }
        //Generate FTDM_OUT7_reg_CHANNEL_OUT_POS_List
	    public List<string> FTDM_OUT7_reg_CHANNEL_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT7_reg_CHANNEL_OUT_POS_List;
			}
            set
            {
                // Setting the list does not reselect FTDM_OUT7_reg_CHANNEL_OUT_POS; any code that
                // wants the string to follow the new entries must set it separately.
                if (_FTDM_OUT7_reg_CHANNEL_OUT_POS_List == value) return;
                _FTDM_OUT7_reg_CHANNEL_OUT_POS_List = value;
                OnPropertyChanged("FTDM_OUT7_reg_CHANNEL_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT7_reg_BYTE_OUT_POS
	    public string FTDM_OUT7_reg_BYTE_OUT_POS
        {
            get
            {
			    return _FTDM_OUT7_reg_BYTE_OUT_POS;
			}
            set
            {
                if (_FTDM_OUT7_reg_BYTE_OUT_POS == value) return;
                _FTDM_OUT7_reg_BYTE_OUT_POS = value;
                OnPropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS");
            }
        }
        //Generate FTDM_OUT7_reg_BYTE_OUT_POS_List
	    public List<string> FTDM_OUT7_reg_BYTE_OUT_POS_List
        {
            get
            {
			    return _FTDM_OUT7_reg_BYTE_OUT_POS_List;
			}
            set
            {
                if (_FTDM_OUT7_reg_BYTE_OUT_POS_List == value) return;
                _FTDM_OUT7_reg_BYTE_OUT_POS_List = value;
                // As with every list property here, the event fires only when this setter replaces
                // the reference, never from edits made through the getter.
                OnPropertyChanged("FTDM_OUT7_reg_BYTE_OUT_POS_List");
            }
        }
        //Generate FTDM_OUT8_reg_SLOT_ENABLE_OUT
	    public string FTDM_OUT8_reg_SLOT_ENABLE_OUT
        {
            // Only the SLOT_ENABLE_OUT and REVERSE_OUT_BYTE pairs of OUT8 appear in this block,
            // following the full OUT1 to OUT7 sets and the single OUT0 list at the start.
            get
            {
			    return _FTDM_OUT8_reg_SLOT_ENABLE_OUT;
			}
            set
            {
                if (_FTDM_OUT8_reg_SLOT_ENABLE_OUT == value) return;
                _FTDM_OUT8_reg_SLOT_ENABLE_OUT = value;
                OnPropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT");
            }
        }
        //Generate FTDM_OUT8_reg_SLOT_ENABLE_OUT_List
	    public List<string> FTDM_OUT8_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
			    return _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List;
			}
            set
            {
                if (_FTDM_OUT8_reg_SLOT_ENABLE_OUT_List == value) return;
                _FTDM_OUT8_reg_SLOT_ENABLE_OUT_List = value;
                OnPropertyChanged("FTDM_OUT8_reg_SLOT_ENABLE_OUT_List");
            }
        }
        //Generate FTDM_OUT8_reg_REVERSE_OUT_BYTE
	    public string FTDM_OUT8_reg_REVERSE_OUT_BYTE
        {
            get
            {
			    return _FTDM_OUT8_reg_REVERSE_OUT_BYTE;
			}
            set
            {
                // Example: the field holds null and "" arrives; null == "" is false, so the empty
                // string is stored and FTDM_OUT8_reg_REVERSE_OUT_BYTE is announced.
                if (_FTDM_OUT8_reg_REVERSE_OUT_BYTE == value) return;
                _FTDM_OUT8_reg_REVERSE_OUT_BYTE = value;
                OnPropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE");
            }
        }
        //Generate FTDM_OUT8_reg_REVERSE_OUT_BYTE_List
	    public List<string> FTDM_OUT8_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
			    return _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List;
			}
            set
            {
                // A null list is compared by reference like any other: null to list notifies, list
                // to null notifies, and null to null returns here.
                if (_FTDM_OUT8_reg_REVERSE_OUT_BYTE_List == value) return;
                _FTDM_OUT8_reg_REVERSE_OUT_BYTE_List = value;
                // This is the last notification in the block; any setting added after it needs the
                // same three steps: guard, store, then notify with its exact name.
                OnPropertyChanged("FTDM_OUT8_reg_REVERSE_OUT_BYTE_List");
            }
        }
		#endregion
    }
}
