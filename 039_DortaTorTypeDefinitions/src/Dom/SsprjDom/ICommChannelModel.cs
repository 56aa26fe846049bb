/*
 * Channel model that also lists referenced channels and shapes by string.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface ICommChannelModel:IChannelModel
    {

        ICollection<string> ChannelReference { get; }

        ICollection<string> ShapeReference { get; }
    }
}
