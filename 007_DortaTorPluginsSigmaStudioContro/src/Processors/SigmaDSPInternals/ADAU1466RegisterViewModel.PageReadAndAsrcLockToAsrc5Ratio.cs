/*
 * Holds part of a register view model's bindable state: a lookup from page index to a list of
 * property names, read and tab-selection flags, bool/string pairs for lock, mute and ramp bits,
 * and Max/Min/Res/value groups for the ratio sliders. Every property setter stores into its
 * private backing field and calls NotifyPropertyChanged with the property's own name as a string,
 * so that string must match the property name exactly or bound views will not refresh. Every
 * setter except IsReadEnable's skips the notification when the new value equals the stored one.
 * Each lock, mute and ramp bool setter also writes its paired _String property, so one real change
 * raises two notifications, bool first, then text. Nothing here clamps a slider value to its Min,
 * Max or Res.
 */
using System.ComponentModel;
using System.Windows.Controls;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1466RegisterViewModel : INotifyPropertyChanged
    {

        /// <summary>
        /// Changes no field; it only raises a change notification under the name
        /// "ShowReadThisPage", so anything listening for that name re-reads it.
        /// </summary>
        public void ReadThisPage()
        {

            // The name is a plain string, so a typo still compiles and simply reaches no listener
            // that compares names.
            NotifyPropertyChanged("ShowReadThisPage");

        }

        /// <summary>
        /// Get Property Name List
        /// </summary>
        /// <param name="idx">The index of the page.</param>
        public IList<string> GetPropertyNameList(int idx)
        {
            // The index order is fixed. 0 is the lock page and 1 the mute page. 2 through 9 are
            // the eight ratio pages, where the ratio number is idx minus 2, so idx 7 gives
            // Page_ASRC5_RATIO. 10 through 15 are the six ADC read pages, where the read number is
            // idx minus 10, so idx 12 gives Page_ADC_READ2. Inserting a page in the middle shifts
            // every later index, and any caller that stores these numbers must shift with it.
            switch (idx)
            {
                case 0:
                    return Page_ASRC_LOCK;

                // The mute page sits directly after the lock page, before any ratio page.
                case 1:
                    return Page_ASRC_MUTE;

                case 2:
                    return Page_ASRC0_RATIO;

                case 3:
                    return Page_ASRC1_RATIO;

                case 4:
                    return Page_ASRC2_RATIO;

                case 5:
                    return Page_ASRC3_RATIO;

                case 6:
                    return Page_ASRC4_RATIO;

                // Off-by-two is easy here: case 7 is ratio 5, not ratio 7.
                case 7:
                    return Page_ASRC5_RATIO;

                case 8:
                    return Page_ASRC6_RATIO;

                case 9:
                    return Page_ASRC7_RATIO;

                // ADC pages start at 10 and end at 15, giving sixteen valid indices in all.
                case 10:
                    return Page_ADC_READ0;

                case 11:
                    return Page_ADC_READ1;

                case 12:
                    return Page_ADC_READ2;

                case 13:
                    return Page_ADC_READ3;

                case 14:
                    return Page_ADC_READ4;

                case 15:
                    return Page_ADC_READ5;

                // Any index outside 0..15, negative ones included, returns null instead of
                // throwing, so callers must null-check the result before iterating it.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Starts false, so the read flag reads disabled until something sets it.
        /// </summary>
        private bool _IsReadEnable = false;
        /// <summary>
        /// Unlike every other setter in this file, this one has no equality guard. Assigning the
        /// value it already holds still raises "IsReadEnable", so listeners re-read it on each
        /// assignment.
        /// </summary>
        public bool IsReadEnable
        {
            get { return _IsReadEnable; }
            set
            {
                _IsReadEnable = value;
                NotifyPropertyChanged("IsReadEnable");
            }
        }

        /// <summary>
        /// Starts at 0, the first tab.
        /// </summary>
        private int _SelectedTabIdx = 0;
        /// <summary>
        /// Raises "SelectedTabIdx" only when the index actually changes, so re-selecting the
        /// current tab is silent. No range check is made: any int, negative or large, is stored as
        /// given.
        /// </summary>
        public int SelectedTabIdx
        {
            get { return _SelectedTabIdx; }
            set
            {
                if (_SelectedTabIdx != value)
                {
                    _SelectedTabIdx = value;
                    NotifyPropertyChanged("SelectedTabIdx");
                }
            }
        }

        #region Bitmap image visibility

        /// <summary>
        /// Starts false, which agrees with the "NotLock" initial text of its paired string field,
        /// so the pair is consistent from construction.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC7L = false;
        /// <summary>
        /// Setting true when false stores true, raises "ASRC_LOCK_reg_ASRC7L", then assigns
        /// "Locked" to the text property, which raises its own notification: two events for one
        /// change. Assigning the value it already holds raises neither and leaves the text
        /// untouched.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC7L
        {

            get { return _ASRC_LOCK_reg_ASRC7L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC7L != value)
                {
                    _ASRC_LOCK_reg_ASRC7L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC7L");
                    // The text is written only after the bool notification call returns. If that
                    // notification is handled synchronously, a handler reading the text at that
                    // moment still sees the previous value.
                    ASRC_LOCK_reg_ASRC7L_String = (_ASRC_LOCK_reg_ASRC7L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Display form of the bit. The bool setter only ever writes the two literals "Locked" and
        /// "NotLock".
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC7L_String = "NotLock";
        /// <summary>
        /// This setter does not touch the bool. Writing the text directly can leave text and bit
        /// disagreeing, so change the bool to keep the pair in step.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC7L_String
        {

            get { return _ASRC_LOCK_reg_ASRC7L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC7L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC7L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC7L_String");
                }
            }
        }

        /// <summary>
        /// Same pairing as bit 7: false starts with the text "NotLock".
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC6L = false;
        /// <summary>
        /// Trace: false to true to false raises four notifications in total, two for the bool and
        /// two for the text, ending with "NotLock".
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC6L
        {

            get { return _ASRC_LOCK_reg_ASRC6L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC6L != value)
                {
                    _ASRC_LOCK_reg_ASRC6L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC6L");
                    ASRC_LOCK_reg_ASRC6L_String = (_ASRC_LOCK_reg_ASRC6L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Initial text matches the false default of the bit.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC6L_String = "NotLock";
        /// <summary>
        /// Guarded like the others: assigning "NotLock" while it already holds "NotLock" is silent.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC6L_String
        {

            get { return _ASRC_LOCK_reg_ASRC6L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC6L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC6L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC6L_String");
                }
            }
        }

        /// <summary>
        /// Bit 5 follows the same pattern: false at construction, "NotLock" text.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC5L = false;
        /// <summary>
        /// The bool notification comes first and the derived text second, the same order as every
        /// lock bit.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC5L
        {

            get { return _ASRC_LOCK_reg_ASRC5L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC5L != value)
                {
                    _ASRC_LOCK_reg_ASRC5L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC5L");
                    ASRC_LOCK_reg_ASRC5L_String = (_ASRC_LOCK_reg_ASRC5L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Written by the bit 5 setter whenever that bit changes.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC5L_String = "NotLock";
        /// <summary>
        /// Direct writes bypass the bit, as for every text property here.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC5L_String
        {

            get { return _ASRC_LOCK_reg_ASRC5L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC5L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC5L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC5L_String");
                }
            }
        }

        /// <summary>
        /// Bit 4 lock flag, false at construction.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC4L = false;
        /// <summary>
        /// A true assignment produces "Locked" in ASRC_LOCK_reg_ASRC4L_String. A false assignment
        /// produces "NotLock".
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC4L
        {

            get { return _ASRC_LOCK_reg_ASRC4L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC4L != value)
                {
                    _ASRC_LOCK_reg_ASRC4L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC4L");
                    ASRC_LOCK_reg_ASRC4L_String = (_ASRC_LOCK_reg_ASRC4L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC4L_String = "NotLock";
        public string ASRC_LOCK_reg_ASRC4L_String
        {

            get { return _ASRC_LOCK_reg_ASRC4L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC4L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC4L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC4L_String");
                }
            }
        }

        /// <summary>
        /// Bit 3 lock flag, false at construction.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC3L = false;
        /// <summary>
        /// Same two-notification sequence on a real change, and none on a repeat.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC3L
        {

            get { return _ASRC_LOCK_reg_ASRC3L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC3L != value)
                {
                    _ASRC_LOCK_reg_ASRC3L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC3L");
                    ASRC_LOCK_reg_ASRC3L_String = (_ASRC_LOCK_reg_ASRC3L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Holds "NotLock" until bit 3 becomes true.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC3L_String = "NotLock";
        public string ASRC_LOCK_reg_ASRC3L_String
        {

            get { return _ASRC_LOCK_reg_ASRC3L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC3L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC3L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC3L_String");
                }
            }
        }

        /// <summary>
        /// Bit 2 lock flag, false at construction.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC2L = false;
        /// <summary>
        /// The text is derived from the backing field just stored, not from the incoming value,
        /// though both are equal at that point.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC2L
        {

            get { return _ASRC_LOCK_reg_ASRC2L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC2L != value)
                {
                    _ASRC_LOCK_reg_ASRC2L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC2L");
                    ASRC_LOCK_reg_ASRC2L_String = (_ASRC_LOCK_reg_ASRC2L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC2L_String = "NotLock";
        public string ASRC_LOCK_reg_ASRC2L_String
        {

            get { return _ASRC_LOCK_reg_ASRC2L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC2L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC2L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC2L_String");
                }
            }
        }

        /// <summary>
        /// Bit 1 lock flag, false at construction.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC1L = false;
        /// <summary>
        /// Repeat assignments of the same bool are silent, so polling code can write the read-back
        /// bit every time without flooding listeners.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC1L
        {

            get { return _ASRC_LOCK_reg_ASRC1L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC1L != value)
                {
                    _ASRC_LOCK_reg_ASRC1L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC1L");
                    ASRC_LOCK_reg_ASRC1L_String = (_ASRC_LOCK_reg_ASRC1L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Holds "NotLock" until bit 1 becomes true.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC1L_String = "NotLock";
        public string ASRC_LOCK_reg_ASRC1L_String
        {

            get { return _ASRC_LOCK_reg_ASRC1L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC1L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC1L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC1L_String");
                }
            }
        }

        /// <summary>
        /// Bit 0 lock flag, the last of the eight lock bits.
        /// </summary>
        private bool _ASRC_LOCK_reg_ASRC0L = false;
        /// <summary>
        /// Same pattern: the bool notification first, then the derived text and its own
        /// notification.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC0L
        {

            get { return _ASRC_LOCK_reg_ASRC0L; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC0L != value)
                {
                    _ASRC_LOCK_reg_ASRC0L = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC0L");
                    ASRC_LOCK_reg_ASRC0L_String = (_ASRC_LOCK_reg_ASRC0L ? "Locked" : "NotLock");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_LOCK_reg_ASRC0L_String = "NotLock";
        public string ASRC_LOCK_reg_ASRC0L_String
        {

            get { return _ASRC_LOCK_reg_ASRC0L_String; }
            set
            {
                if (_ASRC_LOCK_reg_ASRC0L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC0L_String = value;
                    NotifyPropertyChanged("ASRC_LOCK_reg_ASRC0L_String");
                }
            }
        }

        /// <summary>
        /// The mute group uses different words: false maps to "Unmute" and true to "Mute".
        /// </summary>
        private bool _ASRC_MUTE_reg_LOCKMUTE = false;
        /// <summary>
        /// A real change raises "ASRC_MUTE_reg_LOCKMUTE" and then, through the text property,
        /// "ASRC_MUTE_reg_LOCKMUTE_String".
        /// </summary>
        public bool ASRC_MUTE_reg_LOCKMUTE
        {

            get { return _ASRC_MUTE_reg_LOCKMUTE; }
            set
            {
                if (_ASRC_MUTE_reg_LOCKMUTE != value)
                {
                    _ASRC_MUTE_reg_LOCKMUTE = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_LOCKMUTE");
                    // The text comes from the stored bit. Writing the text property alone leaves
                    // the bit unchanged.
                    ASRC_MUTE_reg_LOCKMUTE_String = (_ASRC_MUTE_reg_LOCKMUTE ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Starts at "Unmute" to agree with the false default.
        /// </summary>
        private string _ASRC_MUTE_reg_LOCKMUTE_String = "Unmute";
        public string ASRC_MUTE_reg_LOCKMUTE_String
        {

            get { return _ASRC_MUTE_reg_LOCKMUTE_String; }
            set
            {
                if (_ASRC_MUTE_reg_LOCKMUTE_String != value)
                {
                    _ASRC_MUTE_reg_LOCKMUTE_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_LOCKMUTE_String");
                }
            }
        }

        /// <summary>
        /// The ramp bits use a third vocabulary: false shows "Fast" and true shows "Slow".
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC_RAMP1 = false;
        /// <summary>
        /// Example: setting true from false raises the bool event, then sets the text to "Slow" and
        /// raises the text event.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP1
        {

            get { return _ASRC_MUTE_reg_ASRC_RAMP1; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP1 != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP1 = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP1");
                    ASRC_MUTE_reg_ASRC_RAMP1_String = (_ASRC_MUTE_reg_ASRC_RAMP1 ? "Slow" : "Fast");
                }
            }
        }

        /// <summary>
        /// Starts at "Fast" to agree with the false default of RAMP1.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC_RAMP1_String = "Fast";
        public string ASRC_MUTE_reg_ASRC_RAMP1_String
        {

            get { return _ASRC_MUTE_reg_ASRC_RAMP1_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP1_String != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP1_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP1_String");
                }
            }
        }

        /// <summary>
        /// The second ramp bit is independent of RAMP1, with its own field, text and notifications.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC_RAMP0 = false;
        /// <summary>
        /// The mapping is identical to RAMP1: true gives "Slow" and false gives "Fast".
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP0
        {

            get { return _ASRC_MUTE_reg_ASRC_RAMP0; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP0 != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP0 = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP0");
                    ASRC_MUTE_reg_ASRC_RAMP0_String = (_ASRC_MUTE_reg_ASRC_RAMP0 ? "Slow" : "Fast");
                }
            }
        }

        /// <summary>
        /// Starts at "Fast" to agree with the false default.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC_RAMP0_String = "Fast";
        public string ASRC_MUTE_reg_ASRC_RAMP0_String
        {

            get { return _ASRC_MUTE_reg_ASRC_RAMP0_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP0_String != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP0_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC_RAMP0_String");
                }
            }
        }

        /// <summary>
        /// Per-channel mute bit 7, false ("Unmute") at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC7M = false;
        /// <summary>
        /// Two notifications on a real change, none on a repeat, like every bit pair here.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC7M
        {

            get { return _ASRC_MUTE_reg_ASRC7M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC7M != value)
                {
                    _ASRC_MUTE_reg_ASRC7M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC7M");
                    ASRC_MUTE_reg_ASRC7M_String = (_ASRC_MUTE_reg_ASRC7M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// The bit 7 setter writes only "Mute" or "Unmute" here.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC7M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC7M_String
        {

            get { return _ASRC_MUTE_reg_ASRC7M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC7M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC7M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC7M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 6, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC6M = false;
        /// <summary>
        /// The text is updated after the bool notification, in the same order as the other bits.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC6M
        {

            get { return _ASRC_MUTE_reg_ASRC6M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC6M != value)
                {
                    _ASRC_MUTE_reg_ASRC6M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC6M");
                    ASRC_MUTE_reg_ASRC6M_String = (_ASRC_MUTE_reg_ASRC6M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC6M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC6M_String
        {

            get { return _ASRC_MUTE_reg_ASRC6M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC6M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC6M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC6M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 5, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC5M = false;
        /// <summary>
        /// Setting false while already false raises nothing, so the text keeps "Unmute".
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC5M
        {

            get { return _ASRC_MUTE_reg_ASRC5M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC5M != value)
                {
                    _ASRC_MUTE_reg_ASRC5M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC5M");
                    ASRC_MUTE_reg_ASRC5M_String = (_ASRC_MUTE_reg_ASRC5M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Direct writes here do not change the bit.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC5M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC5M_String
        {

            get { return _ASRC_MUTE_reg_ASRC5M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC5M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC5M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC5M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 4, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC4M = false;
        /// <summary>
        /// Example: true produces "Mute" in ASRC_MUTE_reg_ASRC4M_String.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC4M
        {

            get { return _ASRC_MUTE_reg_ASRC4M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC4M != value)
                {
                    _ASRC_MUTE_reg_ASRC4M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC4M");
                    ASRC_MUTE_reg_ASRC4M_String = (_ASRC_MUTE_reg_ASRC4M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC4M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC4M_String
        {

            get { return _ASRC_MUTE_reg_ASRC4M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC4M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC4M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC4M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 3, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC3M = false;
        /// <summary>
        /// Same guarded two-step update as the other mute bits.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC3M
        {

            get { return _ASRC_MUTE_reg_ASRC3M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC3M != value)
                {
                    _ASRC_MUTE_reg_ASRC3M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC3M");
                    ASRC_MUTE_reg_ASRC3M_String = (_ASRC_MUTE_reg_ASRC3M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Holds "Unmute" until bit 3 becomes true.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC3M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC3M_String
        {

            get { return _ASRC_MUTE_reg_ASRC3M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC3M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC3M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC3M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 2, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC2M = false;
        /// <summary>
        /// The bool notification fires before the text changes.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC2M
        {

            get { return _ASRC_MUTE_reg_ASRC2M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC2M != value)
                {
                    _ASRC_MUTE_reg_ASRC2M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC2M");
                    ASRC_MUTE_reg_ASRC2M_String = (_ASRC_MUTE_reg_ASRC2M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC2M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC2M_String
        {

            get { return _ASRC_MUTE_reg_ASRC2M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC2M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC2M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC2M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 1, false at construction.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC1M = false;
        /// <summary>
        /// Repeat assignments are silent, so writing the same read-back value again costs no
        /// notifications.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC1M
        {

            get { return _ASRC_MUTE_reg_ASRC1M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC1M != value)
                {
                    _ASRC_MUTE_reg_ASRC1M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC1M");
                    ASRC_MUTE_reg_ASRC1M_String = (_ASRC_MUTE_reg_ASRC1M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Holds "Unmute" until bit 1 becomes true.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC1M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC1M_String
        {

            get { return _ASRC_MUTE_reg_ASRC1M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC1M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC1M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC1M_String");
                }
            }
        }

        /// <summary>
        /// Mute bit 0, the last per-channel mute bit in this group.
        /// </summary>
        private bool _ASRC_MUTE_reg_ASRC0M = false;
        /// <summary>
        /// Same pattern: bool notification first, then the derived "Mute" or "Unmute" text.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC0M
        {

            get { return _ASRC_MUTE_reg_ASRC0M; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC0M != value)
                {
                    _ASRC_MUTE_reg_ASRC0M = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC0M");
                    ASRC_MUTE_reg_ASRC0M_String = (_ASRC_MUTE_reg_ASRC0M ? "Mute" : "Unmute");
                }
            }
        }

        /// <summary>
        /// Initial text agrees with the false bit.
        /// </summary>
        private string _ASRC_MUTE_reg_ASRC0M_String = "Unmute";
        public string ASRC_MUTE_reg_ASRC0M_String
        {

            get { return _ASRC_MUTE_reg_ASRC0M_String; }
            set
            {
                if (_ASRC_MUTE_reg_ASRC0M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC0M_String = value;
                    NotifyPropertyChanged("ASRC_MUTE_reg_ASRC0M_String");
                }
            }
        }
        #endregion

        #region Numeric Slider Control Values

        /// <summary>
        /// Upper bound for the ratio 0 slider. With Min 0 and Res 1 the range holds 65536
        /// whole-number positions, 0 through 65535.
        /// </summary>
        private double _ASRC0_RATIO_reg_ASRC_RATIO_Max = 65535;
        /// <summary>
        /// Changing the bound raises only its own notification. The current ratio value is not
        /// re-clamped, so it can end up above a lowered Max.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC0_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Lower bound, equal to the value's initial 0.
        /// </summary>
        private double _ASRC0_RATIO_reg_ASRC_RATIO_Min = 0;
        /// <summary>
        /// Nothing stops Min being set above Max, and this setter does not compare them.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC0_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Step size for the slider. With 1, only whole numbers are intended, but nothing here
        /// rounds the value.
        /// </summary>
        private double _ASRC0_RATIO_reg_ASRC_RATIO_Res = 1;
        /// <summary>
        /// A Res of 0 or a negative value is stored as given.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC0_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Starts at 0, the same as Min, so the initial value lies inside the range.
        /// </summary>
        private double _ASRC0_RATIO_reg_ASRC_RATIO = 0;
        /// <summary>
        /// Compared with exact double inequality. A value such as 12.5 is stored unrounded, and NaN
        /// never equals itself, so each NaN assignment raises a notification.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC0_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC0_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Ratio 1 bounds default to the same 0..65535 range as ratio 0.
        /// </summary>
        private double _ASRC1_RATIO_reg_ASRC_RATIO_Max = 65535;
        /// <summary>
        /// Independent of ratio 0's Max. Each ratio keeps its own bounds.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC1_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Lower bound for ratio 1.
        /// </summary>
        private double _ASRC1_RATIO_reg_ASRC_RATIO_Min = 0;
        public double ASRC1_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC1_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Step 1, the same as every ratio default here.
        /// </summary>
        private double _ASRC1_RATIO_reg_ASRC_RATIO_Res = 1;
        public double ASRC1_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC1_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Ratio 1 value, starting at 0 and unclamped in the setter.
        /// </summary>
        private double _ASRC1_RATIO_reg_ASRC_RATIO = 0;
        public double ASRC1_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC1_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC1_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Ratio 2 upper bound, default 65535.
        /// </summary>
        private double _ASRC2_RATIO_reg_ASRC_RATIO_Max = 65535;
        public double ASRC2_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC2_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Ratio 2 lower bound, default 0.
        /// </summary>
        private double _ASRC2_RATIO_reg_ASRC_RATIO_Min = 0;
        public double ASRC2_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC2_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Ratio 2 step, default 1.
        /// </summary>
        private double _ASRC2_RATIO_reg_ASRC_RATIO_Res = 1;
        public double ASRC2_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC2_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Ratio 2 value, starting at Min.
        /// </summary>
        private double _ASRC2_RATIO_reg_ASRC_RATIO = 0;
        /// <summary>
        /// Values outside Min..Max are stored as given. Any limiting is left to whatever control is
        /// bound.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC2_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC2_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Ratio 3 upper bound, default 65535.
        /// </summary>
        private double _ASRC3_RATIO_reg_ASRC_RATIO_Max = 65535;
        public double ASRC3_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC3_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Ratio 3 lower bound, default 0.
        /// </summary>
        private double _ASRC3_RATIO_reg_ASRC_RATIO_Min = 0;
        public double ASRC3_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC3_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Ratio 3 step, default 1.
        /// </summary>
        private double _ASRC3_RATIO_reg_ASRC_RATIO_Res = 1;
        public double ASRC3_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC3_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Ratio 3 value, starting at 0.
        /// </summary>
        private double _ASRC3_RATIO_reg_ASRC_RATIO = 0;
        public double ASRC3_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC3_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC3_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Ratio 4 upper bound, default 65535.
        /// </summary>
        private double _ASRC4_RATIO_reg_ASRC_RATIO_Max = 65535;
        public double ASRC4_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC4_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }

        /// <summary>
        /// Ratio 4 lower bound, default 0.
        /// </summary>
        private double _ASRC4_RATIO_reg_ASRC_RATIO_Min = 0;
        public double ASRC4_RATIO_reg_ASRC_RATIO_Min
        {
            get { return _ASRC4_RATIO_reg_ASRC_RATIO_Min; }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Min = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Min");
                }
            }
        }

        /// <summary>
        /// Ratio 4 step, default 1.
        /// </summary>
        private double _ASRC4_RATIO_reg_ASRC_RATIO_Res = 1;
        public double ASRC4_RATIO_reg_ASRC_RATIO_Res
        {
            get { return _ASRC4_RATIO_reg_ASRC_RATIO_Res; }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Res = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO_Res");
                }
            }
        }

        /// <summary>
        /// Ratio 4 value, starting at 0.
        /// </summary>
        private double _ASRC4_RATIO_reg_ASRC_RATIO = 0;
        /// <summary>
        /// Notifies only when the new double differs exactly from the stored one.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO
        {
            get { return _ASRC4_RATIO_reg_ASRC_RATIO; }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO = value;
                    NotifyPropertyChanged("ASRC4_RATIO_reg_ASRC_RATIO");
                }
            }
        }

        /// <summary>
        /// Ratio 5 upper bound, default 65535, the same range as ratios 0 through 4.
        /// </summary>
        private double _ASRC5_RATIO_reg_ASRC_RATIO_Max = 65535;
        /// <summary>
        /// Guarded like the other bounds. Lowering it does not move an existing ratio 5 value.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Max
        {
            get { return _ASRC5_RATIO_reg_ASRC_RATIO_Max; }
            set
            {
                if (_ASRC5_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Max = value;
                    NotifyPropertyChanged("ASRC5_RATIO_reg_ASRC_RATIO_Max");
                }
            }
        }
        #endregion

    }

}
