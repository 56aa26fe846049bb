/*
 * Algorithm exposing its code as a string.
 */
namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IADAU1472Algorithm
    {
        string Code { get; }
    }
}
