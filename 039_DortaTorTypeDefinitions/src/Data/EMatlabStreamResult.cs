/*
 * Outcome of a stream operation: success is 0, failure is 1.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public enum EMatlabStreamResult
    {
        StreamSuccess,
        StreamFail
    }
}
