/*
 * Holds part of a view model's state as backing fields with change-notifying properties. It covers
 * a bool flag for MP write bits 5 to 13 and MP read bits 0 to 13, and a bool pull setting for the
 * BCLK_IN0 and BCLK_IN1 pins, each paired with a display string, plus a lone display string for
 * MP4 write. Every setter returns early when the new value equals the stored one; otherwise it
 * stores the value and passes its own property name to NotifyPropertyChanged, which is declared in
 * another part of this partial class. Each bool setter then assigns its companion _String property
 * through that property's setter, so one real change produces two notifications: the bool's first,
 * then the text's. The two BCLK pins also hold a selected SLEW and DRIVE string, each beside a
 * List<string> of choices, and nothing here ties the selection to its list.
 */
using Raldaren.ApplicationFramework.Util;
using RALDAREN.ADAU.SigmaStudio.DataContexts;
using RALDAREN.ADAU.SigmaStudio.Types;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for the MP4 write display text. It starts null, and no bool setter in this
        /// code derives it, so it changes only when the property below is assigned.
        /// </summary>
        private string _MP4_WRITE_reg_MP_REG_WRITE_String;
        /// <summary>
        /// Plain text property. The setter compares with !=, which for string compares characters
        /// rather than references, so storing text equal to the current value, or null over null,
        /// produces no notification.
        /// </summary>
        public string MP4_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP4_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                // This guard is what stops redundant notifications. Without it, every assignment
                // would reach NotifyPropertyChanged even when the stored text is already the same.
                if (_MP4_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP4_WRITE_reg_MP_REG_WRITE_String = value;
                    // The name passed here is a literal and must match the property name exactly.
                    // If the property is renamed without updating this string, the notification
                    // will name a property that no longer exists.
                    NotifyPropertyChanged("MP4_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP5 write. It starts false while its text companion starts null,
        /// so the two agree only after the first real change of the bool.
        /// </summary>
        private bool _MP5_WRITE_reg_MP_REG_WRITE;
        /// <summary>
        /// Flag for MP5 write. Assigning a different value updates the flag, notifies its name, and
        /// then rewrites MP5_WRITE_reg_MP_REG_WRITE_String from one of two Strings entries.
        /// </summary>
        public bool MP5_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP5_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                // Worked case: the field starts false, so assigning false returns here and the
                // text property stays null. A false-to-true change then sets the
                // DataPathStatusRegisterStatus_1 text, and a later true-to-false change sets the
                // DataPathStatusRegisterStatus_0 text.
                if (_MP5_WRITE_reg_MP_REG_WRITE != value)
                {
                    // The field is written before both the notification and the text update. A
                    // handler reacting to the bool's notification therefore already reads the new
                    // value through the getter.
                    _MP5_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE");
                    // This assigns through the property, not the field, so the string setter runs
                    // its own comparison and notification. Writing
                    // _MP5_WRITE_reg_MP_REG_WRITE_String directly would change the text with no
                    // notification.
                    MP5_WRITE_reg_MP_REG_WRITE_String = _MP5_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP5 write flag. It holds null until the flag first changes, or
        /// until the property below is assigned directly.
        /// </summary>
        private string _MP5_WRITE_reg_MP_REG_WRITE_String;
        /// <summary>
        /// The text can also be set directly, and doing so leaves the bool untouched. The two may
        /// then disagree until the bool next changes, which overwrites any text stored here.
        /// </summary>
        public string MP5_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP5_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                // Worked case: the flag is true and the text is set directly to another string.
                // Assigning true to the flag again changes nothing, so the custom text stays.
                // Assigning false replaces it with the DataPathStatusRegisterStatus_0 text.
                if (_MP5_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP5_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP5_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP6 write, following the same false start and null text as MP5.
        /// </summary>
        private bool _MP6_WRITE_reg_MP_REG_WRITE;
        public bool MP6_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP6_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP6_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP6_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE");
                    // Same mapping as MP5: true selects DataPathStatusRegisterStatus_1 and false
                    // selects DataPathStatusRegisterStatus_0. Editing either Strings entry changes
                    // the displayed text of every write bit here at once.
                    MP6_WRITE_reg_MP_REG_WRITE_String = _MP6_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP6 write flag. It holds null until the flag first becomes true.
        /// </summary>
        private string _MP6_WRITE_reg_MP_REG_WRITE_String;
        public string MP6_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP6_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                // Because the bool setter already changed, this comparison normally passes. It
                // only blocks the call when the text was set directly to the value the flag is
                // about to produce.
                if (_MP6_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP6_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP6_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP7 write. Its text follows the same two-entry mapping as the
        /// other write bits.
        /// </summary>
        private bool _MP7_WRITE_reg_MP_REG_WRITE;
        public bool MP7_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP7_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                // Assigning the same value skips both the flag notification and the text update,
                // so repeated writes of an unchanged value cost one comparison.
                if (_MP7_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP7_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE");
                    // Two notifications go out per real change, MP7_WRITE_reg_MP_REG_WRITE first
                    // and MP7_WRITE_reg_MP_REG_WRITE_String second, in that order on every change.
                    MP7_WRITE_reg_MP_REG_WRITE_String = _MP7_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP7 write flag.
        /// </summary>
        private string _MP7_WRITE_reg_MP_REG_WRITE_String;
        public string MP7_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP7_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP7_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP7_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP7_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP8 write.
        /// </summary>
        private bool _MP8_WRITE_reg_MP_REG_WRITE;
        public bool MP8_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP8_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP8_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP8_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE");
                    // The conditional picks between two Strings members and stores that string,
                    // not a copy of the flag. Replacing the Strings values later does not refresh
                    // text already stored here until the flag changes again.
                    MP8_WRITE_reg_MP_REG_WRITE_String = _MP8_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP8 write flag. Null until first derived or assigned.
        /// </summary>
        private string _MP8_WRITE_reg_MP_REG_WRITE_String;
        public string MP8_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP8_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP8_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP8_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP8_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP9 write.
        /// </summary>
        private bool _MP9_WRITE_reg_MP_REG_WRITE;
        public bool MP9_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP9_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP9_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP9_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE");
                    // Worked case: true, then false, then false again. The first assignment stores
                    // the _1 text, the second stores the _0 text, and the third returns early with
                    // no notification at all.
                    MP9_WRITE_reg_MP_REG_WRITE_String = _MP9_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP9 write flag.
        /// </summary>
        private string _MP9_WRITE_reg_MP_REG_WRITE_String;
        public string MP9_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP9_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP9_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP9_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP9_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP10 write. Names from here on carry a two-digit bit number, and
        /// the literal passed to NotifyPropertyChanged must keep it.
        /// </summary>
        private bool _MP10_WRITE_reg_MP_REG_WRITE;
        public bool MP10_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP10_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP10_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP10_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE");
                    // Derives the MP10 text from the write pair of Strings entries, exactly as for
                    // bits 5 to 9.
                    MP10_WRITE_reg_MP_REG_WRITE_String = _MP10_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP10 write flag.
        /// </summary>
        private string _MP10_WRITE_reg_MP_REG_WRITE_String;
        public string MP10_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP10_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP10_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP10_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP10_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP11 write.
        /// </summary>
        private bool _MP11_WRITE_reg_MP_REG_WRITE;
        public bool MP11_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP11_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP11_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP11_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE");
                    // If this line were removed, the flag would still change and notify, but its
                    // text would keep showing the previous state.
                    MP11_WRITE_reg_MP_REG_WRITE_String = _MP11_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP11 write flag.
        /// </summary>
        private string _MP11_WRITE_reg_MP_REG_WRITE_String;
        public string MP11_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP11_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP11_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP11_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP11_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP12 write.
        /// </summary>
        private bool _MP12_WRITE_reg_MP_REG_WRITE;
        public bool MP12_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP12_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP12_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP12_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE");
                    // Same derivation as the other write bits. Only the flag and text names
                    // differ.
                    MP12_WRITE_reg_MP_REG_WRITE_String = _MP12_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP12 write flag.
        /// </summary>
        private string _MP12_WRITE_reg_MP_REG_WRITE_String;
        public string MP12_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP12_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP12_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP12_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP12_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP13 write, the last write bit here. The write flags cover bits 5
        /// through 13.
        /// </summary>
        private bool _MP13_WRITE_reg_MP_REG_WRITE;
        public bool MP13_WRITE_reg_MP_REG_WRITE
        {
            get
            {
                return _MP13_WRITE_reg_MP_REG_WRITE;
            }
            set
            {
                if (_MP13_WRITE_reg_MP_REG_WRITE != value)
                {
                    _MP13_WRITE_reg_MP_REG_WRITE = value;
                    NotifyPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE");
                    // Derives the MP13 text, closing the run of write bits that all use the
                    // DataPathStatusRegisterStatus pair.
                    MP13_WRITE_reg_MP_REG_WRITE_String = _MP13_WRITE_reg_MP_REG_WRITE ? Strings.DataPathStatusRegisterStatus_1 : Strings.DataPathStatusRegisterStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP13 write flag.
        /// </summary>
        private string _MP13_WRITE_reg_MP_REG_WRITE_String;
        public string MP13_WRITE_reg_MP_REG_WRITE_String
        {
            get
            {
                return _MP13_WRITE_reg_MP_REG_WRITE_String;
            }
            set
            {
                if (_MP13_WRITE_reg_MP_REG_WRITE_String != value)
                {
                    _MP13_WRITE_reg_MP_REG_WRITE_String = value;
                    NotifyPropertyChanged("MP13_WRITE_reg_MP_REG_WRITE_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP0 read. The read bits run from 0 to 13, each with a flag and a
        /// text companion.
        /// </summary>
        private bool _MP0_READ_reg_MP_REG_READ;
        public bool MP0_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP0_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP0_READ_reg_MP_REG_READ != value)
                {
                    _MP0_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP0_READ_reg_MP_REG_READ");
                    // Read bits use the IC1CoreStatus pair instead of the
                    // DataPathStatusRegisterStatus pair used by the write bits. Changing one pair
                    // of Strings entries therefore leaves the other group's text unchanged.
                    MP0_READ_reg_MP_REG_READ_String = _MP0_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP0 read flag. Null until the flag first becomes true or the text
        /// is assigned.
        /// </summary>
        private string _MP0_READ_reg_MP_REG_READ_String;
        public string MP0_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP0_READ_reg_MP_REG_READ_String;
            }
            set
            {
                // The comparison uses string value equality, so assigning a different instance
                // holding the same characters is treated as no change.
                if (_MP0_READ_reg_MP_REG_READ_String != value)
                {
                    _MP0_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP0_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP1 read.
        /// </summary>
        private bool _MP1_READ_reg_MP_REG_READ;
        public bool MP1_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP1_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP1_READ_reg_MP_REG_READ != value)
                {
                    _MP1_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP1_READ_reg_MP_REG_READ");
                    // Worked case: the flag goes from false to true, storing IC1CoreStatus_1 and
                    // notifying twice. Setting true again stores nothing and notifies nothing.
                    MP1_READ_reg_MP_REG_READ_String = _MP1_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP1 read flag.
        /// </summary>
        private string _MP1_READ_reg_MP_REG_READ_String;
        public string MP1_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP1_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP1_READ_reg_MP_REG_READ_String != value)
                {
                    _MP1_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP1_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP2 read.
        /// </summary>
        private bool _MP2_READ_reg_MP_REG_READ;
        public bool MP2_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP2_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP2_READ_reg_MP_REG_READ != value)
                {
                    _MP2_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP2_READ_reg_MP_REG_READ");
                    // Maps true to IC1CoreStatus_1 and false to IC1CoreStatus_0, as for every read
                    // bit.
                    MP2_READ_reg_MP_REG_READ_String = _MP2_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP2 read flag.
        /// </summary>
        private string _MP2_READ_reg_MP_REG_READ_String;
        public string MP2_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP2_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP2_READ_reg_MP_REG_READ_String != value)
                {
                    _MP2_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP2_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP3 read.
        /// </summary>
        private bool _MP3_READ_reg_MP_REG_READ;
        public bool MP3_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP3_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP3_READ_reg_MP_REG_READ != value)
                {
                    _MP3_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP3_READ_reg_MP_REG_READ");
                    // Goes through the property setter so MP3_READ_reg_MP_REG_READ_String is
                    // notified along with the flag.
                    MP3_READ_reg_MP_REG_READ_String = _MP3_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP3 read flag.
        /// </summary>
        private string _MP3_READ_reg_MP_REG_READ_String;
        public string MP3_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP3_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP3_READ_reg_MP_REG_READ_String != value)
                {
                    _MP3_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP3_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP4 read.
        /// </summary>
        private bool _MP4_READ_reg_MP_REG_READ;
        public bool MP4_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP4_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP4_READ_reg_MP_REG_READ != value)
                {
                    _MP4_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP4_READ_reg_MP_REG_READ");
                    // Derives the MP4 read text. Unlike MP4 write, this flag has its text kept in
                    // step by this setter.
                    MP4_READ_reg_MP_REG_READ_String = _MP4_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP4 read flag.
        /// </summary>
        private string _MP4_READ_reg_MP_REG_READ_String;
        public string MP4_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP4_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP4_READ_reg_MP_REG_READ_String != value)
                {
                    _MP4_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP4_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP5 read.
        /// </summary>
        private bool _MP5_READ_reg_MP_REG_READ;
        public bool MP5_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP5_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP5_READ_reg_MP_REG_READ != value)
                {
                    _MP5_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP5_READ_reg_MP_REG_READ");
                    // Same mapping and notification order as the other read bits.
                    MP5_READ_reg_MP_REG_READ_String = _MP5_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP5 read flag.
        /// </summary>
        private string _MP5_READ_reg_MP_REG_READ_String;
        public string MP5_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP5_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP5_READ_reg_MP_REG_READ_String != value)
                {
                    _MP5_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP5_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP6 read.
        /// </summary>
        private bool _MP6_READ_reg_MP_REG_READ;
        public bool MP6_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP6_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP6_READ_reg_MP_REG_READ != value)
                {
                    _MP6_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP6_READ_reg_MP_REG_READ");
                    // Derives the MP6 read text from the IC1CoreStatus pair.
                    MP6_READ_reg_MP_REG_READ_String = _MP6_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP6 read flag.
        /// </summary>
        private string _MP6_READ_reg_MP_REG_READ_String;
        public string MP6_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP6_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP6_READ_reg_MP_REG_READ_String != value)
                {
                    _MP6_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP6_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP7 read.
        /// </summary>
        private bool _MP7_READ_reg_MP_REG_READ;
        public bool MP7_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP7_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP7_READ_reg_MP_REG_READ != value)
                {
                    _MP7_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP7_READ_reg_MP_REG_READ");
                    // Derives the MP7 read text. Because the flag starts false, the _0 text first
                    // appears only after a true-to-false change.
                    MP7_READ_reg_MP_REG_READ_String = _MP7_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP7 read flag.
        /// </summary>
        private string _MP7_READ_reg_MP_REG_READ_String;
        public string MP7_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP7_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP7_READ_reg_MP_REG_READ_String != value)
                {
                    _MP7_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP7_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP8 read.
        /// </summary>
        private bool _MP8_READ_reg_MP_REG_READ;
        public bool MP8_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP8_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP8_READ_reg_MP_REG_READ != value)
                {
                    _MP8_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP8_READ_reg_MP_REG_READ");
                    // Derives the MP8 read text.
                    MP8_READ_reg_MP_REG_READ_String = _MP8_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP8 read flag.
        /// </summary>
        private string _MP8_READ_reg_MP_REG_READ_String;
        public string MP8_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP8_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP8_READ_reg_MP_REG_READ_String != value)
                {
                    _MP8_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP8_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP9 read.
        /// </summary>
        private bool _MP9_READ_reg_MP_REG_READ;
        public bool MP9_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP9_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP9_READ_reg_MP_REG_READ != value)
                {
                    _MP9_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP9_READ_reg_MP_REG_READ");
                    // Derives the MP9 read text.
                    MP9_READ_reg_MP_REG_READ_String = _MP9_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP9 read flag.
        /// </summary>
        private string _MP9_READ_reg_MP_REG_READ_String;
        public string MP9_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP9_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP9_READ_reg_MP_REG_READ_String != value)
                {
                    _MP9_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP9_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP10 read.
        /// </summary>
        private bool _MP10_READ_reg_MP_REG_READ;
        public bool MP10_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP10_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP10_READ_reg_MP_REG_READ != value)
                {
                    _MP10_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP10_READ_reg_MP_REG_READ");
                    // Derives the MP10 read text.
                    MP10_READ_reg_MP_REG_READ_String = _MP10_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP10 read flag.
        /// </summary>
        private string _MP10_READ_reg_MP_REG_READ_String;
        public string MP10_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP10_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP10_READ_reg_MP_REG_READ_String != value)
                {
                    _MP10_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP10_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP11 read.
        /// </summary>
        private bool _MP11_READ_reg_MP_REG_READ;
        public bool MP11_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP11_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP11_READ_reg_MP_REG_READ != value)
                {
                    _MP11_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP11_READ_reg_MP_REG_READ");
                    // Derives the MP11 read text.
                    MP11_READ_reg_MP_REG_READ_String = _MP11_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP11 read flag.
        /// </summary>
        private string _MP11_READ_reg_MP_REG_READ_String;
        public string MP11_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP11_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP11_READ_reg_MP_REG_READ_String != value)
                {
                    _MP11_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP11_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP12 read.
        /// </summary>
        private bool _MP12_READ_reg_MP_REG_READ;
        public bool MP12_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP12_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP12_READ_reg_MP_REG_READ != value)
                {
                    _MP12_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP12_READ_reg_MP_REG_READ");
                    // Derives the MP12 read text.
                    MP12_READ_reg_MP_REG_READ_String = _MP12_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP12 read flag.
        /// </summary>
        private string _MP12_READ_reg_MP_REG_READ_String;
        public string MP12_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP12_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP12_READ_reg_MP_REG_READ_String != value)
                {
                    _MP12_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP12_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Bool backing field for MP13 read, the last read bit.
        /// </summary>
        private bool _MP13_READ_reg_MP_REG_READ;
        public bool MP13_READ_reg_MP_REG_READ
        {
            get
            {
                return _MP13_READ_reg_MP_REG_READ;
            }
            set
            {
                if (_MP13_READ_reg_MP_REG_READ != value)
                {
                    _MP13_READ_reg_MP_REG_READ = value;
                    NotifyPropertyChanged("MP13_READ_reg_MP_REG_READ");
                    // Derives the MP13 read text, closing the read bits 0 to 13.
                    MP13_READ_reg_MP_REG_READ_String = _MP13_READ_reg_MP_REG_READ ? Strings.IC1CoreStatus_1 : Strings.IC1CoreStatus_0;
                }
            }
        }
        /// <summary>
        /// Text companion of the MP13 read flag.
        /// </summary>
        private string _MP13_READ_reg_MP_REG_READ_String;
        public string MP13_READ_reg_MP_REG_READ_String
        {
            get
            {
                return _MP13_READ_reg_MP_REG_READ_String;
            }
            set
            {
                if (_MP13_READ_reg_MP_REG_READ_String != value)
                {
                    _MP13_READ_reg_MP_REG_READ_String = value;
                    NotifyPropertyChanged("MP13_READ_reg_MP_REG_READ_String");
                }
            }
        }
        /// <summary>
        /// Pull setting for BCLK_IN0, held as a bool. It starts false, and its text stays null
        /// until the first real change.
        /// </summary>
        private bool _BCLK_IN0_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN0_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_PULL = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL");
                    // True maps to the BCLK_IN0_PIN_BCLK_IN_PULL_UP text and false to
                    // BCLK_IN0_PIN_BCLK_IN_TRI, so only two states can be shown here.
                    BCLK_IN0_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN0_PIN_reg_BCLK_IN_PULL ? Strings.BCLK_IN0_PIN_BCLK_IN_PULL_UP : Strings.BCLK_IN0_PIN_BCLK_IN_TRI;
                }
            }
        }
        /// <summary>
        /// Text companion of the BCLK_IN0 pull setting.
        /// </summary>
        private string _BCLK_IN0_PIN_reg_BCLK_IN_PULL_String;
        public string BCLK_IN0_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_PULL_String = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Selected slew choice for BCLK_IN0, held as text rather than as an index or enum. No
        /// check here requires it to be an entry of BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List, so any
        /// string, including null, can be stored.
        /// </summary>
        private string _BCLK_IN0_PIN_reg_BCLK_IN_SLEW;
        /// <summary>
        /// Changing the slew text does not touch the choice list, and replacing the list does not
        /// reset this selection. Each side is kept separately.
        /// </summary>
        public string BCLK_IN0_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_SLEW = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew choices for BCLK_IN0. The field starts null, so readers must allow for no list
        /// until one is assigned.
        /// </summary>
        private System.Collections.Generic.List<string> _BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List;
        public System.Collections.Generic.List<string> BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                // This compares list references, not contents. Adding to or removing from the
                // current list raises no notification, while assigning a new List<string> with
                // identical items does.
                if (_BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    // The list is stored as given, so the caller and this view model hold the same
                    // instance. Later in-place edits by either side are visible to both with no
                    // notification.
                    _BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Selected drive choice for BCLK_IN0, held as text. As with slew, it is not checked
        /// against its list.
        /// </summary>
        private string _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN0_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                if (_BCLK_IN0_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive choices for BCLK_IN0. The same reference-only comparison applies, so in-place
        /// edits are not announced.
        /// </summary>
        private System.Collections.Generic.List<string> _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List;
        public System.Collections.Generic.List<string> BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List
        {
            get
            {
                return _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List;
            }
            set
            {
                // Worked case: assigning the list already stored returns here with no call, but
                // assigning a fresh copy made from it passes, because the two references differ.
                if (_BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    _BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List = value;
                    NotifyPropertyChanged("BCLK_IN0_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
        /// <summary>
        /// Pull setting for BCLK_IN1, built the same way as BCLK_IN0.
        /// </summary>
        private bool _BCLK_IN1_PIN_reg_BCLK_IN_PULL;
        public bool BCLK_IN1_PIN_reg_BCLK_IN_PULL
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_PULL;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_PULL != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_PULL = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL");
                    // BCLK_IN1 uses the same two Strings entries as BCLK_IN0, those named for IN0,
                    // so both pins show identical text for the same setting.
                    BCLK_IN1_PIN_reg_BCLK_IN_PULL_String = _BCLK_IN1_PIN_reg_BCLK_IN_PULL ? Strings.BCLK_IN0_PIN_BCLK_IN_PULL_UP : Strings.BCLK_IN0_PIN_BCLK_IN_TRI;
                }
            }
        }
        /// <summary>
        /// Text companion of the BCLK_IN1 pull setting.
        /// </summary>
        private string _BCLK_IN1_PIN_reg_BCLK_IN_PULL_String;
        public string BCLK_IN1_PIN_reg_BCLK_IN_PULL_String
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_PULL_String;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_PULL_String != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_PULL_String = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_PULL_String");
                }
            }
        }
        /// <summary>
        /// Selected slew choice for BCLK_IN1, independent of the BCLK_IN0 selection and likewise
        /// not checked against its list.
        /// </summary>
        private string _BCLK_IN1_PIN_reg_BCLK_IN_SLEW;
        public string BCLK_IN1_PIN_reg_BCLK_IN_SLEW
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_SLEW;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_SLEW != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_SLEW = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW");
                }
            }
        }
        /// <summary>
        /// Slew choices for BCLK_IN1. A separate reference from the BCLK_IN0 list, unless a caller
        /// assigns the same instance to both.
        /// </summary>
        private System.Collections.Generic.List<string> _BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List;
        public System.Collections.Generic.List<string> BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List != value)
                {
                    // Stored by reference. If one list is shared between both pins, an in-place
                    // edit changes the choices for both.
                    _BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_SLEW_List");
                }
            }
        }
        /// <summary>
        /// Selected drive choice for BCLK_IN1, held as text.
        /// </summary>
        private string _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE;
        public string BCLK_IN1_PIN_reg_BCLK_IN_DRIVE
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_DRIVE != value)
                {
                    _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE");
                }
            }
        }
        /// <summary>
        /// Drive choices for BCLK_IN1. It starts null, and only a new reference raises a
        /// notification.
        /// </summary>
        private System.Collections.Generic.List<string> _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List;
        public System.Collections.Generic.List<string> BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List
        {
            get
            {
                return _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List;
            }
            set
            {
                if (_BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List != value)
                {
                    // Stored as given. The last setter here, and it follows the same compare,
                    // store, notify order as all the others.
                    _BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List = value;
                    NotifyPropertyChanged("BCLK_IN1_PIN_reg_BCLK_IN_DRIVE_List");
                }
            }
        }
    }
}
