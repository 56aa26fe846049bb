namespace DortaTor.TypeDefinitions.CodeGenerator
{
    using System.Collections.Generic;

    /// <summary>
    /// Contract for the result of a compilation.
    /// </summary>
    public interface ICompileResult
    {
        /// <summary>
        /// Gets or sets the name of the plugin.
        /// </summary>
        string PluginName { get; set; }

        /// <summary>
        /// Gets or sets the uid.
        /// </summary>
        string Uid { get; set; }

        /// <summary>
        /// Gets a value indicating whether the compilation failed.
        /// </summary>
        bool FailedCompilation { get; }

        /// <summary>
        /// Gets the compile errors.
        /// </summary>
        AdiError CompileErrors { get; }

        /// <summary>
        /// Gets the registers.
        /// </summary>
        ICollection<DataResult> Registers { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the result was processed by the plugin.
        /// </summary>
        bool ProcessedByPlugIn { get; set; }

        /// <summary>
        /// Gets the sub compile results.
        /// </summary>
        ICollection<ICompileResult> SubCompileResults { get; }
    }
}
