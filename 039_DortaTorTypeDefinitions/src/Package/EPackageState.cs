/*
 * States a package can be in, from ToBeSend (0) to Skip (4).
 */
namespace DortaTor.TypeDefinitions.Package
{
    public enum EPackageState
    {
        ToBeSend,
        Sent,
        Received,
        Error,
        Skip
    }
}
