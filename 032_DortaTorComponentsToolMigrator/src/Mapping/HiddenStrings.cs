namespace DortaTor.Components.ToolMigrator.Mapping
{
    /// <summary>
    /// Placeholder for the maps' hidden strings: returns a marker naming the number; decodes nothing.
    /// </summary>
    internal static class EncodedStrings
    {
        internal static string Decode(int n)
        {
            return "[hidden " + n + "]";
        }
    }

    /// <summary>
    /// Placeholder for the maps' hidden strings: returns a marker naming the number; decodes nothing.
    /// </summary>
    internal static class K7JupNlRVmlnNGxD8w
    {
        internal static string rkmWrb1116EFdgOQjd(int n)
        {
            return "[hidden " + n + "]";
        }
    }
}
