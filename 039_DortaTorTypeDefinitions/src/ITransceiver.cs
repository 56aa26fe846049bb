using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions
{
    /// <summary>
    /// This file defines the contract between transceiver add-in plug-ins and the SigmaStudio host.
    /// </summary>
    public interface ITransceiver : IOutputMessageEventSource
    {
        /// <summary>
        /// These are the register values the transceiver contributes to the build.
        /// </summary>
        ICollection<DataResult> Registers { get; }

        /// <summary>
        /// Builds the compile result for the transceiver that the given uid identifies.
        /// </summary>
        TransceiverCompileResult Compile(string uid);
    }
}
