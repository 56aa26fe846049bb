/*
 * Contract for a transceiver plugin that emits output messages, exposes its registers as
 * DataResults and compiles into a TransceiverCompileResult.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.CodeGenerator.CompileResult;
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface ITransceiver : IDiagramPlugin, IPlugin, IOutputMessageEventSource
    {
        #region Properties
        ICollection<DataResult> Registers { get; }
        #endregion

        #region Methods
        /// <summary>
        /// Unlike the other plugin Compile methods, this one takes no sub-results, only a uid
        /// string.
        /// </summary>
        TransceiverCompileResult Compile(string uid);
        #endregion
    }
}
