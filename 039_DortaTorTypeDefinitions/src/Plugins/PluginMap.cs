/*
 * Immutable bundle describing how one plugin maps to another. It holds the old and new plugin
 * names, event arguments for property and pin changes, and dictionaries that rename properties and
 * pins. The constructor stores each argument as passed, with no null checks or copying. The
 * getters return those same references.
 */
using DortaTor.TypeDefinitions.Events;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    public class PluginMap
    {
        private readonly string subject;
        private readonly string replacement;
        private readonly PluginPropertyChangedEventArgs propertyChangedEventArgs;
        /// <summary>
        /// The field is readonly, but the dictionary it holds is not. Entries added or removed
        /// through PropertyNameReplace are seen by every holder of this map, and the same holds for
        /// pinNameReplace.
        /// </summary>
        private readonly IDictionary<string, string> propertyNameReplace;
        private readonly PinChangedEventArgs pingChangedEventArgs;
        private readonly IDictionary<string, string> pinNameReplace;

        public string OldPluginName
        {
            get
            {
                return subject;
            }
        }

        public string NewPluginName
        {
            get
            {
                return replacement;
            }
        }

        public PluginPropertyChangedEventArgs PropertyChangedEventArgs
        {
            get
            {
                return propertyChangedEventArgs;
            }
        }

        public IDictionary<string, string> PropertyNameReplace
        {
            get
            {
                return propertyNameReplace;
            }
        }

        public PinChangedEventArgs PinChangedArgs
        {
            get
            {
                return pingChangedEventArgs;
            }
        }

        public IDictionary<string, string> PinNameReplace
        {
            get
            {
                return pinNameReplace;
            }
        }

        public PluginMap(
            string oldPluginName,
            string newPluginName,
            PluginPropertyChangedEventArgs propertyChangedArgs,
            IDictionary<string, string> propNameReplace,
            PinChangedEventArgs pinChangedArgs,
            IDictionary<string, string> pinNameReplace)
            : base()
        {
            // subject and replacement back OldPluginName and NewPluginName.
            this.subject = oldPluginName;
            this.replacement = newPluginName;
            this.propertyChangedEventArgs = propertyChangedArgs;
            this.propertyNameReplace = propNameReplace;
            this.pingChangedEventArgs = pinChangedArgs;
            this.pinNameReplace = pinNameReplace;
        }
    }
}
