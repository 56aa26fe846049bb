using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    /// <summary>
    /// SsAssignmentModel
    /// </summary>
    /// <seealso cref="DortaTor.Plugins.Designer.AlgorithmDesigner.Model.ISsAssignment" />
    public class SsAssignmentModel : ISsAssignment
    {
        #region PUBLIC MEMBERS

        /// <summary>
        /// Gets or sets the name of the control.
        /// </summary>
        /// <value>
        /// The name of the control.
        /// </value>
        public string ControlName { get { return _controlName; } set { _controlName = value; } }
        /// <summary>
        /// Gets or sets the type of the control.
        /// </summary>
        /// <value>
        /// The type of the control.
        /// </value>
        public string ControlType { get { return _controlType; } set { _controlType = value; } }
        /// <summary>
        /// Gets or sets the control property.
        /// </summary>
        /// <value>
        /// The control property.
        /// </value>
        public string ControlProperty { get { return _controlProperty; } set { _controlProperty = value; } }
        /// <summary>
        /// Gets or sets the assigned parameter.
        /// </summary>
        /// <value>
        /// The assigned parameter.
        /// </value>
        public string AssignedParameter { get { return _assignedParameter; } set { _assignedParameter = value; } }
        /// <summary>
        /// Gets or sets the type of the parameter.
        /// </summary>
        /// <value>
        /// The type of the parameter.
        /// </value>
        public EVariableType ParameterType { get { return _parameterType; } set { _parameterType = value; } }
        /// <summary>
        /// Gets or sets the dependency property.
        /// </summary>
        /// <value>
        /// The dependency property.
        /// </value>
        public string DependencyProperty { get { return _dependencyProperty; } set { _dependencyProperty = value; } }
        #endregion

        #region PRIVATE/INIT
        /// <summary>
        /// Initializes a new instance of the <see cref="SsAssignmentModel"/> class.
        /// </summary>
        public SsAssignmentModel()
        {
              
        }
        #endregion

        #region PRIVATE MEMBERS
        /// <summary>
        /// This is a plain binding record linking a UI control's property to a parameter by name.
        /// All strings start null, and ParameterType starts at the enum's default value.
        /// </summary>
        private string _controlName;
        private string _controlType;
        private string _controlProperty;
        /// <summary>
        /// The parameter is referenced only by its name. Nothing here checks that a parameter with
        /// that name exists or that its type matches ParameterType.
        /// </summary>
        private string _assignedParameter;
        private EVariableType _parameterType;
        private string _dependencyProperty;
        #endregion
    }
}
