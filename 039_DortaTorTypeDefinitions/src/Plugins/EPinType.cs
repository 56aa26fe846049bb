namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Type of a pin from perspective of its data
    /// </summary>
    public enum EPinType
    {
        /// <summary>
        /// A source or sink of analog signal
        /// </summary>
        Analog,

        /// <summary>
        /// Inter-chip communication
        /// </summary>
        SPI,

        /// <summary>
        /// Inter-chip communication
        /// </summary>
        I2C,

        /// <summary>
        /// Inter-chip communication
        /// </summary>
        Control,

        /// <summary>
        /// A source or sink of audio signal
        /// </summary>
        Audio,

        /// <summary>
        /// A2B interface
        /// </summary>
        A2B,

        /// <summary>
        /// A USB interface
        /// </summary>
        USB,

        /// <summary>
        /// A digital audio source or sink 
        /// </summary>
        Digital,

        /// <summary>
        /// A path to a block analog result
        /// </summary>
        BlockAnalog,

        /// <summary>
        /// A path to a sampled analog result
        /// </summary>
        SampleAnalog,

        /// <summary>
        /// A path to a broadcast mode to send data toL and R channel of device
        /// </summary>
        CompressedAudio,

        /// <summary>
        /// uPCM pin
        /// </summary>
        PCMx,

        /// <summary>
        /// SPORT pin
        /// </summary>
        SPORT,

        /// <summary>
        /// indicates complex data portion
        /// </summary>
        Complex,

        /// <summary>
        /// A source or sink of TCP interface
        /// </summary>
        Ethernet,

        /// <summary>
        /// A device's interface pin that a custom platform gathers (017)
        /// </summary>
        Interface
    }
}
