namespace DortaTor.TypeDefinitions.Components
{
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.CodeGenerator;

    /// <summary>
    /// SigmaStudio Export *.ssExp Manager Contract
    /// </summary>
    public interface ISsexpManager : IBaseComponent
    {
        /// <summary>
        /// Setup the Export File Name and location
        /// </summary>
        /// <param name="exportFolder">export folder location</param>
        /// <param name="exportName">export file name</param>
        void Initialize(string exportFolder, string exportName);

        /// <summary>
        /// Generates the Exports.
        /// </summary>
        /// <param name="generateAll">if set to <c>true</c> [generate all].</param>
        void GenerateExports(bool generateAll = false);

        /// <summary>
        /// Sends the specified results.
        /// </summary>
        /// <param name="results">The compile results.</param>
        /// <returns>Status of operation.</returns>
        AdiError Send(ICollection<ICompileResult> results);

        /// <summary>
        /// Sends the specified results.
        /// </summary>
        /// <param name="results">The link results.</param>
        /// <returns>Status of operation.</returns>
        AdiError Send(ICollection<ILinkResult> results);

        /// <summary>
        /// Sends the specified results.
        /// </summary>
        /// <param name="results">The link results.</param>
        /// <returns>Status of operation.</returns>
        AdiError Send(ICollection<ModuleResult> results);
    }
}
