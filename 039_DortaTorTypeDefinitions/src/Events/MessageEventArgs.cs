using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
   /// <summary>
   /// The message list is created empty and is never replaced, so handlers add to Messages.
   /// SourceUid is fixed at construction.
   /// </summary>
   public class MessageEventArgs : EventArgs
    {
        private readonly string sourceUid;

         public MessageEventArgs(string uid)
        {
            messages = new List<Message>();
            sourceUid = uid;
        }

        /// <summary>
        /// Gets the UID of the source generating the message
        /// </summary>
        public string SourceUid => sourceUid;

      
        private readonly IList<Message> messages;

        /// <summary>
        /// Gets the list of messages to be passed
        /// </summary>
        public IList<Message> Messages => messages;
    }
}
