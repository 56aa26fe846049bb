using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a Schematic object in Ssexp
    /// </summary>
    public sealed class SsexpSchematic : ISsexpSchematic
    {
        /// <inheritdoc />
        public string Name { get; set; }

        /// <inheritdoc />
        public uint InstanceID { get; set; }

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> Meta { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> MetaPacket { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> Register { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> Program { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> ProgramPacket { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> Parameter { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpDownloadBase> ParameterPacket { get; } = new List<ISsexpDownloadBase>();

        /// <inheritdoc />
        public IList<ISsexpModule> ModuleList { get; } = new List<ISsexpModule>();

        /// <summary>
        /// A schematic is active once it holds a module or a download buffer.
        /// </summary>
        [IgnoreDataMember]
        public bool IsActive => ModuleList.Count > 0 || PacketCount > 0;

        /// <summary>
        /// The index the next download buffer gets: the number of buffers held so far.
        /// </summary>
        [IgnoreDataMember]
        public uint PacketIndex => PacketCount;

        /// <summary>
        /// The number of download buffers held in all the buffer lists.
        /// </summary>
        [IgnoreDataMember]
        public uint PacketCount => (uint)(Meta.Count + MetaPacket.Count + Register.Count + Program.Count + ProgramPacket.Count + Parameter.Count + ParameterPacket.Count);

        /// <inheritdoc />
        public IDictionary<string, AddressInfo> AddressMap { get; } = new Dictionary<string, AddressInfo>();

        /// <summary>
        /// The core that holds this schematic.
        /// </summary>
        [IgnoreDataMember]
        public SsexpCore Parent { get; set; }
    }
}
