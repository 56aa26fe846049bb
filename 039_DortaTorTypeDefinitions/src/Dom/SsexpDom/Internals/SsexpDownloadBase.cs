using System.Runtime.Serialization;
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Provides a base for Ssexp Download buffers
    /// </summary>
    public abstract class SsexpDownloadBase : ISsexpDownloadBase
    {

        /// <inheritdoc />
        public abstract string Name { get; set; }

        /// <inheritdoc />
        public abstract uint Address { get; set; }

        /// <inheritdoc />
        public abstract uint AddrIncr { get; set; }

        /// <inheritdoc />
        public abstract uint Size { get; set; }

        /// <inheritdoc />
        public abstract string Data { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public uint PacketIndex { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public SsexpSchematic Parent { get; set; }

        /// <inheritdoc />
        [IgnoreDataMember]
        public EPackageMode Mode { get; set; }
    }
}
