/*
 * Exposes a model's properties as a read-only string-keyed map and its plugin properties as a
 * read-only collection.
 */
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface IModelProperty
    {
        IReadOnlyDictionary<string, object> GetProperties();

        IReadOnlyCollection<PluginProperty> GetPluginProperties();
    }
}
