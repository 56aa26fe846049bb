/*
 * Event data for an execution request: the command parameters, the sender's identifier, and an
 * Error string that handlers may set. Error is null until one of them does.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DortaTor.TypeDefinitions.Parameters;

namespace DortaTor.TypeDefinitions.Events
{
    public sealed class MatlabExecuteEventArgs : EventArgs
    {
        private readonly ICollection<IParameter> _parameters;
        private string _error;
        private readonly string _senderID;

        public ICollection<IParameter> CommandParameters => _parameters;

        public string Error
        {
            get => _error;
            set => _error = value;
        }

        public string SenderUID => _senderID;

        public MatlabExecuteEventArgs(ICollection<IParameter> commandParameters, string senderID)
        {
            _parameters = new Collection<IParameter>();
            _senderID = string.Empty;
            // The caller's collection is stored by reference, so Messages-style edits by handlers
            // are visible to the caller.
            _parameters = commandParameters;
            _senderID = senderID;
        }

    }
}
