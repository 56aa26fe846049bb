/*
 * Contract for a Sigma300 algorithm: its code and a debug visibility flag.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ISigma300Algorithm
    {
        string Code { get; }

        bool DebugVisible { get; }
    }
}
