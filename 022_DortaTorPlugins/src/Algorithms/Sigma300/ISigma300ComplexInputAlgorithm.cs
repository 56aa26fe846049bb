namespace DortaTor.Plugins.Algorithms.Sigma300
{
    /// <summary>
    /// Marks a block source whose output is complex: the schematic flags its link element as a
    /// complex block input.
    /// </summary>
    public interface ISigma300ComplexInputAlgorithm
    {
    }
}
