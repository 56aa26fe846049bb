using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Adds a part number to the address fields the other platform children carry.
	/// </summary>
	public sealed class ProcessorCompileResult : BaseCompileResult, IPlatformChildCompileResult
	{
		private string partNumber;
		private int addressByteLength;
		private int deviceAddress;
		private EPartProtocol communicationProtocol;

		/// <summary>
		/// Gets or sets the part number.
		/// </summary>
		/// <value>
		/// The part number.
		/// </value>
		public string PartNumber
		{
			get { return partNumber; }
			set { partNumber = value; }
		}

		/// <summary>
		/// Gets or sets the length of the address byte.
		/// </summary>
		/// <value>
		/// The length of the address byte.
		/// </value>
		public int AddressByteLength
		{
			get { return addressByteLength; }
			set { addressByteLength = value; }
		}

		/// <summary>
		/// Gets or sets the device address.
		/// </summary>
		/// <value>
		/// The device address.
		/// </value>
		public int DeviceAddress
		{
			get { return deviceAddress; }
			set { deviceAddress = value; }
		}

		/// <summary>
		/// Gets or sets the communication protocol.
		/// </summary>
		/// <value>
		/// The communication protocol.
		/// </value>
		public EPartProtocol CommunicationProtocol
		{
			get { return communicationProtocol; }
			set { communicationProtocol = value; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProcessorCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public ProcessorCompileResult(string pluginName, string uid)
		{
			// PartNumber stays null and the numeric fields stay zero until a producer fills them.
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
