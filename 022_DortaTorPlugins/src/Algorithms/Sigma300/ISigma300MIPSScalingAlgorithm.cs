/*
 * Exposes one read-only MIPS scale factor, as a double, for an algorithm.
 */
namespace DortaTor.Plugins.Algorithms.Sigma300
{
    public interface ISigma300MIPSScalingAlgorithm
    {
        double MipsScaleFactor { get;}
    }
}
