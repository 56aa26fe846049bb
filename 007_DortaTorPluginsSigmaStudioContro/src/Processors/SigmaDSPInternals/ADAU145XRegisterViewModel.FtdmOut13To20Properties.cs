/*
 * Holds the editable settings for output blocks 13 through 20 as bindable properties on one part
 * of ADAU145XRegisterViewModel. Most settings come as a pair: a string holding the current choice
 * and a List<string> property of the same name plus "_List". Every setter here follows one
 * pattern: compare the incoming value with the backing field, store it only if it differs, then
 * call OnPropertyChanged with the property's own name. No property reads or writes another, so the
 * settings can be assigned in any order. State lives in private fields declared in another part of
 * the partial class.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public partial class ADAU145XRegisterViewModel : INotifyPropertyChanged
    {
		/// <summary>
		/// The getter returns the backing field as it is, so it yields null until something assigns
		/// a value. The setter accepts any string, including null or one not found in the companion
		/// list; nothing here validates it.
		/// </summary>
		public string FTDM_OUT13_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut13RegSerialOutSel;
			}
			set
			{
				// For string operands, != compares characters ordinally, not references. Assigning
				// "2" when the field already holds an equal "2" raises no notification. Going from
				// null to "" counts as a change and does raise one.
				if (this._ftdmOut13RegSerialOutSel != value)
				{
					// The field is written before the notification goes out. Handlers that read
					// the getter in response therefore see the new value, not the old one.
					this._ftdmOut13RegSerialOutSel = value;
					// The literal must match the property name exactly, because change listeners
					// look up the property by this string. If the property is renamed and the
					// literal isn't, the value still changes but bound views are not told.
					this.OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		/// <summary>
		/// Companion list for the SERIAL_OUT_SEL value above. The view model only stores and
		/// returns it; nothing in this code ties its entries to what the string property accepts.
		/// </summary>
		public List<string> FTDM_OUT13_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				// The getter hands out the stored list instance itself. A caller that adds or
				// removes entries changes the view model's state directly, and no notification is
				// raised for that.
				return this._ftdmOut13RegSerialOutSelList;
			}
			set
			{
				// For List<string>, != compares references, not contents. Assigning a new list
				// with the same items as the old one counts as a change and raises a notification.
				// Editing the existing list in place and assigning it back counts as no change and
				// raises nothing.
				if (this._ftdmOut13RegSerialOutSelList != value)
				{
					this._ftdmOut13RegSerialOutSelList = value;
					// Only the list property's own name is announced here. Anything bound to the
					// paired string property gets no notice that its choices changed.
					this.OnPropertyChanged("FTDM_OUT13_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		/// <summary>
		/// Same store-and-notify pattern as SERIAL_OUT_SEL, for the CHANNEL_OUT_POS setting of
		/// block 13. Its value and option list are independent of the other block 13 settings.
		/// </summary>
		public string FTDM_OUT13_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut13RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut13RegChannelOutPos != value)
				{
					this._ftdmOut13RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT13_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut13RegChannelOutPosList;
			}
			set
			{
				// A null assignment over a non-null list counts as a change and notifies. A second
				// null then compares equal and raises nothing.
				if (this._ftdmOut13RegChannelOutPosList != value)
				{
					this._ftdmOut13RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// BYTE_OUT_POS setting for block 13, paired with the list below. Like the others, it
		/// stores whatever string it is given.
		/// </summary>
		public string FTDM_OUT13_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut13RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut13RegByteOutPos != value)
				{
					this._ftdmOut13RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT13_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut13RegByteOutPosList;
			}
			set
			{
				// Repeating the same list reference is a no-op, so re-sending an unchanged list
				// does not cause extra refreshes.
				if (this._ftdmOut13RegByteOutPosList != value)
				{
					this._ftdmOut13RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT13_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// From block 14 onward, each block has five settings, SLOT_ENABLE_OUT, REVERSE_OUT_BYTE,
		/// SERIAL_OUT_SEL, CHANNEL_OUT_POS and BYTE_OUT_POS, each a string with a matching _List
		/// property.
		/// </summary>
		public string FTDM_OUT14_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut14RegSlotEnableOut;
			}
			set
			{
				// The value is a string, so nothing here checks that it forms an on/off choice.
				// Any text, including an empty string, is stored and announced.
				if (this._ftdmOut14RegSlotEnableOut != value)
				{
					this._ftdmOut14RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT14_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut14RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut14RegSlotEnableOutList != value)
				{
					this._ftdmOut14RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		/// <summary>
		/// REVERSE_OUT_BYTE for block 14 uses the same equality check. Setting it to its current
		/// text leaves the state untouched and raises no event.
		/// </summary>
		public string FTDM_OUT14_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut14RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut14RegReverseOutByte != value)
				{
					this._ftdmOut14RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT14_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut14RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut14RegReverseOutByteList != value)
				{
					this._ftdmOut14RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		/// <summary>
		/// Block 14's SERIAL_OUT_SEL has its own backing field, separate from block 13's. Changing
		/// one block's selection does not affect another's.
		/// </summary>
		public string FTDM_OUT14_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut14RegSerialOutSel;
			}
			set
			{
				if (this._ftdmOut14RegSerialOutSel != value)
				{
					this._ftdmOut14RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT14_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut14RegSerialOutSelList;
			}
			set
			{
				if (this._ftdmOut14RegSerialOutSelList != value)
				{
					this._ftdmOut14RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		/// <summary>
		/// CHANNEL_OUT_POS for block 14. Its value and list are notified under separate names, so a
		/// view may need both before it shows a consistent selection.
		/// </summary>
		public string FTDM_OUT14_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut14RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut14RegChannelOutPos != value)
				{
					this._ftdmOut14RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT14_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut14RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut14RegChannelOutPosList != value)
				{
					this._ftdmOut14RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		public string FTDM_OUT14_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut14RegByteOutPos;
			}
			set
			{
				// String comparison here is case-sensitive. Going from "a" to "A" counts as a
				// change and notifies.
				if (this._ftdmOut14RegByteOutPos != value)
				{
					this._ftdmOut14RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT14_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut14RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut14RegByteOutPosList != value)
				{
					this._ftdmOut14RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT14_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 15 settings begin here. They have the same shape as block 14: five string values,
		/// each with a companion list.
		/// </summary>
		public string FTDM_OUT15_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut15RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut15RegSlotEnableOut != value)
				{
					this._ftdmOut15RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT15_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut15RegSlotEnableOutList;
			}
			set
			{
				// Because the check is by reference, two different list objects with identical
				// items still compare unequal, and assigning the second one notifies.
				if (this._ftdmOut15RegSlotEnableOutList != value)
				{
					this._ftdmOut15RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT15_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut15RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut15RegReverseOutByte != value)
				{
					this._ftdmOut15RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT15_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut15RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut15RegReverseOutByteList != value)
				{
					this._ftdmOut15RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		/// <summary>
		/// SERIAL_OUT_SEL for block 15. The setter stores the value in one step and then notifies,
		/// with no locking. Concurrent writers from several threads could interleave the store and
		/// the notification.
		/// </summary>
		public string FTDM_OUT15_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut15RegSerialOutSel;
			}
			set
			{
				if (this._ftdmOut15RegSerialOutSel != value)
				{
					this._ftdmOut15RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT15_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut15RegSerialOutSelList;
			}
			set
			{
				if (this._ftdmOut15RegSerialOutSelList != value)
				{
					this._ftdmOut15RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		public string FTDM_OUT15_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut15RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut15RegChannelOutPos != value)
				{
					this._ftdmOut15RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT15_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut15RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut15RegChannelOutPosList != value)
				{
					this._ftdmOut15RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// BYTE_OUT_POS for block 15. The notification goes out only after the field is assigned,
		/// so a handler that throws leaves the new value in place.
		/// </summary>
		public string FTDM_OUT15_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut15RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut15RegByteOutPos != value)
				{
					this._ftdmOut15RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT15_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut15RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut15RegByteOutPosList != value)
				{
					this._ftdmOut15RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT15_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 16 settings begin here, following the same value-plus-list pattern as blocks 14
		/// and 15.
		/// </summary>
		public string FTDM_OUT16_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut16RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut16RegSlotEnableOut != value)
				{
					this._ftdmOut16RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT16_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut16RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut16RegSlotEnableOutList != value)
				{
					this._ftdmOut16RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT16_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut16RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut16RegReverseOutByte != value)
				{
					this._ftdmOut16RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT16_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut16RegReverseOutByteList;
			}
			set
			{
				// The setter stores the caller's list reference without copying it. Later edits by
				// the caller show up through the getter without any notification.
				if (this._ftdmOut16RegReverseOutByteList != value)
				{
					this._ftdmOut16RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		public string FTDM_OUT16_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut16RegSerialOutSel;
			}
			set
			{
				if (this._ftdmOut16RegSerialOutSel != value)
				{
					this._ftdmOut16RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT16_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut16RegSerialOutSelList;
			}
			set
			{
				if (this._ftdmOut16RegSerialOutSelList != value)
				{
					this._ftdmOut16RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		/// <summary>
		/// CHANNEL_OUT_POS for block 16. Each property notifies only under its own name, so
		/// dependent properties are not refreshed from here.
		/// </summary>
		public string FTDM_OUT16_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut16RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut16RegChannelOutPos != value)
				{
					this._ftdmOut16RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT16_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut16RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut16RegChannelOutPosList != value)
				{
					this._ftdmOut16RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		public string FTDM_OUT16_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut16RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut16RegByteOutPos != value)
				{
					this._ftdmOut16RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT16_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut16RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut16RegByteOutPosList != value)
				{
					this._ftdmOut16RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT16_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 17 settings begin here. Each string value is independent of the others and of the
		/// lists.
		/// </summary>
		public string FTDM_OUT17_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut17RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut17RegSlotEnableOut != value)
				{
					this._ftdmOut17RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT17_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut17RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut17RegSlotEnableOutList != value)
				{
					this._ftdmOut17RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT17_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut17RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut17RegReverseOutByte != value)
				{
					this._ftdmOut17RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT17_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut17RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut17RegReverseOutByteList != value)
				{
					this._ftdmOut17RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		public string FTDM_OUT17_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut17RegSerialOutSel;
			}
			set
			{
				// Example for block 17 SERIAL_OUT_SEL: with the field holding "1", assigning "1"
				// raises nothing; assigning "3" stores "3" and raises one notification for this
				// property.
				if (this._ftdmOut17RegSerialOutSel != value)
				{
					this._ftdmOut17RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT17_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut17RegSerialOutSelList;
			}
			set
			{
				if (this._ftdmOut17RegSerialOutSelList != value)
				{
					this._ftdmOut17RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		public string FTDM_OUT17_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut17RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut17RegChannelOutPos != value)
				{
					this._ftdmOut17RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT17_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut17RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut17RegChannelOutPosList != value)
				{
					this._ftdmOut17RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// BYTE_OUT_POS for block 17. Two quick assignments of different values each produce their
		/// own notification; nothing batches them.
		/// </summary>
		public string FTDM_OUT17_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut17RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut17RegByteOutPos != value)
				{
					this._ftdmOut17RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT17_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut17RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut17RegByteOutPosList != value)
				{
					this._ftdmOut17RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT17_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 18 settings begin here, using the same backing-field layout as the earlier blocks.
		/// </summary>
		public string FTDM_OUT18_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut18RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut18RegSlotEnableOut != value)
				{
					this._ftdmOut18RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT18_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut18RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut18RegSlotEnableOutList != value)
				{
					this._ftdmOut18RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT18_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut18RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut18RegReverseOutByte != value)
				{
					this._ftdmOut18RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT18_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut18RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut18RegReverseOutByteList != value)
				{
					this._ftdmOut18RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		public string FTDM_OUT18_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut18RegSerialOutSel;
			}
			set
			{
				if (this._ftdmOut18RegSerialOutSel != value)
				{
					this._ftdmOut18RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT18_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut18RegSerialOutSelList;
			}
			set
			{
				// Assigning the list currently held by block 17 to block 18 shares one instance
				// between them. An in-place edit through either getter then affects both, with no
				// notification.
				if (this._ftdmOut18RegSerialOutSelList != value)
				{
					this._ftdmOut18RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		public string FTDM_OUT18_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut18RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut18RegChannelOutPos != value)
				{
					this._ftdmOut18RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT18_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut18RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut18RegChannelOutPosList != value)
				{
					this._ftdmOut18RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// BYTE_OUT_POS for block 18. A null value is stored and announced like any other string,
		/// and the getter then returns null.
		/// </summary>
		public string FTDM_OUT18_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut18RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut18RegByteOutPos != value)
				{
					this._ftdmOut18RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT18_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut18RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut18RegByteOutPosList != value)
				{
					this._ftdmOut18RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT18_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 19 settings begin here. Like every property in this file, each one keeps its own
		/// private field.
		/// </summary>
		public string FTDM_OUT19_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut19RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut19RegSlotEnableOut != value)
				{
					this._ftdmOut19RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT19_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut19RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut19RegSlotEnableOutList != value)
				{
					this._ftdmOut19RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT19_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut19RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut19RegReverseOutByte != value)
				{
					this._ftdmOut19RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT19_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut19RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut19RegReverseOutByteList != value)
				{
					this._ftdmOut19RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		public string FTDM_OUT19_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut19RegSerialOutSel;
			}
			set
			{
				if (this._ftdmOut19RegSerialOutSel != value)
				{
					this._ftdmOut19RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT19_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut19RegSerialOutSelList;
			}
			set
			{
				// Assigning the same list reference repeatedly during a refresh triggers only one
				// notification, the first time it differs.
				if (this._ftdmOut19RegSerialOutSelList != value)
				{
					this._ftdmOut19RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		public string FTDM_OUT19_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut19RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut19RegChannelOutPos != value)
				{
					this._ftdmOut19RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT19_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut19RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut19RegChannelOutPosList != value)
				{
					this._ftdmOut19RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// BYTE_OUT_POS for block 19, stored and announced under the block 19 name only.
		/// </summary>
		public string FTDM_OUT19_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut19RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut19RegByteOutPos != value)
				{
					this._ftdmOut19RegByteOutPos = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT19_reg_BYTE_OUT_POS_List
		{
			get
			{
				return this._ftdmOut19RegByteOutPosList;
			}
			set
			{
				if (this._ftdmOut19RegByteOutPosList != value)
				{
					this._ftdmOut19RegByteOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT19_reg_BYTE_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// Block 20 settings begin here. These properties follow the same check, store and notify
		/// order as the earlier blocks.
		/// </summary>
		public string FTDM_OUT20_reg_SLOT_ENABLE_OUT
		{
			get
			{
				return this._ftdmOut20RegSlotEnableOut;
			}
			set
			{
				if (this._ftdmOut20RegSlotEnableOut != value)
				{
					this._ftdmOut20RegSlotEnableOut = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT");
				}
			}
		}
		
		public List<string> FTDM_OUT20_reg_SLOT_ENABLE_OUT_List
		{
			get
			{
				return this._ftdmOut20RegSlotEnableOutList;
			}
			set
			{
				if (this._ftdmOut20RegSlotEnableOutList != value)
				{
					this._ftdmOut20RegSlotEnableOutList = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_SLOT_ENABLE_OUT_List");
				}
			}
		}
		
		public string FTDM_OUT20_reg_REVERSE_OUT_BYTE
		{
			get
			{
				return this._ftdmOut20RegReverseOutByte;
			}
			set
			{
				if (this._ftdmOut20RegReverseOutByte != value)
				{
					this._ftdmOut20RegReverseOutByte = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE");
				}
			}
		}
		
		public List<string> FTDM_OUT20_reg_REVERSE_OUT_BYTE_List
		{
			get
			{
				return this._ftdmOut20RegReverseOutByteList;
			}
			set
			{
				if (this._ftdmOut20RegReverseOutByteList != value)
				{
					this._ftdmOut20RegReverseOutByteList = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_REVERSE_OUT_BYTE_List");
				}
			}
		}
		
		public string FTDM_OUT20_reg_SERIAL_OUT_SEL
		{
			get
			{
				return this._ftdmOut20RegSerialOutSel;
			}
			set
			{
				// Whitespace counts in the comparison. Going from "1" to "1 " is a change and
				// raises a notification.
				if (this._ftdmOut20RegSerialOutSel != value)
				{
					this._ftdmOut20RegSerialOutSel = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL");
				}
			}
		}
		
		public List<string> FTDM_OUT20_reg_SERIAL_OUT_SEL_List
		{
			get
			{
				return this._ftdmOut20RegSerialOutSelList;
			}
			set
			{
				if (this._ftdmOut20RegSerialOutSelList != value)
				{
					this._ftdmOut20RegSerialOutSelList = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_SERIAL_OUT_SEL_List");
				}
			}
		}
		
		public string FTDM_OUT20_reg_CHANNEL_OUT_POS
		{
			get
			{
				return this._ftdmOut20RegChannelOutPos;
			}
			set
			{
				if (this._ftdmOut20RegChannelOutPos != value)
				{
					this._ftdmOut20RegChannelOutPos = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS");
				}
			}
		}
		
		public List<string> FTDM_OUT20_reg_CHANNEL_OUT_POS_List
		{
			get
			{
				return this._ftdmOut20RegChannelOutPosList;
			}
			set
			{
				if (this._ftdmOut20RegChannelOutPosList != value)
				{
					this._ftdmOut20RegChannelOutPosList = value;
					this.OnPropertyChanged("FTDM_OUT20_reg_CHANNEL_OUT_POS_List");
				}
			}
		}
		
		/// <summary>
		/// The BYTE_OUT_POS value for block 20 has the same string semantics as the others:
		/// ordinal, case-sensitive comparison, with null accepted.
		/// </summary>
		public string FTDM_OUT20_reg_BYTE_OUT_POS
		{
			get
			{
				return this._ftdmOut20RegByteOutPos;
			}
			set
			{
				if (this._ftdmOut20RegByteOutPos != value)
				{
					this._ftdmOut20RegByteOutPos = value;
					// The literal names this property, so listeners that filter on
					// "FTDM_OUT20_reg_BYTE_OUT_POS" receive this change and no other.
					this.OnPropertyChanged("FTDM_OUT20_reg_BYTE_OUT_POS");
				}
			}
		}
    }
}
