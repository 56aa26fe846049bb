namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// Extended information about an address..
    /// </summary>
    public sealed class AddressInfoProperty
    {
        #region Constructors
        /// <summary>
        /// Constructor for a <see cref="AddressInfoProperty"/> object.
        /// </summary>
        public AddressInfoProperty()
        {
            // Only Description gets a default. Name and Value stay null until they are set.
            this.Description = string.Empty;
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        /// Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Value as returned by the read.
        /// </summary>
        public object Value { get; set; }
        #endregion Properties
    }
}
