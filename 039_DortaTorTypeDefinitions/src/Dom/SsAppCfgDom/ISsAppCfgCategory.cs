/*
 * Named category holding settings as string-keyed objects.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsAppCfgDom
{
    public interface ISsAppCfgCategory
    {
        string Name { get; }
        IDictionary<string, object> Settings { get; }
    }
}
