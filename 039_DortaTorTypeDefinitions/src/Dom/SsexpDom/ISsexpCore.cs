/*
 * Core with name, numeric id, active flag and an ordered list of schematics.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpCore
    {
        string Name { get; }
        int CoreID { get; }
        IList<ISsexpSchematic> Schematic { get; }
        bool IsActive { get; }
    }
}
