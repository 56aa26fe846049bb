using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a abstract parameter.
    /// </summary>
    public interface ISsAbstractParam
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets the type of the data.
        /// </summary>
        /// <value>The type of the data.</value>
        EVariableType DataType { get; }
        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
        object Value { get; }
        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <value>The default value.</value>
        object DefaultValue { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is UI assigned.
        /// </summary>
        /// <value><c>true</c> if this instance is UI assigned; otherwise, <c>false</c>.</value>
        bool IsUIAssigned { get; }
        /// <summary>
        /// Gets the dependency property.
        /// </summary>
        /// <value>The dependency property.</value>
        string DependencyProperty { get; }
    }
}
