using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.TypeDefinitions.CodeGenerator.CompileResult
{
	/// <summary>
	/// Groups a core's buffers by role, along with a name-to-address map and the register writes
	/// for mute and unmute.
	/// </summary>
	public sealed class CoreCompileResult : BaseCompileResult
	{
		/// <summary>
		/// CoreID starts at zero until set.
		/// </summary>
		private int coreID;
		private readonly ICollection<DataResult> metadataBuffers;
		private readonly ICollection<DataResult> programBuffers;
		private readonly ICollection<DataResult> dataBuffers;
		private readonly ICollection<DataResult> otherBuffers;
		/// <summary>
		/// The address map holds one unsigned address per name, and adding a name that is already
		/// present throws.
		/// </summary>
		private readonly IDictionary<string, uint> addressMap;
		private readonly ICollection<DataResult> muteRegisters;
		private readonly ICollection<DataResult> unmuteRegisters;

		/// <summary>
		/// Gets or sets the core ID.
		/// </summary>
		/// <value>
		/// The core ID.
		/// </value>
		public int CoreID
		{
			get { return coreID; }
			set { coreID = value; }
		}

		/// <summary>
		/// Gets the metadata buffers.
		/// </summary>
		/// <value>
		/// The metadata buffers.
		/// </value>
		public ICollection<DataResult> MetadataBuffers => metadataBuffers;

		/// <summary>
		/// Gets the program buffers.
		/// </summary>
		/// <value>
		/// The program buffers.
		/// </value>
		public ICollection<DataResult> ProgramBuffers => programBuffers;

		/// <summary>
		/// Gets the data buffers.
		/// </summary>
		/// <value>
		/// The data buffers.
		/// </value>
		public ICollection<DataResult> DataBuffers => dataBuffers;

		/// <summary>
		/// Gets the other buffers.
		/// </summary>
		/// <value>
		/// The other buffers.
		/// </value>
		public ICollection<DataResult> OtherBuffers => otherBuffers;

		/// <summary>
		/// Gets the address map.
		/// </summary>
		/// <value>
		/// The address map.
		/// </value>
		public IDictionary<string, uint> AddressMap => addressMap;

		/// <summary>
		/// Gets the mute registers.
		/// </summary>
		/// <value>
		/// The mute registers.
		/// </value>
		public ICollection<DataResult> MuteRegisters => muteRegisters;

		/// <summary>
		/// Gets the unmute registers.
		/// </summary>
		/// <value>
		/// The unmute registers.
		/// </value>
		public ICollection<DataResult> UnmuteRegisters => unmuteRegisters;

		/// <summary>
		/// Initializes a new instance of the <see cref="CoreCompileResult"/> class.
		/// </summary>
		/// <param name="pluginName">Name of the plugin.</param>
		/// <param name="uid">The uid.</param>
		public CoreCompileResult(string pluginName, string uid)
		{
			// Every collection is created before the base properties are set, and none can be
			// replaced later, so consumers never find them null.
			metadataBuffers = new Collection<DataResult>();
			programBuffers = new Collection<DataResult>();
			dataBuffers = new Collection<DataResult>();
			otherBuffers = new Collection<DataResult>();
			addressMap = new Dictionary<string, uint>();
			muteRegisters = new Collection<DataResult>();
			unmuteRegisters = new Collection<DataResult>();
			PluginName = pluginName;
			Uid = uid;
		}
	}
}
