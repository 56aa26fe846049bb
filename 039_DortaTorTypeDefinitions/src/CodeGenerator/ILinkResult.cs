namespace DortaTor.TypeDefinitions.CodeGenerator
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;

    /// <summary>
    /// Contract for the result of a link operation.
    /// </summary>
    public interface ILinkResult
    {
        /// <summary>
        /// Gets the uid.
        /// </summary>
        string Uid { get; }

        /// <summary>
        /// Gets the ordered list.
        /// </summary>
        IReadOnlyCollection<string> OrderedList { get; }

        /// <summary>
        /// Gets the replacement links.
        /// </summary>
        IReadOnlyDictionary<string, string> ReplacementLinks { get; }

        /// <summary>
        /// Gets the links.
        /// </summary>
        IReadOnlyDictionary<ILinkModel, string> Links { get; }

        /// <summary>
        /// Gets the link errors.
        /// </summary>
        AdiError LinkErrors { get; }
    }
}
