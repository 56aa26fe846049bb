using System.Collections.Generic;


namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Interface for plugins that can potentially swap processing pins around at build time.
    /// </summary>
    public interface IPinReplacePlugin
    {
        /// <summary>
        /// Dictionary of searches for pin replacement. Key is Name, Value is Type. Tupleness is enforced by the Dictionary,
        /// and that's why it's not implemented as a Tuple.
        /// </summary>
        IDictionary<string, string> PinReplacements { get; }
        /// <summary>
        /// Same key-to-value shape as PinReplacements, again keyed by name so each search name
        /// occurs at most once.
        /// </summary>
        IDictionary<string, string> PinReplacementSearches { get; }
        /// <summary>
        /// Pins dropped during replacement; a collection, so the same pin may be listed more than
        /// once.
        /// </summary>
        ICollection<PinDefinition> DeletedPins { get; }
    }
}
