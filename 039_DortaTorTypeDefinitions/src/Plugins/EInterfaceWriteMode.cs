namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// When an interface writes: on value change, periodically, on GPIO trigger or once; the 007
    /// panel also shows the bus (I2C, SPI/I2C three or four wires) and 015 the non-interleaved order.
    /// </summary>
    public enum EInterfaceWriteMode
    {
        ValueChange,
        Periodic,
        GPIOTrigger,
        I2C,
        NonInterleaved,
        SpiFourWires,
        SpiI2cThreeWires,
        WriteOnce
    }
}
