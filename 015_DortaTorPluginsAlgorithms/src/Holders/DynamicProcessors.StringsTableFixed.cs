namespace DortaTor.Plugins.Algorithms.DynamicProcessors
{
    internal static partial class StringsTable
    {
        /// <summary>
        /// The @ lets the keyword fixed be used as an identifier. The key itself is "fixed",
        /// without the @. This partial class merges with the StringsTable that holds the other
        /// lower-case keys.
        /// </summary>
        internal const string @fixed = "fixed";
    }
}
