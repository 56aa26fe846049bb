/*
 * Contract for a visual plugin with a processing type and a transfer function calculation.
 */
using DortaTor.TypeDefinitions.CodeGenerator;
using DortaTor.TypeDefinitions.Events;
using System;


namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IVisual : IDiagramPlugin, IPlugin
    {
        #region Events
        event EventHandler<TransferFunctionEventArgs> TransferFunctionEvent;
        #endregion

        #region Properties
        EProcessingType ProcessingType { get; }
        #endregion

        #region Methods
        /// <summary>
        /// This returns void; the only output this interface declares is TransferFunctionEvent.
        /// </summary>
        void CalculateTransferFunction();
        #endregion
    }
}
