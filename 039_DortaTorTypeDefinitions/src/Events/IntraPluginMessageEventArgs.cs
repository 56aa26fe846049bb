/*
 * Event data for messages addressed to one plugin, kept in a key-to-object dictionary that each
 * constructor builds fresh. Uid starts as an empty string and can be set afterwards. The type does
 * not derive from EventArgs.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    public class IntraPluginMessageEventArgs
    {
        /// <summary>
        /// messages send to current plugin
        /// </summary>
        private readonly IDictionary<string, object> _messages;
        private string _uid;

        public IDictionary<string, object> Messages => _messages;

        public string Uid
        {
            get { return _uid; }
            set
            {
                _uid = value;
            }
        }

        /// <summary>
        /// IntraPluginMessageEventArgs instance initialization
        /// </summary>
        public IntraPluginMessageEventArgs(string messageKey, object messageValue)
        {
            _messages = new Dictionary<string, object>();
            _uid = string.Empty;
            // Adding through Dictionary means a null messageKey throws ArgumentNullException.
            Messages.Add(messageKey, messageValue);
        }

        /// <summary>
        /// IntraPluginMessageEventArgs instance initialization
        /// </summary>
        public IntraPluginMessageEventArgs(IDictionary<string, object> messages)
        {
            _messages = new Dictionary<string, object>();
            _uid = string.Empty;
            // Entries are copied into the new dictionary, so later changes to the caller's map do
            // not reach Messages. A null map throws as soon as enumeration starts.
            foreach (KeyValuePair<string, object> m in messages)
            {
                Messages.Add(m);
            }
        }
    }
}
