namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    /// <summary>
    /// Enum EPinDirection
    /// </summary>
    public enum EPinDirection
    {
        /// <summary>
        /// The input direction.
        /// </summary>
        Input = 0,
        /// <summary>
        /// The output direction.
        /// </summary>
        Output = 1,
        /// <summary>
        /// The input and output direction.
        /// </summary>
        InputOutput = 2
    }
}
