/*
 * Chain with uid and name, link references, one channel reference and a master string;
 * CopyInstance returns another IChainModel.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface IChainModel
    {
        string Uid { get; }
        string Name { get; }
        ICollection<string> LinkReference { get; }
        string ChannelReference { get; }
        string Master { get; }
        IChainModel CopyInstance();
    }
}
