/*
 * Exposes register settings as bindable properties, most of them a string value paired with a
 * List<string> of the same name plus _List, and reports each real change by passing the property's
 * own name to NotifyPropertyChanged. Every setter runs the same three steps in order: compare the
 * incoming value with its backing field, stop if they are equal, otherwise store the value and
 * then notify. Strings compare by content, so writing identical text is ignored, while lists
 * compare by reference, so only a different List instance counts as a change. For each output
 * number from 16 to 22 the members form five value/list pairs, and all of them share state only
 * through their backing fields and the one notification method.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The getter hands out the stored list reference itself, so items added or removed through
        /// it change the shared list without any notification; only assigning a different List
        /// instance through the setter leads to a NotifyPropertyChanged call.
        /// </summary>
        public List<string> FTDM_OUT15_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT15_reg_BYTE_OUT_POS_List; }
            set
            {
                // List<string> does not overload the inequality operator, so this compares
                // references: assigning a new list holding identical items still counts as a
                // change and notifies, while assigning back the same instance after editing its
                // contents is skipped.
                if (_FTDM_OUT15_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT15_reg_BYTE_OUT_POS_List = value;
                    // The literal has to spell the property name exactly; it is an ordinary
                    // string, so a mismatch still compiles and listeners that match on the real
                    // name would not learn of this change.
                    NotifyPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Holds the chosen setting as text. The setter does not check that the text appears in
        /// FTDM_OUT16_reg_SLOT_ENABLE_OUT_List, so any string, null included, is stored as long as
        /// it differs from the current one.
        /// </summary>
        public string FTDM_OUT16_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT16_reg_SLOT_ENABLE_OUT; }
            set
            {
                // String inequality compares contents ordinally and case-sensitively. Example:
                // field "1" and an incoming "1" built elsewhere are equal, so nothing happens; an
                // incoming "01" differs, so it is stored and announced. null and the empty string
                // are unequal, so going from null to "" also notifies.
                if (_FTDM_OUT16_reg_SLOT_ENABLE_OUT != value)
                {
                    // The field is written before notifying, so a handler that reads this getter
                    // during NotifyPropertyChanged already sees the new text; with the two lines
                    // swapped it would read the old value.
                    _FTDM_OUT16_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        /// <summary>
        /// Paired by name with FTDM_OUT16_reg_SLOT_ENABLE_OUT, but the two are independent:
        /// replacing this list neither resets nor revalidates the current value, and setting the
        /// value leaves the list untouched.
        /// </summary>
        public List<string> FTDM_OUT16_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT16_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                // Assigning null while the field already holds null is equal and skipped; null
                // replacing a list, or a list replacing null, is a change and notifies.
                if (_FTDM_OUT16_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT16_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// An equal write returns without side effects, so a listener that writes the unchanged
        /// value back into this property does not start a second notification.
        /// </summary>
        public string FTDM_OUT16_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT16_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT16_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT16_reg_REVERSE_OUT_BYTE = value;
                    // This setter announces only its own name; no other property of this class is
                    // reported from here when this value moves.
                    NotifyPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Replacing this list notifies even when old and new hold the same strings in the same
        /// order, because only identity is checked.
        /// </summary>
        public List<string> FTDM_OUT16_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT16_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT16_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT16_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// The getter returns whatever the setter last stored, or the backing field's initial value
        /// if the setter has never run; it does no lookup, parsing or conversion.
        /// </summary>
        public string FTDM_OUT16_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT16_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT16_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT16_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// A caller that wants listeners to see edited contents has to assign a new List instance;
        /// passing back the object read from the getter is equal by reference and therefore
        /// ignored.
        /// </summary>
        public List<string> FTDM_OUT16_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT16_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT16_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT16_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// The position is kept as text, not as a number, so values compare as strings: "2", "02"
        /// and "2 " are three different values and each switch between them stores and notifies.
        /// </summary>
        public string FTDM_OUT16_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT16_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT16_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT16_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// The setter keeps the caller's list object without copying it, so after assignment the
        /// caller and this view model share one instance and later edits by either side show up in
        /// both.
        /// </summary>
        public List<string> FTDM_OUT16_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT16_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT16_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT16_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Last of the five value/list pairs for output 16; outputs 17 through 22 repeat the same
        /// five pairs, differing only in the number inside the names and literals.
        /// </summary>
        public string FTDM_OUT16_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT16_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT16_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT16_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS");
                }
            }
        }
        /// <summary>
        /// In every block the backing field, the property name and the notification literal carry
        /// the same output number and field name; a copied block with only some of these changed
        /// would store into one property and announce another.
        /// </summary>
        public List<string> FTDM_OUT16_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT16_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT16_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT16_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Writing this value touches only output 17 state; nothing compares it with the same field
        /// of other outputs, so several outputs may hold identical settings.
        /// </summary>
        public string FTDM_OUT17_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT17_reg_SLOT_ENABLE_OUT; }
            set
            {
                // Because equal strings return early, the writes "A", "A", "B" starting from a
                // field holding "B" give exactly two notifications: one for the first "A" and one
                // for the final "B"; the second "A" is skipped.
                if (_FTDM_OUT17_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT17_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT17_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT17_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT17_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT17_reg_SLOT_ENABLE_OUT_List = value;
                    // If a handler assigns a different list to this same property while
                    // NotifyPropertyChanged runs, the setter runs again inside this call; when
                    // control returns here nothing further is done, so the handler's list is the
                    // one that stays stored.
                    NotifyPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT17_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT17_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT17_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT17_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Until a list is assigned, the getter returns the backing field's initial value
        /// unchanged, so consumers have to cope with whatever that value is, null included.
        /// </summary>
        public List<string> FTDM_OUT17_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT17_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT17_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT17_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT17_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT17_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT17_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT17_reg_SERIAL_OUT_SEL = value;
                    // Should NotifyPropertyChanged throw, the new value is already in the field,
                    // so the property holds the new text even though no listener was told; nothing
                    // restores the previous value.
                    NotifyPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT17_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT17_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT17_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT17_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// As with the other value properties, only a changed string gets through; for example
        /// going from "3" to "4" notifies once, and writing "4" again is ignored.
        /// </summary>
        public string FTDM_OUT17_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT17_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT17_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT17_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT17_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT17_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT17_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT17_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Byte position for output 17, stored as the caller's string; the paired list below is not
        /// consulted, so the value and the list's contents can disagree.
        /// </summary>
        public string FTDM_OUT17_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT17_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT17_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT17_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT17_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT17_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT17_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT17_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Start of the output 18 block; its members behave exactly as those of output 16, with 18
        /// in every name and literal.
        /// </summary>
        public string FTDM_OUT18_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT18_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT18_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT18_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT18_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT18_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT18_reg_SLOT_ENABLE_OUT_List != value)
                {
                    // The new list is stored before the name is announced, so a listener that
                    // reads FTDM_OUT18_reg_SLOT_ENABLE_OUT_List in response gets the list just
                    // assigned.
                    _FTDM_OUT18_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT18_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT18_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT18_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT18_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT18_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT18_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT18_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT18_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        /// <summary>
        /// Selection text for output 18; comparison is case-sensitive, so "A" followed by "a"
        /// counts as a change and notifies.
        /// </summary>
        public string FTDM_OUT18_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT18_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT18_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT18_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT18_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT18_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT18_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT18_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public string FTDM_OUT18_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT18_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT18_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT18_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// Two lists built from the same source items are still separate instances, so assigning
        /// one after the other notifies both times even though a reader would see the same entries.
        /// </summary>
        public List<string> FTDM_OUT18_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT18_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT18_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT18_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT18_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT18_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT18_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT18_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT18_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT18_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT18_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT18_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Output 19 block; like the others it holds no logic beyond guard, store and notify, so
        /// any meaning of these values comes from the code that fills and reads them.
        /// </summary>
        public string FTDM_OUT19_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT19_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT19_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT19_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT19_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT19_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT19_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT19_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT19_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT19_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT19_reg_REVERSE_OUT_BYTE != value)
                {
                    // Storing first and notifying second keeps field and announcement in
                    // agreement: whenever this name is announced, the getter already returns the
                    // value that caused it.
                    _FTDM_OUT19_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT19_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT19_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT19_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT19_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT19_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT19_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT19_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT19_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL");
                }
            }
        }
        /// <summary>
        /// The value and list for output 19 have separate backing fields, so assigning a fresh
        /// empty list is a change on its own and leaves FTDM_OUT19_reg_SERIAL_OUT_SEL as it was.
        /// </summary>
        public List<string> FTDM_OUT19_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT19_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT19_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT19_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public string FTDM_OUT19_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT19_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT19_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT19_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT19_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT19_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT19_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT19_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// An incoming null while the field holds "0" differs and is stored as null; after that a
        /// second null is equal and skipped.
        /// </summary>
        public string FTDM_OUT19_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT19_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT19_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT19_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT19_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT19_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT19_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT19_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Output 20 block; its ten members mirror those of outputs 16 through 19 one for one.
        /// </summary>
        public string FTDM_OUT20_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT20_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT20_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT20_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT20_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT20_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT20_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT20_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT20_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT20_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT20_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT20_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT20_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT20_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT20_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT20_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT20_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT20_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT20_reg_SERIAL_OUT_SEL != value)
                {
                    // This assignment happens only on the changed path, so an equal write leaves
                    // the field as it was, keeping the exact string instance already stored rather
                    // than the new one.
                    _FTDM_OUT20_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT20_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT20_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT20_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT20_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public string FTDM_OUT20_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT20_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT20_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT20_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// A listener receiving this name should read the list again through the getter, since the
        /// instance itself has been replaced and any reference held from before points to the old
        /// list.
        /// </summary>
        public List<string> FTDM_OUT20_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT20_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT20_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT20_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT20_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT20_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT20_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT20_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT20_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT20_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT20_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT20_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Output 21 block. Setting several of its properties in a row produces one notification
        /// per changed property, in the order of the writes; nothing groups them.
        /// </summary>
        public string FTDM_OUT21_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT21_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT21_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT21_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT21_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT21_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT21_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT21_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT21_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT21_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT21_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT21_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT21_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT21_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT21_reg_REVERSE_OUT_BYTE_List != value)
                {
                    // Only this exact name is passed, so a listener bound to
                    // FTDM_OUT21_reg_REVERSE_OUT_BYTE alone hears nothing when only its list is
                    // replaced.
                    _FTDM_OUT21_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT21_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT21_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT21_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT21_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT21_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT21_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT21_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT21_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        /// <summary>
        /// Trace: field "5", write "5" is equal and returns; write "6" makes the field "6" and
        /// announces the name; write "6" again is equal and returns. One notification across three
        /// writes.
        /// </summary>
        public string FTDM_OUT21_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT21_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT21_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT21_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT21_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT21_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT21_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT21_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT21_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT21_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT21_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT21_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT21_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT21_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT21_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT21_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT21_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Output 22 block, the last output number here with all five value/list pairs.
        /// </summary>
        public string FTDM_OUT22_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT22_reg_SLOT_ENABLE_OUT; }
            set
            {
                if (_FTDM_OUT22_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT22_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT22_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT22_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT22_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT22_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        public string FTDM_OUT22_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT22_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT22_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT22_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        public List<string> FTDM_OUT22_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT22_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT22_reg_REVERSE_OUT_BYTE_List != value)
                {
                    // The field now refers to the caller's list; the previous list is left
                    // untouched, so anyone still holding it keeps a working list that this
                    // property no longer reflects.
                    _FTDM_OUT22_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
        public string FTDM_OUT22_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT22_reg_SERIAL_OUT_SEL; }
            set
            {
                if (_FTDM_OUT22_reg_SERIAL_OUT_SEL != value)
                {
                    _FTDM_OUT22_reg_SERIAL_OUT_SEL = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL");
                }
            }
        }
        public List<string> FTDM_OUT22_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT22_reg_SERIAL_OUT_SEL_List; }
            set
            {
                if (_FTDM_OUT22_reg_SERIAL_OUT_SEL_List != value)
                {
                    _FTDM_OUT22_reg_SERIAL_OUT_SEL_List = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_SERIAL_OUT_SEL_List");
                }
            }
        }
        public string FTDM_OUT22_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT22_reg_CHANNEL_OUT_POS; }
            set
            {
                if (_FTDM_OUT22_reg_CHANNEL_OUT_POS != value)
                {
                    _FTDM_OUT22_reg_CHANNEL_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS");
                }
            }
        }
        /// <summary>
        /// No bounds or content checks happen on assignment: an empty list or one with duplicate
        /// entries is stored and announced like any other new instance.
        /// </summary>
        public List<string> FTDM_OUT22_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT22_reg_CHANNEL_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT22_reg_CHANNEL_OUT_POS_List != value)
                {
                    _FTDM_OUT22_reg_CHANNEL_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_CHANNEL_OUT_POS_List");
                }
            }
        }
        public string FTDM_OUT22_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT22_reg_BYTE_OUT_POS; }
            set
            {
                if (_FTDM_OUT22_reg_BYTE_OUT_POS != value)
                {
                    _FTDM_OUT22_reg_BYTE_OUT_POS = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS");
                }
            }
        }
        public List<string> FTDM_OUT22_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT22_reg_BYTE_OUT_POS_List; }
            set
            {
                if (_FTDM_OUT22_reg_BYTE_OUT_POS_List != value)
                {
                    _FTDM_OUT22_reg_BYTE_OUT_POS_List = value;
                    NotifyPropertyChanged("FTDM_OUT22_reg_BYTE_OUT_POS_List");
                }
            }
        }
        /// <summary>
        /// Output 23 block, holding FTDM_OUT23_reg_SLOT_ENABLE_OUT and
        /// FTDM_OUT23_reg_REVERSE_OUT_BYTE with their lists, with the same guard, store and notify
        /// behavior as the other outputs.
        /// </summary>
        public string FTDM_OUT23_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT23_reg_SLOT_ENABLE_OUT; }
            set
            {
                // The comparison runs before any write, so an equal value costs one string
                // comparison and leaves both field and listeners untouched.
                if (_FTDM_OUT23_reg_SLOT_ENABLE_OUT != value)
                {
                    _FTDM_OUT23_reg_SLOT_ENABLE_OUT = value;
                    NotifyPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT");
                }
            }
        }
        public List<string> FTDM_OUT23_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT23_reg_SLOT_ENABLE_OUT_List; }
            set
            {
                if (_FTDM_OUT23_reg_SLOT_ENABLE_OUT_List != value)
                {
                    _FTDM_OUT23_reg_SLOT_ENABLE_OUT_List = value;
                    NotifyPropertyChanged("FTDM_OUT23_reg_SLOT_ENABLE_OUT_List");
                }
            }
        }
        /// <summary>
        /// Value for output 23; as elsewhere the setter accepts text outside
        /// FTDM_OUT23_reg_REVERSE_OUT_BYTE_List, so keeping the two consistent is up to the caller.
        /// </summary>
        public string FTDM_OUT23_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT23_reg_REVERSE_OUT_BYTE; }
            set
            {
                if (_FTDM_OUT23_reg_REVERSE_OUT_BYTE != value)
                {
                    _FTDM_OUT23_reg_REVERSE_OUT_BYTE = value;
                    NotifyPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE");
                }
            }
        }
        /// <summary>
        /// Like every list property here, it notifies on a new instance and stays silent on
        /// in-place edits or on reassigning the instance it already holds.
        /// </summary>
        public List<string> FTDM_OUT23_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT23_reg_REVERSE_OUT_BYTE_List; }
            set
            {
                if (_FTDM_OUT23_reg_REVERSE_OUT_BYTE_List != value)
                {
                    _FTDM_OUT23_reg_REVERSE_OUT_BYTE_List = value;
                    NotifyPropertyChanged("FTDM_OUT23_reg_REVERSE_OUT_BYTE_List");
                }
            }
        }
    }
}
