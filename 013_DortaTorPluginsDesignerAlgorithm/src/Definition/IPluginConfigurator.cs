using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Definition
{
    /// <summary>
    /// Represents a plugin configurator.
    /// </summary>
    public interface IPluginConfigurator
    {
        /// <summary>
        /// Occurs when [update plugin event].
        /// </summary>
        event EventHandler UpdatePluginEvent;
        /// <summary>
        /// Gets or sets the uid.
        /// </summary>
        /// <value>The uid.</value>
        string Uid { get; set; }
        /// <summary>
        /// Updates the plugin.
        /// </summary>
        void UpdatePlugin();
        /// <summary>
        /// Occurs when [update pin event].
        /// </summary>
        event EventHandler<UpdatePinEventArgs> UpdatePinEvent;
        /// <summary>
        /// Adds the pin.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="pinType">Type of the pin.</param>
        void AddPin(String name, EPinDirection direction, EDataType dataType, EPinType pinType);
        /// <summary>
        /// Removes the pin.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="dataType">Type of the data.</param>
        void RemovePin(String name, EPinDirection direction, EDataType dataType);
        /// <summary>
        /// Occurs when [update memory size event].
        /// </summary>
        event EventHandler<UpdateMemorySizeEventArgs> UpdateMemorySizeEvent;
        /// <summary>
        /// Updates the memory size.
        /// </summary>
        /// <param name="memorySize">The memory size.</param>
        void UpdateMemorySize(IDictionary<String, Int32> memorySize);
        /// <summary>
        /// Occurs when [update source event].
        /// </summary>
        event EventHandler<UpdateSourceEventArgs> UpdateSourceEvent;
        /// <summary>
        /// Updates the source code.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="isCSource">The new is c source.</param>
        void UpdateSource(String source, Boolean isCSource);
        /// <summary>
        /// Updates the entry point.
        /// </summary>
        /// <param name="entryPoint">The entry point.</param>
        /// <param name="processingType">Type of the processing.</param>
        void UpdateEntryPoint(String entryPoint, EProcessingType processingType);
        /// <summary>
        /// Adds the header.
        /// </summary>
        /// <param name="headerName">Name of the header.</param>
        /// <param name="headerContent">Content of the header.</param>
        void AddHeader(String headerName, String headerContent);
        /// <summary>
        /// Removes the header.
        /// </summary>
        /// <param name="headerName">Name of the header.</param>
        void RemoveHeader(String headerName);
        /// <summary>
        /// Adds the library.
        /// </summary>
        /// <param name="libraryName">Name of the library.</param>
        /// <param name="libraryContent">Content of the library.</param>
        void AddLibrary(String libraryName, String libraryContent);
        /// <summary>
        /// Removes the library.
        /// </summary>
        /// <param name="libraryName">Name of the library.</param>
        void RemoveLibrary(String libraryName);
        /// <summary>
        /// Occurs when [update parameter event].
        /// </summary>
        event EventHandler<UpdateParameterEventArgs> UpdateParameterEvent;
        /// <summary>
        /// Adds the parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void AddParameter(IParameter parameter);
        /// <summary>
        /// Removes the parameter.
        /// </summary>
        /// <param name="name">The name.</param>
        void RemoveParameter(String name);
        /// <summary>
        /// Updates the parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        void UpdateParameter(IParameter parameter);
        /// <summary>
        /// Occurs when [update project event].
        /// </summary>
        event EventHandler<UpdateProjectEventArgs> UpdateProjectEvent;
        /// <summary>
        /// Updates the project.
        /// </summary>
        /// <param name="project">The project.</param>
        void UpdateProject(String project);
    }
}
