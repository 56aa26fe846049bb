using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a parameter assignment.
    /// </summary>
    public interface ISsAssignment
    {
        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        /// <value>The name of the control.</value>
        string ControlName { get; }
        /// <summary>
        /// Gets the type of the control.
        /// </summary>
        /// <value>The type of the control.</value>
        string ControlType { get; }
        /// <summary>
        /// Gets the control property.
        /// </summary>
        /// <value>The control property.</value>
        string ControlProperty { get; }
        /// <summary>
        /// Gets the assigned parameter.
        /// </summary>
        /// <value>The assigned parameter.</value>
        string AssignedParameter { get; }
        /// <summary>
        /// Gets the type of the parameter.
        /// </summary>
        /// <value>The type of the parameter.</value>
        EVariableType ParameterType { get; }
        /// <summary>
        /// Gets the dependency property.
        /// </summary>
        /// <value>The dependency property.</value>
        string DependencyProperty { get; }
    }
}
