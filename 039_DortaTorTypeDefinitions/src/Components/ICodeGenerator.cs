namespace DortaTor.TypeDefinitions.Components
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;

    /// <summary>
    /// Contract for Code generator component
    /// </summary>
    public interface ICodeGenerator : IBaseComponent
    {
        /// <summary>
        /// Links the specified diagram.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="errorOnEmptySchematic">Include Empty Schematic in Error Check</param>
        /// <returns>List of link results</returns>
        ICollection<ILinkResult> Link(IBaseShapeModel diagram, bool errorOnEmptySchematic = true);

        /// <summary>
        /// Compiles the specified diagram.
        /// </summary>
        /// <param name="diagram">The diagram.</param>
        /// <param name="linkResult">linking results</param>
        /// <param name="isCleanBuild">clean build operation</param>
        /// <param name="projectInfo">project information object</param>
        /// <param name="isPltfrmCompile">true of project is targeted for platform</param>
        /// <returns>List of compile results</returns>
        ICollection<ICompileResult> Compile(IBaseShapeModel diagram, ICollection<ILinkResult> linkResult, bool isCleanBuild, ProjectInfo projectInfo, bool isPltfrmCompile);

        /// <summary>
        /// Checks the last compilation through DSP.
        /// </summary>
        /// <returns>true, if successful.</returns>
        bool CheckLastCompilationThroughDSP();

        /// <summary>
        /// Updates the parameters.
        /// </summary>
        /// <param name="args">The args.</param>
        /// <returns>Updated resultset</returns>
        ICollection<DataResult> UpdateParameters(ReadWriteEventArgs args);

        /// <summary>
        /// Get the Module Parameters
        /// </summary>
        /// <param name="diagram">The System Chip</param>
        /// <returns>Module Parameter</returns>
        [SuppressMessage("SonarQube Bug hunting", "S4144:Methods should not have identical implementations", Justification = "SonarQube bug in issue detection")]
        ICollection<ModuleResult> GetModuleParameters(IBaseShapeModel diagram);

        /// <summary>
        /// Resets the streaming compile manager cache
        /// </summary>
        void Reset();

        /// <summary>
        /// Updates the Device Id value
        /// </summary>
        /// <param name="dataResultPack">Data Result pack</param>
        /// <returns>Data Result pack</returns>
        ICollection<DataResult> UpdateDeviceId(ICollection<DataResult> dataResultPack);
    }
}
