/*
 * Bus protocols for a part, plus All and an I2C mux bypass.
 */
namespace DortaTor.TypeDefinitions.Package
{
    public enum EPartProtocol
    {
        SPI,
        I2C,
        Ethernet,
        All,
        I2cMuxByPass
    }
}
