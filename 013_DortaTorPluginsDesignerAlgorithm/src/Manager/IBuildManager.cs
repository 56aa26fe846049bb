using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions;
using System;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.Manager
{
    /// <summary>
    /// Represents a build manager.
    /// </summary>
    public interface IBuildManager
    {
        /// <summary>
        /// Builds the project.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <param name="path">The path.</param>
        /// <returns>AdiError.</returns>
        AdiError BuildProject(ISsDesignerDom project, String path);
    }
}
