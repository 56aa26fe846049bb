/*
 * Holds the bindable state for the FTDM input register fields of slots 52 to 59, as one part of
 * the partial ADAU1466RegisterViewModel. Most properties come in pairs: a string with the current
 * selection and a List<string> with its choices, each backed by its own field of the class. Every
 * setter compares the incoming value with the stored one. It stores the value only when it
 * differs, then calls OnPropertyChanged with a name fetched from StringResources.Decoder by a
 * numeric key. Getters only return the stored value and never notify, and no setter here reads,
 * checks or changes any other property.
 */
namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1466RegisterViewModel : global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The getter hands out the stored list instance itself, so a caller that adds or removes
		/// entries changes this view model's options without any notification. Only assigning a
		/// list through the setter notifies.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN52_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn52SlotEnableInList;
			}
			set
			{
				// For a List<string>, != compares references, not contents. Assigning a new list
				// with identical entries still stores it and notifies, while assigning back the
				// instance already held does nothing.
				if (this.ftdmIn52SlotEnableInList != value)
				{
					this.ftdmIn52SlotEnableInList = value;
					// The notification name comes from a numeric lookup rather than a literal, and
					// each setter in this file uses its own key. A copied property block must get
					// its key changed too, or it reports under the name of the block it came from.
					this.OnPropertyChanged(StringResources.Decoder.GetString(74502));
				}
			}
		}

		/// <summary>
		/// Holds the slot 52 REVERSE_IN_BYTE selection as text. The setter accepts any string,
		/// including null, and does not check that it is one of the entries in
		/// FTDM_IN52_reg_REVERSE_IN_BYTE_List.
		/// </summary>
		public string FTDM_IN52_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn52ReverseInByte;
			}
			set
			{
				// For strings, != compares contents. Writing "x" while "x" is stored is a no-op
				// with no notification, but writing null over a non-null value counts as a change
				// and notifies.
				if (this.ftdmIn52ReverseInByte != value)
				{
					this.ftdmIn52ReverseInByte = value;
					// The field is updated before the notification is sent, so a handler that
					// reads FTDM_IN52_reg_REVERSE_IN_BYTE during the callback already sees the new
					// value.
					this.OnPropertyChanged(StringResources.Decoder.GetString(74572));
				}
			}
		}

		/// <summary>
		/// Choices offered for the slot 52 byte-reversal selection. Setting null is allowed, and
		/// when a list was held before, it counts as a change and notifies.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN52_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn52ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn52ReverseInByteList != value)
				{
					this.ftdmIn52ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74634));
				}
			}
		}

		/// <summary>
		/// The slot 52 SERIAL_IN_SEL value stays a plain string. No conversion to a number or
		/// register bits happens in this property, so whatever text is assigned is what later
		/// readers get back.
		/// </summary>
		public string FTDM_IN52_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn52SerialInSel;
			}
			set
			{
				if (this.ftdmIn52SerialInSel != value)
				{
					this.ftdmIn52SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74706));
				}
			}
		}

		/// <summary>
		/// Replacing this options list does not reset or recheck FTDM_IN52_reg_SERIAL_IN_SEL. The
		/// earlier selection stays stored even when the new list does not contain it.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN52_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn52SerialInSelList;
			}
			set
			{
				if (this.ftdmIn52SerialInSelList != value)
				{
					this.ftdmIn52SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74764));
				}
			}
		}

		/// <summary>
		/// A write with an unchanged value stops at the comparison, so assigning the same
		/// CHANNEL_IN_POS text repeatedly during a refresh sends no notifications.
		/// </summary>
		public string FTDM_IN52_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn52ChannelInPos;
			}
			set
			{
				if (this.ftdmIn52ChannelInPos != value)
				{
					this.ftdmIn52ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74832));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN52_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn52ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn52ChannelInPosList != value)
				{
					this.ftdmIn52ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74892));
				}
			}
		}

		/// <summary>
		/// The value is stored exactly as given, with no trimming or case folding. "a" and "A"
		/// count as different values, and switching between them notifies.
		/// </summary>
		public string FTDM_IN52_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn52ByteInPos;
			}
			set
			{
				if (this.ftdmIn52ByteInPos != value)
				{
					this.ftdmIn52ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(74962));
				}
			}
		}

		/// <summary>
		/// Neither this list setter nor the FTDM_IN52_reg_BYTE_IN_POS setter reads the other
		/// property, so the value and its choices can be assigned in either order.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN52_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn52ByteInPosList;
			}
			set
			{
				if (this.ftdmIn52ByteInPosList != value)
				{
					this.ftdmIn52ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75016));
				}
			}
		}

		/// <summary>
		/// Slot 53 repeats the slot 52 layout with its own ftdmIn53 fields. Only the backing field
		/// and the lookup key differ between slots, so writing to one slot never alters another
		/// slot's state.
		/// </summary>
		public string FTDM_IN53_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn53SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn53SlotEnableIn != value)
				{
					this.ftdmIn53SlotEnableIn = value;
					// The SLOT_ENABLE_IN keys sit in a separate range from the other keys in this
					// file. They are 19334 here, then 19394, 19454 and so on, rising by 60 per
					// slot up to 19694 for slot 59.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19334));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN53_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn53SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn53SlotEnableInList != value)
				{
					this.ftdmIn53SlotEnableInList = value;
					// The gaps between the other keys vary; for slot 53 they run 75080, 75150,
					// 75212, 75284, an increase of 70, then 62, then 72. A key cannot be computed
					// from a slot number and a field position, so each must be read from its own
					// setter.
					this.OnPropertyChanged(StringResources.Decoder.GetString(75080));
				}
			}
		}

		public string FTDM_IN53_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn53ReverseInByte;
			}
			set
			{
				if (this.ftdmIn53ReverseInByte != value)
				{
					this.ftdmIn53ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75150));
				}
			}
		}

		/// <summary>
		/// Works like the slot 52 byte-reversal list. A caller that fills the returned list in
		/// place gets no notification, so views relying on this property's change event only
		/// refresh on reassignment.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN53_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn53ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn53ReverseInByteList != value)
				{
					this.ftdmIn53ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75212));
				}
			}
		}

		/// <summary>
		/// The slot 53 serial input selection is independent of slot 52's. Assigning the same text
		/// to both stores it twice in separate fields and sends two notifications under two
		/// different keys.
		/// </summary>
		public string FTDM_IN53_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn53SerialInSel;
			}
			set
			{
				if (this.ftdmIn53SerialInSel != value)
				{
					this.ftdmIn53SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75284));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN53_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn53SerialInSelList;
			}
			set
			{
				if (this.ftdmIn53SerialInSelList != value)
				{
					this.ftdmIn53SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75342));
				}
			}
		}

		/// <summary>
		/// The slot 53 channel position text. Setting it does not touch
		/// FTDM_IN53_reg_CHANNEL_IN_POS_List, so a value outside that list can be stored and
		/// returned unchanged.
		/// </summary>
		public string FTDM_IN53_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn53ChannelInPos;
			}
			set
			{
				if (this.ftdmIn53ChannelInPos != value)
				{
					this.ftdmIn53ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75410));
				}
			}
		}

		/// <summary>
		/// Reference comparison again: building a fresh list with the same channel entries on every
		/// refresh notifies each time, while reusing one instance notifies only on its first
		/// assignment.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN53_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn53ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn53ChannelInPosList != value)
				{
					this.ftdmIn53ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75470));
				}
			}
		}

		/// <summary>
		/// Slot 53 byte position selection. Writing null when a value is held stores null and
		/// notifies, so readers of this property must handle a null result.
		/// </summary>
		public string FTDM_IN53_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn53ByteInPos;
			}
			set
			{
				if (this.ftdmIn53ByteInPos != value)
				{
					this.ftdmIn53ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75540));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN53_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn53ByteInPosList;
			}
			set
			{
				if (this.ftdmIn53ByteInPosList != value)
				{
					this.ftdmIn53ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75594));
				}
			}
		}

		/// <summary>
		/// Slot 54 begins. The same eight-property pattern of value and list pairs runs through
		/// slot 58, each slot backed by fields named with its own number.
		/// </summary>
		public string FTDM_IN54_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn54SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn54SlotEnableIn != value)
				{
					this.ftdmIn54SlotEnableIn = value;
					// 19394 is 19334 plus 60, continuing the SLOT_ENABLE_IN key sequence from the
					// slot 53 setter.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19394));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN54_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn54SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn54SlotEnableInList != value)
				{
					this.ftdmIn54SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75658));
				}
			}
		}

		/// <summary>
		/// A byte-reversal selection for slot 54, stored as text. Setting the same text again does
		/// not notify.
		/// </summary>
		public string FTDM_IN54_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn54ReverseInByte;
			}
			set
			{
				if (this.ftdmIn54ReverseInByte != value)
				{
					this.ftdmIn54ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75728));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN54_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn54ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn54ReverseInByteList != value)
				{
					this.ftdmIn54ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75790));
				}
			}
		}

		/// <summary>
		/// Changing the slot 54 serial input selection notifies only under its own key. Nothing
		/// here updates related channel or byte position values as a result.
		/// </summary>
		public string FTDM_IN54_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn54SerialInSel;
			}
			set
			{
				if (this.ftdmIn54SerialInSel != value)
				{
					this.ftdmIn54SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75862));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN54_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn54SerialInSelList;
			}
			set
			{
				if (this.ftdmIn54SerialInSelList != value)
				{
					this.ftdmIn54SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75920));
				}
			}
		}

		/// <summary>
		/// Stored as given, with no check against FTDM_IN54_reg_CHANNEL_IN_POS_List, which is set
		/// and held separately.
		/// </summary>
		public string FTDM_IN54_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn54ChannelInPos;
			}
			set
			{
				if (this.ftdmIn54ChannelInPos != value)
				{
					this.ftdmIn54ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(75988));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN54_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn54ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn54ChannelInPosList != value)
				{
					this.ftdmIn54ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76048));
				}
			}
		}

		public string FTDM_IN54_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn54ByteInPos;
			}
			set
			{
				if (this.ftdmIn54ByteInPos != value)
				{
					this.ftdmIn54ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76118));
				}
			}
		}

		/// <summary>
		/// The getter returns the held instance, so two bindings that read this property share one
		/// list, and an edit made through either is visible to both.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN54_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn54ByteInPosList;
			}
			set
			{
				if (this.ftdmIn54ByteInPosList != value)
				{
					this.ftdmIn54ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76172));
				}
			}
		}

		/// <summary>
		/// Slot 55 follows the same layout. Its properties read and write only the ftdmIn55 fields.
		/// </summary>
		public string FTDM_IN55_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn55SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn55SlotEnableIn != value)
				{
					this.ftdmIn55SlotEnableIn = value;
					// 19454 continues the SLOT_ENABLE_IN key sequence: slot 54's 19394 plus 60.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19454));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN55_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn55SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn55SlotEnableInList != value)
				{
					this.ftdmIn55SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76236));
				}
			}
		}

		public string FTDM_IN55_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn55ReverseInByte;
			}
			set
			{
				if (this.ftdmIn55ReverseInByte != value)
				{
					this.ftdmIn55ReverseInByte = value;
					// The notification goes out after the assignment, under key 76306. Reusing
					// another setter's key here would notify the wrong name.
					this.OnPropertyChanged(StringResources.Decoder.GetString(76306));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN55_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn55ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn55ReverseInByteList != value)
				{
					this.ftdmIn55ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76368));
				}
			}
		}

		public string FTDM_IN55_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn55SerialInSel;
			}
			set
			{
				if (this.ftdmIn55SerialInSel != value)
				{
					this.ftdmIn55SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76440));
				}
			}
		}

		/// <summary>
		/// Assigning null clears the held choices and notifies if a list was held. A later read
		/// then returns null rather than an empty list.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN55_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn55SerialInSelList;
			}
			set
			{
				if (this.ftdmIn55SerialInSelList != value)
				{
					this.ftdmIn55SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76498));
				}
			}
		}

		public string FTDM_IN55_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn55ChannelInPos;
			}
			set
			{
				if (this.ftdmIn55ChannelInPos != value)
				{
					this.ftdmIn55ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76566));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN55_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn55ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn55ChannelInPosList != value)
				{
					this.ftdmIn55ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76626));
				}
			}
		}

		/// <summary>
		/// Comparison is by string contents, so a value built at runtime that equals the stored
		/// text is treated as no change.
		/// </summary>
		public string FTDM_IN55_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn55ByteInPos;
			}
			set
			{
				if (this.ftdmIn55ByteInPos != value)
				{
					this.ftdmIn55ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76696));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN55_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn55ByteInPosList;
			}
			set
			{
				if (this.ftdmIn55ByteInPosList != value)
				{
					this.ftdmIn55ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76750));
				}
			}
		}

		/// <summary>
		/// Slot 56 follows the same layout with ftdmIn56 fields. Nothing in this slot reads another
		/// slot's values.
		/// </summary>
		public string FTDM_IN56_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn56SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn56SlotEnableIn != value)
				{
					this.ftdmIn56SlotEnableIn = value;
					// 19514 is 19454 plus 60, the next step in the SLOT_ENABLE_IN sequence.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19514));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN56_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn56SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn56SlotEnableInList != value)
				{
					this.ftdmIn56SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76814));
				}
			}
		}

		public string FTDM_IN56_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn56ReverseInByte;
			}
			set
			{
				if (this.ftdmIn56ReverseInByte != value)
				{
					this.ftdmIn56ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76884));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN56_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn56ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn56ReverseInByteList != value)
				{
					this.ftdmIn56ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(76946));
				}
			}
		}

		public string FTDM_IN56_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn56SerialInSel;
			}
			set
			{
				if (this.ftdmIn56SerialInSel != value)
				{
					this.ftdmIn56SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77018));
				}
			}
		}

		/// <summary>
		/// Swapping in a different serial input list leaves FTDM_IN56_reg_SERIAL_IN_SEL as it was,
		/// so the stored selection and the offered choices can disagree until one of them is
		/// assigned again.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN56_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn56SerialInSelList;
			}
			set
			{
				if (this.ftdmIn56SerialInSelList != value)
				{
					this.ftdmIn56SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77076));
				}
			}
		}

		public string FTDM_IN56_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn56ChannelInPos;
			}
			set
			{
				if (this.ftdmIn56ChannelInPos != value)
				{
					this.ftdmIn56ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77144));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN56_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn56ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn56ChannelInPosList != value)
				{
					this.ftdmIn56ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77204));
				}
			}
		}

		/// <summary>
		/// Slot 56 byte position. Reading it never notifies, so polling it in a loop has no side
		/// effects.
		/// </summary>
		public string FTDM_IN56_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn56ByteInPos;
			}
			set
			{
				if (this.ftdmIn56ByteInPos != value)
				{
					this.ftdmIn56ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77274));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN56_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn56ByteInPosList;
			}
			set
			{
				if (this.ftdmIn56ByteInPosList != value)
				{
					this.ftdmIn56ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77328));
				}
			}
		}

		/// <summary>
		/// Slot 57 follows the same layout. Its properties read and write only the ftdmIn57 fields.
		/// </summary>
		public string FTDM_IN57_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn57SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn57SlotEnableIn != value)
				{
					this.ftdmIn57SlotEnableIn = value;
					// 19574 continues the sequence, 19514 plus 60.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19574));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN57_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn57SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn57SlotEnableInList != value)
				{
					this.ftdmIn57SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77392));
				}
			}
		}

		public string FTDM_IN57_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn57ReverseInByte;
			}
			set
			{
				if (this.ftdmIn57ReverseInByte != value)
				{
					this.ftdmIn57ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77462));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN57_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn57ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn57ReverseInByteList != value)
				{
					this.ftdmIn57ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77524));
				}
			}
		}

		/// <summary>
		/// Every assignment with different text notifies exactly once under key 77596, even when
		/// the stored value is replaced by null.
		/// </summary>
		public string FTDM_IN57_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn57SerialInSel;
			}
			set
			{
				if (this.ftdmIn57SerialInSel != value)
				{
					this.ftdmIn57SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77596));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN57_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn57SerialInSelList;
			}
			set
			{
				if (this.ftdmIn57SerialInSelList != value)
				{
					this.ftdmIn57SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77654));
				}
			}
		}

		public string FTDM_IN57_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn57ChannelInPos;
			}
			set
			{
				if (this.ftdmIn57ChannelInPos != value)
				{
					this.ftdmIn57ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77722));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN57_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn57ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn57ChannelInPosList != value)
				{
					this.ftdmIn57ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77782));
				}
			}
		}

		public string FTDM_IN57_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn57ByteInPos;
			}
			set
			{
				if (this.ftdmIn57ByteInPos != value)
				{
					this.ftdmIn57ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77852));
				}
			}
		}

		/// <summary>
		/// The options list for slot 57 byte position follows the reference rule: equal contents in
		/// a new instance still count as a change.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN57_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn57ByteInPosList;
			}
			set
			{
				if (this.ftdmIn57ByteInPosList != value)
				{
					this.ftdmIn57ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77906));
				}
			}
		}

		/// <summary>
		/// Slot 58 is the last slot in this file with all eight value and list properties.
		/// </summary>
		public string FTDM_IN58_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn58SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn58SlotEnableIn != value)
				{
					this.ftdmIn58SlotEnableIn = value;
					// 19634 is 19574 plus 60.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19634));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN58_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn58SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn58SlotEnableInList != value)
				{
					this.ftdmIn58SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(77970));
				}
			}
		}

		public string FTDM_IN58_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn58ReverseInByte;
			}
			set
			{
				if (this.ftdmIn58ReverseInByte != value)
				{
					this.ftdmIn58ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78040));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN58_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn58ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn58ReverseInByteList != value)
				{
					this.ftdmIn58ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78102));
				}
			}
		}

		public string FTDM_IN58_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn58SerialInSel;
			}
			set
			{
				if (this.ftdmIn58SerialInSel != value)
				{
					this.ftdmIn58SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78174));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN58_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn58SerialInSelList;
			}
			set
			{
				if (this.ftdmIn58SerialInSelList != value)
				{
					this.ftdmIn58SerialInSelList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78232));
				}
			}
		}

		/// <summary>
		/// Channel position selection for slot 58, stored unchecked. Its matching list is a
		/// separate property with its own notification key, 78360.
		/// </summary>
		public string FTDM_IN58_reg_CHANNEL_IN_POS
		{
			get
			{
				return this.ftdmIn58ChannelInPos;
			}
			set
			{
				if (this.ftdmIn58ChannelInPos != value)
				{
					this.ftdmIn58ChannelInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78300));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN58_reg_CHANNEL_IN_POS_List
		{
			get
			{
				return this.ftdmIn58ChannelInPosList;
			}
			set
			{
				if (this.ftdmIn58ChannelInPosList != value)
				{
					this.ftdmIn58ChannelInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78360));
				}
			}
		}

		public string FTDM_IN58_reg_BYTE_IN_POS
		{
			get
			{
				return this.ftdmIn58ByteInPos;
			}
			set
			{
				if (this.ftdmIn58ByteInPos != value)
				{
					this.ftdmIn58ByteInPos = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78430));
				}
			}
		}

		/// <summary>
		/// Reassigning the same list object after editing it in place does nothing, because the
		/// references are equal. Assign a new instance to force a notification.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN58_reg_BYTE_IN_POS_List
		{
			get
			{
				return this.ftdmIn58ByteInPosList;
			}
			set
			{
				if (this.ftdmIn58ByteInPosList != value)
				{
					this.ftdmIn58ByteInPosList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78484));
				}
			}
		}

		/// <summary>
		/// Slot 59 uses the same pattern with ftdmIn59 fields. Its properties here end with the
		/// serial input selection list.
		/// </summary>
		public string FTDM_IN59_reg_SLOT_ENABLE_IN
		{
			get
			{
				return this.ftdmIn59SlotEnableIn;
			}
			set
			{
				if (this.ftdmIn59SlotEnableIn != value)
				{
					this.ftdmIn59SlotEnableIn = value;
					// 19694 is 19634 plus 60 and the last SLOT_ENABLE_IN key in this file, six
					// steps of 60 after slot 53's 19334.
					this.OnPropertyChanged(StringResources.Decoder.GetString(19694));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN59_reg_SLOT_ENABLE_IN_List
		{
			get
			{
				return this.ftdmIn59SlotEnableInList;
			}
			set
			{
				if (this.ftdmIn59SlotEnableInList != value)
				{
					this.ftdmIn59SlotEnableInList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78548));
				}
			}
		}

		/// <summary>
		/// The slot 59 byte-reversal selection. Like every string property here, any text including
		/// null is accepted, and only a change of contents notifies.
		/// </summary>
		public string FTDM_IN59_reg_REVERSE_IN_BYTE
		{
			get
			{
				return this.ftdmIn59ReverseInByte;
			}
			set
			{
				if (this.ftdmIn59ReverseInByte != value)
				{
					this.ftdmIn59ReverseInByte = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78618));
				}
			}
		}

		public global::System.Collections.Generic.List<string> FTDM_IN59_reg_REVERSE_IN_BYTE_List
		{
			get
			{
				return this.ftdmIn59ReverseInByteList;
			}
			set
			{
				if (this.ftdmIn59ReverseInByteList != value)
				{
					this.ftdmIn59ReverseInByteList = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78680));
				}
			}
		}

		/// <summary>
		/// The slot 59 serial input selection is stored independently of
		/// FTDM_IN59_reg_SERIAL_IN_SEL_List. Changing either one leaves the other untouched.
		/// </summary>
		public string FTDM_IN59_reg_SERIAL_IN_SEL
		{
			get
			{
				return this.ftdmIn59SerialInSel;
			}
			set
			{
				if (this.ftdmIn59SerialInSel != value)
				{
					this.ftdmIn59SerialInSel = value;
					this.OnPropertyChanged(StringResources.Decoder.GetString(78752));
				}
			}
		}

		/// <summary>
		/// The getter returns the stored list itself rather than a copy, so changes a caller makes
		/// to it bypass the setter and its notification.
		/// </summary>
		public global::System.Collections.Generic.List<string> FTDM_IN59_reg_SERIAL_IN_SEL_List
		{
			get
			{
				return this.ftdmIn59SerialInSelList;
			}
			set
			{
				// The reference check means that only a different list object, or null replacing a
				// list, gets past this point and replaces the field.
				if (this.ftdmIn59SerialInSelList != value)
				{
					this.ftdmIn59SerialInSelList = value;
					// 78810 is the last key used in this file. Like the others, it is looked up
					// anew on every notifying assignment rather than cached in a field.
					this.OnPropertyChanged(StringResources.Decoder.GetString(78810));
				}
			}
		}
	}
}
