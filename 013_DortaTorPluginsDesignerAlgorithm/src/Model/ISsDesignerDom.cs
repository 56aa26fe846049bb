using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Model
{
    /// <summary>
    /// Represents a designer project.
    /// </summary>
    public interface ISsDesignerDom
    {
        /// <summary>
        /// Gets the plugins.
        /// </summary>
        /// <value>The plugins.</value>
        IReadOnlyCollection<ISsPlugin> Plugins { get; }
     
        /// <summary>
        /// Gets the assembly title.
        /// </summary>
        /// <value>The assembly title.</value>
        String AssemblyTitle { get; }
        /// <summary>
        /// Gets the assembly description.
        /// </summary>
        /// <value>The assembly description.</value>
        String AssemblyDescription { get; }
        /// <summary>
        /// Gets the assembly company.
        /// </summary>
        /// <value>The assembly company.</value>
        String AssemblyCompany { get; }
        /// <summary>
        /// Gets the assembly product.
        /// </summary>
        /// <value>The assembly product.</value>
        String AssemblyProduct { get; }
        /// <summary>
        /// Gets the assembly copyright.
        /// </summary>
        /// <value>The assembly copyright.</value>
        String AssemblyCopyright { get; }
        /// <summary>
        /// Gets a value indicating whether [COM visible].
        /// </summary>
        /// <value><c>true</c> if [COM visible]; otherwise, <c>false</c>.</value>
        Boolean ComVisible { get; }
        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        /// <value>The assembly version.</value>
        String AssemblyVersion { get; }
    }
}
