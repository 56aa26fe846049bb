namespace DortaTor.TypeDefinitions.Plugins.Sources
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ParameterHelper
    {
        internal const string ControlParamGroupName = "ControlParamGroupName";
    }
}
