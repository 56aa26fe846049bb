/*
 * Parameter whose name, type and value are all strings, plus string properties keyed by name.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsexpDom
{
    public interface ISsexpAbstractParameter
    {
        string Name { get; }
        string Type { get; }
        string Value { get; }

        IDictionary<string, string> Properties { get; }
    }
}
