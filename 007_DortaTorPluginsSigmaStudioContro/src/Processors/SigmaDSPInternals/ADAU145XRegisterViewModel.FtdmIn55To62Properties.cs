/*
 * Holds, for the FTDM input registers 55 to 62, bindable per-field values as string settings and
 * lists of strings, each kept in its own backing field of this partial class. Every setter
 * compares the incoming value with the stored one and returns early when they match. Otherwise it
 * stores the value first and then calls OnPropertyChanged with a name fetched from
 * EncodedStrings.StringTable by a fixed integer key. Strings compare by content and lists by
 * reference. No property here reads or writes any other, so a string and its same-named _List stay
 * consistent only through the code that assigns them.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
  public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
  {
    /// <summary>
    /// The equality check is on references. A new List&lt;string&gt; instance raises the change
    /// even if it holds identical items, while Add, Remove or Clear on the stored list raises
    /// nothing, so callers that edit contents must assign a fresh list for the change to be
    /// announced.
    /// </summary>
    public List<string> FTDM_IN55_reg_SLOT_ENABLE_IN_List
    {
      // Returns the stored instance itself, not a copy, so code that mutates the returned list
      // silently alters what this property holds.
      get => this.ftdmIn55SlotEnableInList;
      set
      {
        // Example: assigning list A and then A again gives one notification, because the second
        // call sees the same reference and returns here.
        if (this.ftdmIn55SlotEnableInList == value)
          return;
        // The field is written before the notification, so a handler that reads the property
        // during the event already sees the new list.
        this.ftdmIn55SlotEnableInList = value;
        // The event name comes from the string table under this fixed key. Keys differ per
        // property in this file, and copying a neighbour's key would announce the neighbour's name
        // instead of this one.
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76236));
      }
    }

    /// <summary>
    /// String != compares content with ordinal, case-sensitive rules. Setting "1" over "1" is
    /// ignored, but "1" over "01", or a change of letter case, counts as a change and notifies.
    /// </summary>
    public string FTDM_IN55_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn55ReverseInByte;
      set
      {
        // !(a != b) is the same test as a == b. Two nulls count as equal, so clearing an already
        // null value raises nothing.
        if (!(this.ftdmIn55ReverseInByte != value))
          return;
        // There is no check against the matching _List property, so any string is stored as given,
        // including one that list does not contain, an empty string or null.
        this.ftdmIn55ReverseInByte = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76306));
      }
    }

    /// <summary>
    /// This list is independent of FTDM_IN55_reg_REVERSE_IN_BYTE. Replacing it leaves that string
    /// untouched even if its current value is no longer among the new items.
    /// </summary>
    public List<string> FTDM_IN55_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn55ReverseInByteList;
      set
      {
        // Null over a stored list differs by reference and notifies; null over null returns
        // without an event.
        if (this.ftdmIn55ReverseInByteList == value)
          return;
        this.ftdmIn55ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76368));
      }
    }

    /// <summary>
    /// Example: with "0" stored, setting "2" passes the guard, the field becomes "2" and one
    /// notification goes out; setting "2" again stops at the guard.
    /// </summary>
    public string FTDM_IN55_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn55SerialInSel;
      set
      {
        if (!(this.ftdmIn55SerialInSel != value))
          return;
        this.ftdmIn55SerialInSel = value;
        // If a handler reacting to this event assigns the same value back, the equality guard ends
        // the chain instead of notifying again.
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76440));
      }
    }

    public List<string> FTDM_IN55_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn55SerialInSelList;
      set
      {
        // Two distinct lists with equal contents are unequal under ==, because List<string> keeps
        // reference equality. Only passing the very same instance short-circuits.
        if (this.ftdmIn55SerialInSelList == value)
          return;
        this.ftdmIn55SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76498));
      }
    }

    /// <summary>
    /// Nothing trims or normalises input. A value that differs only by surrounding spaces, such as
    /// "3 " against "3", is stored and announced as a change.
    /// </summary>
    public string FTDM_IN55_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn55ChannelInPos;
      set
      {
        if (!(this.ftdmIn55ChannelInPos != value))
          return;
        this.ftdmIn55ChannelInPos = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76566));
      }
    }

    public List<string> FTDM_IN55_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn55ChannelInPosList;
      set
      {
        // Assigning the list that the getter just returned is a no-op, even if it was modified in
        // between, because the reference is unchanged.
        if (this.ftdmIn55ChannelInPosList == value)
          return;
        this.ftdmIn55ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76626));
      }
    }

    public string FTDM_IN55_reg_BYTE_IN_POS
    {
      get => this.ftdmIn55ByteInPos;
      set
      {
        // When the values match the setter returns before any write, so the field keeps its
        // original instance and no event fires.
        if (!(this.ftdmIn55ByteInPos != value))
          return;
        this.ftdmIn55ByteInPos = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76696));
      }
    }

    /// <summary>
    /// Follows the same reference rule as the other list properties. Rebuilding the options into a
    /// new list is what makes listeners hear about them.
    /// </summary>
    public List<string> FTDM_IN55_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn55ByteInPosList;
      set
      {
        if (this.ftdmIn55ByteInPosList == value)
          return;
        this.ftdmIn55ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76750));
      }
    }

    /// <summary>
    /// The condition is inverted compared with the IN55 setters, so the store and notification sit
    /// inside the if block. The behaviour is identical: nothing happens when the values are equal.
    /// </summary>
    public string FTDM_IN56_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn56SlotEnableIn;
      set
      {
        if (this.ftdmIn56SlotEnableIn != value)
        {
          this.ftdmIn56SlotEnableIn = value;
          // This key sits apart from the keys used by the surrounding properties, so keys cannot
          // be assumed to run in step with the order of properties in this file.
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19514));
        }
      }
    }

    public List<string> FTDM_IN56_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn56SlotEnableInList;
      set
      {
        // The stored list may be null until something assigns one, and readers of this property
        // must allow for that.
        if (this.ftdmIn56SlotEnableInList == value)
          return;
        this.ftdmIn56SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76814));
      }
    }

    public string FTDM_IN56_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn56ReverseInByte;
      set
      {
        // Equal strings from different sources, such as a literal and one built at runtime, still
        // compare equal by content and raise no event.
        if (!(this.ftdmIn56ReverseInByte != value))
          return;
        this.ftdmIn56ReverseInByte = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76884));
      }
    }

    public List<string> FTDM_IN56_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn56ReverseInByteList;
      set
      {
        // Setting this list has no effect on FTDM_IN56_reg_REVERSE_IN_BYTE. Any pairing between
        // the two is kept by callers, not here.
        if (this.ftdmIn56ReverseInByteList == value)
          return;
        this.ftdmIn56ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(76946));
      }
    }

    public string FTDM_IN56_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn56SerialInSel;
      set
      {
        // An empty string differs from null under !=, so switching between them notifies in both
        // directions.
        if (!(this.ftdmIn56SerialInSel != value))
          return;
        this.ftdmIn56SerialInSel = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77018));
      }
    }

    public List<string> FTDM_IN56_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn56SerialInSelList;
      set
      {
        // A shared list instance assigned to several properties would be changed for all of them
        // by one in-place edit, with no event from any.
        if (this.ftdmIn56SerialInSelList == value)
          return;
        this.ftdmIn56SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77076));
      }
    }

    public string FTDM_IN56_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn56ChannelInPos;
      set
      {
        // Example: "a" over "b" notifies, "b" over "b" does not, and null over "b" notifies and
        // leaves the field null.
        if (this.ftdmIn56ChannelInPos != value)
        {
          this.ftdmIn56ChannelInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77144));
        }
      }
    }

    public List<string> FTDM_IN56_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn56ChannelInPosList;
      set
      {
        // As with every list setter here, equality is by reference, so a list equal in contents
        // but newly created still triggers the event.
        if (this.ftdmIn56ChannelInPosList == value)
          return;
        this.ftdmIn56ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77204));
      }
    }

    public string FTDM_IN56_reg_BYTE_IN_POS
    {
      get => this.ftdmIn56ByteInPos;
      set
      {
        // The write and the notification happen only together, so a listener never sees a
        // notification without the field having changed.
        if (this.ftdmIn56ByteInPos != value)
        {
          this.ftdmIn56ByteInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77274));
        }
      }
    }

    public List<string> FTDM_IN56_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn56ByteInPosList;
      set
      {
        if (this.ftdmIn56ByteInPosList == value)
          return;
        // The field is assigned whatever was passed, including null, without copying, so the
        // caller keeps a live handle on the stored list.
        this.ftdmIn56ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77328));
      }
    }

    public string FTDM_IN57_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn57SlotEnableIn;
      set
      {
        // Another slot-enable setter with a key outside the range its neighbours use. As
        // elsewhere, the key alone decides which name is announced.
        if (this.ftdmIn57SlotEnableIn != value)
        {
          this.ftdmIn57SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19574));
        }
      }
    }

    public List<string> FTDM_IN57_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn57SlotEnableInList;
      set
      {
        // Example: assigning list L1 and then a new list L2 with the same items gives two
        // notifications, because L1 and L2 are different references.
        if (this.ftdmIn57SlotEnableInList == value)
          return;
        this.ftdmIn57SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77392));
      }
    }

    public string FTDM_IN57_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn57ReverseInByte;
      set
      {
        // A two-way binding that writes back the value it just read passes through this guard and
        // causes no extra event.
        if (!(this.ftdmIn57ReverseInByte != value))
          return;
        this.ftdmIn57ReverseInByte = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77462));
      }
    }

    public List<string> FTDM_IN57_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn57ReverseInByteList;
      set
      {
        // Nothing here validates the list's items, so duplicates or nulls inside the list are
        // stored as given.
        if (this.ftdmIn57ReverseInByteList == value)
          return;
        this.ftdmIn57ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77524));
      }
    }

    public string FTDM_IN57_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn57SerialInSel;
      set
      {
        // Any string is accepted; whether it names a valid selection is not checked against
        // FTDM_IN57_reg_SERIAL_IN_SEL_List.
        if (this.ftdmIn57SerialInSel != value)
        {
          this.ftdmIn57SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77596));
        }
      }
    }

    public List<string> FTDM_IN57_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn57SerialInSelList;
      set
      {
        // Re-assigning the current instance after changing it in place is ignored, so fresh
        // contents need a fresh list.
        if (this.ftdmIn57SerialInSelList == value)
          return;
        this.ftdmIn57SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77654));
      }
    }

    public string FTDM_IN57_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn57ChannelInPos;
      set
      {
        // Uses the early-return form; it behaves the same as the if-block form used by the later
        // registers.
        if (!(this.ftdmIn57ChannelInPos != value))
          return;
        this.ftdmIn57ChannelInPos = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77722));
      }
    }

    public List<string> FTDM_IN57_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn57ChannelInPosList;
      set
      {
        if (this.ftdmIn57ChannelInPosList == value)
          return;
        // The stored list is replaced wholesale; earlier items are not merged into the new one.
        this.ftdmIn57ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77782));
      }
    }

    public string FTDM_IN57_reg_BYTE_IN_POS
    {
      get => this.ftdmIn57ByteInPos;
      set
      {
        // Case matters: "On" over "on" passes the guard and notifies, because string comparison
        // here is ordinal.
        if (!(this.ftdmIn57ByteInPos != value))
          return;
        this.ftdmIn57ByteInPos = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77852));
      }
    }

    public List<string> FTDM_IN57_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn57ByteInPosList;
      set
      {
        // Null handling: setting null clears the field and notifies once; a second null returns
        // immediately.
        if (this.ftdmIn57ByteInPosList == value)
          return;
        this.ftdmIn57ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77906));
      }
    }

    public string FTDM_IN58_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn58SlotEnableIn;
      set
      {
        // The guard and store mirror the other slot-enable setters, differing only in the backing
        // field and the table key.
        if (this.ftdmIn58SlotEnableIn != value)
        {
          this.ftdmIn58SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19634));
        }
      }
    }

    public List<string> FTDM_IN58_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn58SlotEnableInList;
      set
      {
        // The getter hands out the stored reference, so any binding that edits it changes this
        // register's list without notification.
        if (this.ftdmIn58SlotEnableInList == value)
          return;
        this.ftdmIn58SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(77970));
      }
    }

    public string FTDM_IN58_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn58ReverseInByte;
      set
      {
        // When the new value equals the stored one, nothing is written, so handlers are not called
        // and the field is left alone.
        if (!(this.ftdmIn58ReverseInByte != value))
          return;
        this.ftdmIn58ReverseInByte = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78040));
      }
    }

    public List<string> FTDM_IN58_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn58ReverseInByteList;
      set
      {
        // An equal-content list created elsewhere still counts as new, since the comparison is
        // between references.
        if (this.ftdmIn58ReverseInByteList == value)
          return;
        this.ftdmIn58ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78102));
      }
    }

    public string FTDM_IN58_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn58SerialInSel;
      set
      {
        // A listener that reads FTDM_IN58_reg_SERIAL_IN_SEL_List from inside this event gets
        // whatever list is stored at that moment; this setter does not refresh it.
        if (this.ftdmIn58SerialInSel != value)
        {
          this.ftdmIn58SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78174));
        }
      }
    }

    public List<string> FTDM_IN58_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn58SerialInSelList;
      set
      {
        if (this.ftdmIn58SerialInSelList == value)
          return;
        this.ftdmIn58SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78232));
      }
    }

    public string FTDM_IN58_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn58ChannelInPos;
      set
      {
        if (this.ftdmIn58ChannelInPos != value)
        {
          // The write comes before the notification so handlers read the updated position rather
          // than the previous one.
          this.ftdmIn58ChannelInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78300));
        }
      }
    }

    public List<string> FTDM_IN58_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn58ChannelInPosList;
      set
      {
        if (this.ftdmIn58ChannelInPosList == value)
          return;
        this.ftdmIn58ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78360));
      }
    }

    public string FTDM_IN58_reg_BYTE_IN_POS
    {
      get => this.ftdmIn58ByteInPos;
      set
      {
        // Whitespace or case differences count as changes; two strings with identical characters
        // do not.
        if (this.ftdmIn58ByteInPos != value)
        {
          this.ftdmIn58ByteInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78430));
        }
      }
    }

    public List<string> FTDM_IN58_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn58ByteInPosList;
      set
      {
        if (this.ftdmIn58ByteInPosList == value)
          return;
        this.ftdmIn58ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78484));
      }
    }

    public string FTDM_IN59_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn59SlotEnableIn;
      set
      {
        // Only a change in content triggers the event, so repeated identical writes during a
        // refresh cost nothing.
        if (this.ftdmIn59SlotEnableIn != value)
        {
          this.ftdmIn59SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19694));
        }
      }
    }

    public List<string> FTDM_IN59_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn59SlotEnableInList;
      set
      {
        if (this.ftdmIn59SlotEnableInList == value)
          return;
        this.ftdmIn59SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78548));
      }
    }

    public string FTDM_IN59_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn59ReverseInByte;
      set
      {
        // Example: "0" to "1" notifies once and "1" to "1" returns, regardless of whether "1"
        // appears in the matching list.
        if (this.ftdmIn59ReverseInByte != value)
        {
          this.ftdmIn59ReverseInByte = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78618));
        }
      }
    }

    public List<string> FTDM_IN59_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn59ReverseInByteList;
      set
      {
        if (this.ftdmIn59ReverseInByteList == value)
          return;
        this.ftdmIn59ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78680));
      }
    }

    public string FTDM_IN59_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn59SerialInSel;
      set
      {
        // Null is a valid stored value and equals only null, so setting null twice yields a single
        // event.
        if (this.ftdmIn59SerialInSel != value)
        {
          this.ftdmIn59SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78752));
        }
      }
    }

    public List<string> FTDM_IN59_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn59SerialInSelList;
      set
      {
        if (this.ftdmIn59SerialInSelList == value)
          return;
        this.ftdmIn59SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78810));
      }
    }

    public string FTDM_IN59_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn59ChannelInPos;
      set
      {
        if (this.ftdmIn59ChannelInPos != value)
        {
          this.ftdmIn59ChannelInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78878));
        }
      }
    }

    public List<string> FTDM_IN59_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn59ChannelInPosList;
      set
      {
        // The list instance is kept as passed, so clearing it externally empties this property
        // without any event.
        if (this.ftdmIn59ChannelInPosList == value)
          return;
        this.ftdmIn59ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(78938));
      }
    }

    public string FTDM_IN59_reg_BYTE_IN_POS
    {
      get => this.ftdmIn59ByteInPos;
      set
      {
        if (this.ftdmIn59ByteInPos != value)
        {
          this.ftdmIn59ByteInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79008));
        }
      }
    }

    public List<string> FTDM_IN59_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn59ByteInPosList;
      set
      {
        if (this.ftdmIn59ByteInPosList == value)
          return;
        this.ftdmIn59ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79062));
      }
    }

    public string FTDM_IN60_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn60SlotEnableIn;
      set
      {
        // The key passed for this slot-enable setter is distinct from every other key in this
        // file, so each property announces its own name.
        if (this.ftdmIn60SlotEnableIn != value)
        {
          this.ftdmIn60SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19754));
        }
      }
    }

    public List<string> FTDM_IN60_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn60SlotEnableInList;
      set
      {
        if (this.ftdmIn60SlotEnableInList == value)
          return;
        this.ftdmIn60SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79126));
      }
    }

    public string FTDM_IN60_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn60ReverseInByte;
      set
      {
        // The guard runs before the write, so a handler assigning this property again from inside
        // the event only notifies if it supplies a different string.
        if (this.ftdmIn60ReverseInByte != value)
        {
          this.ftdmIn60ReverseInByte = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79196));
        }
      }
    }

    public List<string> FTDM_IN60_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn60ReverseInByteList;
      set
      {
        if (this.ftdmIn60ReverseInByteList == value)
          return;
        this.ftdmIn60ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79258));
      }
    }

    public string FTDM_IN60_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn60SerialInSel;
      set
      {
        if (this.ftdmIn60SerialInSel != value)
        {
          this.ftdmIn60SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79330));
        }
      }
    }

    public List<string> FTDM_IN60_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn60SerialInSelList;
      set
      {
        // Reference equality means a newly built list always notifies even if unchanged, which can
        // trigger redundant refreshes.
        if (this.ftdmIn60SerialInSelList == value)
          return;
        this.ftdmIn60SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79388));
      }
    }

    public string FTDM_IN60_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn60ChannelInPos;
      set
      {
        if (this.ftdmIn60ChannelInPos != value)
        {
          this.ftdmIn60ChannelInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79456));
        }
      }
    }

    public List<string> FTDM_IN60_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn60ChannelInPosList;
      set
      {
        if (this.ftdmIn60ChannelInPosList == value)
          return;
        this.ftdmIn60ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79516));
      }
    }

    public string FTDM_IN60_reg_BYTE_IN_POS
    {
      get => this.ftdmIn60ByteInPos;
      set
      {
        // No link to the sibling list: the value can be set before or after
        // FTDM_IN60_reg_BYTE_IN_POS_List without any ordering requirement here.
        if (this.ftdmIn60ByteInPos != value)
        {
          this.ftdmIn60ByteInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79586));
        }
      }
    }

    public List<string> FTDM_IN60_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn60ByteInPosList;
      set
      {
        if (this.ftdmIn60ByteInPosList == value)
          return;
        this.ftdmIn60ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79640));
      }
    }

    public string FTDM_IN61_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn61SlotEnableIn;
      set
      {
        // Same pattern as the other slot-enable setters: compare, store, then announce under this
        // property's table key.
        if (this.ftdmIn61SlotEnableIn != value)
        {
          this.ftdmIn61SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19814));
        }
      }
    }

    public List<string> FTDM_IN61_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn61SlotEnableInList;
      set
      {
        if (this.ftdmIn61SlotEnableInList == value)
          return;
        this.ftdmIn61SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79704));
      }
    }

    public string FTDM_IN61_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn61ReverseInByte;
      set
      {
        // Early-return form, with the same semantics as the block form; equal strings, including
        // two nulls, leave everything untouched.
        if (!(this.ftdmIn61ReverseInByte != value))
          return;
        this.ftdmIn61ReverseInByte = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79774));
      }
    }

    public List<string> FTDM_IN61_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn61ReverseInByteList;
      set
      {
        if (this.ftdmIn61ReverseInByteList == value)
          return;
        this.ftdmIn61ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79836));
      }
    }

    public string FTDM_IN61_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn61SerialInSel;
      set
      {
        if (this.ftdmIn61SerialInSel != value)
        {
          this.ftdmIn61SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79908));
        }
      }
    }

    public List<string> FTDM_IN61_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn61SerialInSelList;
      set
      {
        // Assigning the current list back is ignored even after edits, so callers replace the
        // instance to publish new items.
        if (this.ftdmIn61SerialInSelList == value)
          return;
        this.ftdmIn61SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(79966));
      }
    }

    public string FTDM_IN61_reg_CHANNEL_IN_POS
    {
      get => this.ftdmIn61ChannelInPos;
      set
      {
        if (this.ftdmIn61ChannelInPos != value)
        {
          this.ftdmIn61ChannelInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80034));
        }
      }
    }

    public List<string> FTDM_IN61_reg_CHANNEL_IN_POS_List
    {
      get => this.ftdmIn61ChannelInPosList;
      set
      {
        if (this.ftdmIn61ChannelInPosList == value)
          return;
        this.ftdmIn61ChannelInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80094));
      }
    }

    public string FTDM_IN61_reg_BYTE_IN_POS
    {
      get => this.ftdmIn61ByteInPos;
      set
      {
        // Content comparison means the same characters from another string instance do not count
        // as a change.
        if (this.ftdmIn61ByteInPos != value)
        {
          this.ftdmIn61ByteInPos = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80164));
        }
      }
    }

    public List<string> FTDM_IN61_reg_BYTE_IN_POS_List
    {
      get => this.ftdmIn61ByteInPosList;
      set
      {
        if (this.ftdmIn61ByteInPosList == value)
          return;
        this.ftdmIn61ByteInPosList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80218));
      }
    }

    public string FTDM_IN62_reg_SLOT_ENABLE_IN
    {
      get => this.ftdmIn62SlotEnableIn;
      set
      {
        // The last register here follows the same rule: nothing is written or announced unless the
        // string differs.
        if (this.ftdmIn62SlotEnableIn != value)
        {
          this.ftdmIn62SlotEnableIn = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(19874));
        }
      }
    }

    public List<string> FTDM_IN62_reg_SLOT_ENABLE_IN_List
    {
      get => this.ftdmIn62SlotEnableInList;
      set
      {
        if (this.ftdmIn62SlotEnableInList == value)
          return;
        this.ftdmIn62SlotEnableInList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80282));
      }
    }

    public string FTDM_IN62_reg_REVERSE_IN_BYTE
    {
      get => this.ftdmIn62ReverseInByte;
      set
      {
        // Example: null to "0" notifies, "0" to "0" returns, and "0" to null notifies again.
        if (this.ftdmIn62ReverseInByte != value)
        {
          this.ftdmIn62ReverseInByte = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80352));
        }
      }
    }

    public List<string> FTDM_IN62_reg_REVERSE_IN_BYTE_List
    {
      get => this.ftdmIn62ReverseInByteList;
      set
      {
        if (this.ftdmIn62ReverseInByteList == value)
          return;
        this.ftdmIn62ReverseInByteList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80414));
      }
    }

    public string FTDM_IN62_reg_SERIAL_IN_SEL
    {
      get => this.ftdmIn62SerialInSel;
      set
      {
        // The stored value is not checked against FTDM_IN62_reg_SERIAL_IN_SEL_List, so it may name
        // an item that list does not contain.
        if (this.ftdmIn62SerialInSel != value)
        {
          this.ftdmIn62SerialInSel = value;
          this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80486));
        }
      }
    }

    public List<string> FTDM_IN62_reg_SERIAL_IN_SEL_List
    {
      get => this.ftdmIn62SerialInSelList;
      set
      {
        // As with the other list properties, only a different reference, including null, gets past
        // this check and raises the event.
        if (this.ftdmIn62SerialInSelList == value)
          return;
        this.ftdmIn62SerialInSelList = value;
        this.OnPropertyChanged(EncodedStrings.StringTable.Lookup(80544));
      }
    }
  }
}
