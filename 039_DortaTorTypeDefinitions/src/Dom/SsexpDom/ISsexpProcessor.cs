/*
 * Processor with name, part number and an ordered list of available cores.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpProcessor
    {
        string Name { get; }
        string PartNumber { get; }
        IList<ISsexpCore> AvailableCores { get; }
    }
}
