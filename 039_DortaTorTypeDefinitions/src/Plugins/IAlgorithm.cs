/*
 * Diagram plugin for a processing algorithm: raises compute, command and transfer function events,
 * and exposes its compute reference, processing type, shape category, supported precisions,
 * abstracted and module parameters, and license category.
 */
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public interface IAlgorithm : IDiagramPlugin
    {
        event EventHandler<ComputeEventArgs> ComputeEvent;
        
        event EventHandler<CommandEventArgs> CommandEvent;

        event EventHandler<TransferFunctionEventArgs> TransferFunctionEvent;

        string ComputeReference { get; }

        EProcessingType ProcessingType { get; }

        EShapeCategory ShapeCategory { get; }

        /// <summary>
        /// Precision types are given as strings, not as EPrecisionType values.
        /// </summary>
        IReadOnlyCollection<string> PrecisionTypesSupported { get; }

        IReadOnlyCollection<IParameter> AbstractedParameters { get; }
    
        IReadOnlyCollection<IParameter> ModuleParameters { get; }
        
        void CalculateTransferFunction();
        string LicenseCategory { get; }
    }
}
