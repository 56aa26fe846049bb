/*
 * One download entry: name, start address, address increment, size, data as a string, packet index
 * and package mode.
 */
using DortaTor.TypeDefinitions.Package;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpDownloadBase
    {
        string Name { get; }
        uint Address { get; }
        uint AddrIncr { get; }
        uint Size { get; }
        string Data { get; }
        uint PacketIndex { get; }
        EPackageMode Mode { get; }
    }
}
