/*
 * Event data for a compute request: the compute name, a read-only view of the abstracted
 * parameters, the module parameters as the caller's own collection, and an AdiError. Handlers read
 * the parameters and can report problems through Error.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Events
{
    public sealed class ComputeEventArgs : EventArgs
    {
        private readonly string _computeName;
        private readonly IReadOnlyCollection<IParameter> _abstractedParameters;
        private readonly ICollection<IParameter> _moduleParameters;
        private readonly AdiError _error;

        /// <summary>
        /// Get ComputeName
        /// </summary>
        public string ComputeName => _computeName;
        /// <summary>
        /// Obtain AbstractedParameters
        /// </summary>
        public IReadOnlyCollection<IParameter> AbstractedParameters => _abstractedParameters;
        /// <summary>
        /// Obtain ModuleParameters
        /// </summary>
        public ICollection<IParameter> ModuleParameters => _moduleParameters;

        /// <summary>
        /// Get AdiError
        /// </summary>
        public AdiError Error => _error;

        /// <summary>
        /// ComputeEventArgs instance initialization
        /// </summary>
        public ComputeEventArgs(ICollection<IParameter> abstractedParameters, ICollection<IParameter> moduleParameters, string computeReference)
        {
            // Error is created here and has no setter, so it is non-null for every instance.
            _error = new AdiError();
            // This yields null when the passed collection does not implement IReadOnlyCollection;
            // a List<T> passes through as itself.
            _abstractedParameters = abstractedParameters as IReadOnlyCollection<IParameter>;
            _moduleParameters = moduleParameters;
            _computeName = computeReference;
        }
    }
}
