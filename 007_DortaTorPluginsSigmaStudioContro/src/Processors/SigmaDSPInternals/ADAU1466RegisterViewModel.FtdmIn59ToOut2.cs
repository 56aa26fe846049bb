/*
 * Holds string-valued settings on ADAU1466RegisterViewModel and reports each change through
 * INotifyPropertyChanged. Every setting has a private backing string with a default of "0", or "1"
 * for the BYTE_IN_POS and BYTE_OUT_POS settings. It is exposed by a property whose setter stores a
 * new value and calls RaisePropertyChanged only when the value differs. Each setting has a
 * companion _List property that starts as its own list of the strings "0" through "7" and uses the
 * same store-and-notify setter. The settings come in groups: FTDM_IN59 has two, and FTDM_IN60 to
 * FTDM_IN63 and FTDM_OUT0 to FTDM_OUT2 have five each. No property here reads another property's
 * backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// The default is assigned by a field initializer straight into the backing field, so
        /// constructing the view model raises no change notification. The value is kept as text,
        /// and "0" is the first entry of the matching list.
        /// </summary>
        private string _FTDM_IN59_reg_CHANNEL_IN_POS = "0";
        /// <summary>
        /// The != check compares string contents. For example, if the field holds "0", setting "3"
        /// stores it and notifies once, and setting "3" again does nothing. Nothing checks the
        /// value against FTDM_IN59_reg_CHANNEL_IN_POS_List, so "9" or null is stored and notified
        /// too.
        /// </summary>
        public string FTDM_IN59_reg_CHANNEL_IN_POS {
            get => _FTDM_IN59_reg_CHANNEL_IN_POS;
            set { if (_FTDM_IN59_reg_CHANNEL_IN_POS != value) { _FTDM_IN59_reg_CHANNEL_IN_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Enumerable.Range(0, 8) yields 0 to 7, and the interpolation turns each number into a
        /// string, giving the eight entries "0" to "7". Each field initializer builds its own List,
        /// so editing one list in place leaves every other _List unchanged.
        /// </summary>
        private List<string> _FTDM_IN59_reg_CHANNEL_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        /// <summary>
        /// For List the != operator compares references, not contents. Assigning a new list with
        /// the same eight strings still raises a notification, while Add, Remove or an index write
        /// on the current list raises none.
        /// </summary>
        public List<string> FTDM_IN59_reg_CHANNEL_IN_POS_List { 
            get => _FTDM_IN59_reg_CHANNEL_IN_POS_List;
            set { if (_FTDM_IN59_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN59_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// BYTE_IN_POS is one of the settings that start at "1" rather than "0", which is index 1
        /// of its list.
        /// </summary>
        private string _FTDM_IN59_reg_BYTE_IN_POS = "1";
        /// <summary>
        /// Same change check as the other string setters. Equal text is ignored, and any other
        /// text, even text absent from FTDM_IN59_reg_BYTE_IN_POS_List, is stored and announced.
        /// </summary>
        public string FTDM_IN59_reg_BYTE_IN_POS {
            get => _FTDM_IN59_reg_BYTE_IN_POS;
            set { if (_FTDM_IN59_reg_BYTE_IN_POS != value) { _FTDM_IN59_reg_BYTE_IN_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This list has the same eight entries as every other list in the file. The default "1" of
        /// the setting above sits at index 1 here.
        /// </summary>
        private List<string> _FTDM_IN59_reg_BYTE_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN59_reg_BYTE_IN_POS_List { 
            get => _FTDM_IN59_reg_BYTE_IN_POS_List;
            set { if (_FTDM_IN59_reg_BYTE_IN_POS_List != value) { _FTDM_IN59_reg_BYTE_IN_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// FTDM_IN60 starts a group of five settings: SLOT_ENABLE_IN, REVERSE_IN_BYTE,
        /// SERIAL_IN_SEL, CHANNEL_IN_POS and BYTE_IN_POS. FTDM_IN61, FTDM_IN62 and FTDM_IN63 repeat
        /// these five with the same defaults.
        /// </summary>
        private string _FTDM_IN60_reg_SLOT_ENABLE_IN = "0";
        /// <summary>
        /// RaisePropertyChanged is called without a name argument. Whatever property name it
        /// reports is decided by that method, not by this setter.
        /// </summary>
        public string FTDM_IN60_reg_SLOT_ENABLE_IN {
            get => _FTDM_IN60_reg_SLOT_ENABLE_IN;
            set { if (_FTDM_IN60_reg_SLOT_ENABLE_IN != value) { _FTDM_IN60_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Like every other list here, this one offers "0" to "7", although the setting above
        /// starts at "0".
        /// </summary>
        private List<string> _FTDM_IN60_reg_SLOT_ENABLE_IN_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN60_reg_SLOT_ENABLE_IN_List { 
            get => _FTDM_IN60_reg_SLOT_ENABLE_IN_List;
            set { if (_FTDM_IN60_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN60_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "0", like every setting in this file except BYTE_IN_POS and BYTE_OUT_POS.
        /// </summary>
        private string _FTDM_IN60_reg_REVERSE_IN_BYTE = "0";
        public string FTDM_IN60_reg_REVERSE_IN_BYTE {
            get => _FTDM_IN60_reg_REVERSE_IN_BYTE;
            // If null is assigned while the field holds "0", the values differ, so null is stored
            // and notified. A second null then compares equal and is ignored.
            set { if (_FTDM_IN60_reg_REVERSE_IN_BYTE != value) { _FTDM_IN60_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN60_reg_REVERSE_IN_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        /// <summary>
        /// Assigning null here stores null and notifies. From then on this getter returns null
        /// instead of a list.
        /// </summary>
        public List<string> FTDM_IN60_reg_REVERSE_IN_BYTE_List { 
            get => _FTDM_IN60_reg_REVERSE_IN_BYTE_List;
            set { if (_FTDM_IN60_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN60_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// The setter accepts any string, so text that is not a digit, such as "x", is kept
        /// unchanged and reported like a valid choice.
        /// </summary>
        private string _FTDM_IN60_reg_SERIAL_IN_SEL = "0";
        public string FTDM_IN60_reg_SERIAL_IN_SEL {
            get => _FTDM_IN60_reg_SERIAL_IN_SEL;
            set { if (_FTDM_IN60_reg_SERIAL_IN_SEL != value) { _FTDM_IN60_reg_SERIAL_IN_SEL = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Each list is a new instance built when the object is created. Two view models never
        /// share list objects through these initializers.
        /// </summary>
        private List<string> _FTDM_IN60_reg_SERIAL_IN_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN60_reg_SERIAL_IN_SEL_List { 
            get => _FTDM_IN60_reg_SERIAL_IN_SEL_List;
            set { if (_FTDM_IN60_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN60_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// The comparison is case-sensitive and exact, so " 0" with a leading space counts as
        /// different from "0" and triggers a notification.
        /// </summary>
        private string _FTDM_IN60_reg_CHANNEL_IN_POS = "0";
        public string FTDM_IN60_reg_CHANNEL_IN_POS {
            get => _FTDM_IN60_reg_CHANNEL_IN_POS;
            set { if (_FTDM_IN60_reg_CHANNEL_IN_POS != value) { _FTDM_IN60_reg_CHANNEL_IN_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// A replaced list is not copied. The getter returns the very instance that was assigned,
        /// so later edits by its owner show through this property.
        /// </summary>
        private List<string> _FTDM_IN60_reg_CHANNEL_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN60_reg_CHANNEL_IN_POS_List { 
            get => _FTDM_IN60_reg_CHANNEL_IN_POS_List;
            set { if (_FTDM_IN60_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN60_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This is the last FTDM_IN60 setting. Like the others that start at "1", its default is
        /// not the first list entry.
        /// </summary>
        private string _FTDM_IN60_reg_BYTE_IN_POS = "1";
        public string FTDM_IN60_reg_BYTE_IN_POS {
            get => _FTDM_IN60_reg_BYTE_IN_POS;
            set { if (_FTDM_IN60_reg_BYTE_IN_POS != value) { _FTDM_IN60_reg_BYTE_IN_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Eight entries, indices 0 to 7, matching the range of values offered to every setting in
        /// this file.
        /// </summary>
        private List<string> _FTDM_IN60_reg_BYTE_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN60_reg_BYTE_IN_POS_List { 
            get => _FTDM_IN60_reg_BYTE_IN_POS_List;
            set { if (_FTDM_IN60_reg_BYTE_IN_POS_List != value) { _FTDM_IN60_reg_BYTE_IN_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// The FTDM_IN61 group repeats the five-setting layout of FTDM_IN60, with the same defaults
        /// and the same store-and-notify setters.
        /// </summary>
        private string _FTDM_IN61_reg_SLOT_ENABLE_IN = "0";
        public string FTDM_IN61_reg_SLOT_ENABLE_IN {
            get => _FTDM_IN61_reg_SLOT_ENABLE_IN;
            // Only an actual change of text notifies. Writing the current value back, for example
            // "0" over "0", leaves listeners unaware of the write.
            set { if (_FTDM_IN61_reg_SLOT_ENABLE_IN != value) { _FTDM_IN61_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN61_reg_SLOT_ENABLE_IN_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN61_reg_SLOT_ENABLE_IN_List { 
            get => _FTDM_IN61_reg_SLOT_ENABLE_IN_List;
            set { if (_FTDM_IN61_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN61_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_IN61_reg_REVERSE_IN_BYTE = "0";
        public string FTDM_IN61_reg_REVERSE_IN_BYTE {
            get => _FTDM_IN61_reg_REVERSE_IN_BYTE;
            set { if (_FTDM_IN61_reg_REVERSE_IN_BYTE != value) { _FTDM_IN61_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This list has its own instance, separate from the FTDM_IN60 list of the same kind, so
        /// changes to either stay local.
        /// </summary>
        private List<string> _FTDM_IN61_reg_REVERSE_IN_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN61_reg_REVERSE_IN_BYTE_List { 
            get => _FTDM_IN61_reg_REVERSE_IN_BYTE_List;
            set { if (_FTDM_IN61_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN61_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "0". A selection is only a string here, and nothing limits it to the entries
        /// of the list below.
        /// </summary>
        private string _FTDM_IN61_reg_SERIAL_IN_SEL = "0";
        public string FTDM_IN61_reg_SERIAL_IN_SEL {
            get => _FTDM_IN61_reg_SERIAL_IN_SEL;
            set { if (_FTDM_IN61_reg_SERIAL_IN_SEL != value) { _FTDM_IN61_reg_SERIAL_IN_SEL = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN61_reg_SERIAL_IN_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN61_reg_SERIAL_IN_SEL_List { 
            get => _FTDM_IN61_reg_SERIAL_IN_SEL_List;
            set { if (_FTDM_IN61_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN61_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// The CHANNEL_IN_POS default "0" matches the first entry of its list, just as in the
        /// FTDM_IN59 and FTDM_IN60 groups.
        /// </summary>
        private string _FTDM_IN61_reg_CHANNEL_IN_POS = "0";
        public string FTDM_IN61_reg_CHANNEL_IN_POS {
            get => _FTDM_IN61_reg_CHANNEL_IN_POS;
            set { if (_FTDM_IN61_reg_CHANNEL_IN_POS != value) { _FTDM_IN61_reg_CHANNEL_IN_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN61_reg_CHANNEL_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN61_reg_CHANNEL_IN_POS_List { 
            get => _FTDM_IN61_reg_CHANNEL_IN_POS_List;
            set { if (_FTDM_IN61_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN61_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This BYTE_IN_POS again starts at "1". Resetting the group to defaults would need "1"
        /// here, not "0".
        /// </summary>
        private string _FTDM_IN61_reg_BYTE_IN_POS = "1";
        public string FTDM_IN61_reg_BYTE_IN_POS {
            get => _FTDM_IN61_reg_BYTE_IN_POS;
            set { if (_FTDM_IN61_reg_BYTE_IN_POS != value) { _FTDM_IN61_reg_BYTE_IN_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Replacing this list does not touch FTDM_IN61_reg_BYTE_IN_POS. A stored value missing
        /// from the new list stays as it was.
        /// </summary>
        private List<string> _FTDM_IN61_reg_BYTE_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN61_reg_BYTE_IN_POS_List { 
            get => _FTDM_IN61_reg_BYTE_IN_POS_List;
            set { if (_FTDM_IN61_reg_BYTE_IN_POS_List != value) { _FTDM_IN61_reg_BYTE_IN_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// The FTDM_IN62 group repeats the same five settings and defaults as FTDM_IN60 and
        /// FTDM_IN61.
        /// </summary>
        private string _FTDM_IN62_reg_SLOT_ENABLE_IN = "0";
        public string FTDM_IN62_reg_SLOT_ENABLE_IN {
            get => _FTDM_IN62_reg_SLOT_ENABLE_IN;
            set { if (_FTDM_IN62_reg_SLOT_ENABLE_IN != value) { _FTDM_IN62_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN62_reg_SLOT_ENABLE_IN_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN62_reg_SLOT_ENABLE_IN_List { 
            get => _FTDM_IN62_reg_SLOT_ENABLE_IN_List;
            set { if (_FTDM_IN62_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN62_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "0". Its setter follows the same rule: store and notify only when the text
        /// differs.
        /// </summary>
        private string _FTDM_IN62_reg_REVERSE_IN_BYTE = "0";
        public string FTDM_IN62_reg_REVERSE_IN_BYTE {
            get => _FTDM_IN62_reg_REVERSE_IN_BYTE;
            set { if (_FTDM_IN62_reg_REVERSE_IN_BYTE != value) { _FTDM_IN62_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN62_reg_REVERSE_IN_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN62_reg_REVERSE_IN_BYTE_List { 
            get => _FTDM_IN62_reg_REVERSE_IN_BYTE_List;
            set { if (_FTDM_IN62_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN62_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_IN62_reg_SERIAL_IN_SEL = "0";
        public string FTDM_IN62_reg_SERIAL_IN_SEL {
            get => _FTDM_IN62_reg_SERIAL_IN_SEL;
            set { if (_FTDM_IN62_reg_SERIAL_IN_SEL != value) { _FTDM_IN62_reg_SERIAL_IN_SEL = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Built from Enumerable.Range(0, 8) like the other lists, so it holds exactly eight
        /// strings.
        /// </summary>
        private List<string> _FTDM_IN62_reg_SERIAL_IN_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN62_reg_SERIAL_IN_SEL_List { 
            get => _FTDM_IN62_reg_SERIAL_IN_SEL_List;
            set { if (_FTDM_IN62_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN62_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_IN62_reg_CHANNEL_IN_POS = "0";
        public string FTDM_IN62_reg_CHANNEL_IN_POS {
            get => _FTDM_IN62_reg_CHANNEL_IN_POS;
            set { if (_FTDM_IN62_reg_CHANNEL_IN_POS != value) { _FTDM_IN62_reg_CHANNEL_IN_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN62_reg_CHANNEL_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN62_reg_CHANNEL_IN_POS_List { 
            get => _FTDM_IN62_reg_CHANNEL_IN_POS_List;
            set { if (_FTDM_IN62_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN62_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// The default "1" differs from the "0" of the four other FTDM_IN62 settings.
        /// </summary>
        private string _FTDM_IN62_reg_BYTE_IN_POS = "1";
        public string FTDM_IN62_reg_BYTE_IN_POS {
            get => _FTDM_IN62_reg_BYTE_IN_POS;
            set { if (_FTDM_IN62_reg_BYTE_IN_POS != value) { _FTDM_IN62_reg_BYTE_IN_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN62_reg_BYTE_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN62_reg_BYTE_IN_POS_List { 
            get => _FTDM_IN62_reg_BYTE_IN_POS_List;
            set { if (_FTDM_IN62_reg_BYTE_IN_POS_List != value) { _FTDM_IN62_reg_BYTE_IN_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// The FTDM_IN63 group is the last input group here and has the same five settings and
        /// defaults as the groups before it.
        /// </summary>
        private string _FTDM_IN63_reg_SLOT_ENABLE_IN = "0";
        public string FTDM_IN63_reg_SLOT_ENABLE_IN {
            get => _FTDM_IN63_reg_SLOT_ENABLE_IN;
            set { if (_FTDM_IN63_reg_SLOT_ENABLE_IN != value) { _FTDM_IN63_reg_SLOT_ENABLE_IN = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN63_reg_SLOT_ENABLE_IN_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN63_reg_SLOT_ENABLE_IN_List { 
            get => _FTDM_IN63_reg_SLOT_ENABLE_IN_List;
            set { if (_FTDM_IN63_reg_SLOT_ENABLE_IN_List != value) { _FTDM_IN63_reg_SLOT_ENABLE_IN_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Example: with "0" stored, setting "1" notifies once, and setting "1" again does nothing
        /// because the strings are equal.
        /// </summary>
        private string _FTDM_IN63_reg_REVERSE_IN_BYTE = "0";
        public string FTDM_IN63_reg_REVERSE_IN_BYTE {
            get => _FTDM_IN63_reg_REVERSE_IN_BYTE;
            set { if (_FTDM_IN63_reg_REVERSE_IN_BYTE != value) { _FTDM_IN63_reg_REVERSE_IN_BYTE = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN63_reg_REVERSE_IN_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN63_reg_REVERSE_IN_BYTE_List { 
            get => _FTDM_IN63_reg_REVERSE_IN_BYTE_List;
            set { if (_FTDM_IN63_reg_REVERSE_IN_BYTE_List != value) { _FTDM_IN63_reg_REVERSE_IN_BYTE_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_IN63_reg_SERIAL_IN_SEL = "0";
        public string FTDM_IN63_reg_SERIAL_IN_SEL {
            get => _FTDM_IN63_reg_SERIAL_IN_SEL;
            set { if (_FTDM_IN63_reg_SERIAL_IN_SEL != value) { _FTDM_IN63_reg_SERIAL_IN_SEL = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Comparing by reference means assigning this same list object back to the property is
        /// ignored, even after its contents were edited.
        /// </summary>
        private List<string> _FTDM_IN63_reg_SERIAL_IN_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN63_reg_SERIAL_IN_SEL_List { 
            get => _FTDM_IN63_reg_SERIAL_IN_SEL_List;
            set { if (_FTDM_IN63_reg_SERIAL_IN_SEL_List != value) { _FTDM_IN63_reg_SERIAL_IN_SEL_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_IN63_reg_CHANNEL_IN_POS = "0";
        public string FTDM_IN63_reg_CHANNEL_IN_POS {
            get => _FTDM_IN63_reg_CHANNEL_IN_POS;
            set { if (_FTDM_IN63_reg_CHANNEL_IN_POS != value) { _FTDM_IN63_reg_CHANNEL_IN_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN63_reg_CHANNEL_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN63_reg_CHANNEL_IN_POS_List { 
            get => _FTDM_IN63_reg_CHANNEL_IN_POS_List;
            set { if (_FTDM_IN63_reg_CHANNEL_IN_POS_List != value) { _FTDM_IN63_reg_CHANNEL_IN_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "1", as every BYTE_IN_POS setting does.
        /// </summary>
        private string _FTDM_IN63_reg_BYTE_IN_POS = "1";
        public string FTDM_IN63_reg_BYTE_IN_POS {
            get => _FTDM_IN63_reg_BYTE_IN_POS;
            set { if (_FTDM_IN63_reg_BYTE_IN_POS != value) { _FTDM_IN63_reg_BYTE_IN_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_IN63_reg_BYTE_IN_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_IN63_reg_BYTE_IN_POS_List { 
            get => _FTDM_IN63_reg_BYTE_IN_POS_List;
            set { if (_FTDM_IN63_reg_BYTE_IN_POS_List != value) { _FTDM_IN63_reg_BYTE_IN_POS_List = value; RaisePropertyChanged(); } }
        }



        /// <summary>
        /// FTDM_OUT0 starts the output groups. Each has five settings, SLOT_ENABLE_OUT,
        /// REVERSE_OUT_BYTE, SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS, with the same
        /// defaults and setter rule as the input groups.
        /// </summary>
        private string _FTDM_OUT0_reg_SLOT_ENABLE_OUT = "0";
        public string FTDM_OUT0_reg_SLOT_ENABLE_OUT {
            get => _FTDM_OUT0_reg_SLOT_ENABLE_OUT;
            set { if (_FTDM_OUT0_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT0_reg_SLOT_ENABLE_OUT = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This list holds the same eight strings, "0" to "7", as every input list, in its own
        /// instance.
        /// </summary>
        private List<string> _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT0_reg_SLOT_ENABLE_OUT_List { 
            get => _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List;
            set { if (_FTDM_OUT0_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT0_reg_SLOT_ENABLE_OUT_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT0_reg_REVERSE_OUT_BYTE = "0";
        public string FTDM_OUT0_reg_REVERSE_OUT_BYTE {
            get => _FTDM_OUT0_reg_REVERSE_OUT_BYTE;
            set { if (_FTDM_OUT0_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT0_reg_REVERSE_OUT_BYTE = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT0_reg_REVERSE_OUT_BYTE_List { 
            get => _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List;
            set { if (_FTDM_OUT0_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT0_reg_REVERSE_OUT_BYTE_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Any text is accepted and announced if it differs from the current value. Whether it lies
        /// in the list below is never checked.
        /// </summary>
        private string _FTDM_OUT0_reg_SERIAL_OUT_SEL = "0";
        public string FTDM_OUT0_reg_SERIAL_OUT_SEL {
            get => _FTDM_OUT0_reg_SERIAL_OUT_SEL;
            set { if (_FTDM_OUT0_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT0_reg_SERIAL_OUT_SEL = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT0_reg_SERIAL_OUT_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT0_reg_SERIAL_OUT_SEL_List { 
            get => _FTDM_OUT0_reg_SERIAL_OUT_SEL_List;
            set { if (_FTDM_OUT0_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT0_reg_SERIAL_OUT_SEL_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Defaults to "0", the first entry of FTDM_OUT0_reg_CHANNEL_OUT_POS_List.
        /// </summary>
        private string _FTDM_OUT0_reg_CHANNEL_OUT_POS = "0";
        public string FTDM_OUT0_reg_CHANNEL_OUT_POS {
            get => _FTDM_OUT0_reg_CHANNEL_OUT_POS;
            set { if (_FTDM_OUT0_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT0_reg_CHANNEL_OUT_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT0_reg_CHANNEL_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT0_reg_CHANNEL_OUT_POS_List { 
            get => _FTDM_OUT0_reg_CHANNEL_OUT_POS_List;
            set { if (_FTDM_OUT0_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT0_reg_CHANNEL_OUT_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// BYTE_OUT_POS starts at "1", matching the BYTE_IN_POS settings of the input groups.
        /// </summary>
        private string _FTDM_OUT0_reg_BYTE_OUT_POS = "1";
        public string FTDM_OUT0_reg_BYTE_OUT_POS {
            get => _FTDM_OUT0_reg_BYTE_OUT_POS;
            set { if (_FTDM_OUT0_reg_BYTE_OUT_POS != value) { _FTDM_OUT0_reg_BYTE_OUT_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT0_reg_BYTE_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT0_reg_BYTE_OUT_POS_List { 
            get => _FTDM_OUT0_reg_BYTE_OUT_POS_List;
            set { if (_FTDM_OUT0_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT0_reg_BYTE_OUT_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// The FTDM_OUT1 group repeats the five FTDM_OUT0 settings, with separate backing fields
        /// and separate list instances.
        /// </summary>
        private string _FTDM_OUT1_reg_SLOT_ENABLE_OUT = "0";
        public string FTDM_OUT1_reg_SLOT_ENABLE_OUT {
            get => _FTDM_OUT1_reg_SLOT_ENABLE_OUT;
            set { if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT1_reg_SLOT_ENABLE_OUT = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT1_reg_SLOT_ENABLE_OUT_List { 
            get => _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List;
            set { if (_FTDM_OUT1_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT1_reg_SLOT_ENABLE_OUT_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT1_reg_REVERSE_OUT_BYTE = "0";
        public string FTDM_OUT1_reg_REVERSE_OUT_BYTE {
            get => _FTDM_OUT1_reg_REVERSE_OUT_BYTE;
            set { if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT1_reg_REVERSE_OUT_BYTE = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Add or Remove on this list raises no notification. Only assigning a different list
        /// reference through the setter does.
        /// </summary>
        private List<string> _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT1_reg_REVERSE_OUT_BYTE_List { 
            get => _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List;
            set { if (_FTDM_OUT1_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT1_reg_REVERSE_OUT_BYTE_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT1_reg_SERIAL_OUT_SEL = "0";
        public string FTDM_OUT1_reg_SERIAL_OUT_SEL {
            get => _FTDM_OUT1_reg_SERIAL_OUT_SEL;
            set { if (_FTDM_OUT1_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT1_reg_SERIAL_OUT_SEL = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT1_reg_SERIAL_OUT_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT1_reg_SERIAL_OUT_SEL_List { 
            get => _FTDM_OUT1_reg_SERIAL_OUT_SEL_List;
            set { if (_FTDM_OUT1_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT1_reg_SERIAL_OUT_SEL_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT1_reg_CHANNEL_OUT_POS = "0";
        public string FTDM_OUT1_reg_CHANNEL_OUT_POS {
            get => _FTDM_OUT1_reg_CHANNEL_OUT_POS;
            set { if (_FTDM_OUT1_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT1_reg_CHANNEL_OUT_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT1_reg_CHANNEL_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT1_reg_CHANNEL_OUT_POS_List { 
            get => _FTDM_OUT1_reg_CHANNEL_OUT_POS_List;
            set { if (_FTDM_OUT1_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT1_reg_CHANNEL_OUT_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "1", index 1 of the eight-entry list below.
        /// </summary>
        private string _FTDM_OUT1_reg_BYTE_OUT_POS = "1";
        public string FTDM_OUT1_reg_BYTE_OUT_POS {
            get => _FTDM_OUT1_reg_BYTE_OUT_POS;
            set { if (_FTDM_OUT1_reg_BYTE_OUT_POS != value) { _FTDM_OUT1_reg_BYTE_OUT_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT1_reg_BYTE_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT1_reg_BYTE_OUT_POS_List { 
            get => _FTDM_OUT1_reg_BYTE_OUT_POS_List;
            set { if (_FTDM_OUT1_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT1_reg_BYTE_OUT_POS_List = value; RaisePropertyChanged(); } }
        }

        /// <summary>
        /// The FTDM_OUT2 group is the last group here, laid out like FTDM_OUT0 and FTDM_OUT1.
        /// </summary>
        private string _FTDM_OUT2_reg_SLOT_ENABLE_OUT = "0";
        public string FTDM_OUT2_reg_SLOT_ENABLE_OUT {
            get => _FTDM_OUT2_reg_SLOT_ENABLE_OUT;
            set { if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT != value) { _FTDM_OUT2_reg_SLOT_ENABLE_OUT = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT2_reg_SLOT_ENABLE_OUT_List { 
            get => _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List;
            set { if (_FTDM_OUT2_reg_SLOT_ENABLE_OUT_List != value) { _FTDM_OUT2_reg_SLOT_ENABLE_OUT_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT2_reg_REVERSE_OUT_BYTE = "0";
        public string FTDM_OUT2_reg_REVERSE_OUT_BYTE {
            get => _FTDM_OUT2_reg_REVERSE_OUT_BYTE;
            set { if (_FTDM_OUT2_reg_REVERSE_OUT_BYTE != value) { _FTDM_OUT2_reg_REVERSE_OUT_BYTE = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT2_reg_REVERSE_OUT_BYTE_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT2_reg_REVERSE_OUT_BYTE_List { 
            get => _FTDM_OUT2_reg_REVERSE_OUT_BYTE_List;
            set { if (_FTDM_OUT2_reg_REVERSE_OUT_BYTE_List != value) { _FTDM_OUT2_reg_REVERSE_OUT_BYTE_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// Starts at "0". Setting null stores null and notifies, and a later "0" then counts as a
        /// change again.
        /// </summary>
        private string _FTDM_OUT2_reg_SERIAL_OUT_SEL = "0";
        public string FTDM_OUT2_reg_SERIAL_OUT_SEL {
            get => _FTDM_OUT2_reg_SERIAL_OUT_SEL;
            set { if (_FTDM_OUT2_reg_SERIAL_OUT_SEL != value) { _FTDM_OUT2_reg_SERIAL_OUT_SEL = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT2_reg_SERIAL_OUT_SEL_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT2_reg_SERIAL_OUT_SEL_List { 
            get => _FTDM_OUT2_reg_SERIAL_OUT_SEL_List;
            set { if (_FTDM_OUT2_reg_SERIAL_OUT_SEL_List != value) { _FTDM_OUT2_reg_SERIAL_OUT_SEL_List = value; RaisePropertyChanged(); } }
        }
        private string _FTDM_OUT2_reg_CHANNEL_OUT_POS = "0";
        public string FTDM_OUT2_reg_CHANNEL_OUT_POS {
            get => _FTDM_OUT2_reg_CHANNEL_OUT_POS;
            set { if (_FTDM_OUT2_reg_CHANNEL_OUT_POS != value) { _FTDM_OUT2_reg_CHANNEL_OUT_POS = value; RaisePropertyChanged(); } }
        }
        private List<string> _FTDM_OUT2_reg_CHANNEL_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT2_reg_CHANNEL_OUT_POS_List { 
            get => _FTDM_OUT2_reg_CHANNEL_OUT_POS_List;
            set { if (_FTDM_OUT2_reg_CHANNEL_OUT_POS_List != value) { _FTDM_OUT2_reg_CHANNEL_OUT_POS_List = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// The final BYTE_OUT_POS also defaults to "1". All other settings in this file default to
        /// "0".
        /// </summary>
        private string _FTDM_OUT2_reg_BYTE_OUT_POS = "1";
        public string FTDM_OUT2_reg_BYTE_OUT_POS {
            get => _FTDM_OUT2_reg_BYTE_OUT_POS;
            set { if (_FTDM_OUT2_reg_BYTE_OUT_POS != value) { _FTDM_OUT2_reg_BYTE_OUT_POS = value; RaisePropertyChanged(); } }
        }
        /// <summary>
        /// This last list, like all the others, is built once per instance from "0" to "7" and is
        /// returned without copying.
        /// </summary>
        private List<string> _FTDM_OUT2_reg_BYTE_OUT_POS_List = Enumerable.Range(0, 8).Select(_ => $"{_}").ToList();
        public List<string> FTDM_OUT2_reg_BYTE_OUT_POS_List { 
            get => _FTDM_OUT2_reg_BYTE_OUT_POS_List;
            set { if (_FTDM_OUT2_reg_BYTE_OUT_POS_List != value) { _FTDM_OUT2_reg_BYTE_OUT_POS_List = value; RaisePropertyChanged(); } }
        }
    }
}
