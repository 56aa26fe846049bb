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
    };
}
