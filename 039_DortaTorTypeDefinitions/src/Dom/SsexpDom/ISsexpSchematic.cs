/*
 * Schematic instance whose download data is split into seven ISsexpDownloadBase lists: meta,
 * register, program and parameter, plus packet variants of meta, program and parameter. It also
 * holds modules, an active flag, packet index and count, and a string-keyed address map.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpSchematic
    {
        string Name { get; }
        uint InstanceID { get; }
        IList<ISsexpDownloadBase> Meta { get; }
        IList<ISsexpDownloadBase> MetaPacket { get; }
        IList<ISsexpDownloadBase> Register { get; }
        IList<ISsexpDownloadBase> Program { get; }
        IList<ISsexpDownloadBase> ProgramPacket { get; }
        IList<ISsexpDownloadBase> Parameter { get; }
        IList<ISsexpDownloadBase> ParameterPacket { get; }
        IList<ISsexpModule> ModuleList { get; }
        bool IsActive { get; }
        uint PacketIndex { get; }
        uint PacketCount { get; }
        IDictionary<string, AddressInfo> AddressMap { get; }
    }
}
