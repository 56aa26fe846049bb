/*
 * Exposes the output settings of registers FTDM_OUT38 through FTDM_OUT45 as bindable properties on
 * the partial ADAU1450RegisterViewModel. Most settings come as a pair: a string property holding
 * the chosen value and a List<string> property holding the choices, each backed by its own private
 * field. Every setter stores the new value only when it differs from the current one, then calls
 * OnPropertyChanged with that property's own name. So all of these properties share the same
 * change-notification path. The getters only return the backing field.
 */
using System.ComponentModel;
using System.Collections.Generic;
using System.Dynamic;

namespace DortaTor.Plugins.SigmaStudioControls.Processors.SigmaDSPInternals
{
	public partial class ADAU1450RegisterViewModel : INotifyPropertyChanged
	{
		#region Custom Register Combobox ViewModel
		/// <summary>
		/// The list setter compares with !=, which for List&lt;string&gt; is reference equality.
		/// Assigning a different list object with identical items still notifies. Adding or
		/// removing items in the current list never goes through this setter and notifies nothing,
		/// so replace the whole list when the choices change.
		/// </summary>
		public List<string> FTDM_OUT38_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut38SerialOutSelList; } set { if (_ftdmOut38SerialOutSelList != value) { _ftdmOut38SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT38_reg_SERIAL_OUT_SEL_List)); } } }
		/// <summary>
		/// For string, != compares text, not references. Setting "X" when the field already holds
		/// "X" neither writes nor notifies. Changing it to "Y" writes the field first and then
		/// calls OnPropertyChanged once with "FTDM_OUT38_reg_CHANNEL_OUT_POS", so a handler that
		/// reads the property back sees "Y".
		/// </summary>
		public string FTDM_OUT38_reg_CHANNEL_OUT_POS { get { return _ftdmOut38ChannelOutPos; } set { if (_ftdmOut38ChannelOutPos != value) { _ftdmOut38ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT38_reg_CHANNEL_OUT_POS)); } } }
		/// <summary>
		/// nameof ties the notified name to the property identifier at compile time. Renaming the
		/// property renames the notification, but a binding that refers to the old name as a string
		/// must be renamed with it.
		/// </summary>
		public List<string> FTDM_OUT38_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut38ChannelOutPosList; } set { if (_ftdmOut38ChannelOutPosList != value) { _ftdmOut38ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT38_reg_CHANNEL_OUT_POS_List)); } } }
		/// <summary>
		/// null counts as a value. Going from a non-null string to null, or from null to a string,
		/// passes the != check and notifies, while null to null does not.
		/// </summary>
		public string FTDM_OUT38_reg_BYTE_OUT_POS { get { return _ftdmOut38ByteOutPos; } set { if (_ftdmOut38ByteOutPos != value) { _ftdmOut38ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT38_reg_BYTE_OUT_POS)); } } }
		/// <summary>
		/// The value and its list are tied by naming only. Nothing here checks that
		/// FTDM_OUT38_reg_BYTE_OUT_POS is one of this list's entries, so a value outside the list
		/// is stored and notified like any other.
		/// </summary>
		public List<string> FTDM_OUT38_reg_BYTE_OUT_POS_List { get { return _ftdmOut38ByteOutPosList; } set { if (_ftdmOut38ByteOutPosList != value) { _ftdmOut38ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT38_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 39 carries five settings, each a value-and-choices pair in the same order: slot
		/// enable, byte reversal, serial output select, channel position and byte position.
		/// </summary>
		public string FTDM_OUT39_reg_SLOT_ENABLE_OUT { get { return _ftdmOut39SlotEnableOut; } set { if (_ftdmOut39SlotEnableOut != value) { _ftdmOut39SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_SLOT_ENABLE_OUT)); } } }
		/// <summary>
		/// Replacing this list leaves FTDM_OUT39_reg_SLOT_ENABLE_OUT alone. The selected string
		/// keeps its old text even if the new list no longer contains it.
		/// </summary>
		public List<string> FTDM_OUT39_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut39SlotEnableOutList; } set { if (_ftdmOut39SlotEnableOutList != value) { _ftdmOut39SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_SLOT_ENABLE_OUT_List)); } } }
		/// <summary>
		/// Example: with the field holding "A", assigning "A" returns with no effect. Assigning "B"
		/// stores "B" and notifies exactly one name, FTDM_OUT39_reg_REVERSE_OUT_BYTE; the list
		/// property beside it gets no notification.
		/// </summary>
		public string FTDM_OUT39_reg_REVERSE_OUT_BYTE { get { return _ftdmOut39ReverseOutByte; } set { if (_ftdmOut39ReverseOutByte != value) { _ftdmOut39ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT39_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut39ReverseOutByteList; } set { if (_ftdmOut39ReverseOutByteList != value) { _ftdmOut39ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// Each property notifies only its own name. A control bound to
		/// FTDM_OUT39_reg_SERIAL_OUT_SEL is not told when the matching field of another register
		/// changes.
		/// </summary>
		public string FTDM_OUT39_reg_SERIAL_OUT_SEL { get { return _ftdmOut39SerialOutSel; } set { if (_ftdmOut39SerialOutSel != value) { _ftdmOut39SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_SERIAL_OUT_SEL)); } } }
		/// <summary>
		/// Because the check is by reference, assigning the same list object the field already
		/// holds is a no-op, even if its contents were changed in place beforehand.
		/// </summary>
		public List<string> FTDM_OUT39_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut39SerialOutSelList; } set { if (_ftdmOut39SerialOutSelList != value) { _ftdmOut39SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_SERIAL_OUT_SEL_List)); } } }
		/// <summary>
		/// The value is kept as text with no parsing here. Since string equality is ordinal, a
		/// string that differs only in case or spacing fails the != check and is treated as a
		/// change.
		/// </summary>
		public string FTDM_OUT39_reg_CHANNEL_OUT_POS { get { return _ftdmOut39ChannelOutPos; } set { if (_ftdmOut39ChannelOutPos != value) { _ftdmOut39ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_CHANNEL_OUT_POS)); } } }
		public List<string> FTDM_OUT39_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut39ChannelOutPosList; } set { if (_ftdmOut39ChannelOutPosList != value) { _ftdmOut39ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_CHANNEL_OUT_POS_List)); } } }
		/// <summary>
		/// Setting the value and then its list, or the list and then the value, produces two
		/// separate notifications; neither setter batches or defers them.
		/// </summary>
		public string FTDM_OUT39_reg_BYTE_OUT_POS { get { return _ftdmOut39ByteOutPos; } set { if (_ftdmOut39ByteOutPos != value) { _ftdmOut39ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_BYTE_OUT_POS)); } } }
		public List<string> FTDM_OUT39_reg_BYTE_OUT_POS_List { get { return _ftdmOut39ByteOutPosList; } set { if (_ftdmOut39ByteOutPosList != value) { _ftdmOut39ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT39_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 40 repeats the register 39 layout field for field. Each property has its own
		/// copy of the compare, store and notify steps, so a change to this pattern has to be made
		/// in every region.
		/// </summary>
		public string FTDM_OUT40_reg_SLOT_ENABLE_OUT { get { return _ftdmOut40SlotEnableOut; } set { if (_ftdmOut40SlotEnableOut != value) { _ftdmOut40SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT40_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut40SlotEnableOutList; } set { if (_ftdmOut40SlotEnableOutList != value) { _ftdmOut40SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_SLOT_ENABLE_OUT_List)); } } }
		/// <summary>
		/// If a handler reacting to this notification assigns FTDM_OUT40_reg_REVERSE_OUT_BYTE again
		/// with the same text, the != check stops at once. Re-entrant writes of an unchanged value
		/// therefore cannot loop.
		/// </summary>
		public string FTDM_OUT40_reg_REVERSE_OUT_BYTE { get { return _ftdmOut40ReverseOutByte; } set { if (_ftdmOut40ReverseOutByte != value) { _ftdmOut40ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT40_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut40ReverseOutByteList; } set { if (_ftdmOut40ReverseOutByteList != value) { _ftdmOut40ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_REVERSE_OUT_BYTE_List)); } } }
		public string FTDM_OUT40_reg_SERIAL_OUT_SEL { get { return _ftdmOut40SerialOutSel; } set { if (_ftdmOut40SerialOutSel != value) { _ftdmOut40SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_SERIAL_OUT_SEL)); } } }
		/// <summary>
		/// Assigning null here when a list is stored passes the reference check and notifies.
		/// Readers of the property then get null rather than an empty list.
		/// </summary>
		public List<string> FTDM_OUT40_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut40SerialOutSelList; } set { if (_ftdmOut40SerialOutSelList != value) { _ftdmOut40SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT40_reg_CHANNEL_OUT_POS { get { return _ftdmOut40ChannelOutPos; } set { if (_ftdmOut40ChannelOutPos != value) { _ftdmOut40ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_CHANNEL_OUT_POS)); } } }
		public List<string> FTDM_OUT40_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut40ChannelOutPosList; } set { if (_ftdmOut40ChannelOutPosList != value) { _ftdmOut40ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_CHANNEL_OUT_POS_List)); } } }
		/// <summary>
		/// The get accessor returns the field as it is. Whatever was last stored, including null,
		/// is what bindings read.
		/// </summary>
		public string FTDM_OUT40_reg_BYTE_OUT_POS { get { return _ftdmOut40ByteOutPos; } set { if (_ftdmOut40ByteOutPos != value) { _ftdmOut40ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_BYTE_OUT_POS)); } } }
		public List<string> FTDM_OUT40_reg_BYTE_OUT_POS_List { get { return _ftdmOut40ByteOutPosList; } set { if (_ftdmOut40ByteOutPosList != value) { _ftdmOut40ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT40_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 41 has the same five pairs, and its properties touch only fields named for
		/// register 41. A copied block must have its field names changed as well as its property
		/// names, or two registers would share one field.
		/// </summary>
		public string FTDM_OUT41_reg_SLOT_ENABLE_OUT { get { return _ftdmOut41SlotEnableOut; } set { if (_ftdmOut41SlotEnableOut != value) { _ftdmOut41SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT41_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut41SlotEnableOutList; } set { if (_ftdmOut41SlotEnableOutList != value) { _ftdmOut41SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_SLOT_ENABLE_OUT_List)); } } }
		public string FTDM_OUT41_reg_REVERSE_OUT_BYTE { get { return _ftdmOut41ReverseOutByte; } set { if (_ftdmOut41ReverseOutByte != value) { _ftdmOut41ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT41_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut41ReverseOutByteList; } set { if (_ftdmOut41ReverseOutByteList != value) { _ftdmOut41ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// The field is assigned before OnPropertyChanged runs. If that call throws, the new value
		/// stays stored even though not every listener may have been told.
		/// </summary>
		public string FTDM_OUT41_reg_SERIAL_OUT_SEL { get { return _ftdmOut41SerialOutSel; } set { if (_ftdmOut41SerialOutSel != value) { _ftdmOut41SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_SERIAL_OUT_SEL)); } } }
		public List<string> FTDM_OUT41_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut41SerialOutSelList; } set { if (_ftdmOut41SerialOutSelList != value) { _ftdmOut41SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT41_reg_CHANNEL_OUT_POS { get { return _ftdmOut41ChannelOutPos; } set { if (_ftdmOut41ChannelOutPos != value) { _ftdmOut41ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_CHANNEL_OUT_POS)); } } }
		/// <summary>
		/// Like the other list setters, this one reacts only when a new list reference is assigned,
		/// not to edits made through the list it returns.
		/// </summary>
		public List<string> FTDM_OUT41_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut41ChannelOutPosList; } set { if (_ftdmOut41ChannelOutPosList != value) { _ftdmOut41ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_CHANNEL_OUT_POS_List)); } } }
		public string FTDM_OUT41_reg_BYTE_OUT_POS { get { return _ftdmOut41ByteOutPos; } set { if (_ftdmOut41ByteOutPos != value) { _ftdmOut41ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_BYTE_OUT_POS)); } } }
		public List<string> FTDM_OUT41_reg_BYTE_OUT_POS_List { get { return _ftdmOut41ByteOutPosList; } set { if (_ftdmOut41ByteOutPosList != value) { _ftdmOut41ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT41_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 42 follows the same pattern. The nameof argument in each setter must name the
		/// property it sits in, because a mismatched name would notify the wrong binding while this
		/// one goes stale.
		/// </summary>
		public string FTDM_OUT42_reg_SLOT_ENABLE_OUT { get { return _ftdmOut42SlotEnableOut; } set { if (_ftdmOut42SlotEnableOut != value) { _ftdmOut42SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT42_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut42SlotEnableOutList; } set { if (_ftdmOut42SlotEnableOutList != value) { _ftdmOut42SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_SLOT_ENABLE_OUT_List)); } } }
		public string FTDM_OUT42_reg_REVERSE_OUT_BYTE { get { return _ftdmOut42ReverseOutByte; } set { if (_ftdmOut42ReverseOutByte != value) { _ftdmOut42ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT42_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut42ReverseOutByteList; } set { if (_ftdmOut42ReverseOutByteList != value) { _ftdmOut42ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// Two successive writes of different text both notify, even if the second restores the
		/// value the field had before the first.
		/// </summary>
		public string FTDM_OUT42_reg_SERIAL_OUT_SEL { get { return _ftdmOut42SerialOutSel; } set { if (_ftdmOut42SerialOutSel != value) { _ftdmOut42SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_SERIAL_OUT_SEL)); } } }
		public List<string> FTDM_OUT42_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut42SerialOutSelList; } set { if (_ftdmOut42SerialOutSelList != value) { _ftdmOut42SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT42_reg_CHANNEL_OUT_POS { get { return _ftdmOut42ChannelOutPos; } set { if (_ftdmOut42ChannelOutPos != value) { _ftdmOut42ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_CHANNEL_OUT_POS)); } } }
		public List<string> FTDM_OUT42_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut42ChannelOutPosList; } set { if (_ftdmOut42ChannelOutPosList != value) { _ftdmOut42ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_CHANNEL_OUT_POS_List)); } } }
		/// <summary>
		/// The equality check uses the current field, not the value last notified, so only the
		/// stored value decides whether a write counts as a change.
		/// </summary>
		public string FTDM_OUT42_reg_BYTE_OUT_POS { get { return _ftdmOut42ByteOutPos; } set { if (_ftdmOut42ByteOutPos != value) { _ftdmOut42ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_BYTE_OUT_POS)); } } }
		public List<string> FTDM_OUT42_reg_BYTE_OUT_POS_List { get { return _ftdmOut42ByteOutPosList; } set { if (_ftdmOut42ByteOutPosList != value) { _ftdmOut42ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT42_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 43: an empty string is a different value from null, so moving between "" and
		/// null passes the != check and notifies.
		/// </summary>
		public string FTDM_OUT43_reg_SLOT_ENABLE_OUT { get { return _ftdmOut43SlotEnableOut; } set { if (_ftdmOut43SlotEnableOut != value) { _ftdmOut43SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT43_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut43SlotEnableOutList; } set { if (_ftdmOut43SlotEnableOutList != value) { _ftdmOut43SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_SLOT_ENABLE_OUT_List)); } } }
		public string FTDM_OUT43_reg_REVERSE_OUT_BYTE { get { return _ftdmOut43ReverseOutByte; } set { if (_ftdmOut43ReverseOutByte != value) { _ftdmOut43ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT43_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut43ReverseOutByteList; } set { if (_ftdmOut43ReverseOutByteList != value) { _ftdmOut43ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// The setter returns nothing and raises no error on an unknown option. Any rejection of a
		/// value has to be done by whoever assigns it.
		/// </summary>
		public string FTDM_OUT43_reg_SERIAL_OUT_SEL { get { return _ftdmOut43SerialOutSel; } set { if (_ftdmOut43SerialOutSel != value) { _ftdmOut43SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_SERIAL_OUT_SEL)); } } }
		public List<string> FTDM_OUT43_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut43SerialOutSelList; } set { if (_ftdmOut43SerialOutSelList != value) { _ftdmOut43SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT43_reg_CHANNEL_OUT_POS { get { return _ftdmOut43ChannelOutPos; } set { if (_ftdmOut43ChannelOutPos != value) { _ftdmOut43ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_CHANNEL_OUT_POS)); } } }
		/// <summary>
		/// A list with duplicate entries is stored as given. The setter neither removes duplicates
		/// nor sorts.
		/// </summary>
		public List<string> FTDM_OUT43_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut43ChannelOutPosList; } set { if (_ftdmOut43ChannelOutPosList != value) { _ftdmOut43ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_CHANNEL_OUT_POS_List)); } } }
		public string FTDM_OUT43_reg_BYTE_OUT_POS { get { return _ftdmOut43ByteOutPos; } set { if (_ftdmOut43ByteOutPos != value) { _ftdmOut43ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_BYTE_OUT_POS)); } } }
		public List<string> FTDM_OUT43_reg_BYTE_OUT_POS_List { get { return _ftdmOut43ByteOutPosList; } set { if (_ftdmOut43ByteOutPosList != value) { _ftdmOut43ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT43_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 44 uses the same layout. The selected-value property and its list are
		/// independent fields, so assigning an empty list leaves the selection unchanged.
		/// </summary>
		public string FTDM_OUT44_reg_SLOT_ENABLE_OUT { get { return _ftdmOut44SlotEnableOut; } set { if (_ftdmOut44SlotEnableOut != value) { _ftdmOut44SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT44_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut44SlotEnableOutList; } set { if (_ftdmOut44SlotEnableOutList != value) { _ftdmOut44SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_SLOT_ENABLE_OUT_List)); } } }
		public string FTDM_OUT44_reg_REVERSE_OUT_BYTE { get { return _ftdmOut44ReverseOutByte; } set { if (_ftdmOut44ReverseOutByte != value) { _ftdmOut44ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT44_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut44ReverseOutByteList; } set { if (_ftdmOut44ReverseOutByteList != value) { _ftdmOut44ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// Only a real change of text reaches OnPropertyChanged. Reloading a register with values
		/// equal to the current ones raises no notifications for those properties.
		/// </summary>
		public string FTDM_OUT44_reg_SERIAL_OUT_SEL { get { return _ftdmOut44SerialOutSel; } set { if (_ftdmOut44SerialOutSel != value) { _ftdmOut44SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_SERIAL_OUT_SEL)); } } }
		public List<string> FTDM_OUT44_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut44SerialOutSelList; } set { if (_ftdmOut44SerialOutSelList != value) { _ftdmOut44SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT44_reg_CHANNEL_OUT_POS { get { return _ftdmOut44ChannelOutPos; } set { if (_ftdmOut44ChannelOutPos != value) { _ftdmOut44ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_CHANNEL_OUT_POS)); } } }
		public List<string> FTDM_OUT44_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut44ChannelOutPosList; } set { if (_ftdmOut44ChannelOutPosList != value) { _ftdmOut44ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_CHANNEL_OUT_POS_List)); } } }
		public string FTDM_OUT44_reg_BYTE_OUT_POS { get { return _ftdmOut44ByteOutPos; } set { if (_ftdmOut44ByteOutPos != value) { _ftdmOut44ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_BYTE_OUT_POS)); } } }
		/// <summary>
		/// Replacing each list of a register produces one notification per list, here the fifth and
		/// last for register 44 when all five are replaced.
		/// </summary>
		public List<string> FTDM_OUT44_reg_BYTE_OUT_POS_List { get { return _ftdmOut44ByteOutPosList; } set { if (_ftdmOut44ByteOutPosList != value) { _ftdmOut44ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT44_reg_BYTE_OUT_POS_List)); } } }
		#endregion

		#region Custom Register Combobox ViewModel
		/// <summary>
		/// Register 45 closes the range covered here and uses the same five pairs as registers 39
		/// through 44.
		/// </summary>
		public string FTDM_OUT45_reg_SLOT_ENABLE_OUT { get { return _ftdmOut45SlotEnableOut; } set { if (_ftdmOut45SlotEnableOut != value) { _ftdmOut45SlotEnableOut = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_SLOT_ENABLE_OUT)); } } }
		public List<string> FTDM_OUT45_reg_SLOT_ENABLE_OUT_List { get { return _ftdmOut45SlotEnableOutList; } set { if (_ftdmOut45SlotEnableOutList != value) { _ftdmOut45SlotEnableOutList = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_SLOT_ENABLE_OUT_List)); } } }
		public string FTDM_OUT45_reg_REVERSE_OUT_BYTE { get { return _ftdmOut45ReverseOutByte; } set { if (_ftdmOut45ReverseOutByte != value) { _ftdmOut45ReverseOutByte = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_REVERSE_OUT_BYTE)); } } }
		public List<string> FTDM_OUT45_reg_REVERSE_OUT_BYTE_List { get { return _ftdmOut45ReverseOutByteList; } set { if (_ftdmOut45ReverseOutByteList != value) { _ftdmOut45ReverseOutByteList = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_REVERSE_OUT_BYTE_List)); } } }
		/// <summary>
		/// The string is compared by content, so a freshly built string equal to the stored one is
		/// treated as unchanged, just like the same instance.
		/// </summary>
		public string FTDM_OUT45_reg_SERIAL_OUT_SEL { get { return _ftdmOut45SerialOutSel; } set { if (_ftdmOut45SerialOutSel != value) { _ftdmOut45SerialOutSel = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_SERIAL_OUT_SEL)); } } }
		public List<string> FTDM_OUT45_reg_SERIAL_OUT_SEL_List { get { return _ftdmOut45SerialOutSelList; } set { if (_ftdmOut45SerialOutSelList != value) { _ftdmOut45SerialOutSelList = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_SERIAL_OUT_SEL_List)); } } }
		public string FTDM_OUT45_reg_CHANNEL_OUT_POS { get { return _ftdmOut45ChannelOutPos; } set { if (_ftdmOut45ChannelOutPos != value) { _ftdmOut45ChannelOutPos = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_CHANNEL_OUT_POS)); } } }
		public List<string> FTDM_OUT45_reg_CHANNEL_OUT_POS_List { get { return _ftdmOut45ChannelOutPosList; } set { if (_ftdmOut45ChannelOutPosList != value) { _ftdmOut45ChannelOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_CHANNEL_OUT_POS_List)); } } }
		/// <summary>
		/// Each write that passes the check causes one OnPropertyChanged call. Setting all five
		/// values of a register to new text produces five calls in the order they are assigned.
		/// </summary>
		public string FTDM_OUT45_reg_BYTE_OUT_POS { get { return _ftdmOut45ByteOutPos; } set { if (_ftdmOut45ByteOutPos != value) { _ftdmOut45ByteOutPos = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_BYTE_OUT_POS)); } } }
		/// <summary>
		/// OnPropertyChanged receives only the property name, not the old or new list, so a
		/// listener must read the property to get the new choices.
		/// </summary>
		public List<string> FTDM_OUT45_reg_BYTE_OUT_POS_List { get { return _ftdmOut45ByteOutPosList; } set { if (_ftdmOut45ByteOutPosList != value) { _ftdmOut45ByteOutPosList = value; OnPropertyChanged(nameof(FTDM_OUT45_reg_BYTE_OUT_POS_List)); } } }
		#endregion
	}
}
