/*
 * Contract for a Sharc 46x algorithm: code, state and parameter memory sizes, and source type.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISharc46xAlgorithm
    {
        #region Properties
        string Code { get; }
        long SizeState32Mem { get; }
        long SizeParamMem { get; }
        EAlgorithmSource SourceType { get; }
        #endregion
    }
}
