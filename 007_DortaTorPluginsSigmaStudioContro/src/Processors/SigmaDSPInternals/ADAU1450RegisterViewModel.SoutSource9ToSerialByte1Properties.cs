/*
 * Holds the SOUT_SOURCE and SERIAL_BYTE register settings of the ADAU1450 register view model as
 * properties that report their own changes through NotifyPropertyChanged. Each property reads and
 * writes a private backing field. It notifies only when the new value differs from the stored one,
 * and it passes its own name as a literal string. Most multi-value fields come as a String
 * property paired with a List<String> property of the same name plus a _List suffix. Flag fields
 * are bool properties whose setter, after notifying, also writes a companion _String property with
 * display text, so one change can raise two notifications in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {


        /// <summary>
        /// The setter compares lists with !=, which for List&lt;String&gt; is a reference check.
        /// Assigning a new list with the same items still notifies. Adding to or removing from the
        /// current list in place bypasses this setter and raises nothing, so replace the list
        /// instance when changed contents must reach a listener.
        /// </summary>
        public List<String> SOUT_SOURCE9_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE9_reg_SOUT_SOURCE_List; }
            // The string passed to NotifyPropertyChanged is typed by hand and must match the
            // property name exactly; listeners that match by name would miss the change if the
            // property were renamed without updating this literal.
            set { if (_SOUT_SOURCE9_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE9_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE9_reg_SOUT_SOURCE_List"); } }
        }

        /// <summary>
        /// String comparison with != is by value, so setting the same text again, even from a
        /// different string instance, stores nothing and raises no notification; setting null over
        /// a non-null value stores null and notifies.
        /// </summary>
        public String SOUT_SOURCE10_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE10_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE10_reg_SOUT_SOURCE != value) { _SOUT_SOURCE10_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE"); } }
        }

        /// <summary>
        /// The list setter never touches SOUT_SOURCE10_reg_SOUT_SOURCE, so the stored value is not
        /// checked against the new list and can name an entry the new list does not hold.
        /// </summary>
        public List<String> SOUT_SOURCE10_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE10_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE10_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE10_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE10_reg_SOUT_SOURCE_List"); } }
        }

        /// <summary>
        /// This and each later SOUT_SOURCE pair up to 23 repeat the same shape; only the number in
        /// the name and the literal passed to NotifyPropertyChanged change, so an edit must keep
        /// the field, the property and the literal in step.
        /// </summary>
        public String SOUT_SOURCE11_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE11_reg_SOUT_SOURCE; }
            // Example: with the field holding "A", assigning "A" returns at once; assigning "B"
            // stores "B" first and only then notifies, so a handler that reads the property during
            // the notification already sees "B".
            set { if (_SOUT_SOURCE11_reg_SOUT_SOURCE != value) { _SOUT_SOURCE11_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE11_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE11_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE11_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE11_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE11_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE12_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE12_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE12_reg_SOUT_SOURCE != value) { _SOUT_SOURCE12_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE"); } }
        }

        /// <summary>
        /// Setting this list to null while it holds a list stores null and notifies; setting null
        /// again afterwards does nothing, because null != null is false.
        /// </summary>
        public List<String> SOUT_SOURCE12_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE12_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE12_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE12_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE12_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE13_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE13_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE13_reg_SOUT_SOURCE != value) { _SOUT_SOURCE13_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE13_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE13_reg_SOUT_SOURCE_List; }
            // Assigning the very same list instance back, for example after sorting it in place,
            // is treated as no change and raises no notification.
            set { if (_SOUT_SOURCE13_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE13_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE13_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE14_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE14_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE14_reg_SOUT_SOURCE != value) { _SOUT_SOURCE14_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE14_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE14_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE14_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE14_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE14_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE15_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE15_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE15_reg_SOUT_SOURCE != value) { _SOUT_SOURCE15_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE15_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE15_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE15_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE15_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE15_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE16_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE16_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE16_reg_SOUT_SOURCE != value) { _SOUT_SOURCE16_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE"); } }
        }

        /// <summary>
        /// The getter hands out the stored List&lt;String&gt; instance itself, not a copy, so a
        /// caller that edits the returned list changes the view model's list without any
        /// notification.
        /// </summary>
        public List<String> SOUT_SOURCE16_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE16_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE16_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE16_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE16_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE17_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE17_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE17_reg_SOUT_SOURCE != value) { _SOUT_SOURCE17_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE17_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE17_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE17_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE17_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE17_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE18_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE18_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE18_reg_SOUT_SOURCE != value) { _SOUT_SOURCE18_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE18_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE18_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE18_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE18_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE18_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE19_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE19_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE19_reg_SOUT_SOURCE != value) { _SOUT_SOURCE19_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE19_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE19_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE19_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE19_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE19_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE20_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE20_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE20_reg_SOUT_SOURCE != value) { _SOUT_SOURCE20_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE20_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE20_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE20_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE20_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE20_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE21_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE21_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE21_reg_SOUT_SOURCE != value) { _SOUT_SOURCE21_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE21_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE21_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE21_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE21_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE21_reg_SOUT_SOURCE_List"); } }
        }

        public String SOUT_SOURCE22_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE22_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE22_reg_SOUT_SOURCE != value) { _SOUT_SOURCE22_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE22_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE22_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE22_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE22_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE22_reg_SOUT_SOURCE_List"); } }
        }

        /// <summary>
        /// Last SOUT_SOURCE pair in this part; the SERIAL_BYTE_0_0 fields that follow use the same
        /// String plus _List shape for LRCLK_SRC, BCLK_SRC, WORD_LEN, DATA_FMT and TDM_MODE.
        /// </summary>
        public String SOUT_SOURCE23_reg_SOUT_SOURCE
        {
            get { return _SOUT_SOURCE23_reg_SOUT_SOURCE; }
            set { if (_SOUT_SOURCE23_reg_SOUT_SOURCE != value) { _SOUT_SOURCE23_reg_SOUT_SOURCE = value; NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE"); } }
        }

        public List<String> SOUT_SOURCE23_reg_SOUT_SOURCE_List
        {
            get { return _SOUT_SOURCE23_reg_SOUT_SOURCE_List; }
            set { if (_SOUT_SOURCE23_reg_SOUT_SOURCE_List != value) { _SOUT_SOURCE23_reg_SOUT_SOURCE_List = value; NotifyPropertyChanged("SOUT_SOURCE23_reg_SOUT_SOURCE_List"); } }
        }

        /// <summary>
        /// The SERIAL_BYTE_0_0 group mixes two kinds of property: String values with a _List
        /// companion, and bool flags (LRCLK_MODE, LRCLK_POL, BCLK_POL) that each drive a _String
        /// companion.
        /// </summary>
        public String SERIAL_BYTE_0_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_SRC; }
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_SRC != value) { _SERIAL_BYTE_0_0_reg_LRCLK_SRC = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC"); } }
        }

        public List<String> SERIAL_BYTE_0_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_SRC_List; }
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_SRC_List != value) { _SERIAL_BYTE_0_0_reg_LRCLK_SRC_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_SRC_List"); } }
        }

        public String SERIAL_BYTE_0_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_SRC; }
            set { if (_SERIAL_BYTE_0_0_reg_BCLK_SRC != value) { _SERIAL_BYTE_0_0_reg_BCLK_SRC = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC"); } }
        }

        public List<String> SERIAL_BYTE_0_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_SRC_List; }
            set { if (_SERIAL_BYTE_0_0_reg_BCLK_SRC_List != value) { _SERIAL_BYTE_0_0_reg_BCLK_SRC_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_SRC_List"); } }
        }

        /// <summary>
        /// Bool flag with derived text. On a real change the setter stores the bool, notifies for
        /// it, then assigns SERIAL_BYTE_0_0_reg_LRCLK_MODE_String, whose own setter raises a second
        /// notification only if the text differs.
        /// </summary>
        public bool SERIAL_BYTE_0_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_MODE; }
            // Example: going from false to true stores true, notifies
            // "SERIAL_BYTE_0_0_reg_LRCLK_MODE", then sets the text to "High"; going from true to
            // false gives "Low". Setting the bool to its current value skips the whole block, so
            // the text is not refreshed then.
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_MODE != value) { _SERIAL_BYTE_0_0_reg_LRCLK_MODE = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE"); SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = (_SERIAL_BYTE_0_0_reg_LRCLK_MODE ? "High" : "Low"); } }
        }

        /// <summary>
        /// The public setter writes only the text and never updates SERIAL_BYTE_0_0_reg_LRCLK_MODE,
        /// so assigning the text directly can leave it out of step with the bool until the bool
        /// next changes.
        /// </summary>
        public String SERIAL_BYTE_0_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_MODE_String; }
            // When the bool setter writes a text equal to the stored one, this check stops a
            // second, redundant notification.
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_MODE_String != value) { _SERIAL_BYTE_0_0_reg_LRCLK_MODE_String = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_MODE_String"); } }
        }

        public bool SERIAL_BYTE_0_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_POL; }
            // Polarity flags use different words from the mode flag: true gives "Invert" and false
            // gives "Normal".
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_POL != value) { _SERIAL_BYTE_0_0_reg_LRCLK_POL = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL"); SERIAL_BYTE_0_0_reg_LRCLK_POL_String = _SERIAL_BYTE_0_0_reg_LRCLK_POL ? "Invert" : "Normal"; } }
        }

        public String SERIAL_BYTE_0_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_0_0_reg_LRCLK_POL_String; }
            set { if (_SERIAL_BYTE_0_0_reg_LRCLK_POL_String != value) { _SERIAL_BYTE_0_0_reg_LRCLK_POL_String = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_LRCLK_POL_String"); } }
        }

        public bool SERIAL_BYTE_0_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_POL; }
            // The text is assigned after the bool's notification, so a listener on
            // SERIAL_BYTE_0_0_reg_BCLK_POL that reads SERIAL_BYTE_0_0_reg_BCLK_POL_String inside
            // its handler still sees the old text.
            set { if (_SERIAL_BYTE_0_0_reg_BCLK_POL != value) { _SERIAL_BYTE_0_0_reg_BCLK_POL = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL"); SERIAL_BYTE_0_0_reg_BCLK_POL_String = _SERIAL_BYTE_0_0_reg_BCLK_POL ? "Invert" : "Normal"; } }
        }

        public String SERIAL_BYTE_0_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_0_0_reg_BCLK_POL_String; }
            set { if (_SERIAL_BYTE_0_0_reg_BCLK_POL_String != value) { _SERIAL_BYTE_0_0_reg_BCLK_POL_String = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_BCLK_POL_String"); } }
        }

        /// <summary>
        /// WORD_LEN is held as text, not as a number; any string assigned here is stored as is,
        /// with no check against SERIAL_BYTE_0_0_reg_WORD_LEN_List.
        /// </summary>
        public String SERIAL_BYTE_0_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_0_0_reg_WORD_LEN; }
            set { if (_SERIAL_BYTE_0_0_reg_WORD_LEN != value) { _SERIAL_BYTE_0_0_reg_WORD_LEN = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN"); } }
        }

        /// <summary>
        /// Like every list setter here, it compares only references; handing the same list instance
        /// back after editing it does not notify, so listeners keep showing the old items.
        /// </summary>
        public List<String> SERIAL_BYTE_0_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_0_0_reg_WORD_LEN_List; }
            set { if (_SERIAL_BYTE_0_0_reg_WORD_LEN_List != value) { _SERIAL_BYTE_0_0_reg_WORD_LEN_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_WORD_LEN_List"); } }
        }

        public String SERIAL_BYTE_0_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_0_0_reg_DATA_FMT; }
            set { if (_SERIAL_BYTE_0_0_reg_DATA_FMT != value) { _SERIAL_BYTE_0_0_reg_DATA_FMT = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT"); } }
        }

        public List<String> SERIAL_BYTE_0_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_0_0_reg_DATA_FMT_List; }
            set { if (_SERIAL_BYTE_0_0_reg_DATA_FMT_List != value) { _SERIAL_BYTE_0_0_reg_DATA_FMT_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_DATA_FMT_List"); } }
        }

        public String SERIAL_BYTE_0_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_0_0_reg_TDM_MODE; }
            set { if (_SERIAL_BYTE_0_0_reg_TDM_MODE != value) { _SERIAL_BYTE_0_0_reg_TDM_MODE = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE"); } }
        }

        public List<String> SERIAL_BYTE_0_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_0_0_reg_TDM_MODE_List; }
            set { if (_SERIAL_BYTE_0_0_reg_TDM_MODE_List != value) { _SERIAL_BYTE_0_0_reg_TDM_MODE_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_0_reg_TDM_MODE_List"); } }
        }

        /// <summary>
        /// TRISTATE is the only bool flag in the SERIAL_BYTE_0_1 group; its text companion maps
        /// true to "Tristate" and false to "Drive".
        /// </summary>
        public bool SERIAL_BYTE_0_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_0_1_reg_TRISTATE; }
            // Example: setting true while the field is false notifies
            // "SERIAL_BYTE_0_1_reg_TRISTATE" and then sets the text to "Tristate", raising
            // "SERIAL_BYTE_0_1_reg_TRISTATE_String" only if the text was not already "Tristate".
            set { if (_SERIAL_BYTE_0_1_reg_TRISTATE != value) { _SERIAL_BYTE_0_1_reg_TRISTATE = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE"); SERIAL_BYTE_0_1_reg_TRISTATE_String = (_SERIAL_BYTE_0_1_reg_TRISTATE ? "Tristate" : "Drive"); } }
        }

        public String SERIAL_BYTE_0_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_0_1_reg_TRISTATE_String; }
            set { if (_SERIAL_BYTE_0_1_reg_TRISTATE_String != value) { _SERIAL_BYTE_0_1_reg_TRISTATE_String = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_TRISTATE_String"); } }
        }

        /// <summary>
        /// CLK_DOMAIN and FS follow the String plus _List shape; FS is stored as text, not as a
        /// number, like every other String property here.
        /// </summary>
        public String SERIAL_BYTE_0_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN; }
            set { if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN != value) { _SERIAL_BYTE_0_1_reg_CLK_DOMAIN = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN"); } }
        }

        public List<String> SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List
        {
            get { return _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List; }
            set { if (_SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List != value) { _SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_CLK_DOMAIN_List"); } }
        }

        public String SERIAL_BYTE_0_1_reg_FS
        {
            get { return _SERIAL_BYTE_0_1_reg_FS; }
            set { if (_SERIAL_BYTE_0_1_reg_FS != value) { _SERIAL_BYTE_0_1_reg_FS = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_FS"); } }
        }

        public List<String> SERIAL_BYTE_0_1_reg_FS_List
        {
            get { return _SERIAL_BYTE_0_1_reg_FS_List; }
            set { if (_SERIAL_BYTE_0_1_reg_FS_List != value) { _SERIAL_BYTE_0_1_reg_FS_List = value; NotifyPropertyChanged("SERIAL_BYTE_0_1_reg_FS_List"); } }
        }

        /// <summary>
        /// SERIAL_BYTE_1_0 repeats the SERIAL_BYTE_0_0 set name for name with its own backing
        /// fields, so changing one serial group never raises notifications for the other.
        /// </summary>
        public String SERIAL_BYTE_1_0_reg_LRCLK_SRC
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_SRC; }
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC != value) { _SERIAL_BYTE_1_0_reg_LRCLK_SRC = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC"); } }
        }

        public List<String> SERIAL_BYTE_1_0_reg_LRCLK_SRC_List
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List; }
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_SRC_List != value) { _SERIAL_BYTE_1_0_reg_LRCLK_SRC_List = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_SRC_List"); } }
        }

        public String SERIAL_BYTE_1_0_reg_BCLK_SRC
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_SRC; }
            set { if (_SERIAL_BYTE_1_0_reg_BCLK_SRC != value) { _SERIAL_BYTE_1_0_reg_BCLK_SRC = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC"); } }
        }

        public List<String> SERIAL_BYTE_1_0_reg_BCLK_SRC_List
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_SRC_List; }
            set { if (_SERIAL_BYTE_1_0_reg_BCLK_SRC_List != value) { _SERIAL_BYTE_1_0_reg_BCLK_SRC_List = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_SRC_List"); } }
        }

        public bool SERIAL_BYTE_1_0_reg_LRCLK_MODE
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_MODE; }
            // Same mapping as the 0_0 mode flag: true gives "High", false gives "Low". The derived
            // text goes through the public SERIAL_BYTE_1_0_reg_LRCLK_MODE_String setter, so that
            // setter's equality check still applies.
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE != value) { _SERIAL_BYTE_1_0_reg_LRCLK_MODE = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE"); SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = (_SERIAL_BYTE_1_0_reg_LRCLK_MODE ? "High" : "Low"); } }
        }

        public String SERIAL_BYTE_1_0_reg_LRCLK_MODE_String
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String; }
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_MODE_String != value) { _SERIAL_BYTE_1_0_reg_LRCLK_MODE_String = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_MODE_String"); } }
        }

        public bool SERIAL_BYTE_1_0_reg_LRCLK_POL
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_POL; }
            // The polarity text is derived only here; a direct write to
            // SERIAL_BYTE_1_0_reg_LRCLK_POL_String is overwritten the next time this bool changes,
            // and it is not undone if the bool stays the same.
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_POL != value) { _SERIAL_BYTE_1_0_reg_LRCLK_POL = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL"); SERIAL_BYTE_1_0_reg_LRCLK_POL_String = _SERIAL_BYTE_1_0_reg_LRCLK_POL ? "Invert" : "Normal"; } }
        }

        public String SERIAL_BYTE_1_0_reg_LRCLK_POL_String
        {
            get { return _SERIAL_BYTE_1_0_reg_LRCLK_POL_String; }
            set { if (_SERIAL_BYTE_1_0_reg_LRCLK_POL_String != value) { _SERIAL_BYTE_1_0_reg_LRCLK_POL_String = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_LRCLK_POL_String"); } }
        }

        public bool SERIAL_BYTE_1_0_reg_BCLK_POL
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_POL; }
            set { if (_SERIAL_BYTE_1_0_reg_BCLK_POL != value) { _SERIAL_BYTE_1_0_reg_BCLK_POL = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL"); SERIAL_BYTE_1_0_reg_BCLK_POL_String = _SERIAL_BYTE_1_0_reg_BCLK_POL ? "Invert" : "Normal"; } }
        }

        public String SERIAL_BYTE_1_0_reg_BCLK_POL_String
        {
            get { return _SERIAL_BYTE_1_0_reg_BCLK_POL_String; }
            set { if (_SERIAL_BYTE_1_0_reg_BCLK_POL_String != value) { _SERIAL_BYTE_1_0_reg_BCLK_POL_String = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_BCLK_POL_String"); } }
        }

        public String SERIAL_BYTE_1_0_reg_WORD_LEN
        {
            get { return _SERIAL_BYTE_1_0_reg_WORD_LEN; }
            set { if (_SERIAL_BYTE_1_0_reg_WORD_LEN != value) { _SERIAL_BYTE_1_0_reg_WORD_LEN = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN"); } }
        }

        public List<String> SERIAL_BYTE_1_0_reg_WORD_LEN_List
        {
            get { return _SERIAL_BYTE_1_0_reg_WORD_LEN_List; }
            set { if (_SERIAL_BYTE_1_0_reg_WORD_LEN_List != value) { _SERIAL_BYTE_1_0_reg_WORD_LEN_List = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_WORD_LEN_List"); } }
        }

        public String SERIAL_BYTE_1_0_reg_DATA_FMT
        {
            get { return _SERIAL_BYTE_1_0_reg_DATA_FMT; }
            set { if (_SERIAL_BYTE_1_0_reg_DATA_FMT != value) { _SERIAL_BYTE_1_0_reg_DATA_FMT = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT"); } }
        }

        public List<String> SERIAL_BYTE_1_0_reg_DATA_FMT_List
        {
            get { return _SERIAL_BYTE_1_0_reg_DATA_FMT_List; }
            set { if (_SERIAL_BYTE_1_0_reg_DATA_FMT_List != value) { _SERIAL_BYTE_1_0_reg_DATA_FMT_List = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_DATA_FMT_List"); } }
        }

        /// <summary>
        /// The TDM_MODE value and list are independent properties; replacing the list leaves the
        /// current SERIAL_BYTE_1_0_reg_TDM_MODE text untouched, even if that text is not among the
        /// new list's items.
        /// </summary>
        public String SERIAL_BYTE_1_0_reg_TDM_MODE
        {
            get { return _SERIAL_BYTE_1_0_reg_TDM_MODE; }
            set { if (_SERIAL_BYTE_1_0_reg_TDM_MODE != value) { _SERIAL_BYTE_1_0_reg_TDM_MODE = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE"); } }
        }

        public List<String> SERIAL_BYTE_1_0_reg_TDM_MODE_List
        {
            get { return _SERIAL_BYTE_1_0_reg_TDM_MODE_List; }
            set { if (_SERIAL_BYTE_1_0_reg_TDM_MODE_List != value) { _SERIAL_BYTE_1_0_reg_TDM_MODE_List = value; NotifyPropertyChanged("SERIAL_BYTE_1_0_reg_TDM_MODE_List"); } }
        }

        /// <summary>
        /// Flag for the SERIAL_BYTE_1_1 group, mirroring SERIAL_BYTE_0_1_reg_TRISTATE with separate
        /// storage.
        /// </summary>
        public bool SERIAL_BYTE_1_1_reg_TRISTATE
        {
            get { return _SERIAL_BYTE_1_1_reg_TRISTATE; }
            // A change raises up to two notifications in order: first
            // "SERIAL_BYTE_1_1_reg_TRISTATE", then "SERIAL_BYTE_1_1_reg_TRISTATE_String" if the
            // text differs.
            set { if (_SERIAL_BYTE_1_1_reg_TRISTATE != value) { _SERIAL_BYTE_1_1_reg_TRISTATE = value; NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE"); SERIAL_BYTE_1_1_reg_TRISTATE_String = (_SERIAL_BYTE_1_1_reg_TRISTATE ? "Tristate" : "Drive"); } }
        }

        public String SERIAL_BYTE_1_1_reg_TRISTATE_String
        {
            get { return _SERIAL_BYTE_1_1_reg_TRISTATE_String; }
            set { if (_SERIAL_BYTE_1_1_reg_TRISTATE_String != value) { _SERIAL_BYTE_1_1_reg_TRISTATE_String = value; NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_TRISTATE_String"); } }
        }

        public String SERIAL_BYTE_1_1_reg_CLK_DOMAIN
        {
            get { return _SERIAL_BYTE_1_1_reg_CLK_DOMAIN; }
            // The != check is an ordinal, case-sensitive string comparison, so text that differs
            // only in letter case counts as a change: it is stored and it notifies.
            set { if (_SERIAL_BYTE_1_1_reg_CLK_DOMAIN != value) { _SERIAL_BYTE_1_1_reg_CLK_DOMAIN = value; NotifyPropertyChanged("SERIAL_BYTE_1_1_reg_CLK_DOMAIN"); } }
        }
    }
}
