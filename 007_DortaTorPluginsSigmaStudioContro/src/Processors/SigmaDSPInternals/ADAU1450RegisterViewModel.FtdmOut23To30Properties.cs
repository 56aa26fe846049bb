/*
 * Holds bindable state for the FTDM output register entries numbered 23 through 30. Each register
 * field is a pair: a selected string value and a List<string> of choices for it. Every getter
 * returns its backing field directly. Every setter compares the incoming value with the stored
 * one, writes it only when they differ, and then calls OnPropertyChanged with a name fetched from
 * StringTable by a numeric key. Strings compare by content while lists compare by reference, so
 * changing a list's items in place raises nothing.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
  public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 23. Assigning text equal to what is stored does
    /// nothing, so rebinding the same value does not trigger a second round of change handling.
    /// </summary>
    public string FTDM_OUT23_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut23SerialOutSel;
      }
      set
      {
        // String inequality compares characters, not references, so a freshly built string with
        // identical text counts as unchanged. Going from null to any text, or from any text to
        // null, counts as a change.
        if (this.ftdmOut23SerialOutSel != value)
        {
          // The field is written before notifying, so a handler that reads the property back
          // inside OnPropertyChanged sees the new value rather than the old one.
          this.ftdmOut23SerialOutSel = value;
          // The event name is looked up from StringTable by key rather than written inline;
          // listeners that match on the property name only react if the looked-up text equals this
          // property's name.
          this.OnPropertyChanged(StringTable.Get(95596));
        }
      }
    }

    /// <summary>
    /// Choices offered for output 23's SERIAL_OUT_SEL. The getter hands out the stored list itself,
    /// so a caller that adds or removes items changes this view model's state with no notification
    /// sent.
    /// </summary>
    public List<string> FTDM_OUT23_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut23SerialOutSelList;
      }
      set
      {
        // List inequality here is reference inequality. Assigning a new instance raises the event
        // even if its items match the old list, while reassigning the same instance raises
        // nothing.
        if (this.ftdmOut23SerialOutSelList != value)
        {
          this.ftdmOut23SerialOutSelList = value;
          // Fires only after the new list is stored, so a bound control that reloads its items on
          // this event reads the replacement list.
          this.OnPropertyChanged(StringTable.Get(95658));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 23. It follows the same compare, store, then
    /// notify order as SERIAL_OUT_SEL above.
    /// </summary>
    public string FTDM_OUT23_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut23ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut23ChannelOutPos != value)
        {
          this.ftdmOut23ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(95730));
        }
      }
    }

    /// <summary>
    /// Option list paired with output 23's CHANNEL_OUT_POS. Only swapping in a different list
    /// object is reported; editing its items is silent.
    /// </summary>
    public List<string> FTDM_OUT23_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut23ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut23ChannelOutPosList != value)
        {
          this.ftdmOut23ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(95794));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 23. Setting null while the field already holds null
    /// is treated as no change and raises nothing.
    /// </summary>
    public string FTDM_OUT23_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut23ByteOutPos;
      }
      set
      {
        if (this.ftdmOut23ByteOutPos != value)
        {
          this.ftdmOut23ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(95868));
        }
      }
    }

    /// <summary>
    /// Choices for output 23's BYTE_OUT_POS. This is the last pair for this output before the
    /// output 24 block begins.
    /// </summary>
    public List<string> FTDM_OUT23_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut23ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut23ByteOutPosList != value)
        {
          this.ftdmOut23ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(95926));
        }
      }
    }

    /// <summary>
    /// First of five field pairs for output 24: the SLOT_ENABLE_OUT selection. It is stored as a
    /// string like every other selection here, so any numeric meaning is left to whoever reads it.
    /// </summary>
    public string FTDM_OUT24_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut24SlotEnableOut;
      }
      set
      {
        // Equal text short-circuits the setter, which keeps a two-way binding from looping when
        // the control writes back the value it just received.
        if (this.ftdmOut24SlotEnableOut != value)
        {
          this.ftdmOut24SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21510));
        }
      }
    }

    /// <summary>
    /// Choices for output 24's SLOT_ENABLE_OUT. Nothing here checks that the selected string is one
    /// of these items, so the two can disagree.
    /// </summary>
    public List<string> FTDM_OUT24_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut24SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut24SlotEnableOutList != value)
        {
          this.ftdmOut24SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(95994));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 24. The setter notifies only when the text
    /// actually changes.
    /// </summary>
    public string FTDM_OUT24_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut24ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut24ReverseOutByte != value)
        {
          this.ftdmOut24ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(96068));
        }
      }
    }

    /// <summary>
    /// Option list for output 24's REVERSE_OUT_BYTE. Replacing it raises its own event; the paired
    /// selection keeps its current string and raises nothing.
    /// </summary>
    public List<string> FTDM_OUT24_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut24ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut24ReverseOutByteList != value)
        {
          this.ftdmOut24ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(96134));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 24, stored and announced like the output 23 version
    /// but under its own key.
    /// </summary>
    public string FTDM_OUT24_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut24SerialOutSel;
      }
      set
      {
        if (this.ftdmOut24SerialOutSel != value)
        {
          this.ftdmOut24SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(96210));
        }
      }
    }

    /// <summary>
    /// Choices for output 24's SERIAL_OUT_SEL. Since the getter returns the live list, changes made
    /// through it are shared with every reader of this property.
    /// </summary>
    public List<string> FTDM_OUT24_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut24SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut24SerialOutSelList != value)
        {
          this.ftdmOut24SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(96272));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 24. An unchanged assignment returns without
    /// touching the field or the event.
    /// </summary>
    public string FTDM_OUT24_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut24ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut24ChannelOutPos != value)
        {
          this.ftdmOut24ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(96344));
        }
      }
    }

    /// <summary>
    /// Option list for output 24's CHANNEL_OUT_POS. It is compared by reference, so a rebuilt list
    /// with identical entries still notifies.
    /// </summary>
    public List<string> FTDM_OUT24_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut24ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut24ChannelOutPosList != value)
        {
          this.ftdmOut24ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(96408));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 24, the last field of this output.
    /// </summary>
    public string FTDM_OUT24_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut24ByteOutPos;
      }
      set
      {
        if (this.ftdmOut24ByteOutPos != value)
        {
          this.ftdmOut24ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(96482));
        }
      }
    }

    /// <summary>
    /// Choices for output 24's BYTE_OUT_POS. Assigning null is allowed and is reported when a list
    /// was stored before.
    /// </summary>
    public List<string> FTDM_OUT24_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut24ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut24ByteOutPosList != value)
        {
          this.ftdmOut24ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(96540));
        }
      }
    }

    /// <summary>
    /// Output 25 starts here with its SLOT_ENABLE_OUT selection. Its event key is not next to those
    /// of the surrounding properties, but each property still passes exactly one key of its own.
    /// </summary>
    public string FTDM_OUT25_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut25SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut25SlotEnableOut != value)
        {
          this.ftdmOut25SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21574));
        }
      }
    }

    /// <summary>
    /// Choices for output 25's SLOT_ENABLE_OUT. The event fires after the field is replaced.
    /// </summary>
    public List<string> FTDM_OUT25_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut25SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut25SlotEnableOutList != value)
        {
          this.ftdmOut25SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(96608));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 25. Comparison is by string content, with no
    /// trimming or case folding.
    /// </summary>
    public string FTDM_OUT25_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut25ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut25ReverseOutByte != value)
        {
          this.ftdmOut25ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(96682));
        }
      }
    }

    /// <summary>
    /// Option list for output 25's REVERSE_OUT_BYTE, exposed by reference like every list in this
    /// block.
    /// </summary>
    public List<string> FTDM_OUT25_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut25ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut25ReverseOutByteList != value)
        {
          this.ftdmOut25ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(96748));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 25. The stored string is returned unchanged by the
    /// getter.
    /// </summary>
    public string FTDM_OUT25_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut25SerialOutSel;
      }
      set
      {
        if (this.ftdmOut25SerialOutSel != value)
        {
          this.ftdmOut25SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(96824));
        }
      }
    }

    /// <summary>
    /// Choices for output 25's SERIAL_OUT_SEL. In-place edits to this list bypass the change event.
    /// </summary>
    public List<string> FTDM_OUT25_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut25SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut25SerialOutSelList != value)
        {
          this.ftdmOut25SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(96886));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 25. The write comes before the event, so handlers
    /// see the current value.
    /// </summary>
    public string FTDM_OUT25_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut25ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut25ChannelOutPos != value)
        {
          this.ftdmOut25ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(96958));
        }
      }
    }

    /// <summary>
    /// Option list for output 25's CHANNEL_OUT_POS. Reassigning the same instance is a no-op.
    /// </summary>
    public List<string> FTDM_OUT25_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut25ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut25ChannelOutPosList != value)
        {
          this.ftdmOut25ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(97022));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 25. Equal strings skip both the write and the
    /// notification.
    /// </summary>
    public string FTDM_OUT25_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut25ByteOutPos;
      }
      set
      {
        if (this.ftdmOut25ByteOutPos != value)
        {
          this.ftdmOut25ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(97096));
        }
      }
    }

    /// <summary>
    /// Choices for output 25's BYTE_OUT_POS, the final list for this output.
    /// </summary>
    public List<string> FTDM_OUT25_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut25ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut25ByteOutPosList != value)
        {
          this.ftdmOut25ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(97154));
        }
      }
    }

    /// <summary>
    /// Output 26 starts here with its SLOT_ENABLE_OUT selection, kept as a string and announced
    /// only on a real change.
    /// </summary>
    public string FTDM_OUT26_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut26SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut26SlotEnableOut != value)
        {
          this.ftdmOut26SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21638));
        }
      }
    }

    /// <summary>
    /// Choices for output 26's SLOT_ENABLE_OUT. A new list object raises the event even when its
    /// contents are equal to the old list's.
    /// </summary>
    public List<string> FTDM_OUT26_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut26SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut26SlotEnableOutList != value)
        {
          this.ftdmOut26SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(97222));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 26. Assigning the current value again leaves
    /// listeners untouched.
    /// </summary>
    public string FTDM_OUT26_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut26ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut26ReverseOutByte != value)
        {
          this.ftdmOut26ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(97296));
        }
      }
    }

    /// <summary>
    /// Option list for output 26's REVERSE_OUT_BYTE, returned directly to callers with no copy made
    /// here.
    /// </summary>
    public List<string> FTDM_OUT26_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut26ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut26ReverseOutByteList != value)
        {
          this.ftdmOut26ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(97362));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 26. Case matters in the comparison, so text
    /// differing only in letter case counts as a change.
    /// </summary>
    public string FTDM_OUT26_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut26SerialOutSel;
      }
      set
      {
        if (this.ftdmOut26SerialOutSel != value)
        {
          this.ftdmOut26SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(97438));
        }
      }
    }

    /// <summary>
    /// Choices for output 26's SERIAL_OUT_SEL. Only replacing the whole list is observable through
    /// PropertyChanged.
    /// </summary>
    public List<string> FTDM_OUT26_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut26SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut26SerialOutSelList != value)
        {
          this.ftdmOut26SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(97500));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 26, following the same store-then-notify order as
    /// all the setters in this block.
    /// </summary>
    public string FTDM_OUT26_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut26ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut26ChannelOutPos != value)
        {
          this.ftdmOut26ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(97572));
        }
      }
    }

    /// <summary>
    /// Option list for output 26's CHANNEL_OUT_POS. Null is accepted like any other reference.
    /// </summary>
    public List<string> FTDM_OUT26_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut26ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut26ChannelOutPosList != value)
        {
          this.ftdmOut26ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(97636));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 26. A null-to-null assignment is treated as
    /// unchanged.
    /// </summary>
    public string FTDM_OUT26_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut26ByteOutPos;
      }
      set
      {
        if (this.ftdmOut26ByteOutPos != value)
        {
          this.ftdmOut26ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(97710));
        }
      }
    }

    /// <summary>
    /// Choices for output 26's BYTE_OUT_POS, closing the output 26 group.
    /// </summary>
    public List<string> FTDM_OUT26_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut26ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut26ByteOutPosList != value)
        {
          this.ftdmOut26ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(97768));
        }
      }
    }

    /// <summary>
    /// Output 27 starts here with its SLOT_ENABLE_OUT selection. There is no validation, so any
    /// string, including an empty one, is stored.
    /// </summary>
    public string FTDM_OUT27_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut27SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut27SlotEnableOut != value)
        {
          this.ftdmOut27SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21702));
        }
      }
    }

    /// <summary>
    /// Choices for output 27's SLOT_ENABLE_OUT. Notification is tied to the reference changing, not
    /// to the items.
    /// </summary>
    public List<string> FTDM_OUT27_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut27SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut27SlotEnableOutList != value)
        {
          this.ftdmOut27SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(97836));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 27. The event key is specific to this property,
    /// so listeners for the other outputs are not triggered.
    /// </summary>
    public string FTDM_OUT27_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut27ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut27ReverseOutByte != value)
        {
          this.ftdmOut27ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(97910));
        }
      }
    }

    /// <summary>
    /// Option list for output 27's REVERSE_OUT_BYTE. The shared instance is returned, so item edits
    /// by any holder are visible to all.
    /// </summary>
    public List<string> FTDM_OUT27_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut27ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut27ReverseOutByteList != value)
        {
          this.ftdmOut27ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(97976));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 27. A no-change assignment exits before the field
    /// is written.
    /// </summary>
    public string FTDM_OUT27_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut27SerialOutSel;
      }
      set
      {
        if (this.ftdmOut27SerialOutSel != value)
        {
          this.ftdmOut27SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(98052));
        }
      }
    }

    /// <summary>
    /// Choices for output 27's SERIAL_OUT_SEL, replaced and announced as one unit.
    /// </summary>
    public List<string> FTDM_OUT27_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut27SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut27SerialOutSelList != value)
        {
          this.ftdmOut27SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(98114));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 27. The stored string is compared by value before
    /// being replaced.
    /// </summary>
    public string FTDM_OUT27_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut27ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut27ChannelOutPos != value)
        {
          this.ftdmOut27ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(98186));
        }
      }
    }

    /// <summary>
    /// Option list for output 27's CHANNEL_OUT_POS. Assigning the list the getter just returned
    /// raises nothing.
    /// </summary>
    public List<string> FTDM_OUT27_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut27ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut27ChannelOutPosList != value)
        {
          this.ftdmOut27ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(98250));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 27. Handlers run after the new string is in place.
    /// </summary>
    public string FTDM_OUT27_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut27ByteOutPos;
      }
      set
      {
        if (this.ftdmOut27ByteOutPos != value)
        {
          this.ftdmOut27ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(98324));
        }
      }
    }

    /// <summary>
    /// Choices for output 27's BYTE_OUT_POS, the last pair for this output.
    /// </summary>
    public List<string> FTDM_OUT27_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut27ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut27ByteOutPosList != value)
        {
          this.ftdmOut27ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(98382));
        }
      }
    }

    /// <summary>
    /// Output 28 starts here with its SLOT_ENABLE_OUT selection, using the same equality guard as
    /// every string setter in this block.
    /// </summary>
    public string FTDM_OUT28_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut28SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut28SlotEnableOut != value)
        {
          this.ftdmOut28SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21766));
        }
      }
    }

    /// <summary>
    /// Choices for output 28's SLOT_ENABLE_OUT. Changing it does not reset or re-check the paired
    /// selection.
    /// </summary>
    public List<string> FTDM_OUT28_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut28SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut28SlotEnableOutList != value)
        {
          this.ftdmOut28SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(98450));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 28. Only a change of content leads to a
    /// notification.
    /// </summary>
    public string FTDM_OUT28_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut28ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut28ReverseOutByte != value)
        {
          this.ftdmOut28ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(98524));
        }
      }
    }

    /// <summary>
    /// Option list for output 28's REVERSE_OUT_BYTE, compared by reference in the setter.
    /// </summary>
    public List<string> FTDM_OUT28_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut28ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut28ReverseOutByteList != value)
        {
          this.ftdmOut28ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(98590));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 28. The getter performs no lookup or conversion.
    /// </summary>
    public string FTDM_OUT28_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut28SerialOutSel;
      }
      set
      {
        if (this.ftdmOut28SerialOutSel != value)
        {
          this.ftdmOut28SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(98666));
        }
      }
    }

    /// <summary>
    /// Choices for output 28's SERIAL_OUT_SEL. Editing items through the getter goes unreported.
    /// </summary>
    public List<string> FTDM_OUT28_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut28SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut28SerialOutSelList != value)
        {
          this.ftdmOut28SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(98728));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 28, written before its change event is raised.
    /// </summary>
    public string FTDM_OUT28_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut28ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut28ChannelOutPos != value)
        {
          this.ftdmOut28ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(98800));
        }
      }
    }

    /// <summary>
    /// Option list for output 28's CHANNEL_OUT_POS. A distinct list instance always raises,
    /// regardless of contents.
    /// </summary>
    public List<string> FTDM_OUT28_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut28ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut28ChannelOutPosList != value)
        {
          this.ftdmOut28ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(98864));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 28. Equal text is ignored.
    /// </summary>
    public string FTDM_OUT28_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut28ByteOutPos;
      }
      set
      {
        if (this.ftdmOut28ByteOutPos != value)
        {
          this.ftdmOut28ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(98938));
        }
      }
    }

    /// <summary>
    /// Choices for output 28's BYTE_OUT_POS, finishing the output 28 group.
    /// </summary>
    public List<string> FTDM_OUT28_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut28ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut28ByteOutPosList != value)
        {
          this.ftdmOut28ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(98996));
        }
      }
    }

    /// <summary>
    /// Output 29 starts here with its SLOT_ENABLE_OUT selection. The value is kept as text and is
    /// not parsed here.
    /// </summary>
    public string FTDM_OUT29_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut29SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut29SlotEnableOut != value)
        {
          this.ftdmOut29SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21830));
        }
      }
    }

    /// <summary>
    /// Choices for output 29's SLOT_ENABLE_OUT. The setter accepts any list, including an empty
    /// one.
    /// </summary>
    public List<string> FTDM_OUT29_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut29SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut29SlotEnableOutList != value)
        {
          this.ftdmOut29SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(99064));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 29. Reassigning the current string produces no
    /// event.
    /// </summary>
    public string FTDM_OUT29_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut29ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut29ReverseOutByte != value)
        {
          this.ftdmOut29ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(99138));
        }
      }
    }

    /// <summary>
    /// Option list for output 29's REVERSE_OUT_BYTE, shared by reference with callers.
    /// </summary>
    public List<string> FTDM_OUT29_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut29ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut29ReverseOutByteList != value)
        {
          this.ftdmOut29ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(99204));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 29. The store happens before the notification.
    /// </summary>
    public string FTDM_OUT29_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut29SerialOutSel;
      }
      set
      {
        if (this.ftdmOut29SerialOutSel != value)
        {
          this.ftdmOut29SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(99280));
        }
      }
    }

    /// <summary>
    /// Choices for output 29's SERIAL_OUT_SEL. Only swapping the reference is announced.
    /// </summary>
    public List<string> FTDM_OUT29_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut29SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut29SerialOutSelList != value)
        {
          this.ftdmOut29SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(99342));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 29. The content comparison treats differing letter
    /// case as a change.
    /// </summary>
    public string FTDM_OUT29_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut29ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut29ChannelOutPos != value)
        {
          this.ftdmOut29ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(99414));
        }
      }
    }

    /// <summary>
    /// Option list for output 29's CHANNEL_OUT_POS. Setting null after a list was stored raises the
    /// event.
    /// </summary>
    public List<string> FTDM_OUT29_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut29ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut29ChannelOutPosList != value)
        {
          this.ftdmOut29ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(99478));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 29, announced under its own StringTable key.
    /// </summary>
    public string FTDM_OUT29_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut29ByteOutPos;
      }
      set
      {
        if (this.ftdmOut29ByteOutPos != value)
        {
          this.ftdmOut29ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(99552));
        }
      }
    }

    /// <summary>
    /// Choices for output 29's BYTE_OUT_POS, the last list for this output.
    /// </summary>
    public List<string> FTDM_OUT29_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut29ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut29ByteOutPosList != value)
        {
          this.ftdmOut29ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(99610));
        }
      }
    }

    /// <summary>
    /// Output 30, the final output in this block, starts here with its SLOT_ENABLE_OUT selection,
    /// using the same guarded setter.
    /// </summary>
    public string FTDM_OUT30_reg_SLOT_ENABLE_OUT
    {
      get
      {
        return this.ftdmOut30SlotEnableOut;
      }
      set
      {
        if (this.ftdmOut30SlotEnableOut != value)
        {
          this.ftdmOut30SlotEnableOut = value;
          this.OnPropertyChanged(StringTable.Get(21894));
        }
      }
    }

    /// <summary>
    /// Choices for output 30's SLOT_ENABLE_OUT. Because lists compare by reference, a rebuilt copy
    /// with identical items still notifies.
    /// </summary>
    public List<string> FTDM_OUT30_reg_SLOT_ENABLE_OUT_List
    {
      get
      {
        return this.ftdmOut30SlotEnableOutList;
      }
      set
      {
        if (this.ftdmOut30SlotEnableOutList != value)
        {
          this.ftdmOut30SlotEnableOutList = value;
          this.OnPropertyChanged(StringTable.Get(99678));
        }
      }
    }

    /// <summary>
    /// Selected REVERSE_OUT_BYTE value for output 30. An identical string leaves both the field and
    /// the listeners untouched.
    /// </summary>
    public string FTDM_OUT30_reg_REVERSE_OUT_BYTE
    {
      get
      {
        return this.ftdmOut30ReverseOutByte;
      }
      set
      {
        if (this.ftdmOut30ReverseOutByte != value)
        {
          this.ftdmOut30ReverseOutByte = value;
          this.OnPropertyChanged(StringTable.Get(99752));
        }
      }
    }

    /// <summary>
    /// Option list for output 30's REVERSE_OUT_BYTE, returned as the live instance.
    /// </summary>
    public List<string> FTDM_OUT30_reg_REVERSE_OUT_BYTE_List
    {
      get
      {
        return this.ftdmOut30ReverseOutByteList;
      }
      set
      {
        if (this.ftdmOut30ReverseOutByteList != value)
        {
          this.ftdmOut30ReverseOutByteList = value;
          this.OnPropertyChanged(StringTable.Get(99818));
        }
      }
    }

    /// <summary>
    /// Selected SERIAL_OUT_SEL value for output 30. Handlers that read it back during the event get
    /// the new text.
    /// </summary>
    public string FTDM_OUT30_reg_SERIAL_OUT_SEL
    {
      get
      {
        return this.ftdmOut30SerialOutSel;
      }
      set
      {
        if (this.ftdmOut30SerialOutSel != value)
        {
          this.ftdmOut30SerialOutSel = value;
          this.OnPropertyChanged(StringTable.Get(99894));
        }
      }
    }

    /// <summary>
    /// Choices for output 30's SERIAL_OUT_SEL. Edits made in place through the getter are not
    /// reported.
    /// </summary>
    public List<string> FTDM_OUT30_reg_SERIAL_OUT_SEL_List
    {
      get
      {
        return this.ftdmOut30SerialOutSelList;
      }
      set
      {
        if (this.ftdmOut30SerialOutSelList != value)
        {
          this.ftdmOut30SerialOutSelList = value;
          this.OnPropertyChanged(StringTable.Get(99956));
        }
      }
    }

    /// <summary>
    /// Selected CHANNEL_OUT_POS value for output 30. Going from null to text, or from text to null,
    /// counts as a change.
    /// </summary>
    public string FTDM_OUT30_reg_CHANNEL_OUT_POS
    {
      get
      {
        return this.ftdmOut30ChannelOutPos;
      }
      set
      {
        if (this.ftdmOut30ChannelOutPos != value)
        {
          this.ftdmOut30ChannelOutPos = value;
          this.OnPropertyChanged(StringTable.Get(100028));
        }
      }
    }

    /// <summary>
    /// Option list for output 30's CHANNEL_OUT_POS. Reassigning the same reference does nothing.
    /// </summary>
    public List<string> FTDM_OUT30_reg_CHANNEL_OUT_POS_List
    {
      get
      {
        return this.ftdmOut30ChannelOutPosList;
      }
      set
      {
        if (this.ftdmOut30ChannelOutPosList != value)
        {
          this.ftdmOut30ChannelOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(100092));
        }
      }
    }

    /// <summary>
    /// Selected BYTE_OUT_POS value for output 30, stored only when its text differs from the
    /// current value.
    /// </summary>
    public string FTDM_OUT30_reg_BYTE_OUT_POS
    {
      get
      {
        return this.ftdmOut30ByteOutPos;
      }
      set
      {
        if (this.ftdmOut30ByteOutPos != value)
        {
          this.ftdmOut30ByteOutPos = value;
          this.OnPropertyChanged(StringTable.Get(100166));
        }
      }
    }

    /// <summary>
    /// Choices for output 30's BYTE_OUT_POS, the final list property in this block; it follows the
    /// same reference-compare, store, then notify order as the others.
    /// </summary>
    public List<string> FTDM_OUT30_reg_BYTE_OUT_POS_List
    {
      get
      {
        return this.ftdmOut30ByteOutPosList;
      }
      set
      {
        if (this.ftdmOut30ByteOutPosList != value)
        {
          this.ftdmOut30ByteOutPosList = value;
          this.OnPropertyChanged(StringTable.Get(100224));
        }
      }
    }
  }
}
