using System.Collections.Generic;

using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Pairs a device's free-form configuration map and type identifier with the same address
	/// fields the other platform children carry.
	/// </summary>
	public sealed class DeviceCompileResult : BaseCompileResult, IPlatformChildCompileResult
	{
		/// <summary>
		/// ConfigData values are plain objects, so readers must know or check the type that was
		/// stored.
		/// </summary>
		private readonly IDictionary<string, object> configData;
		private string typeIdentifier;
		private int deviceAddress;
		private int addressByteLength;
		private EPartProtocol communicationProtocol;

		/// <summary>
		/// Gets the configuration data.
		/// </summary>
		/// <value>
		/// The configuration data.
		/// </value>
		public IDictionary<string, object> ConfigData => configData;

		/// <summary>
		/// Gets or sets the type identifier.
		/// </summary>
		/// <value>
		/// The type identifier.
		/// </value>
		public string TypeIdentifier
		{
			get { return typeIdentifier; }
			set { typeIdentifier = value; }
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
		/// Initializes a new instance of the <see cref="DeviceCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public DeviceCompileResult(string pluginName, string uid)
		{
			// The config map starts empty and cannot be replaced; TypeIdentifier stays null until
			// set.
			configData = new Dictionary<string, object>();
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
