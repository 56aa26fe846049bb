namespace DortaTor.TypeDefinitions.Types.Assembly
{
    /// <summary>
    /// Facts about the type definitions assembly.
    /// </summary>
    internal static class AssemblyHelper
    {
        /// <summary>
        /// The version of this assembly, as "major.minor.build.revision".
        /// </summary>
        internal static string Version => typeof(AssemblyHelper).Assembly.GetName().Version.ToString();
    }
}
