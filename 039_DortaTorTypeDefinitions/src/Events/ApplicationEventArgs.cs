/*
 * A mutable carrier for an application-level event that holds an event type, an optional plugin
 * identifier and an optional object dictionary, all writable after construction. It does not
 * derive from EventArgs, unlike most of the event data types alongside it. With the one-argument
 * constructor, PluginUid stays null.
 */
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    public class ApplicationEventArgs
    {
        private EApplicationEventType _eventType;
        private string _pluginUid;
        private IDictionary<string, object> _objectDictionary;

        public EApplicationEventType EventType
        {
            get
            {
                return _eventType;
            }

            set
            {
                _eventType = value;
            }
        }

        public string PluginUid
        {
            get
            {
                return _pluginUid;
            }

            set
            {
                _pluginUid = value;
            }
        }

        /// <summary>
        /// Neither constructor creates this dictionary, so it stays null until a caller assigns
        /// one.
        /// </summary>
        public IDictionary<string, object> ObjectDictionary
        {
            get
            {
                return _objectDictionary;
            }

            set
            {
                _objectDictionary = value;
            }
        }

        public ApplicationEventArgs(EApplicationEventType eventType)
        {
            EventType = eventType;
        }
        public ApplicationEventArgs(EApplicationEventType eventType, string pluginUid)
        {
            EventType = eventType;
            PluginUid = pluginUid;
        }
    }
}
