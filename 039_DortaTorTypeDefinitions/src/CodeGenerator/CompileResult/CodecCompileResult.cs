using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Carries the address, address width and protocol a codec is reached with;
	/// MemoryCompileResult, DeviceCompileResult and ProcessorCompileResult carry the same three.
	/// </summary>
	public sealed class CodecCompileResult : BaseCompileResult, IPlatformChildCompileResult
	{
		/// <summary>
		/// DeviceAddress and AddressByteLength start at zero and the protocol at its enum default
		/// until set.
		/// </summary>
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
		/// Initializes a new instance of the <see cref="CodecCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public CodecCompileResult(string pluginName, string uid)
		{
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
