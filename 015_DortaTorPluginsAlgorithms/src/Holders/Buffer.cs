namespace DortaTor.Plugins.Algorithms.Buffer
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class PinValueChangedType
    {
        internal const string OnFrame = "OnFrame";
        internal const string OnUpdate = "OnUpdate";
    }
}
