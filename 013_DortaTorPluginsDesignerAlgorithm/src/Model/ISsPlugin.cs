using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a plugin.
    /// </summary>
    public interface ISsPlugin
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        string Name { get; }
        /// <summary>
        /// Gets the plugin version.
        /// </summary>
        /// <value>The plugin version.</value>
        string PluginVersion { get; }
        /// <summary>
        /// Gets the designer version.
        /// </summary>
        /// <value>The designer version.</value>
        uint DesignerVersion { get; }
        /// <summary>
        /// Gets the target interface.
        /// </summary>
        /// <value>The source target.</value>
        string TargetInterface { get; }
        /// <summary>
        /// Gets the shape category.
        /// </summary>
        /// <value>The shape category.</value>
        EShapeCategory ShapeCategory { get; }
        /// <summary>
        /// Gets the type of the processing.
        /// </summary>
        /// <value>The type of the processing.</value>
        EProcessingType ProcessingType { get; }
        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>The caption.</value>
        string Caption { get; }
        /// <summary>
        /// Gets the UI caption.
        /// </summary>
        /// <value>The UI caption.</value>
        string UICaption { get; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        string Description { get; }
        /// <summary>
        /// Gets the tree hierarchy.
        /// </summary>
        /// <value>The tree hierarchy.</value>
        string TreeHierarchy { get; }
        /// <summary>
        /// Gets the documentation.
        /// </summary>
        /// <value>The documentation.</value>
        string Documentation { get; }
        /// <summary>
        /// Gets a value indicating whether [restrict plugin].
        /// </summary>
        /// <value><c>true</c> if [restrict plugin]; otherwise, <c>false</c>.</value>
        bool RestrictPlugin { get; }
        /// <summary>
        /// Gets the default expanded UI reference.
        /// </summary>
        /// <value>The default expanded UI reference.</value>
        string DefaultExpandedUiReference { get; }
        /// <summary>
        /// Gets the name of the algorithm plugin.
        /// </summary>
        /// <value>The name of the algorithm plugin.</value>
        string AlgorithmPluginName { get; }
        /// <summary>
        /// Gets the name of the compute plugin.
        /// </summary>
        /// <value>The name of the compute plugin.</value>
        string ComputePluginName { get; }
        /// <summary>
        /// Gets the name of the control plugin.
        /// </summary>
        /// <value>The name of the control plugin.</value>
        string ControlPluginName { get; }
        /// <summary>
        /// Gets the abstract parameters.
        /// </summary>
        /// <value>The abstract parameters.</value>
        ICollection<ISsAbstractParam> AbstractParameters { get; }
        /// <summary>
        /// Gets the processing module parameters.
        /// </summary>
        /// <value>The processing module parameters.</value>
        ICollection<ISsModuleParam> ModuleParameters { get; }
        /// <summary>
        /// Gets the pins.
        /// </summary>
        /// <value>The pins.</value>
        ICollection<ISsPin> Pins { get; }
        /// <summary>
        /// Gets the properties.
        /// </summary>
        /// <value>The properties.</value>
        ICollection<ISsProperty> Properties { get; }
        /// <summary>
        /// Gets the assignments.
        /// </summary>
        /// <value>The assignments.</value>
        ICollection<ISsAssignment> Assignments { get; }
        /// <summary>
        /// Gets the memory sizes.
        /// </summary>
        /// <value>The memory sizes.</value>
        ICollection<ISsMemory> MemorySize { get; }
        /// <summary>
        /// Gets the size of the param memory.
        /// </summary>
        /// <value>The size of the param memory.</value>
        uint ParamMemorySize { get; }
        /// <summary>
        /// Gets the rep count property.
        /// </summary>
        /// <value>The rep count property.</value>
        string RepCountProperty { get; }
        /// <summary>
        /// Gets the rep count2 property.
        /// </summary>
        /// <value>The rep count2 property.</value>
        string RepCount2Property { get; }
        /// <summary>
        /// Gets the height of the control.
        /// </summary>
        /// <value>The height of the control.</value>
        int ControlHeight { get; }
        /// <summary>
        /// Gets the width of the control.
        /// </summary>
        /// <value>The width of the control.</value>
        int ControlWidth { get; }
        /// <summary>
        /// Gets the name of the control.
        /// </summary>
        /// <value>The name of the control.</value>
        string UIControl { get; }
        /// <summary>
        /// Gets a value indicating whether this instance is dynamic UI.
        /// </summary>
        /// <value><c>true</c> if this instance is dynamic UI; otherwise, <c>false</c>.</value>
        bool IsDynamicUI { get; }
        /// <summary>
        /// Gets the UI dependency property.
        /// </summary>
        /// <value>The UI dependency property.</value>
        string UIDependencyProperty { get; }
        /// <summary>
        /// Gets the UI direction.
        /// </summary>
        /// <value>The UI direction.</value>
        string UIDirection { get; }
        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        string Code { get; }
        /// <summary>
        /// Gets the type of the source.
        /// </summary>
        /// <value>The type of the source.</value>
        EAlgorithmSource SourceType { get; }
        /// <summary>
        /// Gets the c source code.
        /// </summary>
        /// <value>The c source code.</value>
        string CSourceCode { get; }
        /// <summary>
        /// Gets the header files.
        /// </summary>
        /// <value>The header files.</value>
        IDictionary<string, string> CHeaderFiles { get; }
        /// <summary>
        /// Gets the embedded DLBs.
        /// </summary>
        /// <value>The embedded DLBs.</value>
        IDictionary<string, string> EmbeddedDLBs { get; }
        /// <summary>
        /// Gets the referenced DLBs.
        /// </summary>
        /// <value>The referenced DLBs.</value>
        IDictionary<string, string> ReferencedDLBs { get; }
        /// <summary>
        /// Gets the algorithm properties.
        /// </summary>
        /// <value>The algorithm properties.</value>
        ICollection<string> AlgorithmProperties { get; }
        /// <summary>
        /// Gets a value indicating whether [generate algorithm].
        /// </summary>
        /// <value><c>true</c> if [generate algorithm]; otherwise, <c>false</c>.</value>
        bool GenerateAlgorithm { get; }
        /// <summary>
        /// Gets a value indicating whether [generate compute].
        /// </summary>
        /// <value><c>true</c> if [generate compute]; otherwise, <c>false</c>.</value>
        bool GenerateCompute { get; }
        /// <summary>
        /// Gets the compute plugin reference.
        /// </summary>
        /// <value>The compute plugin reference.</value>
        string ComputePluginReference { get; }
        /// <summary>
        /// Gets a value indicating whether [generate UI].
        /// </summary>
        /// <value><c>true</c> if [generate UI]; otherwise, <c>false</c>.</value>
        bool GenerateUI { get; }
        /// <summary>
        /// Gets the control plugin reference.
        /// </summary>
        /// <value>The control plugin reference.</value>
        string ControlPluginReference { get; }
        /// <summary>
        /// Gets a value indicating whether [generate control].
        /// </summary>
        /// <value><c>true</c> if [generate control]; otherwise, <c>false</c>.</value>
        bool GenerateControl { get; }
    }
}
