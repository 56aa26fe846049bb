/*
 * Byte order of data: little endian first (value 0), then big endian.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EDataEndianness
    {
        LittleEndian,
        BigEndian
    }
}
