/*
 * Holds decoded register fields for a register-view screen, mostly as paired properties: a bool
 * with a display string that follows it, or a double with its own maximum, minimum and resolution.
 * Almost every setter stores a value only when it differs from the current one and then calls
 * OnPropertyChanged, so bound views refresh only on real changes. IsReadEnable is the one setter
 * here that notifies on every assignment. When a bool changes, its setter writes the matching
 * _String property through that property's own setter, so two notifications fire in order, the
 * bool's first. GetPropertyNameList maps a zero-based tab index to one of sixteen stored name
 * lists.
 */
using System.Collections.Generic;
using System.Windows.Threading;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Calls OnPropertyChanged from inside this method and takes no other step in this body, so
        /// no register field in this class changes as a direct result of calling it.
        /// </summary>
        public void ReadThisPage()
        {
            

            // OnPropertyChanged is called with no argument here, exactly as in the property
            // setters below.
            OnPropertyChanged();
        }
        /// <summary>
        /// Returns the stored name list for a tab index. The index is not the page suffix: 0 gives
        /// PAGE1467_1, 1 gives PAGE1467_3, 6 gives PAGE1467_9 and 14 gives PAGE1467_24, so suffixes
        /// 2, 8 and 17 through 23 have no index. Any index outside 0 to 15, including negative
        /// ones, returns null, so callers must check the result before they enumerate it.
        /// </summary>
        public IList<string> GetPropertyNameList(int idx)
        {
            // Indexes are positional. Inserting a case in the middle shifts every later index, and
            // each later tab would then receive its neighbour's list. New lists are best added
            // after case 15.
            switch (idx)
            {
                // Index 0 starts at suffix 1. Every entry from here down is one table of
                // position-to-list pairs, with no arithmetic linking the index to the suffix.
                case 0:
                    return PAGE1467_1;
                case 1:
                    return PAGE1467_3;
                case 2:
                    return PAGE1467_4;
                case 3:
                    return PAGE1467_5;
                case 4:
                    return PAGE1467_6;
                case 5:
                    return PAGE1467_7;
                case 6:
                    return PAGE1467_9;
                case 7:
                    return PAGE1467_10;
                case 8:
                    return PAGE1467_11;
                case 9:
                    return PAGE1467_12;
                case 10:
                    return PAGE1467_13;
                case 11:
                    return PAGE1467_14;
                case 12:
                    return PAGE1467_15;
                case 13:
                    return PAGE1467_16;
                // Indexes 14 and 15 jump from suffix 16 to 24 and 25.
                case 14:
                    return PAGE1467_24;
                case 15:
                    return PAGE1467_25;
                // An out-of-range index returns null instead of throwing. For example, idx 16 or
                // idx -1 both land here.
                default:
                    return null;
            }
        }

        //状态属性
        public bool IsReadEnable
        {
            // Returns the backing field directly. No value is computed or cached.
            get
            {
                return _isReadEnable;
            }
            // This setter has no equality check, so assigning true while it is already true still
            // calls OnPropertyChanged. Repeated writes during a read cycle therefore notify every
            // time.
            set
            {
                _isReadEnable = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Backed by _selectedTabldx. Nothing checks the range, so an index outside 0 to 15 is
        /// stored as given, and GetPropertyNameList would return null for it.
        /// </summary>
        public int SelectedTabIdx
        {
            get
            {
                return _selectedTabldx;
            }
            set
            {
                // The guard makes reselecting the current tab silent. Assigning 3 when 3 is
                // already stored raises no notification.
                if(_selectedTabldx!=value)
                {
                    _selectedTabldx = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// When the value changes, the field is stored, OnPropertyChanged runs, and only then is
        /// the text twin set to locked or unlocked. A listener reacting to this bool's notification
        /// therefore still reads the old text. For example, false to true stores true, notifies,
        /// then sets the text to locked, which notifies again. Assigning true a second time does
        /// nothing.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC7L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC7L;
            }
            set
            {
                if(_ASRC_LOCK_reg_ASRC7L!= value)
                {
                    _ASRC_LOCK_reg_ASRC7L = value;
                    OnPropertyChanged();
                    // The text is derived from the bool: true maps to locked and false maps to
                    // unlocked. Writing the text never changes the bool.
                    ASRC_LOCK_reg_ASRC7L_String = _ASRC_LOCK_reg_ASRC7L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The setter is public, so other code can store any text here. A later change of the bool
        /// overwrites that text. Assigning the bool its current value leaves the written text in
        /// place.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC7L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC7L_String;
            }
            set
            {
                // If the text already equals the mapped value, this guard suppresses the second
                // notification. Only the bool's notification then fires.
                if(_ASRC_LOCK_reg_ASRC7L_String!=value)
                {
                    _ASRC_LOCK_reg_ASRC7L_String =value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Follows the same store, notify, then update-text order as ASRC_LOCK_reg_ASRC7L, with its
        /// own fields, so the lock flags change independently of one another.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC6L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC6L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC6L != value)
                {
                    _ASRC_LOCK_reg_ASRC6L = value;
                    OnPropertyChanged();
                    // The text twin is updated only inside the changed branch. If the bool's
                    // initial value already matches the first value assigned, this line never runs
                    // on that assignment.
                    ASRC_LOCK_reg_ASRC6L_String = _ASRC_LOCK_reg_ASRC6L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// This is the text twin of ASRC_LOCK_reg_ASRC6L. It notifies only when its content differs
        /// from the stored text.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC6L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC6L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC6L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC6L_String = value;
                    OnPropertyChanged();
                }
            }
        }


        /// <summary>
        /// ASRC5L lock flag. True becomes locked and false becomes unlocked, and the bool notifies
        /// before its text.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC5L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC5L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC5L != value)
                {
                    _ASRC_LOCK_reg_ASRC5L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC5L_String = _ASRC_LOCK_reg_ASRC5L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC5L, guarded by string inequality.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC5L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC5L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC5L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC5L_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// ASRC4L lock flag, following the same changed-only pattern. Setting it from false to true
        /// produces two notifications, this property's first.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC4L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC4L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC4L != value)
                {
                    _ASRC_LOCK_reg_ASRC4L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC4L_String = _ASRC_LOCK_reg_ASRC4L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC4L. Code that writes it directly can make it disagree
        /// with the bool until the next change of that bool.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC4L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC4L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC4L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC4L_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC3L lock flag. Its text follows the same true-to-locked mapping as the other lock
        /// flags.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC3L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC3L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC3L != value)
                {
                    _ASRC_LOCK_reg_ASRC3L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC3L_String = _ASRC_LOCK_reg_ASRC3L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC3L.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC3L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC3L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC3L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC3L_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC2L lock flag, stored and notified only on change.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC2L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC2L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC2L != value)
                {
                    _ASRC_LOCK_reg_ASRC2L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC2L_String = _ASRC_LOCK_reg_ASRC2L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC2L.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC2L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC2L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC2L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC2L_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC1L lock flag. The text update is the last step of the changed branch.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC1L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC1L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC1L != value)
                {
                    _ASRC_LOCK_reg_ASRC1L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC1L_String = _ASRC_LOCK_reg_ASRC1L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC1L.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC1L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC1L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC1L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC1L_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// ASRC0L lock flag, the last of the eight lock pairs in this class. It uses the same
        /// locked and unlocked strings as the others.
        /// </summary>
        public bool ASRC_LOCK_reg_ASRC0L
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC0L;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC0L != value)
                {
                    _ASRC_LOCK_reg_ASRC0L = value;
                    OnPropertyChanged();
                    ASRC_LOCK_reg_ASRC0L_String = _ASRC_LOCK_reg_ASRC0L ? locked : unlocked;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_LOCK_reg_ASRC0L.
        /// </summary>
        public string ASRC_LOCK_reg_ASRC0L_String
        {
            get
            {
                return _ASRC_LOCK_reg_ASRC0L_String;
            }
            set
            {
                if (_ASRC_LOCK_reg_ASRC0L_String != value)
                {
                    _ASRC_LOCK_reg_ASRC0L_String = value;
                    OnPropertyChanged();
                }
            }
        }


        /// <summary>
        /// This flag maps to a different pair of strings from the lock flags: true gives enabled
        /// and false gives disabled. The update order is the same, so the bool notifies before its
        /// text.
        /// </summary>
        public bool ASRC_MUTE_reg_LOCKMUTE
        {
            get
            {
                return _ASRC_MUTE_reg_LOCKMUTE;
            }
            set
            {
                if (_ASRC_MUTE_reg_LOCKMUTE != value)
                {
                    _ASRC_MUTE_reg_LOCKMUTE = value;
                    OnPropertyChanged();
                    // This line uses the enabled and disabled fields, not locked and unlocked.
                    ASRC_MUTE_reg_LOCKMUTE_String = _ASRC_MUTE_reg_LOCKMUTE ? enabled : disabled;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_LOCKMUTE. It follows the enabled or disabled mapping
        /// above.
        /// </summary>
        public string ASRC_MUTE_reg_LOCKMUTE_String
        {
            get
            {
                return _ASRC_MUTE_reg_LOCKMUTE_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_LOCKMUTE_String != value)
                {
                    _ASRC_MUTE_reg_LOCKMUTE_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// RAMP1 maps true to soft and false to hard. For example, setting it from true to false
        /// notifies, then stores hard as its text.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP1
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC_RAMP1;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP1 != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP1 = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC_RAMP1_String = _ASRC_MUTE_reg_ASRC_RAMP1 ? soft : hard;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC_RAMP1. It holds soft or hard when set through the
        /// bool.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC_RAMP1_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC_RAMP1_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP1_String != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP1_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// RAMP0 uses the same soft and hard mapping as RAMP1 but keeps separate fields, so the two
        /// can differ.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC_RAMP0
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC_RAMP0;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP0 != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP0 = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC_RAMP0_String = _ASRC_MUTE_reg_ASRC_RAMP0 ? soft : hard;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC_RAMP0.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC_RAMP0_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC_RAMP0_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC_RAMP0_String != value)
                {
                    _ASRC_MUTE_reg_ASRC_RAMP0_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The mute flags map true to unmuted and false to muted, so a true value shows as unmuted.
        /// For example, setting ASRC7M to false stores false, notifies, then sets the text to
        /// muted.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC7M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC7M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC7M != value)
                {
                    _ASRC_MUTE_reg_ASRC7M = value;
                    OnPropertyChanged();
                    // The ternary's branches are unmuted for true and muted for false. Swapping
                    // them would invert every mute label shown.
                    ASRC_MUTE_reg_ASRC7M_String = _ASRC_MUTE_reg_ASRC7M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC7M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC7M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC7M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC7M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC7M_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC6M mute flag. True shows as unmuted, following the same mapping as ASRC7M.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC6M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC6M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC6M != value)
                {
                    _ASRC_MUTE_reg_ASRC6M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC6M_String = _ASRC_MUTE_reg_ASRC6M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC6M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC6M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC6M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC6M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC6M_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// ASRC5M mute flag, stored and notified only when it changes.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC5M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC5M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC5M != value)
                {
                    _ASRC_MUTE_reg_ASRC5M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC5M_String = _ASRC_MUTE_reg_ASRC5M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC5M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC5M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC5M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC5M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC5M_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC4M mute flag. Its text is updated after this property's notification.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC4M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC4M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC4M != value)
                {
                    _ASRC_MUTE_reg_ASRC4M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC4M_String = _ASRC_MUTE_reg_ASRC4M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC4M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC4M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC4M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC4M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC4M_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC3M mute flag, with the same unmuted and muted mapping.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC3M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC3M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC3M != value)
                {
                    _ASRC_MUTE_reg_ASRC3M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC3M_String = _ASRC_MUTE_reg_ASRC3M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC3M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC3M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC3M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC3M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC3M_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC2M mute flag.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC2M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC2M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC2M != value)
                {
                    _ASRC_MUTE_reg_ASRC2M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC2M_String = _ASRC_MUTE_reg_ASRC2M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC2M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC2M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC2M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC2M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC2M_String = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC1M mute flag.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC1M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC1M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC1M != value)
                {
                    _ASRC_MUTE_reg_ASRC1M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC1M_String = _ASRC_MUTE_reg_ASRC1M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC1M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC1M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC1M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC1M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC1M_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// ASRC0M mute flag, the last of the eight mute pairs in this class.
        /// </summary>
        public bool ASRC_MUTE_reg_ASRC0M
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC0M;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC0M != value)
                {
                    _ASRC_MUTE_reg_ASRC0M = value;
                    OnPropertyChanged();
                    ASRC_MUTE_reg_ASRC0M_String = _ASRC_MUTE_reg_ASRC0M ? unmuted : muted;
                }
            }
        }
        /// <summary>
        /// The text twin of ASRC_MUTE_reg_ASRC0M.
        /// </summary>
        public string ASRC_MUTE_reg_ASRC0M_String
        {
            get
            {
                return _ASRC_MUTE_reg_ASRC0M_String;
            }
            set
            {
                if (_ASRC_MUTE_reg_ASRC0M_String != value)
                {
                    _ASRC_MUTE_reg_ASRC0M_String = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC0's ratio. Like every ratio setter, it compares doubles with plain
        /// inequality: assigning 1.0 over 1.0 is silent, but assigning NaN notifies every time,
        /// because NaN never equals itself.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC0_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Lower bound for ASRC0's ratio, with no check that it stays below the maximum.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Min
        {
            get
            {
                return _ASRC0_RATIO_reg_ASRC_RATIO_Min;
            }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Resolution for ASRC0's ratio. The setter only stores and notifies; it never uses this
        /// value to round the ratio.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO_Res
        {
            get
            {
                return _ASRC0_RATIO_reg_ASRC_RATIO_Res;
            }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The ratio itself is stored exactly as assigned. The setter does not clamp it to the Min
        /// and Max properties or snap it to Res, so any limits must come from the code that writes
        /// it.
        /// </summary>
        public double ASRC0_RATIO_reg_ASRC_RATIO
        {
            get
            {
                return _ASRC0_RATIO_reg_ASRC_RATIO;
            }
            set
            {
                if (_ASRC0_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC0_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC1's ratio. Each converter keeps its own maximum, minimum, resolution
        /// and value, so ASRC1's limits are independent of ASRC0's.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC1_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Lower bound for ASRC1's ratio.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Min
        {
            get
            {
                return _ASRC1_RATIO_reg_ASRC_RATIO_Min;
            }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Resolution for ASRC1's ratio, stored without being applied.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO_Res
        {
            get
            {
                return _ASRC1_RATIO_reg_ASRC_RATIO_Res;
            }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC1's ratio, stored without range or step checks.
        /// </summary>
        public double ASRC1_RATIO_reg_ASRC_RATIO
        {
            get
            {
                return _ASRC1_RATIO_reg_ASRC_RATIO;
            }
            set
            {
                if (_ASRC1_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC1_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC2's ratio.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC2_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Lower bound for ASRC2's ratio.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Min
        {
            get
            {
                return _ASRC2_RATIO_reg_ASRC_RATIO_Min;
            }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Resolution for ASRC2's ratio.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO_Res
        {
            get
            {
                return _ASRC2_RATIO_reg_ASRC_RATIO_Res;
            }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC2's ratio, notified only when it differs from the stored double.
        /// </summary>
        public double ASRC2_RATIO_reg_ASRC_RATIO
        {
            get
            {
                return _ASRC2_RATIO_reg_ASRC_RATIO;
            }
            set
            {
                if (_ASRC2_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC2_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC3's ratio.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC3_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Lower bound for ASRC3's ratio.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Min
        {
            get
            {
                return _ASRC3_RATIO_reg_ASRC_RATIO_Min;
            }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Resolution for ASRC3's ratio.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO_Res
        {
            get
            {
                return _ASRC3_RATIO_reg_ASRC_RATIO_Res;
            }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC3's ratio, with no clamping to its bounds.
        /// </summary>
        public double ASRC3_RATIO_reg_ASRC_RATIO
        {
            get
            {
                return _ASRC3_RATIO_reg_ASRC_RATIO;
            }
            set
            {
                if (_ASRC3_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC3_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC4's ratio.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC4_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Lower bound for ASRC4's ratio.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Min
        {
            get
            {
                return _ASRC4_RATIO_reg_ASRC_RATIO_Min;
            }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Min != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Min = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Resolution for ASRC4's ratio.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO_Res
        {
            get
            {
                return _ASRC4_RATIO_reg_ASRC_RATIO_Res;
            }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO_Res != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO_Res = value;
                    OnPropertyChanged();
                }
            }
        }
        /// <summary>
        /// ASRC4's ratio, stored as given.
        /// </summary>
        public double ASRC4_RATIO_reg_ASRC_RATIO
        {
            get
            {
                return _ASRC4_RATIO_reg_ASRC_RATIO;
            }
            set
            {
                if (_ASRC4_RATIO_reg_ASRC_RATIO != value)
                {
                    _ASRC4_RATIO_reg_ASRC_RATIO = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Upper bound for ASRC5's ratio, using the same changed-only notification as the other
        /// bounds.
        /// </summary>
        public double ASRC5_RATIO_reg_ASRC_RATIO_Max
        {
            get
            {
                return _ASRC5_RATIO_reg_ASRC_RATIO_Max;
            }
            set
            {
                if (_ASRC5_RATIO_reg_ASRC_RATIO_Max != value)
                {
                    _ASRC5_RATIO_reg_ASRC_RATIO_Max = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
