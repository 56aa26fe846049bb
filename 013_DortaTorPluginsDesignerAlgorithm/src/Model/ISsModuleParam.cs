using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a processing module parameter.
    /// </summary>
    public interface ISsModuleParam
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Represents a value indicating wheter parameter is buffer type parameter.
        /// </summary>
        bool IsBuffer { get; }

        /// <summary>
        /// Gets the formula.
        /// </summary>
        /// <value>The formula.</value>
        string Formula { get; }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        double Value { get; }
        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <value>The values.</value>
        IList<double> Values { get; }
        /// <summary>
        /// Gets the offset.
        /// </summary>
        /// <value>The offset.</value>
        int Offset { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is safeload.
        /// </summary>
        /// <value><c>true</c> if this instance is safeload; otherwise, <c>false</c>.</value>
        bool IsSafeload { get; }
        /// <summary>
        /// Gets the safeload group.
        /// </summary>
        /// <value>The safeload group.</value>
        string Group { get; }
        /// <summary>
        /// Gets the data format.
        /// </summary>
        /// <value>The data format.</value>
        string DataFormat { get; }
        /// <summary>
        /// Gets the dependency property.
        /// </summary>
        /// <value>The dependency property.</value>
        string DependencyProperty { get; }
    }
}
