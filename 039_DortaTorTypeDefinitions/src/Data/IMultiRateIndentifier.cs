/*
 * Exposes a rate value FS and an integer block size.
 */
namespace DortaTor.TypeDefinitions.Data
{
    public interface IMultiRateIndentifier
    {
        double FS { get; }
        int BlockSize { get; }
    }
}
