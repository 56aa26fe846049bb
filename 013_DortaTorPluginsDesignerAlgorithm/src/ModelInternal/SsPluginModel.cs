/*
 * In-memory models for a designed plugin and for one of its properties, implementing
 * Model.ISsPlugin and Model.ISsProperty. SsPluginModel keeps scalar settings with preset defaults
 * and owns its collections and dictionaries, handing them out by reference so callers fill them in
 * place. It also derives values on read: plugin names from Name, TargetInterface and
 * ProcessingType, a shape category from the pins, and the compute and control references from the
 * generate flags. No setter checks or converts its value.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ModelInternal
{
    public class SsPluginModel : Model.ISsPlugin
    {
        #region Fields
        /// <summary>
        /// Backs ControlPluginReference, but only while GenerateControl is false; otherwise the
        /// getter builds the reference itself.
        /// </summary>
        private string _pluginReference = string.Empty;
        /// <summary>
        /// Backs ComputePluginReference, but only while GenerateCompute is false.
        /// </summary>
        private string _computePluginReference = string.Empty;
        private string _name = string.Empty;
        /// <summary>
        /// Appended after a comma to both derived plugin references, so this default shows up in
        /// them until a version is set.
        /// </summary>
        private string _pluginVersion = "1.0.0.0";
        private string _targetInterface = string.Empty;
        private TypeDefinitions.Plugins.EProcessingType _processingType;
        private string _caption = string.Empty;
        private string _uiCaption = string.Empty;
        private string _description = string.Empty;
        private string _treeHierarchy = string.Empty;
        private string _documentation = string.Empty;
        private bool _restrictPlugin;
        private string _defaultExpandedUiReference = string.Empty;
        /// <summary>
        /// The collection fields are readonly and their properties have no setters: callers can add
        /// and remove entries but cannot swap in a new collection.
        /// </summary>
        private readonly ICollection<Model.ISsAbstractParam> _parameters = new Collection<Model.ISsAbstractParam>();
        private readonly ICollection<Model.ISsModuleParam> _moduleParameters = new Collection<Model.ISsModuleParam>();
        private readonly ICollection<Model.ISsPin> _pins = new Collection<Model.ISsPin>();
        private readonly ICollection<Model.ISsProperty> _properties = new Collection<Model.ISsProperty>();
        private readonly ICollection<Model.ISsAssignment> _assignments = new Collection<Model.ISsAssignment>();
        private readonly ICollection<Model.ISsMemory> _memory = new Collection<Model.ISsMemory>();
        private uint _paramMemSize;
        /// <summary>
        /// Left null, unlike most string fields here, which start as empty strings.
        /// </summary>
        private string _repCountProperty;
        private string _repCount2Property;
        private int _controlHeight = 200;
        private int _controlWidth = 200;
        /// <summary>
        /// A field initializer can call this static method, so every new model starts with the
        /// encoded default page.
        /// </summary>
        private string _uiControl = DefaultUiControl();
        private bool _isDynamicUi;
        private string _uiDependencyProperty;
        private string _uiDirection = "sds://process-in";
        private string _code = "/* Add code here. */\r\n";
        private string _rawCode = string.Empty;
        private TypeDefinitions.Plugins.EAlgorithmSource _sourceType = TypeDefinitions.Plugins.EAlgorithmSource.InternalC;
        private string _cSourceCode = string.Empty;
        /// <summary>
        /// Created with the default comparer, so header, embedded and referenced keys are matched
        /// case-sensitively, and adding a duplicate key with Add throws.
        /// </summary>
        private readonly IDictionary<string, string> _cHeaderFiles = new Dictionary<string, string>();
        private readonly IDictionary<string, string> _embeddedDlbs = new Dictionary<string, string>();
        private readonly IDictionary<string, string> _referencedDlbs = new Dictionary<string, string>();
        private readonly ICollection<string> _algorithmProperties = new Collection<string>();
        /// <summary>
        /// All four generate flags start true, so both plugin references are derived rather than
        /// read from their fields until a flag is cleared.
        /// </summary>
        private bool _generateAlgorithm = true;
        private bool _generateCompute = true;
        private bool _generateUi = true;
        private bool _generateControl = true;
        #endregion Fields

        #region Properties
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public string PluginVersion
        {
            get => _pluginVersion;
            set => _pluginVersion = value;
        }

        /// <summary>
        /// Fixed at 4000 with no setter, so every instance reports the same designer version.
        /// </summary>
        public uint DesignerVersion => 4000;

        public string TargetInterface
        {
            get => _targetInterface;
            set => _targetInterface = value;
        }

        public TypeDefinitions.Plugins.EShapeCategory ShapeCategory
        {
            get
            {
                // Both pin directions present gives Processing; with Name unchanged, one input and
                // one output pin give Processing, while a lone output pin falls through to Source.
                if (Pins.Any(t => t.IsInput))
                {
                    if (Pins.Any(t => !t.IsInput))
                    {
                        return TypeDefinitions.Plugins.EShapeCategory.Processing;
                    }
                }

                if (Pins.Any(t => !t.IsInput))
                {
                    return TypeDefinitions.Plugins.EShapeCategory.Source;
                }

                // Reached only when there are no output pins, so input pins alone give Sink.
                if (Pins.Any(t => t.IsInput))
                {
                    return TypeDefinitions.Plugins.EShapeCategory.Sink;
                }

                // Reached only when Pins is empty, so a plugin with no pins is also classed as
                // Processing.
                return TypeDefinitions.Plugins.EShapeCategory.Processing;
            }
        }

        public TypeDefinitions.Plugins.EProcessingType ProcessingType
        {
            get => _processingType;
            set => _processingType = value;
        }

        public string Caption
        {
            get => _caption;
            set => _caption = value;
        }

        public string UICaption
        {
            get => _uiCaption;
            set => _uiCaption = value;
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }

        public string TreeHierarchy
        {
            get => _treeHierarchy;
            set => _treeHierarchy = value;
        }

        public string Documentation
        {
            get => _documentation;
            set => _documentation = value;
        }

        public bool RestrictPlugin
        {
            get => _restrictPlugin;
            set => _restrictPlugin = value;
        }

        public string DefaultExpandedUiReference
        {
            get => _defaultExpandedUiReference;
            set => _defaultExpandedUiReference = value;
        }

        /// <summary>
        /// String concatenation renders ProcessingType through the enum's ToString, which gives the
        /// member name. With TargetInterface "A", member "B" and Name "C", the result is
        /// ".Algorithms.A.B.C"; note the leading dot. Empty parts leave adjacent dots.
        /// </summary>
        public string AlgorithmPluginName => ".Algorithms." + TargetInterface + "." + ProcessingType + "." + Name;

        /// <summary>
        /// Also used to build ComputePluginReference while GenerateCompute is true, so renaming the
        /// plugin changes that reference too.
        /// </summary>
        public string ComputePluginName => "Compute." + Name;

        public string ControlPluginName => "Control." + Name;

        public ICollection<Model.ISsAbstractParam> AbstractParameters => _parameters;

        public ICollection<Model.ISsModuleParam> ModuleParameters => _moduleParameters;

        public ICollection<Model.ISsPin> Pins => _pins;

        public ICollection<Model.ISsProperty> Properties => _properties;

        public ICollection<Model.ISsAssignment> Assignments => _assignments;

        /// <summary>
        /// Despite the name, this returns the collection of memory entries, not a size;
        /// ParamMemorySize holds the separate numeric value.
        /// </summary>
        public ICollection<Model.ISsMemory> MemorySize => _memory;

        public uint ParamMemorySize
        {
            get => _paramMemSize;
            set => _paramMemSize = value;
        }

        public string RepCountProperty
        {
            get => _repCountProperty;
            set => _repCountProperty = value;
        }

        public string RepCount2Property
        {
            get => _repCount2Property;
            set => _repCount2Property = value;
        }

        public int ControlHeight
        {
            get => _controlHeight;
            set => _controlHeight = value;
        }

        public int ControlWidth
        {
            get => _controlWidth;
            set => _controlWidth = value;
        }

        public string UIControl
        {
            get => _uiControl;
            set => _uiControl = value;
        }

        public bool IsDynamicUI
        {
            get => _isDynamicUi;
            set => _isDynamicUi = value;
        }

        public string UIDependencyProperty
        {
            get => _uiDependencyProperty;
            set => _uiDependencyProperty = value;
        }

        public string UIDirection
        {
            get => _uiDirection;
            set => _uiDirection = value;
        }

        public string Code
        {
            get => _code;
            set => _code = value;
        }

        public string RawCode
        {
            get => _rawCode;
            set => _rawCode = value;
        }

        public TypeDefinitions.Plugins.EAlgorithmSource SourceType
        {
            get => _sourceType;
            set => _sourceType = value;
        }

        public string CSourceCode
        {
            get => _cSourceCode;
            set => _cSourceCode = value;
        }

        public IDictionary<string, string> CHeaderFiles => _cHeaderFiles;

        public IDictionary<string, string> EmbeddedDLBs => _embeddedDlbs;

        public IDictionary<string, string> ReferencedDLBs => _referencedDlbs;

        public ICollection<string> AlgorithmProperties => _algorithmProperties;

        public bool GenerateAlgorithm
        {
            get => _generateAlgorithm;
            set => _generateAlgorithm = value;
        }

        public bool GenerateCompute
        {
            get => _generateCompute;
            set => _generateCompute = value;
        }

        public string ComputePluginReference
        {
            get => _generateCompute ? $"{ComputePluginName},{PluginVersion.ToString(CultureInfo.CurrentCulture)}" : _computePluginReference;
            set => _computePluginReference = value;
        }

        public bool GenerateUI
        {
            get => _generateUi;
            set => _generateUi = value;
        }

        public string ControlPluginReference
        {
            get => _generateControl ? $"{ControlPluginName},{PluginVersion.ToString(CultureInfo.CurrentCulture)}" : _pluginReference;
            set => _pluginReference = value;
        }

        public bool GenerateControl
        {
            get => _generateControl;
            set => _generateControl = value;
        }
        #endregion

        /// <summary>
        /// Builds a XAML Page holding one empty Grid named "supernode", then HTML-encodes it, so
        /// UIControl starts as escaped text (with &amp;lt; and &amp;quot; in place of &lt; and ")
        /// rather than raw markup. Code that needs the XAML has to decode it first.
        /// </summary>
        private static string DefaultUiControl()
        {
            return WebUtility.HtmlEncode("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Page xmlns=\"http://schemas.microsoft.com/winfx/2006/xaml/presentation\"\r\n      xmlns:x=\"http://schemas.microsoft.com/winfx/2006/xaml\" >\r\n            <Grid x:Name=\"supernode\">\r\n\r\n              </Grid>\r\n     \r\n</Page>\r\n");
        }
    }

    /// <summary>
    /// Only stores values: nothing is derived and nothing is checked. Name, DefaultValue and both
    /// dependency strings start null, and the enum fields start at their zero value.
    /// </summary>
    public class SsPropertyModel : Model.ISsProperty
    {
        #region Fields
        private string _name;
        private TypeDefinitions.Data.EVariableType _dataType;
        /// <summary>
        /// Typed as object and never compared with DataType, so nothing stops the default from
        /// holding a value of a different type.
        /// </summary>
        private object _defaultValue;
        private string _dependencyPostfix;
        private TypeDefinitions.Plugins.EPropertyUsage _propertyUsage;
        private TypeDefinitions.Plugins.EPluginPropertyType _propertyType;
        private TypeDefinitions.Plugins.EPropertyUpdateDirection _updateDirection;
        private string _description = string.Empty;
        /// <summary>
        /// Starts empty and is exposed by reference through ItemSource, so entries are added to
        /// this same list; it is a list, so their order is kept.
        /// </summary>
        private readonly IList<object> _itemSource = new List<object>();
        private string _dependencyProperty;
        #endregion Fields

        #region Properties
        public string Name
        {
            get => _name;
            set => _name = value;
        }

        public TypeDefinitions.Data.EVariableType DataType
        {
            get => _dataType;
            set => _dataType = value;
        }

        public object DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        public string DependencyPostfix
        {
            get => _dependencyPostfix;
            set => _dependencyPostfix = value;
        }

        public TypeDefinitions.Plugins.EPropertyUsage PropertyUsage
        {
            get => _propertyUsage;
            set => _propertyUsage = value;
        }

        public TypeDefinitions.Plugins.EPluginPropertyType PropertyType
        {
            get => _propertyType;
            set => _propertyType = value;
        }

        public TypeDefinitions.Plugins.EPropertyUpdateDirection UpdateDirection
        {
            get => _updateDirection;
            set => _updateDirection = value;
        }

        public string Description
        {
            get => _description;
            set => _description = value;
        }

        public IList<object> ItemSource => _itemSource;

        public string DependencyProperty
        {
            get => _dependencyProperty;
            set => _dependencyProperty = value;
        }
        #endregion
    }
}
