/*
 * Configuration root holding a plugin location string and a collection of setting categories.
 */
using DortaTor.TypeDefinitions.Dom.SsAppCfgDom.Internals;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsAppCfgDom
{
    public interface ISsAppCfg
    {
        string PluginLocation { get; }
        ICollection<SsAppCfgCategory> Category { get; }
    }
}
