namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static partial class ComputeInfoParams
    {
        internal const string BufferSizeInMs = "BufferSizeInMs";
        internal const string Size = "Size";
    }
}
