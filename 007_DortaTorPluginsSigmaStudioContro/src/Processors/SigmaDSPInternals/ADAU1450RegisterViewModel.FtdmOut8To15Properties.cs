/*
 * Exposes string values and lists of strings for the register fields of the FTDM_OUT8 to
 * FTDM_OUT15 groups, each property backed by a field with the same name plus a leading underscore.
 * Every setter compares the incoming value with the stored one and writes it only when they
 * differ. It then passes the property's own name as a literal to OnPropertyChanged, so that call
 * is reached only on a real change. Getters return the stored value untouched, and the class
 * declares INotifyPropertyChanged, the interface that binding clients listen to. No member reads
 * or writes another's field, so the properties share no state and may be set in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// For string properties like this one, != is the string operator, which compares text
        /// ordinally and case-sensitively. Assigning "x" over a stored "x" does nothing, even when
        /// the new string is a different object. Assigning "X" over "x" is a change, so it is
        /// stored and announced.
        /// </summary>
        public string FTDM_OUT8_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT8_reg_SERIAL_OUT_SEL; }
            // The field is written before OnPropertyChanged runs, so code reacting to that call
            // and reading the getter already sees the new value. Swapping the two steps would show
            // it the old one.
            set { if (_FTDM_OUT8_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT8_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL"); } }
        }

        /// <summary>
        /// Paired by name with FTDM_OUT8_reg_SERIAL_OUT_SEL, yet neither setter reads the other.
        /// The value can therefore be set to a string these entries do not contain, and replacing
        /// this list leaves the value as it was.
        /// </summary>
        public List<String> FTDM_OUT8_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT8_reg_SERIAL_OUT_SEL_List; }
            // For List<String>, != compares references, not contents. A new list holding the same
            // items counts as a change, while the instance already stored does not. Add or Remove
            // on the stored list never passes through this setter, so it never reaches
            // OnPropertyChanged.
            set { if (_FTDM_OUT8_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT8_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT8_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT8_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT8_reg_CHANNEL_OUT_POS; }
            // The name passed on is a string literal, not nameof, so renaming the property without
            // editing this text leaves listeners that use the new name uninformed of changes.
            set { if (_FTDM_OUT8_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT8_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS"); } }
        }

        /// <summary>
        /// The getter returns the stored list itself rather than a copy. A caller that edits the
        /// returned list therefore alters what every other reader of this property sees, with no
        /// notification.
        /// </summary>
        public List<String> FTDM_OUT8_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT8_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT8_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT8_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT8_reg_CHANNEL_OUT_POS_List"); } }
        }

        /// <summary>
        /// The FTDM_OUT8 members here end with this value and its list. Each later group, FTDM_OUT9
        /// to FTDM_OUT15, lays out five fields in a fixed order: SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
        /// SERIAL_OUT_SEL, CHANNEL_OUT_POS, BYTE_OUT_POS.
        /// </summary>
        public string FTDM_OUT8_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT8_reg_BYTE_OUT_POS; }
            // Null goes through the same comparison. Null over null is no change, while null to an
            // empty string, or back, is stored and announced.
            set { if (_FTDM_OUT8_reg_BYTE_OUT_POS != value) { _FTDM_OUT8_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT8_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT8_reg_BYTE_OUT_POS_List; }
            // Setting this list to null is accepted and, when a list was stored before, announced
            // like any other change. Readers of the getter then receive null.
            set { if (_FTDM_OUT8_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT8_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT8_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// FTDM_OUT9 opens here. Its members mirror the FTDM_OUT8 pattern and differ only in the
        /// group number inside the property name, the backing field name and the notification
        /// string, all three of which must agree.
        /// </summary>
        public string FTDM_OUT9_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT9_reg_SLOT_ENABLE_OUT; }
            // Because an unchanged value returns early, a bound control that writes back the value
            // it has just been given ends the round trip here instead of causing another
            // notification.
            set { if (_FTDM_OUT9_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT9_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT9_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT9_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT9_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT9_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT9_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT9_reg_REVERSE_OUT_BYTE; }
            // REVERSE_OUT_BYTE is kept as text, not parsed into a number or flag. So "1" and "01"
            // are different values, and switching between them is stored and announced.
            set { if (_FTDM_OUT9_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT9_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT9_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT9_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT9_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT9_reg_REVERSE_OUT_BYTE_List"); } }
        }

        /// <summary>
        /// Each group keeps its own SERIAL_OUT_SEL. Setting FTDM_OUT9's leaves FTDM_OUT8's as it
        /// was, since every setter writes only its own field.
        /// </summary>
        public string FTDM_OUT9_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT9_reg_SERIAL_OUT_SEL; }
            set { if (_FTDM_OUT9_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT9_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT9_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT9_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT9_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT9_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT9_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT9_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT9_reg_CHANNEL_OUT_POS; }
            // Whitespace counts in the comparison: " 3" and "3" differ, so any trimming has to
            // happen before this setter is called.
            set { if (_FTDM_OUT9_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT9_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT9_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT9_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT9_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT9_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT9_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT9_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT9_reg_BYTE_OUT_POS; }
            // No validation runs here, so an empty string is stored and announced exactly like any
            // other text.
            set { if (_FTDM_OUT9_reg_BYTE_OUT_POS != value) { _FTDM_OUT9_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT9_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT9_reg_BYTE_OUT_POS_List; }
            set { if (_FTDM_OUT9_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT9_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT9_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// A register field takes a value property and, beside it, a _List property, as the
        /// FTDM_OUT10 members show. Each is built from a backing field, a getter, a guarded setter
        /// and a notification string copied from the property name.
        /// </summary>
        public string FTDM_OUT10_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT10_reg_SLOT_ENABLE_OUT; }
            // The comparison comes before any write. When the stored and incoming strings are
            // equal but distinct objects, the older object stays in the field.
            set { if (_FTDM_OUT10_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT10_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT10_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT10_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT10_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT10_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT10_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT10_reg_REVERSE_OUT_BYTE; }
            set { if (_FTDM_OUT10_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT10_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE"); } }
        }

        /// <summary>
        /// String and List&lt;String&gt; are the same types as string and List&lt;string&gt;; the
        /// capitalised spelling only names System.String directly.
        /// </summary>
        public List<String> FTDM_OUT10_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT10_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT10_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT10_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT10_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT10_reg_SERIAL_OUT_SEL; }
            set { if (_FTDM_OUT10_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT10_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL"); } }
        }

        /// <summary>
        /// Since only references are compared, rebuilding this list on every refresh reaches
        /// OnPropertyChanged each time, even when the items are identical. Reusing the stored
        /// instance avoids that, but then edits to it go unannounced.
        /// </summary>
        public List<String> FTDM_OUT10_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT10_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT10_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT10_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT10_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT10_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT10_reg_CHANNEL_OUT_POS; }
            set { if (_FTDM_OUT10_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT10_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT10_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT10_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT10_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT10_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT10_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT10_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT10_reg_BYTE_OUT_POS; }
            set { if (_FTDM_OUT10_reg_BYTE_OUT_POS != value) { _FTDM_OUT10_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT10_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT10_reg_BYTE_OUT_POS_List; }
            set { if (_FTDM_OUT10_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT10_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT10_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// The FTDM_OUT11 group follows. When copying a group to make another, an old number left
        /// in a field name still compiles, because that field exists, and the two properties then
        /// share one field. An old number left in the notification string announces the wrong
        /// property.
        /// </summary>
        public string FTDM_OUT11_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT11_reg_SLOT_ENABLE_OUT; }
            set { if (_FTDM_OUT11_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT11_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT11_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT11_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT11_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT11_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT11_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT11_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT11_reg_REVERSE_OUT_BYTE; }
            set { if (_FTDM_OUT11_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT11_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT11_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT11_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT11_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT11_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT11_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT11_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT11_reg_SERIAL_OUT_SEL; }
            // OnPropertyChanged is called synchronously inside the setter, so whatever it runs
            // finishes before the caller's assignment statement completes.
            set { if (_FTDM_OUT11_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT11_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT11_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT11_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT11_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT11_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT11_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT11_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT11_reg_CHANNEL_OUT_POS; }
            // A change to CHANNEL_OUT_POS does not touch the SERIAL_OUT_SEL or BYTE_OUT_POS
            // members of the same group, so keeping them consistent is left to whoever sets them.
            set { if (_FTDM_OUT11_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT11_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT11_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT11_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT11_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT11_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT11_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT11_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT11_reg_BYTE_OUT_POS; }
            set { if (_FTDM_OUT11_reg_BYTE_OUT_POS != value) { _FTDM_OUT11_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT11_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT11_reg_BYTE_OUT_POS_List; }
            set { if (_FTDM_OUT11_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT11_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT11_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// The FTDM_OUT12 group begins. As in the others, these properties assign no initial value
        /// of their own, so what they return before the first set depends on how the backing fields
        /// start out.
        /// </summary>
        public string FTDM_OUT12_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT12_reg_SLOT_ENABLE_OUT; }
            set { if (_FTDM_OUT12_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT12_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT12_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT12_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT12_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT12_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT12_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT12_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT12_reg_REVERSE_OUT_BYTE; }
            // Setting this property changes only this object's field and calls OnPropertyChanged;
            // nothing in the setter sends the value anywhere else.
            set { if (_FTDM_OUT12_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT12_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT12_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT12_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT12_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT12_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT12_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT12_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT12_reg_SERIAL_OUT_SEL; }
            set { if (_FTDM_OUT12_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT12_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT12_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT12_reg_SERIAL_OUT_SEL_List; }
            // Example: with a list [a, b] stored, assigning a new List<String> holding a and b
            // replaces the field and calls OnPropertyChanged, because the references differ.
            // Assigning that new instance again afterwards returns at once.
            set { if (_FTDM_OUT12_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT12_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT12_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT12_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT12_reg_CHANNEL_OUT_POS; }
            set { if (_FTDM_OUT12_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT12_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT12_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT12_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT12_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT12_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT12_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT12_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT12_reg_BYTE_OUT_POS; }
            set { if (_FTDM_OUT12_reg_BYTE_OUT_POS != value) { _FTDM_OUT12_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT12_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT12_reg_BYTE_OUT_POS_List; }
            set { if (_FTDM_OUT12_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT12_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT12_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// In FTDM_OUT13, as in every group, the value properties are independent strings. The
        /// group number appears only in names, never as data the code computes with.
        /// </summary>
        public string FTDM_OUT13_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT13_reg_SLOT_ENABLE_OUT; }
            set { if (_FTDM_OUT13_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT13_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT13_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT13_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT13_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT13_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT13_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT13_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT13_reg_REVERSE_OUT_BYTE; }
            // The setter itself has no failure path: any string, null included, is either ignored
            // as unchanged or stored and announced.
            set { if (_FTDM_OUT13_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT13_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT13_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT13_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT13_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT13_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT13_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT13_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT13_reg_SERIAL_OUT_SEL; }
            set { if (_FTDM_OUT13_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT13_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT13_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT13_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT13_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT13_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT13_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT13_reg_CHANNEL_OUT_POS; }
            set { if (_FTDM_OUT13_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT13_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT13_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT13_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT13_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT13_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT13_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT13_reg_BYTE_OUT_POS; }
            set { if (_FTDM_OUT13_reg_BYTE_OUT_POS != value) { _FTDM_OUT13_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT13_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT13_reg_BYTE_OUT_POS_List; }
            set { if (_FTDM_OUT13_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT13_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// FTDM_OUT14 is the second-to-last group. Its notification strings carry the number 14
        /// just as its property and field names do.
        /// </summary>
        public string FTDM_OUT14_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT14_reg_SLOT_ENABLE_OUT; }
            set { if (_FTDM_OUT14_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT14_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT14_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT14_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT14_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT14_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT14_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT14_reg_REVERSE_OUT_BYTE; }
            set { if (_FTDM_OUT14_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT14_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT14_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT14_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT14_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT14_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT14_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT14_reg_SERIAL_OUT_SEL; }
            // Example: with "2" stored, assigning "2" returns at once. Assigning "3" stores "3"
            // and then calls OnPropertyChanged with "FTDM_OUT14_reg_SERIAL_OUT_SEL".
            set { if (_FTDM_OUT14_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT14_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT14_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT14_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT14_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT14_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT14_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT14_reg_CHANNEL_OUT_POS; }
            set { if (_FTDM_OUT14_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT14_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT14_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT14_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT14_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT14_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT14_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT14_reg_BYTE_OUT_POS; }
            set { if (_FTDM_OUT14_reg_BYTE_OUT_POS != value) { _FTDM_OUT14_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS"); } }
        }

        public List<String> FTDM_OUT14_reg_BYTE_OUT_POS_List
        {
            get { return _FTDM_OUT14_reg_BYTE_OUT_POS_List; }
            // This list behaves like every other _List member: identity decides whether it has
            // changed, and edits made through the returned list stay silent.
            set { if (_FTDM_OUT14_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT14_reg_BYTE_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS_List"); } }
        }

        /// <summary>
        /// FTDM_OUT15 is the highest group number these members cover, and its fields follow the
        /// same order as FTDM_OUT9 to FTDM_OUT14.
        /// </summary>
        public string FTDM_OUT15_reg_SLOT_ENABLE_OUT
        {
            get { return _FTDM_OUT15_reg_SLOT_ENABLE_OUT; }
            set { if (_FTDM_OUT15_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT15_reg_SLOT_ENABLE_OUT = value; OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT"); } }
        }

        public List<String> FTDM_OUT15_reg_SLOT_ENABLE_OUT_List
        {
            get { return _FTDM_OUT15_reg_SLOT_ENABLE_OUT_List; }
            set { if (_FTDM_OUT15_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT15_reg_SLOT_ENABLE_OUT_List = value; OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT_List"); } }
        }

        public string FTDM_OUT15_reg_REVERSE_OUT_BYTE
        {
            get { return _FTDM_OUT15_reg_REVERSE_OUT_BYTE; }
            set { if (_FTDM_OUT15_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT15_reg_REVERSE_OUT_BYTE = value; OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE"); } }
        }

        public List<String> FTDM_OUT15_reg_REVERSE_OUT_BYTE_List
        {
            get { return _FTDM_OUT15_reg_REVERSE_OUT_BYTE_List; }
            set { if (_FTDM_OUT15_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT15_reg_REVERSE_OUT_BYTE_List = value; OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE_List"); } }
        }

        public string FTDM_OUT15_reg_SERIAL_OUT_SEL
        {
            get { return _FTDM_OUT15_reg_SERIAL_OUT_SEL; }
            set { if (_FTDM_OUT15_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT15_reg_SERIAL_OUT_SEL = value; OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL"); } }
        }

        public List<String> FTDM_OUT15_reg_SERIAL_OUT_SEL_List
        {
            get { return _FTDM_OUT15_reg_SERIAL_OUT_SEL_List; }
            set { if (_FTDM_OUT15_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT15_reg_SERIAL_OUT_SEL_List = value; OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL_List"); } }
        }

        public string FTDM_OUT15_reg_CHANNEL_OUT_POS
        {
            get { return _FTDM_OUT15_reg_CHANNEL_OUT_POS; }
            set { if (_FTDM_OUT15_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT15_reg_CHANNEL_OUT_POS = value; OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS"); } }
        }

        public List<String> FTDM_OUT15_reg_CHANNEL_OUT_POS_List
        {
            get { return _FTDM_OUT15_reg_CHANNEL_OUT_POS_List; }
            set { if (_FTDM_OUT15_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT15_reg_CHANNEL_OUT_POS_List = value; OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS_List"); } }
        }

        public string FTDM_OUT15_reg_BYTE_OUT_POS
        {
            get { return _FTDM_OUT15_reg_BYTE_OUT_POS; }
            // As in each setter above, assigning the stored value again, for example "0" over "0",
            // returns without writing or calling OnPropertyChanged.
            set { if (_FTDM_OUT15_reg_BYTE_OUT_POS != value) { _FTDM_OUT15_reg_BYTE_OUT_POS = value; OnPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS"); } }
        }

    }
}
