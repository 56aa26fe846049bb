/*
 * Network model with uid, name, plugin name and type strings plus a collection of chains, on top
 * of IModelProperty.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface INetworkModel:IModelProperty
    {
        string Uid { get; }
        string Name { get; }
        string PluginName { get; }
        string Type { get; }
        ICollection<IChainModel> Chains { get; }
    }
}
