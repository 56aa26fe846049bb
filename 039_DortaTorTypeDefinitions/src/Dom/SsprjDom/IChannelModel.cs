/*
 * Channel model that adds name, plugin name, interface type, uid and link references to the
 * IModelProperty getters, and can Copy itself.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface IChannelModel : IModelProperty
    {
        string Name { get; }
        string PluginName { get; }
        string InterfaceType { get; }
        string Uid { get; }
        ICollection<string> LinkReference { get; }

        IChannelModel Copy();
    }
}
