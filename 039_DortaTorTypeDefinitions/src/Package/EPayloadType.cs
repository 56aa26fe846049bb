namespace DortaTor.TypeDefinitions.Package
{
    /// <summary>
    /// The type of the Payload
    /// </summary>
    public enum EPayloadType
    {
        /// <summary>
        /// enum: EN_RAW_PAYLOAD_TYPE.
        /// </summary>
        Raw = 1,

        /// <summary>
        /// enum: EN_PROTOCOL_WRAPPED_PAYLOAD_TYPE
        /// </summary>
        ProtocolWrapped,

        /// <summary>Data (program/parameter) buffer; 026 tests it as a bit.</summary>
        Data = 4,

        /// <summary>Register buffer; 026 tests it as a bit.</summary>
        Register = 8,

        /// <summary>Any payload that carries values: 030 sends a data result only when its payload
        /// type shares a bit with this, and marks read-back values with it.</summary>
        DoubleValues = Raw | ProtocolWrapped | Data | Register,
    };
}
