namespace DortaTor.TypeDefinitions.CodeGenerator
{
    using DortaTor.TypeDefinitions.Package;

    /// <summary>
    /// Contract for the compile result of a platform child device.
    /// </summary>
    public interface IPlatformChildCompileResult
    {
        /// <summary>
        /// Gets the address byte length.
        /// </summary>
        int AddressByteLength { get; }

        /// <summary>
        /// Gets the device address.
        /// </summary>
        int DeviceAddress { get; }

        /// <summary>
        /// Gets the communication protocol.
        /// </summary>
        EPartProtocol CommunicationProtocol { get; }
    }
}
