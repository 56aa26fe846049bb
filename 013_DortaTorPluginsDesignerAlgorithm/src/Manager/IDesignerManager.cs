using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Manager
{
    /// <summary>
    /// Represents a designer manager.
    /// </summary>
    public interface IDesignerManager
    {
        /// <summary>
        /// Occurs when designer project changed.
        /// </summary>
        event EventHandler DesignerProjectChangedEvent;
        /// <summary>
        /// Occurs when designer project modified event.
        /// </summary>
        event EventHandler<ProjectModifiedEventArgs> DesignerProjectModifiedEvent;
        /// <summary>
        /// Gets a value indicating whether this instance is plugin present.
        /// </summary>
        /// <value><c>true</c> if this instance is plugin present; otherwise, <c>false</c>.</value>
        bool IsPluginPresent { get; }
        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>The project.</value>
        ISsDesignerDom Project { get; }
        /// <summary>
        /// Gets the plugin.
        /// </summary>
        /// <value>The plugin.</value>
        ISsPlugin Plugin { get; }
        /// <summary>
        /// News this project.
        /// </summary>
        void NewProject();
        /// <summary>
        /// Closes this project.
        /// </summary>
        void CloseProject();
        /// <summary>
        /// Opens the project.
        /// </summary>
        /// <param name="path">The path</param>
        /// <param name="data">Optional data replacing file.</param>
        /// <returns><c>true</c> if the project is successfully opened, <c>false</c> otherwise.</returns>
        bool OpenProject(String path, String data = null);
        /// <summary>
        /// Saves the project.
        /// </summary>
        /// <param name="path">The path.</param>
        void SaveProject(String path);
        /// <summary>
        /// Returns the text representation of this instance.
        /// </summary>
        /// <returns>String.</returns>
        String GetEncodedProject();
        /// <summary>
        /// Adds the plugin.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="targetInterface">The target interface.</param>
        /// <param name="processingType">The <see cref="EProcessingType"/>.</param>
        /// <returns>AdiError.</returns>
        AdiError AddPlugin(String name, String targetInterface, EProcessingType processingType);
        /// <summary>
        /// Removes the plugin.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>AdiError.</returns>
        AdiError RemovePlugin(String name);
        /// <summary>
        /// Determines whether the specified plugin is defined.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns><c>true</c> if the specified plugin is defined; otherwise, <c>false</c>.</returns>
        Boolean IsPluginDefined(String name);
        /// <summary>
        /// Gets the plugins.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;String&gt;.</returns>
        IReadOnlyCollection<String> GetPlugins();
        /// <summary>
        /// Gets the project property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>System.Object.</returns>
        object GetProjectProperty(String propertyName);
        /// <summary>
        /// Gets the plugin property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>System.Object.</returns>
        object GetPluginProperty(String propertyName);
        /// <summary>
        /// Gets the plugin property.
        /// </summary>
        /// <param name="pluginName">Name of the plugin.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>System.Object.</returns>
        object GetPluginProperty(String pluginName, String propertyName);
        /// <summary>
        /// Sets the project property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>AdiError.</returns>
        AdiError SetProjectProperty(String propertyName, object value);
        /// <summary>
        /// Sets the plugin property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        /// <returns>AdiError.</returns>
        AdiError SetPluginProperty(String propertyName, object value);
        /// <summary>
        /// Activates the plugin.
        /// </summary>
        /// <param name="pluginName">Name of the plugin.</param>
        /// <returns>AdiError.</returns>
        AdiError ActivatePlugin(String pluginName);
        /// <summary>
        /// Adds the dependency property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="dependencyName">Name of the dependency.</param>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <returns>AdiError.</returns>
        AdiError AddDependencyProperty(String propertyName, String dependencyName, Int32 minimum, Int32 maximum);
        /// <summary>
        /// Gets the dependency properties.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;String&gt;.</returns>
        IReadOnlyCollection<String> GetDependencyProperties();
        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>ISsProperty.</returns>
        ISsProperty GetProperty(string propertyName);
        /// <summary>
        /// Adds the pin.
        /// </summary>
        /// <param name="pinName">Name of the pin.</param>
        /// <param name="isInput">The new is input.</param>
        /// <param name="dependencyProperty">The dependency property.</param>
        /// <param name="dataType">The data type.</param>
        /// <param name="pinType">Type of the pin.</param>
        /// <returns>AdiError.</returns>
        AdiError AddPin(String pinName, Boolean isInput, String dependencyProperty, string dataType, String pinType);
        /// <summary>
        /// Removes the pin.
        /// </summary>
        /// <param name="pinName">Name of the pin.</param>
        /// <returns>AdiError.</returns>
        AdiError RemovePin(String pinName);
        /// <summary>
        /// Gets the pins.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;ISsPin&gt;.</returns>
        IReadOnlyCollection<ISsPin> GetPins();
        /// <summary>
        /// Adds the abstract parameter.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <param name="type">The <see cref="EVariableType"/>.</param>
        /// <returns>AdiError.</returns>
        AdiError AddAbstractParameter(String parameterName, object defaultValue, EVariableType type);
        /// <summary>
        /// Removes the abstract parameter.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns>AdiError.</returns>
        AdiError RemoveAbstractParameter(String parameterName);
        /// <summary>
        /// Updates the abstract parameter default value.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="value">The parameters default value.</param>
        AdiError UpdateAbstractParameter(String parameterName, object value);
        /// <summary>
        /// Adds the processing module parameter.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <param name="isBuffer">The new is buffer.</param>
        /// <param name="dataFormat">The data format.</param>
        /// <param name="dependency">The dependency.</param>
        /// <returns>AdiError.</returns>
        AdiError AddModuleParameter(String parameterName, Boolean isBuffer, String dataFormat, String dependency);
        /// <summary>
        /// Removes the processing module parameter.
        /// </summary>
        /// <param name="parameterName">Name of the parameter.</param>
        /// <returns>AdiError.</returns>
        AdiError RemoveModuleParameter(String parameterName);
        /// <summary>
        /// Updates the module parameter.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="equation">The equation.</param>
        /// <param name="isSafeload">if set to <c>true</c> [is safeload].</param>
        /// <param name="safeloadGroup">The safeload group.</param>
        AdiError UpdateModuleParameter(String name, String equation, Boolean isSafeload, String safeloadGroup);
        /// <summary>
        /// Updates the processing module parameter offset.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>AdiError.</returns>
        AdiError UpdateModuleParameterOffset(String name, Int32 offset);
        /// <summary>
        /// Adds the parameter assignment.
        /// </summary>
        /// <param name="controlName">Name of the control.</param>
        /// <param name="controlType">Type of the control.</param>
        /// <param name="controlProperty">The control property.</param>
        /// <param name="assignedParameter">The assigned parameter.</param>
        /// <param name="dependencyProperty">The dependency property.</param>
        /// <returns>AdiError.</returns>
        AdiError AddParameterAssignment(String controlName, Type controlType, String controlProperty, String assignedParameter, String dependencyProperty);
        /// <summary>
        /// Removes the parameter assignment.
        /// </summary>
        /// <param name="controlName">Name of the control.</param>
        /// <param name="controlProperty">The control property.</param>
        /// <returns>AdiError.</returns>
        AdiError RemoveParameterAssignment(String controlName, String controlProperty);
        /// <summary>
        /// Gets the abstract parameters.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;ISsAbstractParam&gt;.</returns>
        IReadOnlyCollection<ISsAbstractParam> GetAbstractParameters();
        /// <summary>
        /// Gets the processing module parameters.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;ISsModuleParam&gt;.</returns>
        IReadOnlyCollection<ISsModuleParam> GetModuleParameters();
        /// <summary>
        /// Gets the parameter assignments.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;ISsAssignment&gt;.</returns>
        IReadOnlyCollection<ISsAssignment> GetParameterAssignments();
        /// <summary>
        /// Adds the memory size.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="formula">The formula.</param>
        /// <param name="size">The size.</param>
        /// <returns>AdiError.</returns>
        AdiError AddMemorySize(String name, String formula, Int32 size);
        /// <summary>
        /// Updates the memory size.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="formula">The formula.</param>
        /// <param name="size">The size.</param>
        /// <returns>AdiError.</returns>
        AdiError UpdateMemorySize(string name, string formula, int size);
        /// <summary>
        /// Gets the memory sizes.
        /// </summary>
        /// <returns>IReadOnlyCollection&lt;ISsMemory&gt;.</returns>
        IReadOnlyCollection<ISsMemory> GetMemorySizes();
        /// <summary>
        /// Updates the source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>AdiError.</returns>
        AdiError UpdateSource(String source);
        /// <summary>
        /// Updates the raw source.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns>AdiError.</returns>
        AdiError UpdateRawSource(String source);
        /// <summary>
        /// Reads the source.
        /// </summary>
        /// <returns>String.</returns>
        String ReadSource();
        /// <summary>
        /// Reads the raw source.
        /// </summary>
        /// <returns>String.</returns>
        String ReadRawSource();
        /// <summary>
        /// Adds the header.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="content">The content.</param>
        /// <returns>AdiError.</returns>
        AdiError AddSourceHeader(String name, String content);
        /// <summary>
        /// Removes the header.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>AdiError.</returns>
        AdiError RemoveSourceHeader(String name);
        /// <summary>
        /// Gets the source header list.
        /// </summary>
        /// <returns>ICollection&lt;String&gt;.</returns>
        ICollection<String> GetSourceHeaderList();
        /// <summary>
        /// Gets the source headers.
        /// </summary>
        /// <returns>IDictionary&lt;System.String, System.String&gt;.</returns>
        IDictionary<string, String> GetSourceHeaders();
        /// <summary>
        /// Adds the embedded library.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="data">The data.</param>
        AdiError AddEmbeddedLibrary(String path, byte[] data);
        /// <summary>
        /// Returns the embedded library.
        /// </summary>
        /// <param name="path">The path.</param>
        byte[] ReturnEmbeddedLibrary(String path);
        /// <summary>
        /// Removes the embedded library.
        /// </summary>
        /// <param name="path">The path.</param>
        AdiError RemoveEmbeddedLibrary(String path);
        /// <summary>
        /// Gets the embebbed libraries.
        /// </summary>
        ICollection<String> GetEmbebbedLibraries();
        /// <summary>
        /// Adds the referenced library.
        /// </summary>
        /// <param name="path">The path.</param>
        AdiError AddReferencedLibrary(String path);
        /// <summary>
        /// Removes the referenced library.
        /// </summary>
        /// <param name="path">The path.</param>
        AdiError RemoveReferencedLibrary(String path);
        /// <summary>
        /// Gets the referenced libraries.
        /// </summary>
        ICollection<String> GetReferencedLibraries();
    }
}
