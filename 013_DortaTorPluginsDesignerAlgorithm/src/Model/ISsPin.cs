using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a pin.
    /// </summary>
    public interface ISsPin
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is input.
        /// </summary>
        /// <value><c>true</c> if this instance is input; otherwise, <c>false</c>.</value>
        bool IsInput { get; }

        /// <summary>
        /// Gets the data type.
        /// </summary>
        /// <value>The data type.</value>
        string DataType { get; }
        /// <summary>
        /// Gets the type of the pin.
        /// </summary>
        /// <value>The type of the pin.</value>
        string PinType { get; }
        /// <summary>
        /// Gets the dependency property.
        /// </summary>
        /// <value>The dependency property.</value>
        string DependencyProperty { get; }
    }
}
