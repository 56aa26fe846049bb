namespace DortaTor.Plugins.Algorithms.GPIOConditioning
{
    /// <summary>Names and texts the algorithms of this namespace use (no resource file exists).</summary>
    internal static class ComputeInfoParams
    {
        internal const string BufferSizeInMs = "BufferSizeInMs";
        internal const string Size = "Size";
    }

    internal static class ParameterExtensions
    {
        /// <summary>The parameter as the given parameter class (null if it is another).</summary>
        internal static T As<T>(this DortaTor.TypeDefinitions.Parameters.IParameter parameter) where T : class => parameter as T;
    }
}
