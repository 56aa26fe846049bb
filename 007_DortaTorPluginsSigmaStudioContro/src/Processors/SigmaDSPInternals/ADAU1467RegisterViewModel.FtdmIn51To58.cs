/*
 * Exposes fields of a run of FTDM input registers as bindable properties: most fields have a
 * string property and, beside it, a List<string> property, each a plain get/set over its own
 * backing field. Every setter compares the incoming value with the stored one and, only when they
 * differ, stores it and then calls RaisePropertyChanged with the property's own name as a literal,
 * so INotifyPropertyChanged listeners hear only of real changes. No property reads or writes
 * another, so callers need no call order. None of these members parses, range-checks or bit-packs
 * the strings.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        #region Public Properties

        #region Main Page 

        #region FTDM_IN51 register (Address: 0xF021, Default: 0x00000000, Name: FTDM_IN51)
            #region FTDM_IN51_reg_REVERSE_IN_BYTE,Field description,Bits [31:30],Access [R/W]
        /// <summary>
        /// List&lt;string&gt; has no overloaded != operator, so this setter compares references,
        /// not contents. Assigning a new list holding the same items as the old one still counts as
        /// a change and raises the event. Calling Add or Remove on the list already stored never
        /// passes through this setter, so it raises nothing.
        /// </summary>
        public List<string> FTDM_IN51_reg_REVERSE_IN_BYTE_List
        {
            // The getter hands out the stored list itself, not a copy. Any caller that edits the
            // returned list changes what every other reader sees, and no change notification is
            // sent.
            get { return _FTDM_IN51_reg_REVERSE_IN_BYTE_List; }
            // The field is assigned before RaisePropertyChanged runs. A handler that reads the
            // property while handling the event therefore sees the new list. Swapping the two
            // steps would hand that handler the old value.
            set { if (_FTDM_IN51_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN51_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN51_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN51_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// String != compares by value, ordinal and case-sensitive. If "5" is stored and another
        /// string instance "5" is assigned, they compare equal and nothing happens. Assigning "05"
        /// or " 5" counts as a change and raises the event.
        /// </summary>
        public string FTDM_IN51_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN51_reg_SERIAL_IN_SEL; }
            // Null takes part in the comparison without throwing. Setting null while the field is
            // already null raises nothing. Setting null over "" does raise the event, because null
            // and the empty string are not equal.
            set { if (_FTDM_IN51_reg_SERIAL_IN_SEL != value) { _FTDM_IN51_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL"); } }
        }
        /// <summary>
        /// This list and the string property above are not linked by any code here. Replacing the
        /// list does not clear or check the selected string, and the string setter accepts values
        /// that are not in the list.
        /// </summary>
        public List<string> FTDM_IN51_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN51_reg_SERIAL_IN_SEL_List; }
            // The literal passed to RaisePropertyChanged must match the property name exactly. If
            // the property is renamed but the literal is not, bindings on the new name never hear
            // about changes, though the value is still stored.
            set { if (_FTDM_IN51_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN51_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN51_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN51_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// The string is stored exactly as given, with no trimming, parsing or range check. Turning
        /// text such as "12" into the bits of the register word happens in code that reads this
        /// property.
        /// </summary>
        public string FTDM_IN51_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN51_reg_CHANNEL_IN_POS; }
            // Because the equality check comes first, a handler that writes the same value back
            // during the event returns at once. With "3" stored, setting "3" again does nothing,
            // so such a write-back cannot loop.
            set { if (_FTDM_IN51_reg_CHANNEL_IN_POS != value) { _FTDM_IN51_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS"); } }
        }
        /// <summary>
        /// Assigning null here counts as a change whenever a list is stored, so the event fires and
        /// the getter then returns null. Readers of this property must allow for that.
        /// </summary>
        public List<string> FTDM_IN51_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN51_reg_CHANNEL_IN_POS_List; }
            // Within this setter, three names must agree: the property, its backing field and the
            // literal. If a block is copied for another register and only one of them is renamed,
            // the copy updates or announces the wrong register.
            set { if (_FTDM_IN51_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN51_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN51_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN51_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// This getter and setter follow the same compare, store, then notify pattern as the
        /// properties above. Only an unequal value changes the field or raises the event.
        /// </summary>
        public string FTDM_IN51_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN51_reg_BYTE_IN_POS; }
            // Re-assigning an unchanged value, for example while reloading from a source that has
            // not moved, raises no event. Bound controls therefore do not refresh for nothing.
            set { if (_FTDM_IN51_reg_BYTE_IN_POS != value) { _FTDM_IN51_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN51_reg_BYTE_IN_POS"); } }
        }
        /// <summary>
        /// Replacing this list is seen by bindings only when a different instance is assigned.
        /// Editing the current instance in place is invisible to them.
        /// </summary>
        public List<string> FTDM_IN51_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN51_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN51_reg_BYTE_IN_POS_List != value) { _FTDM_IN51_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN51_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN52 register (Address: 0xF022, Default: 0x00000000, Name: FTDM_IN52)
            #region FTDM_IN52_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN52 block starts here and repeats the field set of the previous block with the
        /// 52 prefix. Each property has its own backing field, so FTDM_IN51 and FTDM_IN52 values
        /// never share state.
        /// </summary>
        public string FTDM_IN52_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN52_reg_SLOT_ENABLE_IN; }
            // String equality here is case-sensitive. If "True" is stored, assigning "true" is
            // treated as a change: the field is overwritten and the event fires.
            set { if (_FTDM_IN52_reg_SLOT_ENABLE_IN != value) { _FTDM_IN52_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN52_reg_SLOT_ENABLE_IN"); } }
        }
        /// <summary>
        /// The stored list reference is returned as is. Sharing one list instance between several
        /// of these properties would make an edit through one visible through all of them, with no
        /// event.
        /// </summary>
        public List<string> FTDM_IN52_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN52_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN52_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN52_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN52_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN52_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// This setter, like the others, only updates its own field and raises its own name.
        /// Setting it leaves REVERSE_IN_BYTE of every other register untouched.
        /// </summary>
        public string FTDM_IN52_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN52_reg_REVERSE_IN_BYTE; }
            // The event is raised after the assignment and only on change. Two assignments of the
            // same string in a row give exactly one notification.
            set { if (_FTDM_IN52_reg_REVERSE_IN_BYTE != value) { _FTDM_IN52_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN52_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN52_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN52_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN52_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN52_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN52_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN52_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// Any string is accepted here, including one that matches no entry of the list below.
        /// Nothing in this setter checks or rejects such a value.
        /// </summary>
        public string FTDM_IN52_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN52_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN52_reg_SERIAL_IN_SEL != value) { _FTDM_IN52_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN52_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN52_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN52_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN52_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN52_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN52_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN52_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// Replacing this value with a different string, for example "0" with "1", stores "1" and
        /// raises the event named FTDM_IN52_reg_CHANNEL_IN_POS. Listeners then read "1" through the
        /// getter.
        /// </summary>
        public string FTDM_IN52_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN52_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN52_reg_CHANNEL_IN_POS != value) { _FTDM_IN52_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN52_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN52_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN52_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN52_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN52_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN52_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN52_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// Bindings keyed to this name hear about changes only through the literal in the setter.
        /// It has to be kept in step if the property is renamed.
        /// </summary>
        public string FTDM_IN52_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN52_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN52_reg_BYTE_IN_POS != value) { _FTDM_IN52_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN52_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN52_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN52_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN52_reg_BYTE_IN_POS_List != value) { _FTDM_IN52_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN52_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN53 register (Address: 0xF023, Default: 0x00000000, Name: FTDM_IN53)
            #region FTDM_IN53_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN53 block begins here with the same field set and the same setter pattern. Its
        /// backing fields are separate from those of the neighbouring registers.
        /// </summary>
        public string FTDM_IN53_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN53_reg_SLOT_ENABLE_IN; }
            // Setting null when a non-null string is stored counts as a change, so the field
            // becomes null and the event fires. A later read returns null.
            set { if (_FTDM_IN53_reg_SLOT_ENABLE_IN != value) { _FTDM_IN53_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN53_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN53_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN53_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN53_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN53_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN53_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN53_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// The value stays a string in this property. Any conversion to a bit value is left to the
        /// code that reads it.
        /// </summary>
        public string FTDM_IN53_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN53_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN53_reg_REVERSE_IN_BYTE != value) { _FTDM_IN53_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN53_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN53_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN53_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN53_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN53_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN53_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN53_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// Assigning an equal string returns without writing the field. A caller cannot use this
        /// setter to force a refresh with an unchanged value.
        /// </summary>
        public string FTDM_IN53_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN53_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN53_reg_SERIAL_IN_SEL != value) { _FTDM_IN53_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN53_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN53_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN53_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN53_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN53_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN53_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN53_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// The getter has no side effects. It may be read any number of times, including from
        /// inside a change handler.
        /// </summary>
        public string FTDM_IN53_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN53_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN53_reg_CHANNEL_IN_POS != value) { _FTDM_IN53_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN53_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN53_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN53_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN53_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN53_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN53_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN53_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// The comparison is ordinal. Strings that look the same but differ in case or spacing
        /// count as different and raise the event.
        /// </summary>
        public string FTDM_IN53_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN53_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN53_reg_BYTE_IN_POS != value) { _FTDM_IN53_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN53_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN53_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN53_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN53_reg_BYTE_IN_POS_List != value) { _FTDM_IN53_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN53_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN54 register (Address: 0xF024, Default: 0x00000000, Name: FTDM_IN54)
            #region FTDM_IN54_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN54 block follows. Its properties behave like those of FTDM_IN53, with their
        /// own fields and literal names.
        /// </summary>
        public string FTDM_IN54_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN54_reg_SLOT_ENABLE_IN; }
            set { if (_FTDM_IN54_reg_SLOT_ENABLE_IN != value) { _FTDM_IN54_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN54_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN54_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN54_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN54_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN54_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN54_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN54_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// Nothing here checks that this value fits the field's declared width. Range limits have
        /// to be enforced by the code that turns the string into register bits.
        /// </summary>
        public string FTDM_IN54_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN54_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN54_reg_REVERSE_IN_BYTE != value) { _FTDM_IN54_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN54_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN54_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN54_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN54_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN54_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN54_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN54_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// A list passed to the partner property does not constrain what this setter accepts. The
        /// two are kept apart.
        /// </summary>
        public string FTDM_IN54_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN54_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN54_reg_SERIAL_IN_SEL != value) { _FTDM_IN54_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN54_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN54_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN54_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN54_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN54_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN54_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN54_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// The notification carries only this property's name. Listeners that need the whole
        /// register must react to each of its field properties separately.
        /// </summary>
        public string FTDM_IN54_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN54_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN54_reg_CHANNEL_IN_POS != value) { _FTDM_IN54_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN54_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN54_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN54_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN54_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN54_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN54_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN54_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// Writing the same value twice has the same effect as writing it once. The second call
        /// finds the strings equal and returns without raising anything.
        /// </summary>
        public string FTDM_IN54_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN54_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN54_reg_BYTE_IN_POS != value) { _FTDM_IN54_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN54_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN54_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN54_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN54_reg_BYTE_IN_POS_List != value) { _FTDM_IN54_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN54_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN55 register (Address: 0xF025, Default: 0x00000000, Name: FTDM_IN55)
            #region FTDM_IN55_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN55 block starts here. As before, each property pair has separate storage, and
        /// the literal in each setter must match that property's name.
        /// </summary>
        public string FTDM_IN55_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN55_reg_SLOT_ENABLE_IN; }
            set { if (_FTDM_IN55_reg_SLOT_ENABLE_IN != value) { _FTDM_IN55_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN55_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN55_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN55_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN55_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN55_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN55_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN55_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// The stored string changes only through this setter. The getter never rewrites it or
        /// derives it from another field.
        /// </summary>
        public string FTDM_IN55_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN55_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN55_reg_REVERSE_IN_BYTE != value) { _FTDM_IN55_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN55_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN55_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN55_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN55_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN55_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN55_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN55_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// If "2" is stored and "7" is assigned, the values differ, so "7" is stored first and then
        /// the event named FTDM_IN55_reg_SERIAL_IN_SEL is raised.
        /// </summary>
        public string FTDM_IN55_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN55_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN55_reg_SERIAL_IN_SEL != value) { _FTDM_IN55_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN55_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN55_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN55_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN55_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN55_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN55_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN55_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// Assigning an empty string over null counts as a change. Null and "" are different to the
        /// != operator.
        /// </summary>
        public string FTDM_IN55_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN55_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN55_reg_CHANNEL_IN_POS != value) { _FTDM_IN55_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN55_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN55_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN55_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN55_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN55_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN55_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN55_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// An equal value leaves the field and listeners untouched. Only a differing string passes
        /// the check.
        /// </summary>
        public string FTDM_IN55_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN55_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN55_reg_BYTE_IN_POS != value) { _FTDM_IN55_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN55_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN55_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN55_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN55_reg_BYTE_IN_POS_List != value) { _FTDM_IN55_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN55_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN56 register (Address: 0xF026, Default: 0x00000000, Name: FTDM_IN56)
            #region FTDM_IN56_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN56 block begins here, with the same field properties and setter pattern as
        /// the blocks before it.
        /// </summary>
        public string FTDM_IN56_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN56_reg_SLOT_ENABLE_IN; }
            set { if (_FTDM_IN56_reg_SLOT_ENABLE_IN != value) { _FTDM_IN56_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN56_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN56_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN56_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN56_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN56_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN56_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN56_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// This setter accepts whatever string it is given and performs no parsing at all.
        /// </summary>
        public string FTDM_IN56_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN56_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN56_reg_REVERSE_IN_BYTE != value) { _FTDM_IN56_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN56_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN56_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN56_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN56_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN56_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN56_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN56_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// The backing field is only written after the check fails to find equality. A matching
        /// value never reaches the assignment.
        /// </summary>
        public string FTDM_IN56_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN56_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN56_reg_SERIAL_IN_SEL != value) { _FTDM_IN56_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN56_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN56_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN56_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN56_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN56_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN56_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN56_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// Listeners learn of a change through the name literal. A typo in it leaves bindings on
        /// this property stale.
        /// </summary>
        public string FTDM_IN56_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN56_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN56_reg_CHANNEL_IN_POS != value) { _FTDM_IN56_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN56_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN56_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN56_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN56_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN56_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN56_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN56_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// The store happens before the notification, so a handler sees the new value when it reads
        /// the property.
        /// </summary>
        public string FTDM_IN56_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN56_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN56_reg_BYTE_IN_POS != value) { _FTDM_IN56_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN56_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN56_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN56_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN56_reg_BYTE_IN_POS_List != value) { _FTDM_IN56_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN56_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN57 register (Address: 0xF027, Default: 0x00000000, Name: FTDM_IN57)
            #region FTDM_IN57_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN57 block follows with the same structure. Its fields are independent of those
        /// of FTDM_IN56 and FTDM_IN58.
        /// </summary>
        public string FTDM_IN57_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN57_reg_SLOT_ENABLE_IN; }
            set { if (_FTDM_IN57_reg_SLOT_ENABLE_IN != value) { _FTDM_IN57_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN57_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN57_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN57_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN57_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN57_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN57_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN57_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// String comparison is ordinal. For example, "on" and "On" count as different, so the
        /// setter stores the new one and raises the event.
        /// </summary>
        public string FTDM_IN57_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN57_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN57_reg_REVERSE_IN_BYTE != value) { _FTDM_IN57_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN57_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN57_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN57_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN57_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN57_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN57_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN57_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// The value is kept exactly as passed in. Whitespace is not trimmed, so " 1" and "1" are
        /// stored and compared as different strings.
        /// </summary>
        public string FTDM_IN57_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN57_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN57_reg_SERIAL_IN_SEL != value) { _FTDM_IN57_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN57_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN57_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN57_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN57_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN57_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN57_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN57_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// A handler that assigns this property during its own notification causes at most one more
        /// event, and only if it writes a different value.
        /// </summary>
        public string FTDM_IN57_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN57_reg_CHANNEL_IN_POS; }
            set { if (_FTDM_IN57_reg_CHANNEL_IN_POS != value) { _FTDM_IN57_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN57_reg_CHANNEL_IN_POS"); } }
        }
        public List<string> FTDM_IN57_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN57_reg_CHANNEL_IN_POS_List; }
            set { if (_FTDM_IN57_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN57_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN57_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion

            #region FTDM_IN57_reg_BYTE_IN_POS,Field description,Bits [15:14],Access [R/W]
        /// <summary>
        /// Reading this getter never raises an event. Only the setter, on a real change, does.
        /// </summary>
        public string FTDM_IN57_reg_BYTE_IN_POS
        {
            get { return _FTDM_IN57_reg_BYTE_IN_POS; }
            set { if (_FTDM_IN57_reg_BYTE_IN_POS != value) { _FTDM_IN57_reg_BYTE_IN_POS = value; RaisePropertyChanged("FTDM_IN57_reg_BYTE_IN_POS"); } }
        }
        public List<string> FTDM_IN57_reg_BYTE_IN_POS_List
        {
            get { return _FTDM_IN57_reg_BYTE_IN_POS_List; }
            set { if (_FTDM_IN57_reg_BYTE_IN_POS_List != value) { _FTDM_IN57_reg_BYTE_IN_POS_List = value; RaisePropertyChanged("FTDM_IN57_reg_BYTE_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #region FTDM_IN58 register (Address: 0xF028, Default: 0x00000000, Name: FTDM_IN58)
            #region FTDM_IN58_reg_SLOT_ENABLE_IN,Field description,Bits [31:31],Access [R/W]
        /// <summary>
        /// The FTDM_IN58 block starts here. Its properties share the pattern of the earlier blocks
        /// but use their own fields and names.
        /// </summary>
        public string FTDM_IN58_reg_SLOT_ENABLE_IN
        {
            get { return _FTDM_IN58_reg_SLOT_ENABLE_IN; }
            set { if (_FTDM_IN58_reg_SLOT_ENABLE_IN != value) { _FTDM_IN58_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged("FTDM_IN58_reg_SLOT_ENABLE_IN"); } }
        }
        public List<string> FTDM_IN58_reg_SLOT_ENABLE_IN_List
        {
            get { return _FTDM_IN58_reg_SLOT_ENABLE_IN_List; }
            set { if (_FTDM_IN58_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN58_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged("FTDM_IN58_reg_SLOT_ENABLE_IN_List"); } }
        }
            #endregion

            #region FTDM_IN58_reg_REVERSE_IN_BYTE,Field description,Bits [30:30],Access [R/W]
        /// <summary>
        /// A null assignment is treated like any other value: it is stored and announced only if it
        /// differs from what is already held.
        /// </summary>
        public string FTDM_IN58_reg_REVERSE_IN_BYTE
        {
            get { return _FTDM_IN58_reg_REVERSE_IN_BYTE; }
            set { if (_FTDM_IN58_reg_REVERSE_IN_BYTE != value) { _FTDM_IN58_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged("FTDM_IN58_reg_REVERSE_IN_BYTE"); } }
        }
        public List<string> FTDM_IN58_reg_REVERSE_IN_BYTE_List
        {
            get { return _FTDM_IN58_reg_REVERSE_IN_BYTE_List; }
            set { if (_FTDM_IN58_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN58_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged("FTDM_IN58_reg_REVERSE_IN_BYTE_List"); } }
        }
            #endregion

            #region FTDM_IN58_reg_SERIAL_IN_SEL,Field description,Bits [29:24],Access [R/W]
        /// <summary>
        /// No validation ties this string to the list beside it. A selection outside the list is
        /// stored as given.
        /// </summary>
        public string FTDM_IN58_reg_SERIAL_IN_SEL
        {
            get { return _FTDM_IN58_reg_SERIAL_IN_SEL; }
            set { if (_FTDM_IN58_reg_SERIAL_IN_SEL != value) { _FTDM_IN58_reg_SERIAL_IN_SEL = value; RaisePropertyChanged("FTDM_IN58_reg_SERIAL_IN_SEL"); } }
        }
        public List<string> FTDM_IN58_reg_SERIAL_IN_SEL_List
        {
            get { return _FTDM_IN58_reg_SERIAL_IN_SEL_List; }
            set { if (_FTDM_IN58_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN58_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged("FTDM_IN58_reg_SERIAL_IN_SEL_List"); } }
        }
            #endregion

            #region FTDM_IN58_reg_CHANNEL_IN_POS,Field description,Bits [23:16],Access [R/W]
        /// <summary>
        /// With "4" stored, assigning "4" does nothing. Assigning "9" stores "9" and raises the
        /// event under this property's name.
        /// </summary>
        public string FTDM_IN58_reg_CHANNEL_IN_POS
        {
            get { return _FTDM_IN58_reg_CHANNEL_IN_POS; }
            // The literal must name this exact property, register number included. Reusing another
            // register's literal would announce the wrong property.
            set { if (_FTDM_IN58_reg_CHANNEL_IN_POS != value) { _FTDM_IN58_reg_CHANNEL_IN_POS = value; RaisePropertyChanged("FTDM_IN58_reg_CHANNEL_IN_POS"); } }
        }
        /// <summary>
        /// Reference comparison applies here as well. Only a different list instance, or null over
        /// a list, triggers the event.
        /// </summary>
        public List<string> FTDM_IN58_reg_CHANNEL_IN_POS_List
        {
            get { return _FTDM_IN58_reg_CHANNEL_IN_POS_List; }
            // The field is replaced before notifying, so listeners that re-read the property
            // during the event receive the new list instance.
            set { if (_FTDM_IN58_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN58_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged("FTDM_IN58_reg_CHANNEL_IN_POS_List"); } }
        }
            #endregion
        #endregion
        #endregion
        #endregion
    }
}
