namespace DortaTor.Plugins.Algorithms.Sigma300
{
    /// <summary>
    /// Marks the safeload algorithm, which the schematic leaves out of the link diagram
    /// (CreateLinkDiagram) because the framework places it itself.
    /// </summary>
    public interface ISafeloadAlgorithm
    {
    }
}
