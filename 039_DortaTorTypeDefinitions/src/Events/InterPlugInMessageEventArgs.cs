/*
 * Event data for messages passed between plugins. It holds a sender identifier that can be changed
 * later, plus a message list and an AdiError that are created empty in the constructor. Handlers
 * add to Messages in place, because neither collection has a setter.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    public sealed class InterPlugInMessageEventArgs : EventArgs
    {
        private string _senderUid;
        private readonly ICollection<Plugins.InterPlugInMessage> _messages;
        private readonly AdiError _error;

        /// <summary>
        /// Get / Set SenderUID
        /// </summary>
        public string SenderUid
        {
            get { return _senderUid; }
            set { _senderUid = value; }
        }
        /// <summary>
        /// Get Messages
        /// </summary>
        public ICollection<Plugins.InterPlugInMessage> Messages => _messages;
        /// <summary>
        /// Get AdiError
        /// </summary>
        public AdiError Error => _error;

        /// <summary>
        /// InterPlugInMessageEventArgs instance initialization
        /// </summary>
        public InterPlugInMessageEventArgs()
        {
            // Because of these two assignments, Messages and Error are never null after
            // construction.
            _messages = new List<Plugins.InterPlugInMessage>();
            _error = new AdiError();
        }
    }
}
