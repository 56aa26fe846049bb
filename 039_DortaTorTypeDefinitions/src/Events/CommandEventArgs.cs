/*
 * Event data for a command, made of a compute name and two parameter collections. The abstracted
 * parameters are exposed read-only, and the command parameters are exposed as the caller's own
 * mutable collection.
 */
using System;
using System.Collections.Generic;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Events
{
    public sealed class CommandEventArgs : EventArgs
    {
        private readonly string _computeName;
        private readonly IReadOnlyCollection<IParameter> _abstractedParameters;
        private readonly ICollection<IParameter> _commandParameters;

        /// <summary>
        /// Obtain ComputeName
        /// </summary>
        public string ComputeName => _computeName;
        /// <summary>
        /// Obtain AbstractedParameters
        /// </summary>
        public IReadOnlyCollection<IParameter> AbstractedParameters => _abstractedParameters;
        /// <summary>
        /// Obtain CommandParameters
        /// </summary>
        public ICollection<IParameter> CommandParameters => _commandParameters;

        /// <summary>
        /// CommandEventArgs instance initialization
        /// </summary>
        public CommandEventArgs(ICollection<IParameter> abstractedParameters, ICollection<IParameter> commandParameters, string computeReference)
        {
            // The as cast returns the same object when the collection also implements
            // IReadOnlyCollection, as List<T> does, and null otherwise. So AbstractedParameters
            // can be null even when the argument is not.
            _abstractedParameters = abstractedParameters as IReadOnlyCollection<IParameter>;
            _commandParameters = commandParameters;
            _computeName = computeReference;
        }
    }
}
