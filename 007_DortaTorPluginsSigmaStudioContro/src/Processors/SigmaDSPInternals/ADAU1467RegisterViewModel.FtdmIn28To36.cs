/*
 * Holds string settings for per-slot input registers, most with a List<string> companion, and
 * reports each real change through OnPropertyChanged so bound views can refresh. Every property
 * works the same way. The getter returns its backing field. The setter compares the incoming value
 * with the field and returns early when they are equal; otherwise it stores the value and then
 * raises one notification. The name sent with each notification is not written inline but fetched
 * from Protection.StringTable by an integer key. The fields are private and are reached only
 * through these properties and the rest of the partial class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
  public partial class ADAU1467RegisterViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing field for FTDM_IN28_reg_BYTE_IN_POS. No initializer is given, so it stays null until
    /// first assigned, and the getter returns null until then.
    /// </summary>
    private string ftdmIn28ByteInPos;
    /// <summary>
    /// None of the list fields is created here. A caller that reads a _List property before
    /// anything has assigned it gets null and must allow for that.
    /// </summary>
    private List<string> ftdmIn28ByteInPosList;
    /// <summary>
    /// From here the fields form groups for inputs 29 through 35, each with the same five settings
    /// in the same order: slot enable, reverse byte, serial select, channel position, byte
    /// position. Every string field is followed by its list field.
    /// </summary>
    private string ftdmIn29SlotEnableIn;
    private List<string> ftdmIn29SlotEnableInList;
    private string ftdmIn29ReverseInByte;
    private List<string> ftdmIn29ReverseInByteList;
    private string ftdmIn29SerialInSel;
    private List<string> ftdmIn29SerialInSelList;
    private string ftdmIn29ChannelInPos;
    private List<string> ftdmIn29ChannelInPosList;
    private string ftdmIn29ByteInPos;
    private List<string> ftdmIn29ByteInPosList;
    /// <summary>
    /// Input 30 group, laid out exactly like the input 29 group above and starting null in the same
    /// way.
    /// </summary>
    private string ftdmIn30SlotEnableIn;
    private List<string> ftdmIn30SlotEnableInList;
    private string ftdmIn30ReverseInByte;
    private List<string> ftdmIn30ReverseInByteList;
    private string ftdmIn30SerialInSel;
    private List<string> ftdmIn30SerialInSelList;
    private string ftdmIn30ChannelInPos;
    private List<string> ftdmIn30ChannelInPosList;
    private string ftdmIn30ByteInPos;
    private List<string> ftdmIn30ByteInPosList;
    /// <summary>
    /// Input 31 group, same five-setting layout with string and list fields alternating.
    /// </summary>
    private string ftdmIn31SlotEnableIn;
    private List<string> ftdmIn31SlotEnableInList;
    private string ftdmIn31ReverseInByte;
    private List<string> ftdmIn31ReverseInByteList;
    private string ftdmIn31SerialInSel;
    private List<string> ftdmIn31SerialInSelList;
    private string ftdmIn31ChannelInPos;
    private List<string> ftdmIn31ChannelInPosList;
    private string ftdmIn31ByteInPos;
    private List<string> ftdmIn31ByteInPosList;
    /// <summary>
    /// Input 32 group, same layout. The field order matches the order of the property pairs further
    /// down.
    /// </summary>
    private string ftdmIn32SlotEnableIn;
    private List<string> ftdmIn32SlotEnableInList;
    private string ftdmIn32ReverseInByte;
    private List<string> ftdmIn32ReverseInByteList;
    private string ftdmIn32SerialInSel;
    private List<string> ftdmIn32SerialInSelList;
    private string ftdmIn32ChannelInPos;
    private List<string> ftdmIn32ChannelInPosList;
    private string ftdmIn32ByteInPos;
    private List<string> ftdmIn32ByteInPosList;
    /// <summary>
    /// Input 33 group, same layout and same null starting state.
    /// </summary>
    private string ftdmIn33SlotEnableIn;
    private List<string> ftdmIn33SlotEnableInList;
    private string ftdmIn33ReverseInByte;
    private List<string> ftdmIn33ReverseInByteList;
    private string ftdmIn33SerialInSel;
    private List<string> ftdmIn33SerialInSelList;
    private string ftdmIn33ChannelInPos;
    private List<string> ftdmIn33ChannelInPosList;
    private string ftdmIn33ByteInPos;
    private List<string> ftdmIn33ByteInPosList;
    /// <summary>
    /// Input 34 group, same layout.
    /// </summary>
    private string ftdmIn34SlotEnableIn;
    private List<string> ftdmIn34SlotEnableInList;
    private string ftdmIn34ReverseInByte;
    private List<string> ftdmIn34ReverseInByteList;
    private string ftdmIn34SerialInSel;
    private List<string> ftdmIn34SerialInSelList;
    private string ftdmIn34ChannelInPos;
    private List<string> ftdmIn34ChannelInPosList;
    private string ftdmIn34ByteInPos;
    private List<string> ftdmIn34ByteInPosList;
    /// <summary>
    /// Input 35 group, the last one with all five settings and their lists.
    /// </summary>
    private string ftdmIn35SlotEnableIn;
    private List<string> ftdmIn35SlotEnableInList;
    private string ftdmIn35ReverseInByte;
    private List<string> ftdmIn35ReverseInByteList;
    private string ftdmIn35SerialInSel;
    private List<string> ftdmIn35SerialInSelList;
    private string ftdmIn35ChannelInPos;
    private List<string> ftdmIn35ChannelInPosList;
    private string ftdmIn35ByteInPos;
    private List<string> ftdmIn35ByteInPosList;
    /// <summary>
    /// Input 36 group. This part of the class declares only the slot-enable string and list and the
    /// reverse-byte string for it.
    /// </summary>
    private string ftdmIn36SlotEnableIn;
    private List<string> ftdmIn36SlotEnableInList;
    /// <summary>
    /// Read and written only through FTDM_IN36_reg_REVERSE_IN_BYTE in this part of the class, and
    /// no list field sits beside it here.
    /// </summary>
    private string ftdmIn36ReverseInByte;

    /// <summary>
    /// Input 28 byte-position value. Assigning the same text again does not reach listeners,
    /// because the setter drops equal values before notifying.
    /// </summary>
    public string FTDM_IN28_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn28ByteInPos;
      }
      set
      {
        // String == compares contents ordinally, not references. With "2" stored, setting "2"
        // returns here with no event, while setting "3" goes on to store the value and notify
        // once. Two nulls also compare equal, so clearing a field that is already null is silent.
        if (this.ftdmIn28ByteInPos == value)
          return;
        // The field is written before OnPropertyChanged so that a handler reading the getter
        // during the notification sees the new value, not the old one.
        this.ftdmIn28ByteInPos = value;
        // The argument is whatever string Protection.StringTable.Get returns for this key. If that
        // key yields a name other than the one a view binds to, the view is not told of the
        // change.
        this.OnPropertyChanged(Protection.StringTable.Get(61090));
      }
    }

    /// <summary>
    /// List companion for input 28. It is stored separately from the string property, and nothing
    /// here checks that the string value is one of the list's entries.
    /// </summary>
    public List<string> FTDM_IN28_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn28ByteInPosList;
      }
      set
      {
        // For List<string>, == is reference equality. Assigning a new list with the same items
        // still stores it and notifies. Adding to or removing from the current list in place never
        // passes through this setter and raises nothing.
        if (this.ftdmIn28ByteInPosList == value)
          return;
        this.ftdmIn28ByteInPosList = value;
        // Uses a different key from the one used by FTDM_IN28_reg_BYTE_IN_POS, so a list
        // replacement and a value change go out as separate notifications.
        this.OnPropertyChanged(Protection.StringTable.Get(61144));
      }
    }

    /// <summary>
    /// Input 29 slot-enable value. Equal values are ignored, and a change produces one notification
    /// after the field is updated.
    /// </summary>
    public string FTDM_IN29_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn29SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn29SlotEnableIn == value)
          return;
        this.ftdmIn29SlotEnableIn = value;
        // Like the other slot-enable setters, this one takes its key from a lower range than the
        // neighbouring properties use. Changing the number changes the name that listeners
        // receive.
        this.OnPropertyChanged(Protection.StringTable.Get(17894));
      }
    }

    /// <summary>
    /// Companion list for input 29 slot enable. Setting it to null while a list is stored counts as
    /// a change: the references differ, so the field is cleared and a notification is raised.
    /// </summary>
    public List<string> FTDM_IN29_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn29SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn29SlotEnableInList == value)
          return;
        this.ftdmIn29SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61208));
      }
    }

    /// <summary>
    /// Input 29 reverse-byte value, held as text with no conversion or validation in this setter.
    /// </summary>
    public string FTDM_IN29_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn29ReverseInByte;
      }
      set
      {
        // Short-circuits repeated assignments, which can come from two-way bindings echoing a
        // value back, so each such echo costs no extra event.
        if (this.ftdmIn29ReverseInByte == value)
          return;
        this.ftdmIn29ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61278));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 29. The same list instance can be shared with another property,
    /// because only the reference is stored.
    /// </summary>
    public List<string> FTDM_IN29_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn29ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn29ReverseInByteList == value)
          return;
        this.ftdmIn29ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61340));
      }
    }

    /// <summary>
    /// Example: with "0" stored, a caller sets "1". The comparison fails, the field becomes "1",
    /// and one notification is raised. A second set of "1" then returns at the check with no event.
    /// </summary>
    public string FTDM_IN29_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn29SerialInSel;
      }
      set
      {
        if (this.ftdmIn29SerialInSel == value)
          return;
        this.ftdmIn29SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61412));
      }
    }

    /// <summary>
    /// Serial-select list for input 29. Reassigning the identical instance returns early; any other
    /// instance, even an equal-looking one, notifies.
    /// </summary>
    public List<string> FTDM_IN29_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn29SerialInSelList;
      }
      set
      {
        if (this.ftdmIn29SerialInSelList == value)
          return;
        this.ftdmIn29SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61470));
      }
    }

    /// <summary>
    /// Input 29 channel position is kept as a string. No parsing or range check happens here, so
    /// any string, including an empty one, is accepted and stored.
    /// </summary>
    public string FTDM_IN29_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn29ChannelInPos;
      }
      set
      {
        if (this.ftdmIn29ChannelInPos == value)
          return;
        this.ftdmIn29ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61538));
      }
    }

    /// <summary>
    /// Channel-position list for input 29, replaced only as a whole reference like every _List
    /// property here.
    /// </summary>
    public List<string> FTDM_IN29_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn29ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn29ChannelInPosList == value)
          return;
        this.ftdmIn29ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61598));
      }
    }

    /// <summary>
    /// Input 29 byte position. It follows the same compare, store, then notify order as input 28's
    /// byte position above.
    /// </summary>
    public string FTDM_IN29_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn29ByteInPos;
      }
      set
      {
        if (this.ftdmIn29ByteInPos == value)
          return;
        this.ftdmIn29ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61668));
      }
    }

    /// <summary>
    /// Byte-position list for input 29. The key passed below differs from the one for the string
    /// property beside it.
    /// </summary>
    public List<string> FTDM_IN29_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn29ByteInPosList;
      }
      set
      {
        if (this.ftdmIn29ByteInPosList == value)
          return;
        this.ftdmIn29ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61722));
      }
    }

    /// <summary>
    /// Input 30 slot-enable value. This and the following input 30 properties repeat the input 29
    /// pattern with their own fields and keys.
    /// </summary>
    public string FTDM_IN30_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn30SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn30SlotEnableIn == value)
          return;
        this.ftdmIn30SlotEnableIn = value;
        this.OnPropertyChanged(Protection.StringTable.Get(17954));
      }
    }

    /// <summary>
    /// List for input 30 slot enable. Mutating the returned list does not raise an event; only
    /// assigning a different reference does.
    /// </summary>
    public List<string> FTDM_IN30_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn30SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn30SlotEnableInList == value)
          return;
        this.ftdmIn30SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61786));
      }
    }

    /// <summary>
    /// Input 30 reverse-byte value. Setting null over a stored string is a change and notifies.
    /// </summary>
    public string FTDM_IN30_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn30ReverseInByte;
      }
      set
      {
        if (this.ftdmIn30ReverseInByte == value)
          return;
        this.ftdmIn30ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61856));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 30.
    /// </summary>
    public List<string> FTDM_IN30_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn30ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn30ReverseInByteList == value)
          return;
        this.ftdmIn30ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61918));
      }
    }

    /// <summary>
    /// Input 30 serial-select value. Notification happens only after a successful store, so
    /// listeners never see an event for a rejected (equal) value.
    /// </summary>
    public string FTDM_IN30_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn30SerialInSel;
      }
      set
      {
        if (this.ftdmIn30SerialInSel == value)
          return;
        this.ftdmIn30SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(61990));
      }
    }

    /// <summary>
    /// Serial-select list for input 30.
    /// </summary>
    public List<string> FTDM_IN30_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn30SerialInSelList;
      }
      set
      {
        if (this.ftdmIn30SerialInSelList == value)
          return;
        this.ftdmIn30SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62048));
      }
    }

    /// <summary>
    /// Input 30 channel position. This is text only, and nothing here ties it to the serial select
    /// or any other input 30 value.
    /// </summary>
    public string FTDM_IN30_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn30ChannelInPos;
      }
      set
      {
        if (this.ftdmIn30ChannelInPos == value)
          return;
        this.ftdmIn30ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62116));
      }
    }

    /// <summary>
    /// Channel-position list for input 30.
    /// </summary>
    public List<string> FTDM_IN30_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn30ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn30ChannelInPosList == value)
          return;
        this.ftdmIn30ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62176));
      }
    }

    /// <summary>
    /// Input 30 byte position. An exact-match string comparison decides whether to notify, so "1"
    /// and " 1" are different values.
    /// </summary>
    public string FTDM_IN30_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn30ByteInPos;
      }
      set
      {
        if (this.ftdmIn30ByteInPos == value)
          return;
        this.ftdmIn30ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62246));
      }
    }

    /// <summary>
    /// Byte-position list for input 30.
    /// </summary>
    public List<string> FTDM_IN30_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn30ByteInPosList;
      }
      set
      {
        if (this.ftdmIn30ByteInPosList == value)
          return;
        this.ftdmIn30ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62300));
      }
    }

    /// <summary>
    /// Input 31 slot-enable value. It starts the input 31 run, with the same structure as inputs 29
    /// and 30.
    /// </summary>
    public string FTDM_IN31_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn31SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn31SlotEnableIn == value)
          return;
        this.ftdmIn31SlotEnableIn = value;
        this.OnPropertyChanged(Protection.StringTable.Get(18014));
      }
    }

    /// <summary>
    /// List for input 31 slot enable.
    /// </summary>
    public List<string> FTDM_IN31_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn31SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn31SlotEnableInList == value)
          return;
        this.ftdmIn31SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62364));
      }
    }

    /// <summary>
    /// Input 31 reverse-byte value. Case matters in the equality check, so "On" and "on" count as
    /// different and the second assignment notifies.
    /// </summary>
    public string FTDM_IN31_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn31ReverseInByte;
      }
      set
      {
        if (this.ftdmIn31ReverseInByte == value)
          return;
        this.ftdmIn31ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62434));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 31.
    /// </summary>
    public List<string> FTDM_IN31_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn31ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn31ReverseInByteList == value)
          return;
        this.ftdmIn31ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62496));
      }
    }

    /// <summary>
    /// Input 31 serial-select value.
    /// </summary>
    public string FTDM_IN31_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn31SerialInSel;
      }
      set
      {
        if (this.ftdmIn31SerialInSel == value)
          return;
        this.ftdmIn31SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62568));
      }
    }

    /// <summary>
    /// Serial-select list for input 31. Its key is unique within this part of the class, as each
    /// property's is.
    /// </summary>
    public List<string> FTDM_IN31_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn31SerialInSelList;
      }
      set
      {
        if (this.ftdmIn31SerialInSelList == value)
          return;
        this.ftdmIn31SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62626));
      }
    }

    /// <summary>
    /// Input 31 channel position.
    /// </summary>
    public string FTDM_IN31_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn31ChannelInPos;
      }
      set
      {
        if (this.ftdmIn31ChannelInPos == value)
          return;
        this.ftdmIn31ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62694));
      }
    }

    /// <summary>
    /// Channel-position list for input 31.
    /// </summary>
    public List<string> FTDM_IN31_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn31ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn31ChannelInPosList == value)
          return;
        this.ftdmIn31ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62754));
      }
    }

    /// <summary>
    /// Input 31 byte position.
    /// </summary>
    public string FTDM_IN31_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn31ByteInPos;
      }
      set
      {
        if (this.ftdmIn31ByteInPos == value)
          return;
        this.ftdmIn31ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62824));
      }
    }

    /// <summary>
    /// Byte-position list for input 31.
    /// </summary>
    public List<string> FTDM_IN31_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn31ByteInPosList;
      }
      set
      {
        if (this.ftdmIn31ByteInPosList == value)
          return;
        this.ftdmIn31ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62878));
      }
    }

    /// <summary>
    /// Input 32 slot-enable value, opening the input 32 run.
    /// </summary>
    public string FTDM_IN32_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn32SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn32SlotEnableIn == value)
          return;
        this.ftdmIn32SlotEnableIn = value;
        // The key for this slot-enable notification follows the same lower-range pattern as the
        // other inputs' slot-enable setters.
        this.OnPropertyChanged(Protection.StringTable.Get(18074));
      }
    }

    /// <summary>
    /// List for input 32 slot enable.
    /// </summary>
    public List<string> FTDM_IN32_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn32SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn32SlotEnableInList == value)
          return;
        this.ftdmIn32SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(62942));
      }
    }

    /// <summary>
    /// Input 32 reverse-byte value.
    /// </summary>
    public string FTDM_IN32_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn32ReverseInByte;
      }
      set
      {
        if (this.ftdmIn32ReverseInByte == value)
          return;
        this.ftdmIn32ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63012));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 32.
    /// </summary>
    public List<string> FTDM_IN32_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn32ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn32ReverseInByteList == value)
          return;
        this.ftdmIn32ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63074));
      }
    }

    /// <summary>
    /// Input 32 serial-select value. A caller that needs an event even for an unchanged value
    /// cannot get one through this setter, because equal values return before notifying.
    /// </summary>
    public string FTDM_IN32_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn32SerialInSel;
      }
      set
      {
        if (this.ftdmIn32SerialInSel == value)
          return;
        this.ftdmIn32SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63146));
      }
    }

    /// <summary>
    /// Serial-select list for input 32.
    /// </summary>
    public List<string> FTDM_IN32_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn32SerialInSelList;
      }
      set
      {
        if (this.ftdmIn32SerialInSelList == value)
          return;
        this.ftdmIn32SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63204));
      }
    }

    /// <summary>
    /// Input 32 channel position.
    /// </summary>
    public string FTDM_IN32_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn32ChannelInPos;
      }
      set
      {
        if (this.ftdmIn32ChannelInPos == value)
          return;
        this.ftdmIn32ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63272));
      }
    }

    /// <summary>
    /// Channel-position list for input 32.
    /// </summary>
    public List<string> FTDM_IN32_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn32ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn32ChannelInPosList == value)
          return;
        this.ftdmIn32ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63332));
      }
    }

    /// <summary>
    /// Input 32 byte position.
    /// </summary>
    public string FTDM_IN32_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn32ByteInPos;
      }
      set
      {
        if (this.ftdmIn32ByteInPos == value)
          return;
        this.ftdmIn32ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63402));
      }
    }

    /// <summary>
    /// Byte-position list for input 32.
    /// </summary>
    public List<string> FTDM_IN32_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn32ByteInPosList;
      }
      set
      {
        if (this.ftdmIn32ByteInPosList == value)
          return;
        this.ftdmIn32ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63456));
      }
    }

    /// <summary>
    /// Input 33 slot-enable value, opening the input 33 run.
    /// </summary>
    public string FTDM_IN33_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn33SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn33SlotEnableIn == value)
          return;
        this.ftdmIn33SlotEnableIn = value;
        this.OnPropertyChanged(Protection.StringTable.Get(18134));
      }
    }

    /// <summary>
    /// List for input 33 slot enable.
    /// </summary>
    public List<string> FTDM_IN33_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn33SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn33SlotEnableInList == value)
          return;
        this.ftdmIn33SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63520));
      }
    }

    /// <summary>
    /// Input 33 reverse-byte value.
    /// </summary>
    public string FTDM_IN33_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn33ReverseInByte;
      }
      set
      {
        if (this.ftdmIn33ReverseInByte == value)
          return;
        this.ftdmIn33ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63590));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 33.
    /// </summary>
    public List<string> FTDM_IN33_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn33ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn33ReverseInByteList == value)
          return;
        this.ftdmIn33ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63652));
      }
    }

    /// <summary>
    /// Input 33 serial-select value.
    /// </summary>
    public string FTDM_IN33_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn33SerialInSel;
      }
      set
      {
        if (this.ftdmIn33SerialInSel == value)
          return;
        this.ftdmIn33SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63724));
      }
    }

    /// <summary>
    /// Serial-select list for input 33.
    /// </summary>
    public List<string> FTDM_IN33_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn33SerialInSelList;
      }
      set
      {
        if (this.ftdmIn33SerialInSelList == value)
          return;
        this.ftdmIn33SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63782));
      }
    }

    /// <summary>
    /// Input 33 channel position.
    /// </summary>
    public string FTDM_IN33_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn33ChannelInPos;
      }
      set
      {
        if (this.ftdmIn33ChannelInPos == value)
          return;
        this.ftdmIn33ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63850));
      }
    }

    /// <summary>
    /// Channel-position list for input 33.
    /// </summary>
    public List<string> FTDM_IN33_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn33ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn33ChannelInPosList == value)
          return;
        this.ftdmIn33ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63910));
      }
    }

    /// <summary>
    /// Input 33 byte position.
    /// </summary>
    public string FTDM_IN33_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn33ByteInPos;
      }
      set
      {
        if (this.ftdmIn33ByteInPos == value)
          return;
        this.ftdmIn33ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(63980));
      }
    }

    /// <summary>
    /// Byte-position list for input 33.
    /// </summary>
    public List<string> FTDM_IN33_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn33ByteInPosList;
      }
      set
      {
        if (this.ftdmIn33ByteInPosList == value)
          return;
        this.ftdmIn33ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64034));
      }
    }

    /// <summary>
    /// Input 34 slot-enable value, opening the input 34 run.
    /// </summary>
    public string FTDM_IN34_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn34SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn34SlotEnableIn == value)
          return;
        this.ftdmIn34SlotEnableIn = value;
        this.OnPropertyChanged(Protection.StringTable.Get(18194));
      }
    }

    /// <summary>
    /// List for input 34 slot enable.
    /// </summary>
    public List<string> FTDM_IN34_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn34SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn34SlotEnableInList == value)
          return;
        this.ftdmIn34SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64098));
      }
    }

    /// <summary>
    /// Input 34 reverse-byte value.
    /// </summary>
    public string FTDM_IN34_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn34ReverseInByte;
      }
      set
      {
        if (this.ftdmIn34ReverseInByte == value)
          return;
        this.ftdmIn34ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64168));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 34.
    /// </summary>
    public List<string> FTDM_IN34_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn34ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn34ReverseInByteList == value)
          return;
        this.ftdmIn34ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64230));
      }
    }

    /// <summary>
    /// Input 34 serial-select value.
    /// </summary>
    public string FTDM_IN34_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn34SerialInSel;
      }
      set
      {
        if (this.ftdmIn34SerialInSel == value)
          return;
        this.ftdmIn34SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64302));
      }
    }

    /// <summary>
    /// Serial-select list for input 34.
    /// </summary>
    public List<string> FTDM_IN34_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn34SerialInSelList;
      }
      set
      {
        if (this.ftdmIn34SerialInSelList == value)
          return;
        this.ftdmIn34SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64360));
      }
    }

    /// <summary>
    /// Input 34 channel position.
    /// </summary>
    public string FTDM_IN34_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn34ChannelInPos;
      }
      set
      {
        if (this.ftdmIn34ChannelInPos == value)
          return;
        this.ftdmIn34ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64428));
      }
    }

    /// <summary>
    /// Channel-position list for input 34.
    /// </summary>
    public List<string> FTDM_IN34_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn34ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn34ChannelInPosList == value)
          return;
        this.ftdmIn34ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64488));
      }
    }

    /// <summary>
    /// Input 34 byte position.
    /// </summary>
    public string FTDM_IN34_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn34ByteInPos;
      }
      set
      {
        if (this.ftdmIn34ByteInPos == value)
          return;
        this.ftdmIn34ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64558));
      }
    }

    /// <summary>
    /// Byte-position list for input 34.
    /// </summary>
    public List<string> FTDM_IN34_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn34ByteInPosList;
      }
      set
      {
        if (this.ftdmIn34ByteInPosList == value)
          return;
        this.ftdmIn34ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64612));
      }
    }

    /// <summary>
    /// Input 35 slot-enable value, opening the last full group of five settings.
    /// </summary>
    public string FTDM_IN35_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn35SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn35SlotEnableIn == value)
          return;
        this.ftdmIn35SlotEnableIn = value;
        this.OnPropertyChanged(Protection.StringTable.Get(18254));
      }
    }

    /// <summary>
    /// List for input 35 slot enable.
    /// </summary>
    public List<string> FTDM_IN35_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn35SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn35SlotEnableInList == value)
          return;
        this.ftdmIn35SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64676));
      }
    }

    /// <summary>
    /// Input 35 reverse-byte value.
    /// </summary>
    public string FTDM_IN35_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn35ReverseInByte;
      }
      set
      {
        if (this.ftdmIn35ReverseInByte == value)
          return;
        this.ftdmIn35ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64746));
      }
    }

    /// <summary>
    /// Reverse-byte list for input 35.
    /// </summary>
    public List<string> FTDM_IN35_reg_REVERSE_IN_BYTE_List
    {
      get
      {
        return this.ftdmIn35ReverseInByteList;
      }
      set
      {
        if (this.ftdmIn35ReverseInByteList == value)
          return;
        this.ftdmIn35ReverseInByteList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64808));
      }
    }

    /// <summary>
    /// Input 35 serial-select value.
    /// </summary>
    public string FTDM_IN35_reg_SERIAL_IN_SEL
    {
      get
      {
        return this.ftdmIn35SerialInSel;
      }
      set
      {
        if (this.ftdmIn35SerialInSel == value)
          return;
        this.ftdmIn35SerialInSel = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64880));
      }
    }

    /// <summary>
    /// Serial-select list for input 35.
    /// </summary>
    public List<string> FTDM_IN35_reg_SERIAL_IN_SEL_List
    {
      get
      {
        return this.ftdmIn35SerialInSelList;
      }
      set
      {
        if (this.ftdmIn35SerialInSelList == value)
          return;
        this.ftdmIn35SerialInSelList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(64938));
      }
    }

    /// <summary>
    /// Input 35 channel position.
    /// </summary>
    public string FTDM_IN35_reg_CHANNEL_IN_POS
    {
      get
      {
        return this.ftdmIn35ChannelInPos;
      }
      set
      {
        if (this.ftdmIn35ChannelInPos == value)
          return;
        this.ftdmIn35ChannelInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65006));
      }
    }

    /// <summary>
    /// Channel-position list for input 35.
    /// </summary>
    public List<string> FTDM_IN35_reg_CHANNEL_IN_POS_List
    {
      get
      {
        return this.ftdmIn35ChannelInPosList;
      }
      set
      {
        if (this.ftdmIn35ChannelInPosList == value)
          return;
        this.ftdmIn35ChannelInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65066));
      }
    }

    /// <summary>
    /// Input 35 byte position.
    /// </summary>
    public string FTDM_IN35_reg_BYTE_IN_POS
    {
      get
      {
        return this.ftdmIn35ByteInPos;
      }
      set
      {
        if (this.ftdmIn35ByteInPos == value)
          return;
        this.ftdmIn35ByteInPos = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65136));
      }
    }

    /// <summary>
    /// Byte-position list for input 35.
    /// </summary>
    public List<string> FTDM_IN35_reg_BYTE_IN_POS_List
    {
      get
      {
        return this.ftdmIn35ByteInPosList;
      }
      set
      {
        if (this.ftdmIn35ByteInPosList == value)
          return;
        this.ftdmIn35ByteInPosList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65190));
      }
    }

    /// <summary>
    /// Input 36 slot-enable value. It behaves like every other slot-enable setter: equal strings
    /// are skipped, and other strings are stored and then announced.
    /// </summary>
    public string FTDM_IN36_reg_SLOT_ENABLE_IN
    {
      get
      {
        return this.ftdmIn36SlotEnableIn;
      }
      set
      {
        if (this.ftdmIn36SlotEnableIn == value)
          return;
        this.ftdmIn36SlotEnableIn = value;
        // The slot-enable key sequence continues here for input 36.
        this.OnPropertyChanged(Protection.StringTable.Get(18314));
      }
    }

    /// <summary>
    /// List for input 36 slot enable. As elsewhere, only assigning a different reference notifies.
    /// </summary>
    public List<string> FTDM_IN36_reg_SLOT_ENABLE_IN_List
    {
      get
      {
        return this.ftdmIn36SlotEnableInList;
      }
      set
      {
        if (this.ftdmIn36SlotEnableInList == value)
          return;
        this.ftdmIn36SlotEnableInList = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65254));
      }
    }

    /// <summary>
    /// Input 36 reverse-byte value, the last property in this part of the class. It has no list
    /// property beside it here.
    /// </summary>
    public string FTDM_IN36_reg_REVERSE_IN_BYTE
    {
      get
      {
        return this.ftdmIn36ReverseInByte;
      }
      set
      {
        if (this.ftdmIn36ReverseInByte == value)
          return;
        // The field is already updated when this runs, so a handler reading
        // FTDM_IN36_reg_REVERSE_IN_BYTE gets the new value.
        this.ftdmIn36ReverseInByte = value;
        this.OnPropertyChanged(Protection.StringTable.Get(65324));
      }
    }
  }
}
