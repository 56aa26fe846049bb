/*
 * Project model: name, project version, a string-to-string versions map, a version control flag,
 * preset names and the system diagram.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Dom.SsprjDom
{
    public interface ISsprjModel
    {
        string Name { get; }
        string ProjectVersion { get; }
        IDictionary<string, string> Versions { get; }
        bool EnableVersionControl { get; }
        ICollection<string> Presets { get; }
        ISystemShapeModel Diagram { get; }
    }
}
