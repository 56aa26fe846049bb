namespace DortaTor.TypeDefinitions.Components
{
    using DortaTor.TypeDefinitions.Events;

    /// <summary>
    /// Implements the Project Migration for older version(Similar to Hex migration in embedded world)
    /// </summary>
    public interface IToolMigrator : IBaseComponent, IOutputMessageEventSource
    {
        /// <summary>
        /// This function identifies the dsp action channel module to ensure that if the Dsp connection is directly mapped, then the
        /// Line in of the DSP action channel should be mapped one to one with the Schematic line out pins and one to one for thr vice
        /// versa. Also only DSP action channel should be used to connect schematic and DSP for direct connections.
        /// </summary>
        /// <param name="xmlFile">The filepath which contains the project file names and corresponding uids.</param>
        /// <returns>Status of the operation.</returns>
        AdiError ParseXML(string xmlFile);

        /// <summary>
        /// Replaces the DSP channel reference and renames the corresponding moudles.
        /// </summary>
        /// <returns>Status of the operation.</returns>
        AdiError ReconstructProject();

        /// <summary>
        /// Generates the log file having the details of list of modules for which DSP channel is migrated.
        /// </summary>
        /// <returns>Status of the operation.</returns>
        AdiError GenerateLog();
    }
}
