using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Data;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a plugin property
    /// </summary>
    public interface ISsProperty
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
        /// Gets the default value.
        /// </summary>
        /// <value>The default value.</value>
        object DefaultValue { get; }
        /// <summary>
        /// Gets the dependency postfix.
        /// </summary>
        /// <value>The dependency postfix.</value>
        string DependencyPostfix { get; }
        /// <summary>
        /// Gets the property usage.
        /// </summary>
        /// <value>The property usage.</value>
        EPropertyUsage PropertyUsage { get; }
        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        /// <value>The type of the property.</value>
        EPluginPropertyType PropertyType { get; }
        /// <summary>
        /// Gets the update direction.
        /// </summary>
        /// <value>The update direction.</value>
        EPropertyUpdateDirection UpdateDirection { get; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; }

        /// <summary>
        /// Gets the item source.
        /// </summary>
        /// <value>The item source.</value>
        IList<object> ItemSource { get; }
        /// <summary>
        /// Gets the dependency property.
        /// </summary>
        /// <value>The dependency property.</value>
        string DependencyProperty { get; }
    }
}
