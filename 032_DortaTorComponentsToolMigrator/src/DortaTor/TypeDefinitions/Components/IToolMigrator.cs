namespace DortaTor.TypeDefinitions.Components
{
    using DortaTor.TypeDefinitions.Events;

    /// <summary>
    /// Interface for the tool migrator implementation
    /// </summary>
    public interface IToolMigrator : IBaseComponent, IOutputMessageEventSource
    {
        /// <summary>
        /// Parses the xml that comes from designer to create a new project
        /// </summary>
        /// <param name="xmlFile">The complete xml path</param>
        /// <returns>The adi message if an error had occurred or not</returns>
        AdiError ParseXML(string xmlFile);

        /// <summary>
        /// Reconstructs the AudioProc2/RebuildSchematic Project to add the shapes from designer
        /// </summary>
        /// <returns>The adi message if an error had occurred or not</returns>
        AdiError ReconstructProject();

        /// <summary>
        /// Generates the log for XSDK Tool Migrator
        /// </summary>
        /// <returns>The adi message if an error had occurred or not</returns>
        AdiError GenerateLog();
    }
}
