/*
 * Exposes the ADAU1467 FTDM input register fields for inputs 13 through 21 as bindable properties,
 * each a string value paired with a List<string> companion. Every setter follows one pattern. It
 * compares the incoming value with its backing field, stores it only when they differ, and then
 * calls OnPropertyChanged with whatever
 * FieldNames.ADAU1467Authority.RegDescriptionParameterInjector returns for a fixed integer key.
 * Strings compare by content, so writing equal text raises nothing. Lists compare by reference, so
 * only assigning a different List instance notifies, and edits made in place to the current list
 * stay silent. Getters only return the backing field, so reading never raises an event.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals;

public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// FTDM_IN13 BYTE_IN_POS value. Setting "1" while it already holds "1" does nothing. Any
    /// differing text, including null written over a non-null value, is stored and then announced.
    /// </summary>
    public string FTDM_IN13_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn13RegByteInPos;
        }
        set
        {
            // String != is value equality, so two distinct string objects with the same characters
            // count as equal and skip the update.
            if (_ftdmIn13RegByteInPos !=value)
            {
                _ftdmIn13RegByteInPos = value;
                // The store happens before the event, so a handler that reads the property back
                // inside PropertyChanged sees the new value. The event name is the lookup result
                // for 52420, not nameof, so listeners that filter by name react only if that
                // lookup yields the name they watch.
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52420));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN13 BYTE_IN_POS. The != check is reference equality on
    /// List&lt;string&gt;. Reassigning the same instance after Add or Clear raises nothing, so
    /// assign a fresh list to make listeners re-read it.
    /// </summary>
    public List<string> FTDM_IN13_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn13RegByteInPosList;
        }
        set
        {
            if (_ftdmIn13RegByteInPosList !=value)
            {
                _ftdmIn13RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52474));
            }
        }
    }

    /// <summary>
    /// First FTDM_IN14 field. Its key, 16994, lies outside the 52000 to 56000 range the other
    /// setters here use. The SLOT_ENABLE_IN keys step by 60 per input, from 16994 for IN14 up to
    /// 17414 for IN21.
    /// </summary>
    public string FTDM_IN14_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn14RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn14RegSlotEnableIn !=value)
            {
                _ftdmIn14RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(16994));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN14 SLOT_ENABLE_IN. A new List holding identical strings still
    /// counts as a change, because the contents are never compared.
    /// </summary>
    public List<string> FTDM_IN14_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn14RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn14RegSlotEnableInList !=value)
            {
                _ftdmIn14RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52538));
            }
        }
    }

    /// <summary>
    /// FTDM_IN14 REVERSE_IN_BYTE value. Writing null over a stored string notifies. Writing null
    /// over null does not, since != on two nulls is false.
    /// </summary>
    public string FTDM_IN14_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn14RegReverseInByte;
        }
        set
        {
            if (_ftdmIn14RegReverseInByte !=value)
            {
                _ftdmIn14RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52608));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN14 REVERSE_IN_BYTE. Setting it to null while it holds a list stores
    /// null and notifies; a second null assignment is skipped.
    /// </summary>
    public List<string> FTDM_IN14_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn14RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn14RegReverseInByteList !=value)
            {
                _ftdmIn14RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52670));
            }
        }
    }

    /// <summary>
    /// FTDM_IN14 SERIAL_IN_SEL value. The comparison is exact and case-sensitive, so changing "a"
    /// to "A" counts as a change and raises an event.
    /// </summary>
    public string FTDM_IN14_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn14RegSerialInSel;
        }
        set
        {
            if (_ftdmIn14RegSerialInSel !=value)
            {
                _ftdmIn14RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52742));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN14 SERIAL_IN_SEL. The setter keeps the caller's reference without
    /// copying it, so later edits by either side alter what the getter returns without any event.
    /// </summary>
    public List<string> FTDM_IN14_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn14RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn14RegSerialInSelList !=value)
            {
                _ftdmIn14RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52800));
            }
        }
    }

    /// <summary>
    /// FTDM_IN14 CHANNEL_IN_POS value. The getter returns the field directly, with no lookup and no
    /// event, so reads cost nothing and change nothing.
    /// </summary>
    public string FTDM_IN14_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn14RegChannelInPos;
        }
        set
        {
            if (_ftdmIn14RegChannelInPos !=value)
            {
                _ftdmIn14RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52868));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN14 CHANNEL_IN_POS. As with every list setter here, only a different
    /// instance passes the guard.
    /// </summary>
    public List<string> FTDM_IN14_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn14RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn14RegChannelInPosList !=value)
            {
                _ftdmIn14RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52928));
            }
        }
    }

    /// <summary>
    /// FTDM_IN14 BYTE_IN_POS value. The equality guard keeps repeated writes of unchanged text,
    /// such as a view echoing back what it displays, from producing redundant notifications.
    /// </summary>
    public string FTDM_IN14_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn14RegByteInPos;
        }
        set
        {
            if (_ftdmIn14RegByteInPos !=value)
            {
                _ftdmIn14RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(52998));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN14 BYTE_IN_POS. Because only reference changes notify, a sorted or
    /// filtered version must be assigned as a new List rather than produced by sorting in place.
    /// </summary>
    public List<string> FTDM_IN14_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn14RegByteInPosList;
        }
        set
        {
            if (_ftdmIn14RegByteInPosList !=value)
            {
                _ftdmIn14RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53052));
            }
        }
    }

    /// <summary>
    /// FTDM_IN15 SLOT_ENABLE_IN value, notified under key 17054, which is 60 above IN14's
    /// slot-enable key.
    /// </summary>
    public string FTDM_IN15_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn15RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn15RegSlotEnableIn !=value)
            {
                _ftdmIn15RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17054));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN15 SLOT_ENABLE_IN. Trace: the field holds list A; assigning list B
    /// with the same strings stores B and notifies; assigning B again does nothing.
    /// </summary>
    public List<string> FTDM_IN15_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn15RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn15RegSlotEnableInList !=value)
            {
                _ftdmIn15RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53116));
            }
        }
    }

    /// <summary>
    /// FTDM_IN15 REVERSE_IN_BYTE value. If the field held something else, writing "0" twice raises
    /// exactly one notification, from the first write.
    /// </summary>
    public string FTDM_IN15_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn15RegReverseInByte;
        }
        set
        {
            if (_ftdmIn15RegReverseInByte !=value)
            {
                _ftdmIn15RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53186));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN15 REVERSE_IN_BYTE. Nothing checks that the paired string value
    /// appears in this list; each property is set independently.
    /// </summary>
    public List<string> FTDM_IN15_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn15RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn15RegReverseInByteList !=value)
            {
                _ftdmIn15RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53248));
            }
        }
    }

    /// <summary>
    /// FTDM_IN15 SERIAL_IN_SEL value. No trimming or parsing is done, so " 2" and "2" are different
    /// values and each is stored verbatim.
    /// </summary>
    public string FTDM_IN15_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn15RegSerialInSel;
        }
        set
        {
            if (_ftdmIn15RegSerialInSel !=value)
            {
                _ftdmIn15RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53320));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN15 SERIAL_IN_SEL. Assigning it raises only its own notification and
    /// neither touches nor re-announces the paired string property.
    /// </summary>
    public List<string> FTDM_IN15_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn15RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn15RegSerialInSelList !=value)
            {
                _ftdmIn15RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53378));
            }
        }
    }

    /// <summary>
    /// FTDM_IN15 CHANNEL_IN_POS value. A write of equal text returns silently instead of throwing,
    /// so callers can tell a no-op from a change only by watching PropertyChanged.
    /// </summary>
    public string FTDM_IN15_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn15RegChannelInPos;
        }
        set
        {
            if (_ftdmIn15RegChannelInPos !=value)
            {
                _ftdmIn15RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53446));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN15 CHANNEL_IN_POS. Clearing the current list in place leaves the
    /// reference unchanged, so listeners keep the old items until a new instance is assigned.
    /// </summary>
    public List<string> FTDM_IN15_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn15RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn15RegChannelInPosList !=value)
            {
                _ftdmIn15RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53506));
            }
        }
    }

    /// <summary>
    /// FTDM_IN15 BYTE_IN_POS value, notified with key 53576. Like every string property in this
    /// file, it never raises an event when the new text equals the old.
    /// </summary>
    public string FTDM_IN15_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn15RegByteInPos;
        }
        set
        {
            if (_ftdmIn15RegByteInPos !=value)
            {
                _ftdmIn15RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53576));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN15 BYTE_IN_POS. Null passes the guard and is stored, so code
    /// reading the getter must allow for a null list.
    /// </summary>
    public List<string> FTDM_IN15_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn15RegByteInPosList;
        }
        set
        {
            if (_ftdmIn15RegByteInPosList !=value)
            {
                _ftdmIn15RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53630));
            }
        }
    }

    /// <summary>
    /// FTDM_IN16 SLOT_ENABLE_IN value. Its key, 17114, continues the slot-enable series, 60 above
    /// IN15's.
    /// </summary>
    public string FTDM_IN16_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn16RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn16RegSlotEnableIn !=value)
            {
                _ftdmIn16RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17114));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN16 SLOT_ENABLE_IN. Example: the field is null and a new List is
    /// assigned, so it is stored and notified; assigning the same object again is skipped.
    /// </summary>
    public List<string> FTDM_IN16_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn16RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn16RegSlotEnableInList !=value)
            {
                _ftdmIn16RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53694));
            }
        }
    }

    /// <summary>
    /// FTDM_IN16 REVERSE_IN_BYTE value. Building the same text afresh, for example by
    /// concatenation, does not notify, because the comparison looks at characters, not identity.
    /// </summary>
    public string FTDM_IN16_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn16RegReverseInByte;
        }
        set
        {
            if (_ftdmIn16RegReverseInByte !=value)
            {
                _ftdmIn16RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53764));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN16 REVERSE_IN_BYTE. List&lt;string&gt; does not override equality,
    /// so the guard reduces to a reference comparison.
    /// </summary>
    public List<string> FTDM_IN16_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn16RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn16RegReverseInByteList !=value)
            {
                _ftdmIn16RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53826));
            }
        }
    }

    /// <summary>
    /// FTDM_IN16 SERIAL_IN_SEL value. The order inside the setter matters: raising the event before
    /// the assignment would let handlers read the previous value.
    /// </summary>
    public string FTDM_IN16_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn16RegSerialInSel;
        }
        set
        {
            if (_ftdmIn16RegSerialInSel !=value)
            {
                _ftdmIn16RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53898));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN16 SERIAL_IN_SEL. Passing the getter's own result back to the
    /// setter is always a no-op, because it is the same reference.
    /// </summary>
    public List<string> FTDM_IN16_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn16RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn16RegSerialInSelList !=value)
            {
                _ftdmIn16RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(53956));
            }
        }
    }

    /// <summary>
    /// FTDM_IN16 CHANNEL_IN_POS value. Trace: the field holds "3"; writing null stores null and
    /// notifies, then writing "3" stores it and notifies again.
    /// </summary>
    public string FTDM_IN16_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn16RegChannelInPos;
        }
        set
        {
            if (_ftdmIn16RegChannelInPos !=value)
            {
                _ftdmIn16RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54024));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN16 CHANNEL_IN_POS. Changes made through the reference the getter
    /// returns, such as Add, bypass this setter entirely and raise no event from it.
    /// </summary>
    public List<string> FTDM_IN16_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn16RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn16RegChannelInPosList !=value)
            {
                _ftdmIn16RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54084));
            }
        }
    }

    /// <summary>
    /// FTDM_IN16 BYTE_IN_POS value. Any text is accepted, with no check against the companion list
    /// or any range.
    /// </summary>
    public string FTDM_IN16_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn16RegByteInPos;
        }
        set
        {
            if (_ftdmIn16RegByteInPos !=value)
            {
                _ftdmIn16RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54154));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN16 BYTE_IN_POS, notified under 54208 and, like the others, guarded
    /// by reference only.
    /// </summary>
    public List<string> FTDM_IN16_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn16RegByteInPosList;
        }
        set
        {
            if (_ftdmIn16RegByteInPosList !=value)
            {
                _ftdmIn16RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54208));
            }
        }
    }

    /// <summary>
    /// FTDM_IN17 SLOT_ENABLE_IN value, with key 17174 in the slot-enable series.
    /// </summary>
    public string FTDM_IN17_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn17RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn17RegSlotEnableIn !=value)
            {
                _ftdmIn17RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17174));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN17 SLOT_ENABLE_IN. Replacing an empty list with a new empty List
    /// still notifies, since the two instances differ.
    /// </summary>
    public List<string> FTDM_IN17_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn17RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn17RegSlotEnableInList !=value)
            {
                _ftdmIn17RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54272));
            }
        }
    }

    /// <summary>
    /// FTDM_IN17 REVERSE_IN_BYTE value. After one change, writing the same text again any number of
    /// times adds no further events.
    /// </summary>
    public string FTDM_IN17_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn17RegReverseInByte;
        }
        set
        {
            if (_ftdmIn17RegReverseInByte !=value)
            {
                _ftdmIn17RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54342));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN17 REVERSE_IN_BYTE. To add an entry visibly, copy the list, add to
    /// the copy and assign the copy here.
    /// </summary>
    public List<string> FTDM_IN17_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn17RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn17RegReverseInByteList !=value)
            {
                _ftdmIn17RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54404));
            }
        }
    }

    /// <summary>
    /// FTDM_IN17 SERIAL_IN_SEL value. Differences in case or whitespace count as changes, because
    /// the comparison is exact character by character.
    /// </summary>
    public string FTDM_IN17_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn17RegSerialInSel;
        }
        set
        {
            if (_ftdmIn17RegSerialInSel !=value)
            {
                _ftdmIn17RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54476));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN17 SERIAL_IN_SEL. Its notification is separate from the paired
    /// string's, so a view bound to both is refreshed once for each property that actually changes.
    /// </summary>
    public List<string> FTDM_IN17_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn17RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn17RegSerialInSelList !=value)
            {
                _ftdmIn17RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54534));
            }
        }
    }

    /// <summary>
    /// FTDM_IN17 CHANNEL_IN_POS value. The guard stops a listener that writes back the value it
    /// just received from starting another round of notifications.
    /// </summary>
    public string FTDM_IN17_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn17RegChannelInPos;
        }
        set
        {
            if (_ftdmIn17RegChannelInPos !=value)
            {
                _ftdmIn17RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54602));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN17 CHANNEL_IN_POS. A two-way binding that echoes the current
    /// instance back is ignored by the reference check.
    /// </summary>
    public List<string> FTDM_IN17_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn17RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn17RegChannelInPosList !=value)
            {
                _ftdmIn17RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54662));
            }
        }
    }

    /// <summary>
    /// FTDM_IN17 BYTE_IN_POS value, key 54732. A changed value is stored and announced even when it
    /// is null.
    /// </summary>
    public string FTDM_IN17_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn17RegByteInPos;
        }
        set
        {
            if (_ftdmIn17RegByteInPos !=value)
            {
                _ftdmIn17RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54732));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN17 BYTE_IN_POS. Edits to the list's elements are invisible to this
    /// setter; only swapping the instance is seen.
    /// </summary>
    public List<string> FTDM_IN17_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn17RegByteInPosList;
        }
        set
        {
            if (_ftdmIn17RegByteInPosList !=value)
            {
                _ftdmIn17RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54786));
            }
        }
    }

    /// <summary>
    /// FTDM_IN18 SLOT_ENABLE_IN value. Its key is 17234 = 16994 + 4 × 60, counting IN14 as step
    /// zero.
    /// </summary>
    public string FTDM_IN18_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn18RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn18RegSlotEnableIn !=value)
            {
                _ftdmIn18RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17234));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN18 SLOT_ENABLE_IN. Trace: A is stored; assigning null notifies;
    /// null again is skipped; assigning A back notifies.
    /// </summary>
    public List<string> FTDM_IN18_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn18RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn18RegSlotEnableInList !=value)
            {
                _ftdmIn18RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54850));
            }
        }
    }

    /// <summary>
    /// FTDM_IN18 REVERSE_IN_BYTE value. A view that rewrites the shown text on every focus change
    /// causes no notification unless the text actually differs.
    /// </summary>
    public string FTDM_IN18_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn18RegReverseInByte;
        }
        set
        {
            if (_ftdmIn18RegReverseInByte !=value)
            {
                _ftdmIn18RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54920));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN18 REVERSE_IN_BYTE. It raises one event for each distinct instance
    /// assigned in a row.
    /// </summary>
    public List<string> FTDM_IN18_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn18RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn18RegReverseInByteList !=value)
            {
                _ftdmIn18RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(54982));
            }
        }
    }

    /// <summary>
    /// FTDM_IN18 SERIAL_IN_SEL value. Setting it does not derive or update any other FTDM_IN18
    /// property.
    /// </summary>
    public string FTDM_IN18_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn18RegSerialInSel;
        }
        set
        {
            if (_ftdmIn18RegSerialInSel !=value)
            {
                _ftdmIn18RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55054));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN18 SERIAL_IN_SEL. Rebuilding the list on every refresh raises an
    /// event each time, even when the contents are unchanged.
    /// </summary>
    public List<string> FTDM_IN18_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn18RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn18RegSerialInSelList !=value)
            {
                _ftdmIn18RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55112));
            }
        }
    }

    /// <summary>
    /// FTDM_IN18 CHANNEL_IN_POS value. Example: the field holds "1"; writing "2" stores it and
    /// raises under the name looked up for 55180, and writing "2" again is skipped.
    /// </summary>
    public string FTDM_IN18_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn18RegChannelInPos;
        }
        set
        {
            if (_ftdmIn18RegChannelInPos !=value)
            {
                _ftdmIn18RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55180));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN18 CHANNEL_IN_POS. It accepts any List&lt;string&gt;, duplicates
    /// included, without filtering or sorting.
    /// </summary>
    public List<string> FTDM_IN18_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn18RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn18RegChannelInPosList !=value)
            {
                _ftdmIn18RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55240));
            }
        }
    }

    /// <summary>
    /// FTDM_IN18 BYTE_IN_POS value, stored verbatim and announced only on an actual change.
    /// </summary>
    public string FTDM_IN18_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn18RegByteInPos;
        }
        set
        {
            if (_ftdmIn18RegByteInPos !=value)
            {
                _ftdmIn18RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55310));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN18 BYTE_IN_POS. The caller's instance is kept as is, so a caller
    /// that keeps editing its list changes what this getter returns, with no event.
    /// </summary>
    public List<string> FTDM_IN18_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn18RegByteInPosList;
        }
        set
        {
            if (_ftdmIn18RegByteInPosList !=value)
            {
                _ftdmIn18RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55364));
            }
        }
    }

    /// <summary>
    /// FTDM_IN19 SLOT_ENABLE_IN value, with key 17294 in the slot-enable series.
    /// </summary>
    public string FTDM_IN19_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn19RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn19RegSlotEnableIn !=value)
            {
                _ftdmIn19RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17294));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN19 SLOT_ENABLE_IN. Unlike its string partner, it notifies under
    /// 55428, inside the range used by the non-slot-enable setters.
    /// </summary>
    public List<string> FTDM_IN19_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn19RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn19RegSlotEnableInList !=value)
            {
                _ftdmIn19RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55428));
            }
        }
    }

    /// <summary>
    /// FTDM_IN19 REVERSE_IN_BYTE value. An equal string produced elsewhere, even as a separate
    /// object, does not trigger an event.
    /// </summary>
    public string FTDM_IN19_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn19RegReverseInByte;
        }
        set
        {
            if (_ftdmIn19RegReverseInByte !=value)
            {
                _ftdmIn19RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55498));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN19 REVERSE_IN_BYTE. The getter hands out the live instance, not a
    /// copy.
    /// </summary>
    public List<string> FTDM_IN19_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn19RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn19RegReverseInByteList !=value)
            {
                _ftdmIn19RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55560));
            }
        }
    }

    /// <summary>
    /// FTDM_IN19 SERIAL_IN_SEL value. Null-to-text and text-to-null transitions both count as
    /// changes and notify.
    /// </summary>
    public string FTDM_IN19_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn19RegSerialInSel;
        }
        set
        {
            if (_ftdmIn19RegSerialInSel !=value)
            {
                _ftdmIn19RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55632));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN19 SERIAL_IN_SEL. It is compared by identity only, so assigning a
    /// copy with the same contents still notifies.
    /// </summary>
    public List<string> FTDM_IN19_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn19RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn19RegSerialInSelList !=value)
            {
                _ftdmIn19RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55690));
            }
        }
    }

    /// <summary>
    /// FTDM_IN19 CHANNEL_IN_POS value. Nothing happens on a no-op write: no store and no event.
    /// </summary>
    public string FTDM_IN19_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn19RegChannelInPos;
        }
        set
        {
            if (_ftdmIn19RegChannelInPos !=value)
            {
                _ftdmIn19RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55758));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN19 CHANNEL_IN_POS. In-place changes need a new instance assigned
    /// before listeners pick them up.
    /// </summary>
    public List<string> FTDM_IN19_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn19RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn19RegChannelInPosList !=value)
            {
                _ftdmIn19RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55818));
            }
        }
    }

    /// <summary>
    /// FTDM_IN19 BYTE_IN_POS value, key 55888. The text is not validated.
    /// </summary>
    public string FTDM_IN19_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn19RegByteInPos;
        }
        set
        {
            if (_ftdmIn19RegByteInPos !=value)
            {
                _ftdmIn19RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55888));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN19 BYTE_IN_POS. Assigning the current instance again is silently
    /// ignored.
    /// </summary>
    public List<string> FTDM_IN19_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn19RegByteInPosList;
        }
        set
        {
            if (_ftdmIn19RegByteInPosList !=value)
            {
                _ftdmIn19RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(55942));
            }
        }
    }

    /// <summary>
    /// FTDM_IN20 SLOT_ENABLE_IN value. Its key, 17354, is the seventh step of 60 in the slot-enable
    /// series.
    /// </summary>
    public string FTDM_IN20_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn20RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn20RegSlotEnableIn !=value)
            {
                _ftdmIn20RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17354));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN20 SLOT_ENABLE_IN. A new instance notifies even if its contents
    /// equal the old list's.
    /// </summary>
    public List<string> FTDM_IN20_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn20RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn20RegSlotEnableInList !=value)
            {
                _ftdmIn20RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56006));
            }
        }
    }

    /// <summary>
    /// FTDM_IN20 REVERSE_IN_BYTE value. The exact-text comparison decides whether the store and
    /// event happen.
    /// </summary>
    public string FTDM_IN20_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn20RegReverseInByte;
        }
        set
        {
            if (_ftdmIn20RegReverseInByte !=value)
            {
                _ftdmIn20RegReverseInByte = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56076));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN20 REVERSE_IN_BYTE. Null is stored like any other reference that
    /// differs from the current one.
    /// </summary>
    public List<string> FTDM_IN20_reg_REVERSE_IN_BYTE_List
    {
        get
        {
            return _ftdmIn20RegReverseInByteList;
        }
        set
        {
            if (_ftdmIn20RegReverseInByteList !=value)
            {
                _ftdmIn20RegReverseInByteList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56138));
            }
        }
    }

    /// <summary>
    /// FTDM_IN20 SERIAL_IN_SEL value. It is independent of the other FTDM_IN20 properties; setting
    /// it leaves them and their events untouched.
    /// </summary>
    public string FTDM_IN20_reg_SERIAL_IN_SEL
    {
        get
        {
            return _ftdmIn20RegSerialInSel;
        }
        set
        {
            if (_ftdmIn20RegSerialInSel !=value)
            {
                _ftdmIn20RegSerialInSel = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56210));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN20 SERIAL_IN_SEL. Edits made through the getter's reference are not
    /// seen by this setter.
    /// </summary>
    public List<string> FTDM_IN20_reg_SERIAL_IN_SEL_List
    {
        get
        {
            return _ftdmIn20RegSerialInSelList;
        }
        set
        {
            if (_ftdmIn20RegSerialInSelList !=value)
            {
                _ftdmIn20RegSerialInSelList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56268));
            }
        }
    }

    /// <summary>
    /// FTDM_IN20 CHANNEL_IN_POS value. Repeated equal writes raise nothing after the first change.
    /// </summary>
    public string FTDM_IN20_reg_CHANNEL_IN_POS
    {
        get
        {
            return _ftdmIn20RegChannelInPos;
        }
        set
        {
            if (_ftdmIn20RegChannelInPos !=value)
            {
                _ftdmIn20RegChannelInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56336));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN20 CHANNEL_IN_POS. To refresh listeners after editing, assign a new
    /// List instance.
    /// </summary>
    public List<string> FTDM_IN20_reg_CHANNEL_IN_POS_List
    {
        get
        {
            return _ftdmIn20RegChannelInPosList;
        }
        set
        {
            if (_ftdmIn20RegChannelInPosList !=value)
            {
                _ftdmIn20RegChannelInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56396));
            }
        }
    }

    /// <summary>
    /// FTDM_IN20 BYTE_IN_POS value, key 56466. It is stored verbatim on any change, null included.
    /// </summary>
    public string FTDM_IN20_reg_BYTE_IN_POS
    {
        get
        {
            return _ftdmIn20RegByteInPos;
        }
        set
        {
            if (_ftdmIn20RegByteInPos !=value)
            {
                _ftdmIn20RegByteInPos = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56466));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN20 BYTE_IN_POS. It keeps the caller's reference rather than a copy,
    /// so the caller and this view model share the list.
    /// </summary>
    public List<string> FTDM_IN20_reg_BYTE_IN_POS_List
    {
        get
        {
            return _ftdmIn20RegByteInPosList;
        }
        set
        {
            if (_ftdmIn20RegByteInPosList !=value)
            {
                _ftdmIn20RegByteInPosList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56520));
            }
        }
    }

    /// <summary>
    /// FTDM_IN21 SLOT_ENABLE_IN value. Its key, 17414, is the last in the slot-enable series: 16994
    /// + 7 × 60.
    /// </summary>
    public string FTDM_IN21_reg_SLOT_ENABLE_IN
    {
        get
        {
            return _ftdmIn21RegSlotEnableIn;
        }
        set
        {
            if (_ftdmIn21RegSlotEnableIn !=value)
            {
                _ftdmIn21RegSlotEnableIn = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(17414));
            }
        }
    }
    /// <summary>
    /// List companion of FTDM_IN21 SLOT_ENABLE_IN. The guard is reference-based, so only a
    /// different instance or null over a list notifies.
    /// </summary>
    public List<string> FTDM_IN21_reg_SLOT_ENABLE_IN_List
    {
        get
        {
            return _ftdmIn21RegSlotEnableInList;
        }
        set
        {
            if (_ftdmIn21RegSlotEnableInList !=value)
            {
                _ftdmIn21RegSlotEnableInList = value;
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56584));
            }
        }
    }

    /// <summary>
    /// FTDM_IN21 REVERSE_IN_BYTE value. Like the other string properties, it skips both store and
    /// event when the incoming text equals the stored text.
    /// </summary>
    public string FTDM_IN21_reg_REVERSE_IN_BYTE
    {
        get
        {
            return _ftdmIn21RegReverseInByte;
        }
        set
        {
            if (_ftdmIn21RegReverseInByte !=value)
            {
                _ftdmIn21RegReverseInByte = value;
                // This key, 56654, is the highest here; the non-slot-enable keys rise steadily
                // through the file from 52420.
                OnPropertyChanged(FieldNames.ADAU1467Authority.RegDescriptionParameterInjector(56654));
            }
        }
    }

}
