/*
 * Holds bindable properties for serial-input entries 17 to 24 of the ADAU145X register view model.
 * They come in pairs: a string with the chosen setting for one register field, and a List<string>
 * with the options offered for that field. Each setter compares the incoming value with its
 * backing field. It stores the value only when it differs, then calls RaisePropertyChanged with
 * the property's own name, so listeners on this INotifyPropertyChanged class are told only about
 * real changes. None of these setters touches another property's field, and nothing here converts
 * the text to register bits.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DortaTor.Plugins.SigmaStudioControls.EzDSP;
using DortaTor.Plugins.SigmaStudioControls.EzDSP.Control;
using DortaTor.Plugins.SigmaStudioControls.EzDSP.Enum;
using DortaTor.Plugins.SigmaStudioControls.EzDSP.Model;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Selected value for the slot-enable field of entry 22, kept as display text rather than a
        /// number. Any string is accepted, including one missing from
        /// FTDM_IN22_reg_SLOT_ENABLE_IN_List, and null is stored as is.
        /// </summary>
        public string FTDM_IN22_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn22SlotEnableIn; }
            set
            {
                // String != compares contents, not references. A separate string instance with the
                // same characters, such as a freshly built "1" assigned over a stored "1", counts
                // as no change and raises nothing.
                if (_ftdmIn22SlotEnableIn != value)
                {
                    _ftdmIn22SlotEnableIn = value;
                    // nameof resolves to the literal "FTDM_IN22_reg_SLOT_ENABLE_IN" at compile
                    // time, so the name passed on stays matched to the property even if the
                    // property is renamed.
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN));
                }
            }
        }

        /// <summary>
        /// Option list paired with the selected value above. The two are independent, so replacing
        /// this list leaves the selected string untouched, even when that string is not in the new
        /// list.
        /// </summary>
        public List<string> FTDM_IN22_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn22SlotEnableInList; }
            set
            {
                // List != compares references only. A new List whose items equal the old ones
                // still counts as a change and notifies, and the items themselves are never
                // inspected.
                if (_ftdmIn22SlotEnableInList != value)
                {
                    _ftdmIn22SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        /// <summary>
        /// Selected text for the byte-reversal field of entry 22, handled by the same compare,
        /// store and notify sequence as the slot-enable value.
        /// </summary>
        public string FTDM_IN22_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn22ReverseInByte; }
            set
            {
                if (_ftdmIn22ReverseInByte != value)
                {
                    // The field is written before RaisePropertyChanged runs, so a handler that
                    // reads FTDM_IN22_reg_REVERSE_IN_BYTE back through the getter already sees the
                    // new text.
                    _ftdmIn22ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN22_reg_REVERSE_IN_BYTE_List
        {
            // The getter returns the stored list instance itself. A caller's Add or Remove on it
            // changes the options seen through this property without passing through the setter,
            // so no notification follows.
            get { return _ftdmIn22ReverseInByteList; }
            set
            {
                if (_ftdmIn22ReverseInByteList != value)
                {
                    _ftdmIn22ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN22_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn22SerialInSel; }
            set
            {
                // null and the empty string differ under this comparison. Going from null to ""
                // stores "" and notifies, while assigning null over null stores nothing and stays
                // silent.
                if (_ftdmIn22SerialInSel != value)
                {
                    _ftdmIn22SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN22_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn22SerialInSelList; }
            set
            {
                // Reassigning the list instance already held is skipped here, even if its contents
                // were edited in place beforehand. Only a different instance, or null over a list,
                // gets past this check.
                if (_ftdmIn22SerialInSelList != value)
                {
                    _ftdmIn22SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        /// <summary>
        /// Channel-position text for entry 22. Its value and option list are set independently, and
        /// setting one does not notify for the other.
        /// </summary>
        public string FTDM_IN22_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn22ChannelInPos; }
            set
            {
                if (_ftdmIn22ChannelInPos != value)
                {
                    _ftdmIn22ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN22_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn22ChannelInPosList; }
            set
            {
                if (_ftdmIn22ChannelInPosList != value)
                {
                    _ftdmIn22ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN22_reg_BYTE_IN_POS
        {
            get { return _ftdmIn22ByteInPos; }
            set
            {
                // Setting the same text twice in a row produces one notification, from the first
                // assignment; the second finds the field equal and returns.
                if (_ftdmIn22ByteInPos != value)
                {
                    _ftdmIn22ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN22_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn22ByteInPosList; }
            set
            {
                if (_ftdmIn22ByteInPosList != value)
                {
                    _ftdmIn22ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN22_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 23 repeats entry 22's field pairs with its own backing fields, so a value set on
        /// one entry never reaches the other's fields through these setters.
        /// </summary>
        public string FTDM_IN23_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn23SlotEnableIn; }
            set
            {
                // String equality is ordinal and case-sensitive, so replacing "x" with "X" counts
                // as a change, stores the new text and notifies.
                if (_ftdmIn23SlotEnableIn != value)
                {
                    _ftdmIn23SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN23_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn23SlotEnableInList; }
            set
            {
                // A null list is accepted. Assigning null over null is skipped, and moving from
                // null to a list, or from a list back to null, counts as a change.
                if (_ftdmIn23SlotEnableInList != value)
                {
                    _ftdmIn23SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN23_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn23ReverseInByte; }
            set
            {
                if (_ftdmIn23ReverseInByte != value)
                {
                    _ftdmIn23ReverseInByte = value;
                    // Only the changed property's name is passed on, so a listener bound to
                    // FTDM_IN23_reg_REVERSE_IN_BYTE_List is not told when this selected value
                    // moves.
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN23_reg_REVERSE_IN_BYTE_List
        {
            // Like every list getter here, this returns whatever was last assigned, which is null
            // until something sets it.
            get { return _ftdmIn23ReverseInByteList; }
            set
            {
                if (_ftdmIn23ReverseInByteList != value)
                {
                    _ftdmIn23ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN23_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn23SerialInSel; }
            set
            {
                // Nothing here limits which thread calls the setter: the comparison, the store and
                // the notification all run on the caller's thread, one after another.
                if (_ftdmIn23SerialInSel != value)
                {
                    _ftdmIn23SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN23_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn23SerialInSelList; }
            set
            {
                if (_ftdmIn23SerialInSelList != value)
                {
                    // Swapping in a new option list notifies for the list property alone; the
                    // selected serial-input text keeps its old value until assigned separately.
                    _ftdmIn23SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN23_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn23ChannelInPos; }
            set
            {
                // Example: stored "2", then "3" assigned; the texts differ, so the field becomes
                // "3" and one notification carries the name FTDM_IN23_reg_CHANNEL_IN_POS.
                if (_ftdmIn23ChannelInPos != value)
                {
                    _ftdmIn23ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN23_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn23ChannelInPosList; }
            set
            {
                if (_ftdmIn23ChannelInPosList != value)
                {
                    _ftdmIn23ChannelInPosList = value;
                    // The name passed is that of the list property, not of the selected value, so
                    // the two members of a pair notify separately.
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN23_reg_BYTE_IN_POS
        {
            get { return _ftdmIn23ByteInPos; }
            set
            {
                // An equal value returns early, leaving the field and any listeners undisturbed;
                // this early exit is what keeps a round-trip of the same text from producing
                // another event.
                if (_ftdmIn23ByteInPos != value)
                {
                    _ftdmIn23ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN23_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn23ByteInPosList; }
            set
            {
                if (_ftdmIn23ByteInPosList != value)
                {
                    _ftdmIn23ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN23_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 24 applies the same pattern again, with its own backing fields for each of its
        /// field pairs.
        /// </summary>
        public string FTDM_IN24_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn24SlotEnableIn; }
            set
            {
                // Whitespace counts in the comparison: "1 " and "1" are different strings, so
                // assigning one over the other notifies.
                if (_ftdmIn24SlotEnableIn != value)
                {
                    _ftdmIn24SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN24_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn24SlotEnableInList; }
            set
            {
                // Because the check is by reference, two separately built lists with identical
                // options each cause a notification when assigned one after the other.
                if (_ftdmIn24SlotEnableInList != value)
                {
                    _ftdmIn24SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN24_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn24ReverseInByte; }
            set
            {
                if (_ftdmIn24ReverseInByte != value)
                {
                    // The field keeps the new text even if a handler run by the following
                    // RaisePropertyChanged call throws, because the store happens first.
                    _ftdmIn24ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN24_reg_REVERSE_IN_BYTE_List
        {
            get { return _ftdmIn24ReverseInByteList; }
            set
            {
                if (_ftdmIn24ReverseInByteList != value)
                {
                    // The list is stored by reference, so later edits made by whoever built it
                    // show up through the getter without a new assignment.
                    _ftdmIn24ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN24_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn24SerialInSel; }
            set
            {
                // A setter only stores the text; whether it matches one of
                // FTDM_IN24_reg_SERIAL_IN_SEL_List's entries is left to callers.
                if (_ftdmIn24SerialInSel != value)
                {
                    _ftdmIn24SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN24_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn24SerialInSelList; }
            set
            {
                if (_ftdmIn24SerialInSelList != value)
                {
                    _ftdmIn24SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN24_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn24ChannelInPos; }
            set
            {
                if (_ftdmIn24ChannelInPos != value)
                {
                    // Example: stored null, then "0" assigned. null differs from "0", so "0" is
                    // stored and a notification follows. Assigning "0" again afterwards does
                    // nothing.
                    _ftdmIn24ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN24_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn24ChannelInPosList; }
            set
            {
                if (_ftdmIn24ChannelInPosList != value)
                {
                    // No copy is taken on store, so the same List instance may be shared between
                    // this property and whatever supplied it.
                    _ftdmIn24ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN24_reg_BYTE_IN_POS
        {
            get { return _ftdmIn24ByteInPos; }
            set
            {
                // Byte-position text for entry 24. Its getter and setter work on a single field,
                // separate from the field behind the option list.
                if (_ftdmIn24ByteInPos != value)
                {
                    _ftdmIn24ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN24_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn24ByteInPosList; }
            set
            {
                if (_ftdmIn24ByteInPosList != value)
                {
                    _ftdmIn24ByteInPosList = value;
                    // The last entry-24 notification in this group; each pair member still
                    // notifies under its own name.
                    RaisePropertyChanged(nameof(FTDM_IN24_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 17 here has three pairs: serial-input selection, channel position and byte
        /// position. Their setters behave exactly like the other entries' setters.
        /// </summary>
        public string FTDM_IN17_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn17SerialInSel; }
            set
            {
                // Example: stored "A", then "B" assigned; the check passes, "B" is stored, and
                // listeners get FTDM_IN17_reg_SERIAL_IN_SEL.
                if (_ftdmIn17SerialInSel != value)
                {
                    _ftdmIn17SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN17_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn17SerialInSelList; }
            set
            {
                if (_ftdmIn17SerialInSelList != value)
                {
                    // Assigning a list does not reset or re-check FTDM_IN17_reg_SERIAL_IN_SEL, so
                    // a selection absent from the new options survives the swap.
                    _ftdmIn17SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN17_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn17ChannelInPos; }
            set
            {
                if (_ftdmIn17ChannelInPos != value)
                {
                    _ftdmIn17ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN17_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn17ChannelInPosList; }
            set
            {
                // Clearing the held list in place with Clear() leaves this reference unchanged, so
                // no notification is raised for it.
                if (_ftdmIn17ChannelInPosList != value)
                {
                    _ftdmIn17ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN17_reg_BYTE_IN_POS
        {
            get { return _ftdmIn17ByteInPos; }
            set
            {
                // Equal text, including a second instance with the same characters, stops here
                // without touching the field.
                if (_ftdmIn17ByteInPos != value)
                {
                    _ftdmIn17ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN17_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn17ByteInPosList; }
            set
            {
                if (_ftdmIn17ByteInPosList != value)
                {
                    _ftdmIn17ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN17_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 18 brings back the full set of five field pairs, each with its own backing fields.
        /// </summary>
        public string FTDM_IN18_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn18SlotEnableIn; }
            set
            {
                if (_ftdmIn18SlotEnableIn != value)
                {
                    // Store comes before notify, so the getter already reports this value to
                    // anything reacting to the change.
                    _ftdmIn18SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN18_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn18SlotEnableInList; }
            set
            {
                if (_ftdmIn18SlotEnableInList != value)
                {
                    // Null to a new list is a change by reference and notifies; the new list's
                    // contents are never examined.
                    _ftdmIn18SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN18_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn18ReverseInByte; }
            set
            {
                if (_ftdmIn18ReverseInByte != value)
                {
                    // The value is kept as given; no trimming or case folding is done, so "On" and
                    // "on" stay distinct stored values.
                    _ftdmIn18ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN18_reg_REVERSE_IN_BYTE_List
        {
            get { return _ftdmIn18ReverseInByteList; }
            set
            {
                if (_ftdmIn18ReverseInByteList != value)
                {
                    _ftdmIn18ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN18_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn18SerialInSel; }
            set
            {
                // The same text assigned again, even if produced by a different code path, is
                // skipped because string contents are compared.
                if (_ftdmIn18SerialInSel != value)
                {
                    _ftdmIn18SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN18_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn18SerialInSelList; }
            set
            {
                if (_ftdmIn18SerialInSelList != value)
                {
                    // Listeners receive only the list property's name; the selected entry-18
                    // serial-input value raises its own notification only when it is set.
                    _ftdmIn18SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN18_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn18ChannelInPos; }
            set
            {
                if (_ftdmIn18ChannelInPos != value)
                {
                    // Example: stored "5", then "5" assigned from a different string instance; the
                    // contents match, so no store happens and no notification is raised.
                    _ftdmIn18ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN18_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn18ChannelInPosList; }
            set
            {
                if (_ftdmIn18ChannelInPosList != value)
                {
                    // Setting the same list instance back after adding items to it is not seen as
                    // a change by this check.
                    _ftdmIn18ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN18_reg_BYTE_IN_POS
        {
            get { return _ftdmIn18ByteInPos; }
            set
            {
                if (_ftdmIn18ByteInPos != value)
                {
                    // Byte-position text for entry 18, written and notified independently of its
                    // option list.
                    _ftdmIn18ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN18_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn18ByteInPosList; }
            set
            {
                if (_ftdmIn18ByteInPosList != value)
                {
                    _ftdmIn18ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN18_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 19 follows the same layout: one selected string and one option list for each
        /// field.
        /// </summary>
        public string FTDM_IN19_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn19SlotEnableIn; }
            set
            {
                // null is a valid stored value. Moving from any text to null notifies, since a
                // non-null string never equals null.
                if (_ftdmIn19SlotEnableIn != value)
                {
                    _ftdmIn19SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN19_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn19SlotEnableInList; }
            set
            {
                if (_ftdmIn19SlotEnableInList != value)
                {
                    // A replaced list is not cleared or disposed here. The old instance is simply
                    // no longer referenced by this field.
                    _ftdmIn19SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN19_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn19ReverseInByte; }
            set
            {
                if (_ftdmIn19ReverseInByte != value)
                {
                    // Each setter affects only its own field, so setting
                    // FTDM_IN19_reg_REVERSE_IN_BYTE never clears or changes the slot-enable text
                    // of the same entry.
                    _ftdmIn19ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN19_reg_REVERSE_IN_BYTE_List
        {
            get { return _ftdmIn19ReverseInByteList; }
            set
            {
                if (_ftdmIn19ReverseInByteList != value)
                {
                    _ftdmIn19ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN19_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn19SerialInSel; }
            set
            {
                // Example: stored "1", then "2" assigned; the strings differ, so "2" is stored and
                // the change is announced under FTDM_IN19_reg_SERIAL_IN_SEL.
                if (_ftdmIn19SerialInSel != value)
                {
                    _ftdmIn19SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN19_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn19SerialInSelList; }
            set
            {
                if (_ftdmIn19SerialInSelList != value)
                {
                    // Any non-null list passes when the field holds null, including an empty list
                    // with no options at all.
                    _ftdmIn19SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN19_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn19ChannelInPos; }
            set
            {
                if (_ftdmIn19ChannelInPos != value)
                {
                    // The assignment and the notification run one after the other in the same
                    // call, with nothing between them that could reject the value.
                    _ftdmIn19ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN19_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn19ChannelInPosList; }
            set
            {
                if (_ftdmIn19ChannelInPosList != value)
                {
                    // Editing the held list in place and then reassigning the same instance leaves
                    // listeners unaware of the edit, because this check sees identical references.
                    _ftdmIn19ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN19_reg_BYTE_IN_POS
        {
            get { return _ftdmIn19ByteInPos; }
            set
            {
                if (_ftdmIn19ByteInPos != value)
                {
                    // Empty text is stored like any other value. Going from "" to "" is skipped,
                    // while "" to "0" notifies.
                    _ftdmIn19ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN19_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn19ByteInPosList; }
            set
            {
                if (_ftdmIn19ByteInPosList != value)
                {
                    _ftdmIn19ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN19_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 20 uses the same five field pairs, each backed by fields reserved for entry 20.
        /// </summary>
        public string FTDM_IN20_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn20SlotEnableIn; }
            set
            {
                if (_ftdmIn20SlotEnableIn != value)
                {
                    // Written before notifying, so a handler reading back through the getter sees
                    // the value that was just set.
                    _ftdmIn20SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN20_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn20SlotEnableInList; }
            set
            {
                if (_ftdmIn20SlotEnableInList != value)
                {
                    // The reference comparison means the setter costs the same for any list size,
                    // since it never walks the items.
                    _ftdmIn20SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN20_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn20ReverseInByte; }
            set
            {
                if (_ftdmIn20ReverseInByte != value)
                {
                    // Example: stored "0", then "1" assigned; the check passes, "1" is stored, and
                    // FTDM_IN20_reg_REVERSE_IN_BYTE is named in the notification.
                    _ftdmIn20ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN20_reg_REVERSE_IN_BYTE_List
        {
            get { return _ftdmIn20ReverseInByteList; }
            set
            {
                if (_ftdmIn20ReverseInByteList != value)
                {
                    _ftdmIn20ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN20_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn20SerialInSel; }
            set
            {
                // A value that equals the stored one leaves everything as it was, so repeated
                // pushes of identical text cost only the comparison.
                if (_ftdmIn20SerialInSel != value)
                {
                    _ftdmIn20SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN20_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn20SerialInSelList; }
            set
            {
                if (_ftdmIn20SerialInSelList != value)
                {
                    // The stored list is exactly the one passed in, so the same List instance may
                    // back options for more than one property if a caller assigns it that way.
                    _ftdmIn20SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN20_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn20ChannelInPos; }
            set
            {
                if (_ftdmIn20ChannelInPos != value)
                {
                    // Channel-position text for entry 20; any string or null is stored, with no
                    // range or format check.
                    _ftdmIn20ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN20_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn20ChannelInPosList; }
            set
            {
                if (_ftdmIn20ChannelInPosList != value)
                {
                    // Replacing the options raises a notification for the list alone; the selected
                    // channel-position value is not re-checked against the new entries.
                    _ftdmIn20ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN20_reg_BYTE_IN_POS
        {
            get { return _ftdmIn20ByteInPos; }
            set
            {
                if (_ftdmIn20ByteInPos != value)
                {
                    // Text that differs only by case, such as "a" versus "A", is treated as a
                    // change here and stored.
                    _ftdmIn20ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN20_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn20ByteInPosList; }
            set
            {
                if (_ftdmIn20ByteInPosList != value)
                {
                    _ftdmIn20ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN20_reg_BYTE_IN_POS_List));
                }
            }
        }

        /// <summary>
        /// Entry 21 closes this group with the same five field pairs and its own backing fields.
        /// </summary>
        public string FTDM_IN21_reg_SLOT_ENABLE_IN
        {
            get { return _ftdmIn21SlotEnableIn; }
            set
            {
                // Example: stored "1", then "1" assigned from a different string instance; the
                // contents match, so nothing is stored and no notification is raised.
                if (_ftdmIn21SlotEnableIn != value)
                {
                    _ftdmIn21SlotEnableIn = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SLOT_ENABLE_IN));
                }
            }
        }

        public List<string> FTDM_IN21_reg_SLOT_ENABLE_IN_List
        {
            get { return _ftdmIn21SlotEnableInList; }
            set
            {
                if (_ftdmIn21SlotEnableInList != value)
                {
                    // Null lists are stored without complaint, and the getter then returns null to
                    // callers that bind to it.
                    _ftdmIn21SlotEnableInList = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SLOT_ENABLE_IN_List));
                }
            }
        }

        public string FTDM_IN21_reg_REVERSE_IN_BYTE
        {
            get { return _ftdmIn21ReverseInByte; }
            set
            {
                if (_ftdmIn21ReverseInByte != value)
                {
                    // The field change and the notification are not bundled together: a handler
                    // that reads other entry-21 properties sees them unchanged.
                    _ftdmIn21ReverseInByte = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_REVERSE_IN_BYTE));
                }
            }
        }

        public List<string> FTDM_IN21_reg_REVERSE_IN_BYTE_List
        {
            get { return _ftdmIn21ReverseInByteList; }
            set
            {
                if (_ftdmIn21ReverseInByteList != value)
                {
                    _ftdmIn21ReverseInByteList = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_REVERSE_IN_BYTE_List));
                }
            }
        }

        public string FTDM_IN21_reg_SERIAL_IN_SEL
        {
            get { return _ftdmIn21SerialInSel; }
            set
            {
                if (_ftdmIn21SerialInSel != value)
                {
                    // Going from text to null notifies; assigning null again afterwards is
                    // skipped, because null equals null under this comparison.
                    _ftdmIn21SerialInSel = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL));
                }
            }
        }

        public List<string> FTDM_IN21_reg_SERIAL_IN_SEL_List
        {
            get { return _ftdmIn21SerialInSelList; }
            set
            {
                if (_ftdmIn21SerialInSelList != value)
                {
                    // Identical contents in a different instance still count as a change here,
                    // since only references are compared.
                    _ftdmIn21SerialInSelList = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_SERIAL_IN_SEL_List));
                }
            }
        }

        public string FTDM_IN21_reg_CHANNEL_IN_POS
        {
            get { return _ftdmIn21ChannelInPos; }
            set
            {
                if (_ftdmIn21ChannelInPos != value)
                {
                    // Any string is accepted as the channel position for entry 21, including text
                    // not found in FTDM_IN21_reg_CHANNEL_IN_POS_List.
                    _ftdmIn21ChannelInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN21_reg_CHANNEL_IN_POS_List
        {
            get { return _ftdmIn21ChannelInPosList; }
            set
            {
                if (_ftdmIn21ChannelInPosList != value)
                {
                    _ftdmIn21ChannelInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_CHANNEL_IN_POS_List));
                }
            }
        }

        public string FTDM_IN21_reg_BYTE_IN_POS
        {
            get { return _ftdmIn21ByteInPos; }
            set
            {
                if (_ftdmIn21ByteInPos != value)
                {
                    // Byte-position text for entry 21: stored only when it differs from the
                    // current text, then announced under its own name.
                    _ftdmIn21ByteInPos = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS));
                }
            }
        }

        public List<string> FTDM_IN21_reg_BYTE_IN_POS_List
        {
            get { return _ftdmIn21ByteInPosList; }
            set
            {
                if (_ftdmIn21ByteInPosList != value)
                {
                    // Last list setter of the group. Like the others, it compares references,
                    // stores the instance as given and notifies under the list property's name.
                    _ftdmIn21ByteInPosList = value;
                    RaisePropertyChanged(nameof(FTDM_IN21_reg_BYTE_IN_POS_List));
                }
            }
        }
    }
}
