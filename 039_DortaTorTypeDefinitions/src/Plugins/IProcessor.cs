using System.Collections.Generic;
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IProcessor : IDiagramPlugin, IPlugin
    {
        #region Properties
        /// <summary>
        /// Processors that share a family are expected to share code generation.
        /// </summary>
        string Family { get; }
        EProcessingType DefaultDataProcessingType { get; }

        /// <summary>
        /// if the total instructions is more than a configured value, can sampling mode processing be used instead?
        /// </summary>
        bool AllowBothSampleBlockProcessing { get; }
        #endregion

        #region Methods
        /// <summary>
        /// projectInfo is optional, so callers may omit it and implementations must accept null.
        /// </summary>
        ProcessorCompileResult Compile(ICollection<ICompileResult> subCompileResults, ProjectInfo projectInfo = null);
        /// <summary>
        /// Same inputs as Compile apart from project info, producing a build meant for self-boot.
        /// </summary>
        ProcessorCompileResult SelfbootCompile(ICollection<ICompileResult> subCompileResults);
        #endregion
    }
}
