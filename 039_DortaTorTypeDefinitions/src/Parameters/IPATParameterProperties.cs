namespace DortaTor.TypeDefinitions.Parameters
{
    /// <summary>
    ///     A data type which is used to display the plugin parameter properties in the .IPAT format
    /// </summary>
    public class IPATParameterProperties
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="IPATParameterProperties" /> class.
        /// </summary>
        public IPATParameterProperties()
        {
        }

        /// <summary>
        ///     Gets or sets the name of the parameter.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        ///     Gets or sets the name hash as per Dataflow.
        /// </summary>
        /// <value>The name.</value>
        public string NameHash { get; set; }

        /// <summary>
        ///     Gets or sets the name of the module.
        /// </summary>
        /// <value>The name of the module.</value>
        public string ModuleName { get; set; }

        /// <summary>
        ///     Gets or sets the address of the module.
        /// </summary>
        /// <value>The address of the module.</value>
        public int Address { get; set; }

        /// <summary>
        ///     Gets or sets the size of the module.
        /// </summary>
        /// <value>The size of the module.</value>
        public int Size { get; set; }

        /// <summary>
        ///     Gets or sets the current value of the module.
        /// </summary>
        /// <value>The current value.</value>
        public double[] CurrentValues { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether this instance is decimal.
        /// </summary>
        /// <value><c>true</c> if this instance is decimal; otherwise, <c>false</c>.</value>
        public bool isDecimal { get; set; }

        /// <summary>
        ///     Gets or sets the memory of the module.
        /// </summary>
        /// <value>The memory.</value>
        public uint Memory { get; set; }

        /// <summary>
        ///     Gets or sets the type of the memory.
        /// </summary>
        /// <value>The type of the memory.</value>
        public int MemType { get; set; }
    }
}
