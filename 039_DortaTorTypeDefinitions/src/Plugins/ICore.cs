using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Processor core plugin that compiles algorithms into core code.
    /// </summary>
    public interface ICore:IDiagramPlugin
    {
        /// <summary>
        /// This is used to set the availability of the cores. Note that there should at least be one core
        /// being available for actual use.
        /// </summary>
        bool IsEnabled{ get;}

        /// <summary>
        /// Algorithms must implement this type to run on this core.
        /// </summary>
        Type AlgorithmInterfaceType { get; }

        /// <summary>
        /// Format used when a parameter does not set its own.
        /// </summary>
        EDataFormat DefaultDataFormat { get; }

        EDataEndianness DataEndianness { get; }

        string GetCode(IAlgorithm algorithm);

        /// <summary>
        /// Compiles algorithms, with names by map and links with their names.
        /// </summary>
        CoreCompileResult Compile(
          ICollection<IAlgorithm> algorithms,
          IDictionary<IAlgorithm, string> algorithmMap,
          IDictionary<ILinkModel, string> links);

        /// <summary>
        /// Compiles from results already made.
        /// </summary>
        CoreCompileResult Compile(
          ICollection<DortaTor.TypeDefinitions.CodeGenerator.ICompileResult> results);

    }
}
