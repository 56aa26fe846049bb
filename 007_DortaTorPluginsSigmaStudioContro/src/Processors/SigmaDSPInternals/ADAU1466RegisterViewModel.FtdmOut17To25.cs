/*
 * Holds, for numbered output entries 17 through 25, string settings and a companion List<string>
 * per setting as change-notifying properties on a partial view-model class. Every property follows
 * one pattern: a private backing field, a getter that returns it, and a setter that stores a new
 * value and then calls OnPropertyChanged with the property's own name, but only when the value
 * differs. Strings are compared by content and lists by reference, so list edits made in place
 * raise no notice. The backing fields have no initializer, so they hold null until assigned. No
 * member here reads another, so the properties can be set in any order.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// No initializer, so this holds null until the setter or other code assigns it, and
        /// readers must allow for null.
        /// </summary>
        private string FTDM_OUT17_reg_BYTE_OUT_POS_Temp;
        /// <summary>
        /// Reads and writes go through this property rather than the field so that a change raises
        /// a notice.
        /// </summary>
        public string FTDM_OUT17_reg_BYTE_OUT_POS
        {
            get
            {
                // Returns the stored reference unchanged; no default or conversion is applied, so
                // an unset property yields null.
                return this.FTDM_OUT17_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // String inequality compares content, ordinal and case-sensitive: assigning "A"
                // when "A" is held does nothing, while "a" counts as a change. Null against null
                // is equal, so writing null over null is silent.
                if (FTDM_OUT17_reg_BYTE_OUT_POS_Temp != value)
                {
                    // The field is written before the notice so that a handler reading the getter
                    // sees the new value, not the old one.
                    FTDM_OUT17_reg_BYTE_OUT_POS_Temp = value;
                    // The literal must match the property's name exactly; it is passed as-is, and
                    // renaming the property does not update it.
                    OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Companion list stored by reference; the getter hands out this same instance rather than
        /// a copy.
        /// </summary>
        private List<string> FTDM_OUT17_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT17_reg_BYTE_OUT_POS_List
        {
            get
            {
                // Callers who add or remove items on the returned list change this stored list
                // directly, and no notice follows.
                return this.FTDM_OUT17_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // List<string> does not overload !=, so this is a reference check: a new list with
                // identical items counts as a change and notifies, while the same instance
                // reassigned after edits does not.
                if (FTDM_OUT17_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT17_reg_BYTE_OUT_POS_ListTemp = value;
                    // The notice names the list property, not the string one; listeners of the
                    // string setting are not told when the list is swapped.
                    OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Strings are immutable, so the value held here cannot change except by replacing it, and
        /// within this class that happens in the setter below.
        /// </summary>
        private string FTDM_OUT18_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT18_reg_SLOT_ENABLE_OUT
        {
            get
            {
                // Gives back whatever was last stored, with no fallback for the null state.
                return this.FTDM_OUT18_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Trace: null to "1" notifies, "1" to "1" is skipped, "1" to null notifies again,
                // since null differs from any string.
                if (FTDM_OUT18_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT18_reg_SLOT_ENABLE_OUT_Temp = value;
                    // Called only after the field holds the new value; if this call throws, the
                    // new value stays stored.
                    OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Kept apart from the string above; assigning one never changes or notifies for the other.
        /// </summary>
        private List<string> FTDM_OUT18_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT18_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                // Returns the live instance, so two callers reading this property see each other's
                // in-place edits.
                return this.FTDM_OUT18_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // Only reassignment of a different list object reaches the notice below; Clear or
                // Add on the current list is invisible to it.
                if (FTDM_OUT18_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT18_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    // The literal carries the _List suffix so the notice identifies the list
                    // property rather than the string setting.
                    OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT18_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT18_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT18_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // Comparison is exact: "0 " with a trailing space differs from "0", so whitespace
                // differences raise a notice.
                if (FTDM_OUT18_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    // No check against the companion list happens here; any string, including one
                    // absent from FTDM_OUT18_reg_REVERSE_OUT_BYTE_List, is stored.
                    FTDM_OUT18_reg_REVERSE_OUT_BYTE_Temp = value;
                    OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Code enumerating this list before one is assigned must handle null.
        /// </summary>
        private List<string> FTDM_OUT18_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT18_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT18_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                // Assigning null over a held list notifies once; assigning null again is skipped
                // because null equals null.
                if (FTDM_OUT18_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT18_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT18_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT18_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT18_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // A two-way binding that writes back the value it just read hits this check and
                // stops, so no second notice is raised.
                if (FTDM_OUT18_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT18_reg_SERIAL_OUT_SEL_Temp = value;
                    // The call runs inside the setter, so whatever it triggers completes before
                    // the assignment statement that set the property returns.
                    OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// The same List&lt;string&gt; object may be assigned to several properties; edits made
        /// through one then show through all of them.
        /// </summary>
        private List<string> FTDM_OUT18_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT18_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT18_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                // Trace: assigning list A notifies; assigning A again does not; assigning a fresh
                // copy of A's items notifies, as the objects differ.
                if (FTDM_OUT18_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT18_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT18_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT18_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT18_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // The sequence "B", "B", "C" yields exactly two notices: one for the first "B" and
                // one for "C".
                if (FTDM_OUT18_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT18_reg_CHANNEL_OUT_POS_Temp = value;
                    // Raises for this property alone; the other entry 18 settings are not
                    // re-announced.
                    OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT18_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT18_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT18_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                // Contents are never compared, so even an item-for-item equal list triggers a
                // notice.
                if (FTDM_OUT18_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT18_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Same pattern as the entry 17 field with this suffix, but fully separate storage.
        /// </summary>
        private string FTDM_OUT18_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT18_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT18_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Case matters: "X" then "x" counts as two distinct values and raises two notices.
                if (FTDM_OUT18_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT18_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// The getter exposes this field's null directly until a list is assigned.
        /// </summary>
        private List<string> FTDM_OUT18_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT18_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT18_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // A changed reference is stored before notifying, so handlers reading the getter
                // receive the new list.
                if (FTDM_OUT18_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT18_reg_BYTE_OUT_POS_ListTemp = value;
                    // The literal must be kept in step with the property name; it is not derived
                    // from it.
                    OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS_List");
                }
            }
        }

        /// <summary>
        /// Entry 19 state shares nothing with entry 18, so a change here raises no entry 18 notice.
        /// </summary>
        private string FTDM_OUT19_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT19_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT19_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // While the field holds null, setting null does nothing.
                if (FTDM_OUT19_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT19_reg_SLOT_ENABLE_OUT_Temp = value;
                    // Reached once per real change, so listeners are not told about writes that
                    // leave the value as it was.
                    OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT19_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT19_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT19_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // After a caller edits the list returned by the getter, assigning that same object
                // back is still skipped here.
                if (FTDM_OUT19_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT19_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT19_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT19_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT19_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // Equality is ordinal, with no culture rules, so visually similar strings made of
                // different characters count as different.
                if (FTDM_OUT19_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT19_reg_REVERSE_OUT_BYTE_Temp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Holds whatever List&lt;string&gt; reference was last assigned; nothing in this class
        /// body fills it.
        /// </summary>
        private List<string> FTDM_OUT19_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT19_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT19_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                // Swapping in a new list object notifies even when it is empty and the old one was
                // empty too.
                if (FTDM_OUT19_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT19_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT19_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT19_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT19_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // Stores any text; it is not checked against FTDM_OUT19_reg_SERIAL_OUT_SEL_List,
                // so the two may disagree.
                if (FTDM_OUT19_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT19_reg_SERIAL_OUT_SEL_Temp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT19_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT19_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT19_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                // Trace: null to list L notifies, L to L is skipped, L to null notifies.
                if (FTDM_OUT19_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT19_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT19_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT19_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT19_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // Example: with "2" held, setting "2" is skipped; setting "3" stores and notifies.
                if (FTDM_OUT19_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT19_reg_CHANNEL_OUT_POS_Temp = value;
                    // Order matters: moving this call above the assignment would let handlers read
                    // the stale value.
                    OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT19_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT19_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT19_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT19_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT19_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT19_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT19_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT19_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Each new value reaches the field only through this check, so a string equal to
                // the held one is never re-stored.
                if (FTDM_OUT19_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT19_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// The getter below returns this object without copying.
        /// </summary>
        private List<string> FTDM_OUT19_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT19_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT19_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // A list mutated in place keeps the same reference, so this comparison is false
                // and no notice is sent.
                if (FTDM_OUT19_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT19_reg_BYTE_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT20_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT20_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT20_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // When the field still holds null, any non-null assignment notifies, because null
                // differs from every string.
                if (FTDM_OUT20_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT20_reg_SLOT_ENABLE_OUT_Temp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT20_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT20_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT20_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // Only a different object passes; two distinct lists holding the same strings
                // still count as different.
                if (FTDM_OUT20_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT20_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT20_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT20_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT20_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // Trace: "A" then "A " notifies, since the trailing space makes the strings
                // unequal.
                if (FTDM_OUT20_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT20_reg_REVERSE_OUT_BYTE_Temp = value;
                    // The notice names only this property; FTDM_OUT20_reg_REVERSE_OUT_BYTE_List is
                    // not announced with it.
                    OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// The getter exposes this list for in-place changes that bypass notification.
        /// </summary>
        private List<string> FTDM_OUT20_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT20_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT20_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                if (FTDM_OUT20_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT20_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT20_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT20_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT20_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // Equal writes are skipped, so a run of identical assignments produces at most one
                // notice.
                if (FTDM_OUT20_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT20_reg_SERIAL_OUT_SEL_Temp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT20_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT20_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT20_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                // Setting this list to the object already held is a no-op, even after that
                // object's contents changed.
                if (FTDM_OUT20_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT20_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT20_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT20_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT20_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // Null and any non-null string differ, so clearing a held value to null notifies.
                if (FTDM_OUT20_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    // Assignment first, then notice; an exception from the notice call does not
                    // roll back this store.
                    FTDM_OUT20_reg_CHANNEL_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT20_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT20_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT20_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT20_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT20_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT20_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT20_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT20_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Trace: "5", "5", "5" gives one notice, from the first write only.
                if (FTDM_OUT20_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT20_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT20_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT20_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT20_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT20_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT20_reg_BYTE_OUT_POS_ListTemp = value;
                    // The _List literal must match the property name exactly for a listener that
                    // checks the name to recognise it.
                    OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT21_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT21_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT21_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Content comparison means a separate string object with the same characters as
                // the held one is treated as unchanged.
                if (FTDM_OUT21_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT21_reg_SLOT_ENABLE_OUT_Temp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT21_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT21_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT21_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // Content-equal lists are not detected as equal, so replacing with a rebuilt copy
                // notifies.
                if (FTDM_OUT21_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT21_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT21_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT21_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT21_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // The value is accepted whether or not it appears in the companion list; no range
                // or format check is made.
                if (FTDM_OUT21_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT21_reg_REVERSE_OUT_BYTE_Temp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        private List<string> FTDM_OUT21_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT21_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT21_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                // Trace: with list L1 held, assigning L2 with the same items stores and notifies;
                // assigning L2 again is skipped.
                if (FTDM_OUT21_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT21_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT21_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT21_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT21_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // Case-sensitive: "Ab" over "AB" is a change.
                if (FTDM_OUT21_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT21_reg_SERIAL_OUT_SEL_Temp = value;
                    // Runs synchronously; the setter returns only after this call completes.
                    OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT21_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT21_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT21_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                if (FTDM_OUT21_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT21_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT21_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT21_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT21_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // Trace: from null, set "7": notifies; set null: notifies; set null again:
                // skipped.
                if (FTDM_OUT21_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT21_reg_CHANNEL_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// A getter call before any list is assigned returns null.
        /// </summary>
        private List<string> FTDM_OUT21_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT21_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT21_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT21_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT21_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT21_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT21_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT21_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Writing back the value just read is filtered here, so a read-modify-write that
                // changes nothing is silent.
                if (FTDM_OUT21_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT21_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT21_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT21_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT21_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // In-place edits on the current list never reach this line, since the reference is
                // unchanged.
                if (FTDM_OUT21_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT21_reg_BYTE_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT22_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT22_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT22_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Trace: with "1" held, setting "1" stores nothing and sends no notice; setting
                // "0" stores, then notifies.
                if (FTDM_OUT22_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT22_reg_SLOT_ENABLE_OUT_Temp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT22_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT22_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT22_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // Null-to-null is equal here, so assigning null to an unset list does nothing.
                if (FTDM_OUT22_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT22_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT22_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT22_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT22_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // Comparison is ordinal, so strings differing only in an invisible character are
                // treated as different values.
                if (FTDM_OUT22_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT22_reg_REVERSE_OUT_BYTE_Temp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        private List<string> FTDM_OUT22_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT22_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT22_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                // A list also assigned to another property is the same object here; edits made
                // through either property appear in both without notice.
                if (FTDM_OUT22_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT22_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT22_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT22_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT22_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // This string and FTDM_OUT22_reg_SERIAL_OUT_SEL_List are set separately; changing
                // one never triggers a notice for the other.
                if (FTDM_OUT22_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT22_reg_SERIAL_OUT_SEL_Temp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT22_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT22_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT22_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                if (FTDM_OUT22_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT22_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT22_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT22_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT22_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // Trace: "C", "D", "C" gives three notices, as each write differs from the value
                // before it.
                if (FTDM_OUT22_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT22_reg_CHANNEL_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT22_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT22_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT22_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT22_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT22_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT22_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT22_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT22_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                if (FTDM_OUT22_reg_BYTE_OUT_POS_Temp != value)
                {
                    // Stored before notifying, so the getter already returns this value while
                    // handlers run.
                    FTDM_OUT22_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT22_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT22_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT22_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // Same reference is skipped; a differing reference notifies, whatever the
                // contents.
                if (FTDM_OUT22_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT22_reg_BYTE_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT23_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT23_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT23_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Any string differs from null, so the first non-null write into a null field
                // notifies.
                if (FTDM_OUT23_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT23_reg_SLOT_ENABLE_OUT_Temp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT23_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT23_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT23_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                if (FTDM_OUT23_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT23_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT23_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT23_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT23_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                // Trace: "on" then "ON" yields two notices, because case is compared.
                if (FTDM_OUT23_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT23_reg_REVERSE_OUT_BYTE_Temp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        private List<string> FTDM_OUT23_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT23_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT23_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                // Rebuilding a list with the same items and assigning it notifies; refreshing the
                // current list in place does not.
                if (FTDM_OUT23_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT23_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT23_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT23_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT23_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // Not limited to entries of FTDM_OUT23_reg_SERIAL_OUT_SEL_List; any text, or null,
                // is stored.
                if (FTDM_OUT23_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT23_reg_SERIAL_OUT_SEL_Temp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT23_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT23_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT23_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                if (FTDM_OUT23_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT23_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT23_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT23_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT23_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                if (FTDM_OUT23_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT23_reg_CHANNEL_OUT_POS_Temp = value;
                    // The literal ties the notice to this property; a literal not matching the
                    // name would report a different or unknown property.
                    OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT23_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT23_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT23_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT23_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT23_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT23_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT23_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT23_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Example: with null held, setting "4" notifies once; setting "4" again is silent.
                if (FTDM_OUT23_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT23_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT23_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT23_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT23_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT23_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT23_reg_BYTE_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT23_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT24_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT24_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT24_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Because equal writes are skipped, setting a property to its current value raises
                // nothing.
                if (FTDM_OUT24_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT24_reg_SLOT_ENABLE_OUT_Temp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        private List<string> FTDM_OUT24_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT24_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT24_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // The same object reassigned is ignored even if its items were replaced in the
                // meantime.
                if (FTDM_OUT24_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT24_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        private string FTDM_OUT24_reg_REVERSE_OUT_BYTE_Temp;
        public string FTDM_OUT24_reg_REVERSE_OUT_BYTE
        {
            get
            {
                return this.FTDM_OUT24_reg_REVERSE_OUT_BYTE_Temp;
            }
            set
            {
                if (FTDM_OUT24_reg_REVERSE_OUT_BYTE_Temp != value)
                {
                    FTDM_OUT24_reg_REVERSE_OUT_BYTE_Temp = value;
                    // Called after the store, so listeners reading FTDM_OUT24_reg_REVERSE_OUT_BYTE
                    // get the new text.
                    OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        private List<string> FTDM_OUT24_reg_REVERSE_OUT_BYTE_ListTemp;
        public List<string> FTDM_OUT24_reg_REVERSE_OUT_BYTE_List
        {
            get
            {
                return this.FTDM_OUT24_reg_REVERSE_OUT_BYTE_ListTemp;
            }
            set
            {
                if (FTDM_OUT24_reg_REVERSE_OUT_BYTE_ListTemp != value)
                {
                    FTDM_OUT24_reg_REVERSE_OUT_BYTE_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        private string FTDM_OUT24_reg_SERIAL_OUT_SEL_Temp;
        public string FTDM_OUT24_reg_SERIAL_OUT_SEL
        {
            get
            {
                return this.FTDM_OUT24_reg_SERIAL_OUT_SEL_Temp;
            }
            set
            {
                // Trace: "S1" to "S2" notifies; "S2" to "S2" does not; "S2" to null notifies.
                if (FTDM_OUT24_reg_SERIAL_OUT_SEL_Temp != value)
                {
                    FTDM_OUT24_reg_SERIAL_OUT_SEL_Temp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL");
                }
            }
        }
        private List<string> FTDM_OUT24_reg_SERIAL_OUT_SEL_ListTemp;
        public List<string> FTDM_OUT24_reg_SERIAL_OUT_SEL_List
        {
            get
            {
                return this.FTDM_OUT24_reg_SERIAL_OUT_SEL_ListTemp;
            }
            set
            {
                if (FTDM_OUT24_reg_SERIAL_OUT_SEL_ListTemp != value)
                {
                    FTDM_OUT24_reg_SERIAL_OUT_SEL_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        private string FTDM_OUT24_reg_CHANNEL_OUT_POS_Temp;
        public string FTDM_OUT24_reg_CHANNEL_OUT_POS
        {
            get
            {
                return this.FTDM_OUT24_reg_CHANNEL_OUT_POS_Temp;
            }
            set
            {
                // No link to the companion list; a value not in
                // FTDM_OUT24_reg_CHANNEL_OUT_POS_List is kept as given.
                if (FTDM_OUT24_reg_CHANNEL_OUT_POS_Temp != value)
                {
                    FTDM_OUT24_reg_CHANNEL_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT24_reg_CHANNEL_OUT_POS_ListTemp;
        public List<string> FTDM_OUT24_reg_CHANNEL_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT24_reg_CHANNEL_OUT_POS_ListTemp;
            }
            set
            {
                if (FTDM_OUT24_reg_CHANNEL_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT24_reg_CHANNEL_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        private string FTDM_OUT24_reg_BYTE_OUT_POS_Temp;
        public string FTDM_OUT24_reg_BYTE_OUT_POS
        {
            get
            {
                return this.FTDM_OUT24_reg_BYTE_OUT_POS_Temp;
            }
            set
            {
                // Since the held string is immutable, the value read back can change only when a
                // different string is assigned through here.
                if (FTDM_OUT24_reg_BYTE_OUT_POS_Temp != value)
                {
                    FTDM_OUT24_reg_BYTE_OUT_POS_Temp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS");
                }
            }
        }
        private List<string> FTDM_OUT24_reg_BYTE_OUT_POS_ListTemp;
        public List<string> FTDM_OUT24_reg_BYTE_OUT_POS_List
        {
            get
            {
                return this.FTDM_OUT24_reg_BYTE_OUT_POS_ListTemp;
            }
            set
            {
                // Null over a held list counts as a change and notifies once.
                if (FTDM_OUT24_reg_BYTE_OUT_POS_ListTemp != value)
                {
                    FTDM_OUT24_reg_BYTE_OUT_POS_ListTemp = value;
                    OnPropertyChanged("FTDM_OUT24_reg_BYTE_OUT_POS_List");
                }
            }
        }

        private string FTDM_OUT25_reg_SLOT_ENABLE_OUT_Temp;
        public string FTDM_OUT25_reg_SLOT_ENABLE_OUT
        {
            get
            {
                return this.FTDM_OUT25_reg_SLOT_ENABLE_OUT_Temp;
            }
            set
            {
                // Trace: from null, set "E": notifies; set "E": skipped; set "F": notifies.
                if (FTDM_OUT25_reg_SLOT_ENABLE_OUT_Temp != value)
                {
                    FTDM_OUT25_reg_SLOT_ENABLE_OUT_Temp = value;
                    // The notice follows the store, the same order as in every other setter here,
                    // so handlers can rely on reading the new value.
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Returned by reference from the getter, like the other list fields.
        /// </summary>
        private List<string> FTDM_OUT25_reg_SLOT_ENABLE_OUT_ListTemp;
        public List<string> FTDM_OUT25_reg_SLOT_ENABLE_OUT_List
        {
            get
            {
                return this.FTDM_OUT25_reg_SLOT_ENABLE_OUT_ListTemp;
            }
            set
            {
                // Item edits on the held list are not seen; only assigning a different list
                // object, or null over a held list, gets past this check.
                if (FTDM_OUT25_reg_SLOT_ENABLE_OUT_ListTemp != value)
                {
                    FTDM_OUT25_reg_SLOT_ENABLE_OUT_ListTemp = value;
                    // The literal with the _List suffix names this list property to listeners.
                    OnPropertyChanged("FTDM_OUT25_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
    }
}
