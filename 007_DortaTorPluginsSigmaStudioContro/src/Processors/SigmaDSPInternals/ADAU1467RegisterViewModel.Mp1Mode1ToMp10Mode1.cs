/*
 * Adds string properties and matching List<string> properties to ADAU1467RegisterViewModel for the
 * groups MP1 to MP10, covering the fields SS_SELECT1, DEBOUNCE_VALUE1, MP_MODE1 and MP_ENABLE1.
 * Every property works the same way. The getter returns its underscore-suffixed field. The setter
 * writes that field and then calls NotifyPropertyChanged with the property's own name, but only
 * when the new value differs from the stored one. Strings are compared by content and lists by
 * reference, so the two kinds react differently to input that looks equal. No property reads or
 * writes another, so no call order is needed, and nothing here keeps a value consistent with its
 * list.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged 
{
        /// <summary>
        /// Holds the text for this field. The getter hands back whatever was last stored, with no
        /// conversion, parsing or fallback applied in this property.
        /// </summary>
        public string MP1_MODE1_reg_SS_SELECT1
        {
            get { return MP1_MODE1_reg_SS_SELECT1_; }
            set {
                // The string inequality operator compares characters ordinally. Setting "2" while
                // "2" is stored returns without notifying, but changing "2" to "02" counts as a
                // change.
                if(MP1_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP1_MODE1_reg_SS_SELECT1_ = value;
                     // The field is written before this call, so a handler that reads
                     // MP1_MODE1_reg_SS_SELECT1 in response already sees the new value. Swapping
                     // the two lines would hand listeners the old one.
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_SS_SELECT1));

                }
            }
        }
        /// <summary>
        /// Stores a list of strings independently of MP1_MODE1_reg_SS_SELECT1. Neither setter looks
        /// at the other, so the string can hold a value that is absent from this list.
        /// </summary>
        public List<string> MP1_MODE1_reg_SS_SELECT1_List
        {
            // Returns the stored instance itself. A caller that calls Add or Remove on it changes
            // the view model's list without going through the setter, so no notification follows.
            get { return MP1_MODE1_reg_SS_SELECT1_List_; }
            set {
                // List<string> does not overload !=, so this is a reference check. Replacing one
                // list holding "A","B" with a new list holding "A","B" still notifies, while
                // reassigning the same instance does not.
                if(MP1_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP1_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// Kept as a string rather than a number, so "10" and "10.0" are different values and
        /// moving between them notifies. No parsing or range check happens in this property.
        /// </summary>
        public string MP1_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP1_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                // Null passes through this comparison without error. Null to null skips the
                // update, while "5" to null and null to "5" both store the new value and notify.
                if(MP1_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP1_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        /// <summary>
        /// The setter accepts null as well as a list. Storing null replaces the previous reference
        /// and notifies, because null differs from any existing instance.
        /// </summary>
        public List<string> MP1_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP1_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP1_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP1_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// Case matters in the comparison, so changing "Input" to "input" stores the new text and
        /// notifies even though the two read the same to a person.
        /// </summary>
        public string MP1_MODE1_reg_MP_MODE1
        {
            get { return MP1_MODE1_reg_MP_MODE1_; }
            set {
                if(MP1_MODE1_reg_MP_MODE1_ != value)
                {
                    MP1_MODE1_reg_MP_MODE1_ = value;
                     // nameof yields the literal property name, so renaming MP1_MODE1_reg_MP_MODE1
                     // also renames the name passed here, and listeners matching on this name stay
                     // in step with it.
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_MODE1));

                }
            }
        }
        /// <summary>
        /// Replacing this list is the only way listeners learn of new entries. To refresh a bound
        /// view after building new options, assign a fresh list instead of editing the current one.
        /// </summary>
        public List<string> MP1_MODE1_reg_MP_MODE1_List
        {
            get { return MP1_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP1_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP1_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// Despite its name this is a plain string, not a bool. Any text is accepted, and only a
        /// textual difference from the stored value triggers the update.
        /// </summary>
        public string MP1_MODE1_reg_MP_ENABLE1
        {
            get { return MP1_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP1_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP1_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        /// <summary>
        /// Each _List property notifies only under its own name. A listener for
        /// MP1_MODE1_reg_MP_ENABLE1 hears nothing when this list is replaced, and the reverse is
        /// also true.
        /// </summary>
        public List<string> MP1_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP1_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP1_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP1_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP1_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Follows the same store-then-notify pattern as the MP1 properties but uses its own field.
        /// Values set for MP1 are never copied or mirrored here.
        /// </summary>
        public string MP2_MODE1_reg_SS_SELECT1
        {
            get { return MP2_MODE1_reg_SS_SELECT1_; }
            set {
                // Trace: with "A" stored, setting "A" finds the values equal and leaves both field
                // and listeners untouched. Setting "B" then stores "B" and calls
                // NotifyPropertyChanged once with "MP2_MODE1_reg_SS_SELECT1".
                if(MP2_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP2_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_SS_SELECT1));

                }
            }
        }
        /// <summary>
        /// Nothing stops the same list instance from being assigned here and to another _List
        /// property. An in-place edit would then show through both properties without either one
        /// notifying.
        /// </summary>
        public List<string> MP2_MODE1_reg_SS_SELECT1_List
        {
            get { return MP2_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP2_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP2_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// Whitespace counts, so " 3" and "3" are unequal under this comparison. Any trimming has
        /// to happen before the value reaches the setter.
        /// </summary>
        public string MP2_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP2_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP2_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP2_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        /// <summary>
        /// Two lists holding the same strings in the same order are still distinct objects. The
        /// setter cannot tell a real change from a rebuilt copy and notifies in both cases.
        /// </summary>
        public List<string> MP2_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP2_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP2_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP2_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// The getter does no work beyond returning the field, so bindings can read it repeatedly
        /// without side effects.
        /// </summary>
        public string MP2_MODE1_reg_MP_MODE1
        {
            get { return MP2_MODE1_reg_MP_MODE1_; }
            set {
                if(MP2_MODE1_reg_MP_MODE1_ != value)
                {
                    MP2_MODE1_reg_MP_MODE1_ = value;
                     // If NotifyPropertyChanged throws, the field has already been updated. The
                     // new value stays stored even though listeners may not all have run.
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_MODE1));

                }
            }
        }
        public List<string> MP2_MODE1_reg_MP_MODE1_List
        {
            get { return MP2_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP2_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP2_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// Only this property's name is passed on. Other MP2 properties and the companion list
        /// raise nothing when this value changes.
        /// </summary>
        public string MP2_MODE1_reg_MP_ENABLE1
        {
            get { return MP2_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP2_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP2_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        /// <summary>
        /// Assigning the list that is already stored is a no-op, because the reference check sees
        /// the same object. To force listeners to re-read an edited list, assign a new instance.
        /// </summary>
        public List<string> MP2_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP2_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP2_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP2_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP2_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP3 group. Like the others, it keeps no history, so an earlier value is lost
        /// once a different one is stored.
        /// </summary>
        public string MP3_MODE1_reg_SS_SELECT1
        {
            get { return MP3_MODE1_reg_SS_SELECT1_; }
            set {
                // A handler that sets this property again during NotifyPropertyChanged enters the
                // setter anew, and the inner call compares against the value already stored by the
                // outer one.
                if(MP3_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP3_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP3_MODE1_reg_SS_SELECT1_List
        {
            get { return MP3_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP3_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP3_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// The empty string and null are different values here. Moving from "" to null, or back,
        /// stores the new value and notifies.
        /// </summary>
        public string MP3_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP3_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP3_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP3_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        /// <summary>
        /// Because the check compares references, changing the order or contents of the stored list
        /// directly never registers as a change.
        /// </summary>
        public List<string> MP3_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP3_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP3_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP3_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// The setter performs no lookup in MP3_MODE1_reg_MP_MODE1_List, so it stores a string that
        /// is missing from the list just as readily as a listed one.
        /// </summary>
        public string MP3_MODE1_reg_MP_MODE1
        {
            get { return MP3_MODE1_reg_MP_MODE1_; }
            set {
                if(MP3_MODE1_reg_MP_MODE1_ != value)
                {
                    MP3_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_MP_MODE1));

                }
            }
        }
        public List<string> MP3_MODE1_reg_MP_MODE1_List
        {
            get { return MP3_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP3_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP3_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// The comparison is culture-independent, so the outcome for a given pair of strings does
        /// not depend on the machine's locale settings.
        /// </summary>
        public string MP3_MODE1_reg_MP_ENABLE1
        {
            get { return MP3_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP3_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP3_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP3_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP3_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP3_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP3_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP3_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP4 group. Its fields are separate from every other group's, so setting a
        /// value here affects only this property and its listeners.
        /// </summary>
        public string MP4_MODE1_reg_SS_SELECT1
        {
            get { return MP4_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP4_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP4_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP4_MODE1_reg_SS_SELECT1_List
        {
            get { return MP4_MODE1_reg_SS_SELECT1_List_; }
            // A list property is not notified when its contents change. Only a new reference
            // reaching this line lets the update through.
            set {
                if(MP4_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP4_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// Any string is accepted, including text that does not look numeric. Conversion and
        /// validation are left to whatever code reads the value.
        /// </summary>
        public string MP4_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP4_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP4_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP4_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP4_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP4_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP4_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP4_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// Each successful set produces exactly one NotifyPropertyChanged call. Setting three
        /// different values in a row therefore yields three calls, one per change.
        /// </summary>
        public string MP4_MODE1_reg_MP_MODE1
        {
            get { return MP4_MODE1_reg_MP_MODE1_; }
            set {
                if(MP4_MODE1_reg_MP_MODE1_ != value)
                {
                    MP4_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_MP_MODE1));

                }
            }
        }
        public List<string> MP4_MODE1_reg_MP_MODE1_List
        {
            get { return MP4_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP4_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP4_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// Setting the same text twice in a row notifies at most once, because the second call
        /// finds the values equal and exits before the assignment.
        /// </summary>
        public string MP4_MODE1_reg_MP_ENABLE1
        {
            get { return MP4_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP4_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP4_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP4_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP4_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP4_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP4_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP4_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP5 group. It works the same way as earlier groups, so the MP1 comments on
        /// null, case and whitespace apply unchanged.
        /// </summary>
        public string MP5_MODE1_reg_SS_SELECT1
        {
            get { return MP5_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP5_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP5_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_SS_SELECT1));

                }
            }
        }
        /// <summary>
        /// Returns and stores the list by reference, with no defensive copy made in either
        /// direction.
        /// </summary>
        public List<string> MP5_MODE1_reg_SS_SELECT1_List
        {
            get { return MP5_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP5_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP5_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// "010" and "10" are different values here, because the comparison works on characters and
        /// not on the numbers they spell.
        /// </summary>
        public string MP5_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP5_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP5_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP5_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP5_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP5_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP5_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP5_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// Changing the text only in case, such as "Out" to "OUT", stores the new spelling and
        /// notifies.
        /// </summary>
        public string MP5_MODE1_reg_MP_MODE1
        {
            get { return MP5_MODE1_reg_MP_MODE1_; }
            set {
                if(MP5_MODE1_reg_MP_MODE1_ != value)
                {
                    MP5_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_MP_MODE1));

                }
            }
        }
        public List<string> MP5_MODE1_reg_MP_MODE1_List
        {
            get { return MP5_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP5_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP5_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// As a string, "1", "true" and "On" are all distinct values, and switching between any two
        /// of them notifies.
        /// </summary>
        public string MP5_MODE1_reg_MP_ENABLE1
        {
            get { return MP5_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP5_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP5_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP5_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP5_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP5_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP5_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP5_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP6 group. Nothing in these properties depends on the MP5 properties having
        /// been set first.
        /// </summary>
        public string MP6_MODE1_reg_SS_SELECT1
        {
            get { return MP6_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP6_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP6_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP6_MODE1_reg_SS_SELECT1_List
        {
            get { return MP6_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP6_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP6_MODE1_reg_SS_SELECT1_List_ = value;
                     // Listeners receive only the name "MP6_MODE1_reg_SS_SELECT1_List". To learn
                     // which items changed, they must read the whole list again.
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// Null to null causes no update. Null to "0" stores "0" and notifies once.
        /// </summary>
        public string MP6_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP6_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP6_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP6_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP6_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP6_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP6_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP6_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        public string MP6_MODE1_reg_MP_MODE1
        {
            get { return MP6_MODE1_reg_MP_MODE1_; }
            set {
                if(MP6_MODE1_reg_MP_MODE1_ != value)
                {
                    MP6_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_MP_MODE1));

                }
            }
        }
        /// <summary>
        /// Assigning null after a list clears the stored reference and notifies. Code that reads
        /// this list afterwards must be ready for a null result.
        /// </summary>
        public List<string> MP6_MODE1_reg_MP_MODE1_List
        {
            get { return MP6_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP6_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP6_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        public string MP6_MODE1_reg_MP_ENABLE1
        {
            get { return MP6_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP6_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP6_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP6_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP6_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP6_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP6_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP6_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP7 group. Each of its properties has its own field, so MP7 values never
        /// overwrite those of MP6 or MP8.
        /// </summary>
        public string MP7_MODE1_reg_SS_SELECT1
        {
            get { return MP7_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP7_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP7_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP7_MODE1_reg_SS_SELECT1_List
        {
            get { return MP7_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP7_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP7_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// No trimming, parsing or bounds check happens here. Whatever string arrives is compared
        /// as-is and stored if it differs.
        /// </summary>
        public string MP7_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP7_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP7_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP7_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP7_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP7_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP7_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP7_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        public string MP7_MODE1_reg_MP_MODE1
        {
            get { return MP7_MODE1_reg_MP_MODE1_; }
            set {
                if(MP7_MODE1_reg_MP_MODE1_ != value)
                {
                    MP7_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_MP_MODE1));

                }
            }
        }
        /// <summary>
        /// Replacing the list with one that holds the same entries still notifies, so a bound view
        /// redraws even when nothing visible changed.
        /// </summary>
        public List<string> MP7_MODE1_reg_MP_MODE1_List
        {
            get { return MP7_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP7_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP7_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// The setter accepts any string, so two spellings of the same setting are stored and
        /// notified as distinct values.
        /// </summary>
        public string MP7_MODE1_reg_MP_ENABLE1
        {
            get { return MP7_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP7_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP7_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP7_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP7_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP7_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP7_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP7_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP8 group. Like the rest, its getter returns whatever the setter last stored.
        /// </summary>
        public string MP8_MODE1_reg_SS_SELECT1
        {
            get { return MP8_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP8_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP8_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP8_MODE1_reg_SS_SELECT1_List
        {
            get { return MP8_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP8_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP8_MODE1_reg_SS_SELECT1_List_ = value;
                     // Only new list references reach this line. Mutating the current list through
                     // the getter bypasses the notification entirely.
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        public string MP8_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP8_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP8_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP8_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP8_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP8_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP8_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP8_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        /// <summary>
        /// Trace: with "X" stored, setting "x" differs by case, so it stores "x" and notifies.
        /// Setting "x" again then finds them equal and does nothing.
        /// </summary>
        public string MP8_MODE1_reg_MP_MODE1
        {
            get { return MP8_MODE1_reg_MP_MODE1_; }
            set {
                if(MP8_MODE1_reg_MP_MODE1_ != value)
                {
                    MP8_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_MP_MODE1));

                }
            }
        }
        public List<string> MP8_MODE1_reg_MP_MODE1_List
        {
            get { return MP8_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP8_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP8_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        public string MP8_MODE1_reg_MP_ENABLE1
        {
            get { return MP8_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP8_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP8_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        /// <summary>
        /// Two properties can share one list object if the same reference is assigned to both. An
        /// edit through either getter then appears in both.
        /// </summary>
        public List<string> MP8_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP8_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP8_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP8_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP8_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP9 group, with the same comparison and notification behaviour as the earlier
        /// groups.
        /// </summary>
        public string MP9_MODE1_reg_SS_SELECT1
        {
            get { return MP9_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP9_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP9_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_SS_SELECT1));

                }
            }
        }
        public List<string> MP9_MODE1_reg_SS_SELECT1_List
        {
            get { return MP9_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP9_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP9_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// Empty text is a legal value. Moving from "5" to "" stores the empty string and notifies.
        /// </summary>
        public string MP9_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP9_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP9_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP9_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
        public List<string> MP9_MODE1_reg_DEBOUNCE_VALUE1_List
        {
            get { return MP9_MODE1_reg_DEBOUNCE_VALUE1_List_; }
            set {
                if(MP9_MODE1_reg_DEBOUNCE_VALUE1_List_ != value)
                {
                    MP9_MODE1_reg_DEBOUNCE_VALUE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_DEBOUNCE_VALUE1_List));

                }
            }
        }
        public string MP9_MODE1_reg_MP_MODE1
        {
            get { return MP9_MODE1_reg_MP_MODE1_; }
            set {
                if(MP9_MODE1_reg_MP_MODE1_ != value)
                {
                    MP9_MODE1_reg_MP_MODE1_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_MP_MODE1));

                }
            }
        }
        /// <summary>
        /// Rebuilding this list into a new object and assigning it is the way to make listeners
        /// re-read its entries.
        /// </summary>
        public List<string> MP9_MODE1_reg_MP_MODE1_List
        {
            get { return MP9_MODE1_reg_MP_MODE1_List_; }
            set {
                if(MP9_MODE1_reg_MP_MODE1_List_ != value)
                {
                    MP9_MODE1_reg_MP_MODE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_MP_MODE1_List));

                }
            }
        }
        /// <summary>
        /// Reading this property after setting it returns the assigned value unchanged, unless a
        /// later set, including one made by a handler during notification, has replaced it.
        /// </summary>
        public string MP9_MODE1_reg_MP_ENABLE1
        {
            get { return MP9_MODE1_reg_MP_ENABLE1_; }
            set {
                if(MP9_MODE1_reg_MP_ENABLE1_ != value)
                {
                    MP9_MODE1_reg_MP_ENABLE1_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_MP_ENABLE1));

                }
            }
        }
        public List<string> MP9_MODE1_reg_MP_ENABLE1_List
        {
            get { return MP9_MODE1_reg_MP_ENABLE1_List_; }
            set {
                if(MP9_MODE1_reg_MP_ENABLE1_List_ != value)
                {
                    MP9_MODE1_reg_MP_ENABLE1_List_ = value;
                     NotifyPropertyChanged(nameof(MP9_MODE1_reg_MP_ENABLE1_List));

                }
            }
        }
        /// <summary>
        /// Starts the MP10 group. It follows the same store-then-notify rule and has its own field
        /// separate from MP9.
        /// </summary>
        public string MP10_MODE1_reg_SS_SELECT1
        {
            get { return MP10_MODE1_reg_SS_SELECT1_; }
            set {
                if(MP10_MODE1_reg_SS_SELECT1_ != value)
                {
                    MP10_MODE1_reg_SS_SELECT1_ = value;
                     NotifyPropertyChanged(nameof(MP10_MODE1_reg_SS_SELECT1));

                }
            }
        }
        /// <summary>
        /// Like the other lists, this one is compared by reference, so only assigning a different
        /// instance, or null, notifies.
        /// </summary>
        public List<string> MP10_MODE1_reg_SS_SELECT1_List
        {
            get { return MP10_MODE1_reg_SS_SELECT1_List_; }
            set {
                if(MP10_MODE1_reg_SS_SELECT1_List_ != value)
                {
                    MP10_MODE1_reg_SS_SELECT1_List_ = value;
                     NotifyPropertyChanged(nameof(MP10_MODE1_reg_SS_SELECT1_List));

                }
            }
        }
        /// <summary>
        /// The last property here is a string like the other DEBOUNCE_VALUE1 properties. "20"
        /// replacing "20" is skipped, and "25" replacing "20" stores the new value and notifies
        /// once.
        /// </summary>
        public string MP10_MODE1_reg_DEBOUNCE_VALUE1
        {
            get { return MP10_MODE1_reg_DEBOUNCE_VALUE1_; }
            set {
                if(MP10_MODE1_reg_DEBOUNCE_VALUE1_ != value)
                {
                    MP10_MODE1_reg_DEBOUNCE_VALUE1_ = value;
                     NotifyPropertyChanged(nameof(MP10_MODE1_reg_DEBOUNCE_VALUE1));

                }
            }
        }
}
}
