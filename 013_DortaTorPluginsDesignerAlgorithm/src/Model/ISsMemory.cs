using System;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a memory size.
    /// </summary>
    public interface ISsMemory
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        String Name { get; }
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <value>The size.</value>
        Int32 Size { get; }
        /// <summary>
        /// Gets the formula.
        /// </summary>
        /// <value>The formula.</value>
        String Formula { get; }
    }


}
