namespace DortaTor.TypeDefinitions
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Information about an address for one of the address-based platforms. This
    /// is to provide information to a host program for access and/or cache tables.
    /// </summary>
    public sealed class AddressInfo
    {
        #region Constructors
        /// <summary>
        /// Constructor for the <see cref="AddressInfo"/>.
        /// </summary>
        public AddressInfo()
        {
            // The collection is created here and the property has no setter, so callers add to it
            // and it is never null.
            this.AddressProperties = new Collection<AddressInfoProperty>();
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Address.
        /// </summary>
        public uint Address { get; set; }
       
        /// <summary>
        /// Additional properties from the addresses.
        /// </summary>
        public ICollection<AddressInfoProperty> AddressProperties { get; }
        #endregion Properties
    }
}
