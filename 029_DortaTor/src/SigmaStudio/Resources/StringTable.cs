namespace DortaTor.SigmaStudio.Resources
{
    /// <summary>
    /// Placeholder for the program's hidden-string table: decodes nothing, returns a marker naming the number.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int n)
        {
            return "[hidden " + n + "]";
        }
    }
}
