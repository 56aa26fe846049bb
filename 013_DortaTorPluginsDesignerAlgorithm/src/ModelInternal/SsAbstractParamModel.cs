using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    /// <summary>
    /// SsAbstractParamModel
    /// </summary>
    /// <seealso cref="DortaTor.Plugins.Designer.AlgorithmDesigner.Model.ISsAbstractParam" />
    public class SsAbstractParamModel : ISsAbstractParam
    {
        
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            // This is a plain property bag with no validation. Name may be null until it is set.
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        public EVariableType DataType
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public object Value
        {
            // Value and DefaultValue are untyped objects. DataType is the only record of their
            // intended type, and nothing here checks that they agree.
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>
        /// The default value.
        /// </value>
        public object DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is UI assigned.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is UI assigned; otherwise, <c>false</c>.
        /// </value>
        public bool IsUIAssigned
        {
            // This flag is stored as given. Nothing in this class sets it from the other fields.
            get { return _isUiAssigned; }
            set { _isUiAssigned = value; }
        }

        /// <summary>
        /// Gets or sets the dependency property.
        /// </summary>
        /// <value>
        /// The dependency property.
        /// </value>
        public string DependencyProperty
        {
            // The dependency property is kept as a name string, not a WPF DependencyProperty
            // object.
            get { return _dependencyProperty; }
            set { _dependencyProperty = value; }
        }

        #region PRIVATE/INIT
        /// <summary>
        /// Initializes a new instance of the <see cref="SsAbstractParamModel"/> class.
        /// </summary>
        public SsAbstractParamModel()
        {
            
        }
        #endregion
        
        #region PRIVATE MEMBERS
        private string _name;
        private EVariableType _type;
        private object _value;
        private object _defaultValue;
        private bool _isUiAssigned;
        private string _dependencyProperty;
        #endregion
    }
}
