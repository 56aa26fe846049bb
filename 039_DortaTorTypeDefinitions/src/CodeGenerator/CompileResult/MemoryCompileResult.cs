using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Memory results hold only the address fields, with no data of their own here.
	/// </summary>
	public sealed class MemoryCompileResult : BaseCompileResult, IPlatformChildCompileResult
	{
		private int deviceAddress;
		private int addressByteLength;
		private EPartProtocol communicationProtocol;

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
		/// Initializes a new instance of the <see cref="MemoryCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public MemoryCompileResult(string pluginName, string uid)
		{
			// The address fields keep their defaults, zero and the enum default, until a producer
			// fills them.
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
