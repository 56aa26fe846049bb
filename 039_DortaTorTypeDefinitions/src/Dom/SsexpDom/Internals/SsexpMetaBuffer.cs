/*
 * Concrete download buffer that backs the abstract Name, Address, AddrIncr, Size and Data members
 * of SsexpDownloadBase with plain fields, while PacketIndex, Parent and Mode come from the base.
 * CreateDownloadBuffer in SsexpModelExtensions fills one in.
 */
using System.Runtime.Serialization;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom.Internals
{
    /// <summary>
    /// Represents a Ssexp Buffer
    /// </summary>
    public sealed class SsexpMetaBuffer : SsexpDownloadBase
    {
        private string _name;
        /// <summary>
        /// _address and _addrIncr back properties marked IgnoreDataMember, so data-contract
        /// serialization of this buffer writes Name, Size and Data but neither of these values.
        /// </summary>
        private uint _address;
        private uint _addrIncr;
        private uint _size;
        private string _data;

        /// <inheritdoc />
        public override string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <inheritdoc />
        [IgnoreDataMember]
        public override uint Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <inheritdoc />
        [IgnoreDataMember]
        public override uint AddrIncr
        {
            get { return _addrIncr; }
            set { _addrIncr = value; }
        }

        /// <inheritdoc />
        public override uint Size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <inheritdoc />
        public override string Data
        {
            get { return _data; }
            set { _data = value; }
        }
    }
}
