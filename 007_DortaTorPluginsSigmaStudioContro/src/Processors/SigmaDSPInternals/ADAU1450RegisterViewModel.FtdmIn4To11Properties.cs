/*
 * Holds, for input blocks 4 through 11, a text value and a list of strings for each of five
 * register settings: SLOT_ENABLE_IN, REVERSE_IN_BYTE, SERIAL_IN_SEL, CHANNEL_IN_POS and
 * BYTE_IN_POS. Every setter follows one pattern: compare the incoming value with the stored field,
 * and store it only if it differs, then call OnPropertyChanged with a fixed key. That key is not
 * the property's own name but a longer string starting with "A4_" or "A5_" and containing
 * "_gui__", so anything listening must match those exact keys. String properties compare by text,
 * while list properties compare by reference.
 */
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The != test on a List&lt;string&gt; compares references, not contents. Assigning a new
        /// list with the same entries still stores it and calls OnPropertyChanged with the
        /// "A4_..._SLOT_ENABLE_IN_list" key. Adding or removing items on the list already held,
        /// with no new assignment, passes through no setter and raises nothing.
        /// </summary>
        public List<string> FTDM_IN4_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN4_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN4_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN4_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN4_gui__FTDM_IN4_reg_SLOT_ENABLE_IN_list");}}}
        /// <summary>
        /// String != compares text, so the setter skips both the store and the notification when
        /// the text is equal. Example: if the field starts as null, assigning "0", then "0", then
        /// "1" calls OnPropertyChanged twice. The second "0" is skipped. Assigning null over "1"
        /// stores null and notifies.
        /// </summary>
        public string FTDM_IN4_reg_REVERSE_IN_BYTE { get { return _FTDM_IN4_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN4_reg_REVERSE_IN_BYTE != value) { _FTDM_IN4_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN4_gui__FTDM_IN4_reg_REVERSE_IN_BYTE"); } } }
        /// <summary>
        /// The field is written before OnPropertyChanged is called. Code reached from that call
        /// that reads this property therefore sees the new list, not the old one. The key uses the
        /// "A5_" prefix, the same one as its text partner on the line above.
        /// </summary>
        public List<string> FTDM_IN4_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN4_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN4_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN4_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN4_gui__FTDM_IN4_reg_REVERSE_IN_BYTE_list"); } } }
        /// <summary>
        /// SERIAL_IN_SEL raises an "A4_" key, while REVERSE_IN_BYTE just above raises "A5_". The
        /// prefix is fixed per setting rather than per input block, so copy the literal exactly
        /// when adding a listener or a new block.
        /// </summary>
        public string FTDM_IN4_reg_SERIAL_IN_SEL { get { return _FTDM_IN4_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN4_reg_SERIAL_IN_SEL != value) { _FTDM_IN4_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN4_gui__FTDM_IN4_reg_SERIAL_IN_SEL"); } } }
        /// <summary>
        /// The list key is the value key with "_list" appended, and it keeps the "A4_" prefix. The
        /// two members notify under different keys, so a listener must handle each one separately
        /// to catch both.
        /// </summary>
        public List<string> FTDM_IN4_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN4_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN4_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN4_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN4_gui__FTDM_IN4_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// CHANNEL_IN_POS raises an "A4_" key here, but its list on the next line raises an "A5_"
        /// key. This is the only setting whose value and list use different prefixes. The same
        /// split repeats in every input block shown.
        /// </summary>
        public string FTDM_IN4_reg_CHANNEL_IN_POS { get { return _FTDM_IN4_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN4_reg_CHANNEL_IN_POS != value) { _FTDM_IN4_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN4_gui__FTDM_IN4_reg_CHANNEL_IN_POS"); } } }
        /// <summary>
        /// The list key is "A5_FTDM_IN4_gui__FTDM_IN4_reg_CHANNEL_IN_POS_list". When editing or
        /// generating these members, take care not to derive the list key from the value key's
        /// "A4_" prefix.
        /// </summary>
        public List<string> FTDM_IN4_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN4_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN4_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN4_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN4_gui__FTDM_IN4_reg_CHANNEL_IN_POS_list"); } } }
        /// <summary>
        /// BYTE_IN_POS uses "A5_" for both the value and its list, like REVERSE_IN_BYTE. Only
        /// SLOT_ENABLE_IN and SERIAL_IN_SEL use "A4_" for both.
        /// </summary>
        public string FTDM_IN4_reg_BYTE_IN_POS { get { return _FTDM_IN4_reg_BYTE_IN_POS; } set { if (_FTDM_IN4_reg_BYTE_IN_POS != value) { _FTDM_IN4_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN4_gui__FTDM_IN4_reg_BYTE_IN_POS"); } } }
        /// <summary>
        /// The list setter compares references, so passing the same instance back after changing
        /// its items does nothing. A listener only hears about list changes when a different List
        /// object, or null, is assigned.
        /// </summary>
        public List<string> FTDM_IN4_reg_BYTE_IN_POS_List { get { return _FTDM_IN4_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN4_reg_BYTE_IN_POS_List != value) { _FTDM_IN4_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN4_gui__FTDM_IN4_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// The input-5 group repeats the input-4 layout, with "IN5" in both the property name and
        /// both halves of the key. Example: the key raised here is
        /// "A4_FTDM_IN5_gui__FTDM_IN5_reg_SLOT_ENABLE_IN".
        /// </summary>
        public string FTDM_IN5_reg_SLOT_ENABLE_IN { get { return _FTDM_IN5_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN5_reg_SLOT_ENABLE_IN != value) { _FTDM_IN5_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN5_gui__FTDM_IN5_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN5_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN5_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN5_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN5_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN5_gui__FTDM_IN5_reg_SLOT_ENABLE_IN_list"); } } }
        /// <summary>
        /// Same text comparison and "A5_" key as in the other blocks. Only the block number
        /// differs, and it appears twice in the key, once before and once after "_gui__".
        /// </summary>
        public string FTDM_IN5_reg_REVERSE_IN_BYTE { get { return _FTDM_IN5_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN5_reg_REVERSE_IN_BYTE != value) { _FTDM_IN5_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN5_gui__FTDM_IN5_reg_REVERSE_IN_BYTE"); } } }
        public List<string> FTDM_IN5_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN5_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN5_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN5_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN5_gui__FTDM_IN5_reg_REVERSE_IN_BYTE_list"); } } }
        public string FTDM_IN5_reg_SERIAL_IN_SEL { get { return _FTDM_IN5_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN5_reg_SERIAL_IN_SEL != value) { _FTDM_IN5_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN5_gui__FTDM_IN5_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN5_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN5_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN5_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN5_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN5_gui__FTDM_IN5_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// As in every block, CHANNEL_IN_POS notifies under "A4_" while its list on the next line
        /// notifies under "A5_".
        /// </summary>
        public string FTDM_IN5_reg_CHANNEL_IN_POS { get { return _FTDM_IN5_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN5_reg_CHANNEL_IN_POS != value) { _FTDM_IN5_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN5_gui__FTDM_IN5_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN5_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN5_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN5_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN5_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN5_gui__FTDM_IN5_reg_CHANNEL_IN_POS_list"); } } }
        public string FTDM_IN5_reg_BYTE_IN_POS { get { return _FTDM_IN5_reg_BYTE_IN_POS; } set { if (_FTDM_IN5_reg_BYTE_IN_POS != value) { _FTDM_IN5_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN5_gui__FTDM_IN5_reg_BYTE_IN_POS"); } } }
        /// <summary>
        /// Ends the input-5 group. Its ten members map one to one onto the input-4 members, with
        /// the same prefix chosen per setting.
        /// </summary>
        public List<string> FTDM_IN5_reg_BYTE_IN_POS_List { get { return _FTDM_IN5_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN5_reg_BYTE_IN_POS_List != value) { _FTDM_IN5_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN5_gui__FTDM_IN5_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-6 group. The key is built as prefix, "FTDM_IN6_gui__", then the
        /// property name. For example, "A4_" plus "FTDM_IN6_gui__" plus
        /// "FTDM_IN6_reg_SLOT_ENABLE_IN" gives the string passed here.
        /// </summary>
        public string FTDM_IN6_reg_SLOT_ENABLE_IN { get { return _FTDM_IN6_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN6_reg_SLOT_ENABLE_IN != value) { _FTDM_IN6_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN6_gui__FTDM_IN6_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN6_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN6_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN6_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN6_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN6_gui__FTDM_IN6_reg_SLOT_ENABLE_IN_list"); } } }
        public string FTDM_IN6_reg_REVERSE_IN_BYTE { get { return _FTDM_IN6_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN6_reg_REVERSE_IN_BYTE != value) { _FTDM_IN6_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN6_gui__FTDM_IN6_reg_REVERSE_IN_BYTE"); } } }
        /// <summary>
        /// Reference comparison again: replacing this list with an equal but distinct list notifies
        /// under the "A5_..._REVERSE_IN_BYTE_list" key, even though nothing visible changed.
        /// </summary>
        public List<string> FTDM_IN6_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN6_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN6_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN6_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN6_gui__FTDM_IN6_reg_REVERSE_IN_BYTE_list"); } } }
        public string FTDM_IN6_reg_SERIAL_IN_SEL { get { return _FTDM_IN6_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN6_reg_SERIAL_IN_SEL != value) { _FTDM_IN6_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN6_gui__FTDM_IN6_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN6_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN6_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN6_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN6_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN6_gui__FTDM_IN6_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// The value notifies under "A4_" and its list under "A5_", matching the other blocks.
        /// </summary>
        public string FTDM_IN6_reg_CHANNEL_IN_POS { get { return _FTDM_IN6_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN6_reg_CHANNEL_IN_POS != value) { _FTDM_IN6_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN6_gui__FTDM_IN6_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN6_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN6_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN6_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN6_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN6_gui__FTDM_IN6_reg_CHANNEL_IN_POS_list"); } } }
        public string FTDM_IN6_reg_BYTE_IN_POS { get { return _FTDM_IN6_reg_BYTE_IN_POS; } set { if (_FTDM_IN6_reg_BYTE_IN_POS != value) { _FTDM_IN6_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN6_gui__FTDM_IN6_reg_BYTE_IN_POS"); } } }
        public List<string> FTDM_IN6_reg_BYTE_IN_POS_List { get { return _FTDM_IN6_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN6_reg_BYTE_IN_POS_List != value) { _FTDM_IN6_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN6_gui__FTDM_IN6_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-7 group, with the same ten-member pattern and prefixes per setting as
        /// inputs 4 to 6.
        /// </summary>
        public string FTDM_IN7_reg_SLOT_ENABLE_IN { get { return _FTDM_IN7_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN7_reg_SLOT_ENABLE_IN != value) { _FTDM_IN7_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN7_gui__FTDM_IN7_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN7_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN7_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN7_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN7_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN7_gui__FTDM_IN7_reg_SLOT_ENABLE_IN_list"); } } }
        /// <summary>
        /// Setting an empty string when null is stored counts as a change, because "" != null is
        /// true, so the empty string is stored and a notification follows. Setting null when null
        /// is stored does nothing.
        /// </summary>
        public string FTDM_IN7_reg_REVERSE_IN_BYTE { get { return _FTDM_IN7_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN7_reg_REVERSE_IN_BYTE != value) { _FTDM_IN7_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN7_gui__FTDM_IN7_reg_REVERSE_IN_BYTE"); } } }
        public List<string> FTDM_IN7_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN7_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN7_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN7_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN7_gui__FTDM_IN7_reg_REVERSE_IN_BYTE_list"); } } }
        public string FTDM_IN7_reg_SERIAL_IN_SEL { get { return _FTDM_IN7_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN7_reg_SERIAL_IN_SEL != value) { _FTDM_IN7_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN7_gui__FTDM_IN7_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN7_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN7_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN7_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN7_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN7_gui__FTDM_IN7_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// CHANNEL_IN_POS for input 7 notifies under
        /// "A4_FTDM_IN7_gui__FTDM_IN7_reg_CHANNEL_IN_POS". The list that follows switches to "A5_".
        /// </summary>
        public string FTDM_IN7_reg_CHANNEL_IN_POS { get { return _FTDM_IN7_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN7_reg_CHANNEL_IN_POS != value) { _FTDM_IN7_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN7_gui__FTDM_IN7_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN7_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN7_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN7_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN7_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN7_gui__FTDM_IN7_reg_CHANNEL_IN_POS_list"); } } }
        public string FTDM_IN7_reg_BYTE_IN_POS { get { return _FTDM_IN7_reg_BYTE_IN_POS; } set { if (_FTDM_IN7_reg_BYTE_IN_POS != value) { _FTDM_IN7_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN7_gui__FTDM_IN7_reg_BYTE_IN_POS"); } } }
        public List<string> FTDM_IN7_reg_BYTE_IN_POS_List { get { return _FTDM_IN7_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN7_reg_BYTE_IN_POS_List != value) { _FTDM_IN7_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN7_gui__FTDM_IN7_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-8 group. Listeners keyed on property names such as
        /// "FTDM_IN8_reg_SLOT_ENABLE_IN" are not matched by the key raised here, which begins with
        /// "A4_FTDM_IN8_gui__".
        /// </summary>
        public string FTDM_IN8_reg_SLOT_ENABLE_IN { get { return _FTDM_IN8_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN8_reg_SLOT_ENABLE_IN != value) { _FTDM_IN8_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN8_gui__FTDM_IN8_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN8_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN8_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN8_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN8_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN8_gui__FTDM_IN8_reg_SLOT_ENABLE_IN_list"); } } }
        public string FTDM_IN8_reg_REVERSE_IN_BYTE { get { return _FTDM_IN8_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN8_reg_REVERSE_IN_BYTE != value) { _FTDM_IN8_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN8_gui__FTDM_IN8_reg_REVERSE_IN_BYTE"); } } }
        /// <summary>
        /// The list is held by reference with no copy made. A caller that keeps the list it
        /// assigned can change the contents seen through this property without going through the
        /// setter and without any notification.
        /// </summary>
        public List<string> FTDM_IN8_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN8_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN8_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN8_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN8_gui__FTDM_IN8_reg_REVERSE_IN_BYTE_list"); } } }
        public string FTDM_IN8_reg_SERIAL_IN_SEL { get { return _FTDM_IN8_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN8_reg_SERIAL_IN_SEL != value) { _FTDM_IN8_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN8_gui__FTDM_IN8_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN8_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN8_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN8_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN8_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN8_gui__FTDM_IN8_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// The same split applies here: "A4_" for the CHANNEL_IN_POS value, and "A5_" for its list
        /// on the next line.
        /// </summary>
        public string FTDM_IN8_reg_CHANNEL_IN_POS { get { return _FTDM_IN8_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN8_reg_CHANNEL_IN_POS != value) { _FTDM_IN8_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN8_gui__FTDM_IN8_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN8_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN8_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN8_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN8_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN8_gui__FTDM_IN8_reg_CHANNEL_IN_POS_list"); } } }
        public string FTDM_IN8_reg_BYTE_IN_POS { get { return _FTDM_IN8_reg_BYTE_IN_POS; } set { if (_FTDM_IN8_reg_BYTE_IN_POS != value) { _FTDM_IN8_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN8_gui__FTDM_IN8_reg_BYTE_IN_POS"); } } }
        public List<string> FTDM_IN8_reg_BYTE_IN_POS_List { get { return _FTDM_IN8_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN8_reg_BYTE_IN_POS_List != value) { _FTDM_IN8_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN8_gui__FTDM_IN8_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-9 group, built exactly like the groups before it.
        /// </summary>
        public string FTDM_IN9_reg_SLOT_ENABLE_IN { get { return _FTDM_IN9_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN9_reg_SLOT_ENABLE_IN != value) { _FTDM_IN9_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN9_gui__FTDM_IN9_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN9_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN9_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN9_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN9_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN9_gui__FTDM_IN9_reg_SLOT_ENABLE_IN_list"); } } }
        public string FTDM_IN9_reg_REVERSE_IN_BYTE { get { return _FTDM_IN9_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN9_reg_REVERSE_IN_BYTE != value) { _FTDM_IN9_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN9_gui__FTDM_IN9_reg_REVERSE_IN_BYTE"); } } }
        public List<string> FTDM_IN9_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN9_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN9_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN9_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN9_gui__FTDM_IN9_reg_REVERSE_IN_BYTE_list"); } } }
        /// <summary>
        /// SERIAL_IN_SEL and its list both use "A4_", so a listener on that prefix sees both
        /// members of this pair.
        /// </summary>
        public string FTDM_IN9_reg_SERIAL_IN_SEL { get { return _FTDM_IN9_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN9_reg_SERIAL_IN_SEL != value) { _FTDM_IN9_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN9_gui__FTDM_IN9_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN9_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN9_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN9_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN9_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN9_gui__FTDM_IN9_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// The value notifies under "A4_", and the list below notifies under "A5_".
        /// </summary>
        public string FTDM_IN9_reg_CHANNEL_IN_POS { get { return _FTDM_IN9_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN9_reg_CHANNEL_IN_POS != value) { _FTDM_IN9_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN9_gui__FTDM_IN9_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN9_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN9_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN9_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN9_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN9_gui__FTDM_IN9_reg_CHANNEL_IN_POS_list"); } } }
        public string FTDM_IN9_reg_BYTE_IN_POS { get { return _FTDM_IN9_reg_BYTE_IN_POS; } set { if (_FTDM_IN9_reg_BYTE_IN_POS != value) { _FTDM_IN9_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN9_gui__FTDM_IN9_reg_BYTE_IN_POS"); } } }
        public List<string> FTDM_IN9_reg_BYTE_IN_POS_List { get { return _FTDM_IN9_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN9_reg_BYTE_IN_POS_List != value) { _FTDM_IN9_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN9_gui__FTDM_IN9_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-10 group. The two-digit block number appears twice in each key, for
        /// example "A4_FTDM_IN10_gui__FTDM_IN10_reg_SLOT_ENABLE_IN". Any code that splits keys on
        /// fixed character positions must allow for the extra digit.
        /// </summary>
        public string FTDM_IN10_reg_SLOT_ENABLE_IN { get { return _FTDM_IN10_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN10_reg_SLOT_ENABLE_IN != value) { _FTDM_IN10_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN10_gui__FTDM_IN10_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN10_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN10_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN10_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN10_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN10_gui__FTDM_IN10_reg_SLOT_ENABLE_IN_list"); } } }
        public string FTDM_IN10_reg_REVERSE_IN_BYTE { get { return _FTDM_IN10_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN10_reg_REVERSE_IN_BYTE != value) { _FTDM_IN10_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN10_gui__FTDM_IN10_reg_REVERSE_IN_BYTE"); } } }
        /// <summary>
        /// Like every list setter, this one stores the assigned reference, including null. Clearing
        /// it to null when a list is held notifies under the "A5_..._REVERSE_IN_BYTE_list" key.
        /// </summary>
        public List<string> FTDM_IN10_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN10_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN10_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN10_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN10_gui__FTDM_IN10_reg_REVERSE_IN_BYTE_list"); } } }
        public string FTDM_IN10_reg_SERIAL_IN_SEL { get { return _FTDM_IN10_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN10_reg_SERIAL_IN_SEL != value) { _FTDM_IN10_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN10_gui__FTDM_IN10_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN10_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN10_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN10_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN10_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN10_gui__FTDM_IN10_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// CHANNEL_IN_POS for input 10 notifies under "A4_". The list on the next line uses "A5_".
        /// </summary>
        public string FTDM_IN10_reg_CHANNEL_IN_POS { get { return _FTDM_IN10_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN10_reg_CHANNEL_IN_POS != value) { _FTDM_IN10_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN10_gui__FTDM_IN10_reg_CHANNEL_IN_POS"); } } }
        public List<string> FTDM_IN10_reg_CHANNEL_IN_POS_List { get { return _FTDM_IN10_reg_CHANNEL_IN_POS_List; } set { if (_FTDM_IN10_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN10_reg_CHANNEL_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN10_gui__FTDM_IN10_reg_CHANNEL_IN_POS_list"); } } }
        /// <summary>
        /// BYTE_IN_POS for input 10 uses "A5_" for both the value and, on the next line, its list.
        /// </summary>
        public string FTDM_IN10_reg_BYTE_IN_POS { get { return _FTDM_IN10_reg_BYTE_IN_POS; } set { if (_FTDM_IN10_reg_BYTE_IN_POS != value) { _FTDM_IN10_reg_BYTE_IN_POS = value; OnPropertyChanged("A5_FTDM_IN10_gui__FTDM_IN10_reg_BYTE_IN_POS"); } } }
        public List<string> FTDM_IN10_reg_BYTE_IN_POS_List { get { return _FTDM_IN10_reg_BYTE_IN_POS_List; } set { if (_FTDM_IN10_reg_BYTE_IN_POS_List != value) { _FTDM_IN10_reg_BYTE_IN_POS_List = value; OnPropertyChanged("A5_FTDM_IN10_gui__FTDM_IN10_reg_BYTE_IN_POS_list"); } } }
        /// <summary>
        /// Starts the input-11 group, which follows the same key scheme with "IN11" in both halves
        /// of each key.
        /// </summary>
        public string FTDM_IN11_reg_SLOT_ENABLE_IN { get { return _FTDM_IN11_reg_SLOT_ENABLE_IN; } set { if (_FTDM_IN11_reg_SLOT_ENABLE_IN != value) { _FTDM_IN11_reg_SLOT_ENABLE_IN = value; OnPropertyChanged("A4_FTDM_IN11_gui__FTDM_IN11_reg_SLOT_ENABLE_IN"); } } }
        public List<string> FTDM_IN11_reg_SLOT_ENABLE_IN_List { get { return _FTDM_IN11_reg_SLOT_ENABLE_IN_List; } set { if (_FTDM_IN11_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN11_reg_SLOT_ENABLE_IN_List = value; OnPropertyChanged("A4_FTDM_IN11_gui__FTDM_IN11_reg_SLOT_ENABLE_IN_list"); } } }
        /// <summary>
        /// The equality check and key format are the same as for REVERSE_IN_BYTE in the other
        /// blocks, with "A5_FTDM_IN11_gui__" at the front of the key.
        /// </summary>
        public string FTDM_IN11_reg_REVERSE_IN_BYTE { get { return _FTDM_IN11_reg_REVERSE_IN_BYTE; } set { if (_FTDM_IN11_reg_REVERSE_IN_BYTE != value) { _FTDM_IN11_reg_REVERSE_IN_BYTE = value; OnPropertyChanged("A5_FTDM_IN11_gui__FTDM_IN11_reg_REVERSE_IN_BYTE"); } } }
        public List<string> FTDM_IN11_reg_REVERSE_IN_BYTE_List { get { return _FTDM_IN11_reg_REVERSE_IN_BYTE_List; } set { if (_FTDM_IN11_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN11_reg_REVERSE_IN_BYTE_List = value; OnPropertyChanged("A5_FTDM_IN11_gui__FTDM_IN11_reg_REVERSE_IN_BYTE_list"); } } }
        /// <summary>
        /// SERIAL_IN_SEL for input 11 notifies under
        /// "A4_FTDM_IN11_gui__FTDM_IN11_reg_SERIAL_IN_SEL". Its list notifies under the same string
        /// with "_list" appended.
        /// </summary>
        public string FTDM_IN11_reg_SERIAL_IN_SEL { get { return _FTDM_IN11_reg_SERIAL_IN_SEL; } set { if (_FTDM_IN11_reg_SERIAL_IN_SEL != value) { _FTDM_IN11_reg_SERIAL_IN_SEL = value; OnPropertyChanged("A4_FTDM_IN11_gui__FTDM_IN11_reg_SERIAL_IN_SEL"); } } }
        public List<string> FTDM_IN11_reg_SERIAL_IN_SEL_List { get { return _FTDM_IN11_reg_SERIAL_IN_SEL_List; } set { if (_FTDM_IN11_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN11_reg_SERIAL_IN_SEL_List = value; OnPropertyChanged("A4_FTDM_IN11_gui__FTDM_IN11_reg_SERIAL_IN_SEL_list"); } } }
        /// <summary>
        /// CHANNEL_IN_POS for input 11 notifies under
        /// "A4_FTDM_IN11_gui__FTDM_IN11_reg_CHANNEL_IN_POS". As elsewhere, it writes the field
        /// first and notifies only when the text actually changes.
        /// </summary>
        public string FTDM_IN11_reg_CHANNEL_IN_POS { get { return _FTDM_IN11_reg_CHANNEL_IN_POS; } set { if (_FTDM_IN11_reg_CHANNEL_IN_POS != value) { _FTDM_IN11_reg_CHANNEL_IN_POS = value; OnPropertyChanged("A4_FTDM_IN11_gui__FTDM_IN11_reg_CHANNEL_IN_POS"); } } }
        }
}
