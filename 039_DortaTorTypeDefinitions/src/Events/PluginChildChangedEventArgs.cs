/*
 * Event data that describes changes to a plugin's children, split into new, updated and deleted
 * lists, plus an AdiError. All four are created empty in the constructor and have no setters. So
 * the code raising the event fills the lists in place, and handlers read them.
 */
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Events
{
    public sealed class PluginChildChangedEventArgs : EventArgs
    {
        private readonly ICollection<Plugins.PluginChild> _newChildren;
        private readonly ICollection<Plugins.PluginChild> _updatedChildren;
        private readonly ICollection<Plugins.PluginChild> _deletedChildren;
        private readonly AdiError _error;

        /// <summary>
        /// Get newly generated children
        /// </summary>
        public ICollection<Plugins.PluginChild> NewChildren => _newChildren;
        /// <summary>
        /// Get updated children
        /// </summary>
        public ICollection<Plugins.PluginChild> UpdatedChildren => _updatedChildren;
        /// <summary>
        /// Get deleted children
        /// </summary>
        public ICollection<Plugins.PluginChild> DeletedChildren => _deletedChildren;
        /// <summary>
        /// Get AdiError
        /// </summary>
        public AdiError Error => _error;

        /// <summary>
        /// PluginChildChangedEventArgs instance initialization
        /// </summary>
        public PluginChildChangedEventArgs()
        {
            // Separate List instances keep the three categories independent; clearing one list
            // leaves the other two intact.
            _newChildren = new List<Plugins.PluginChild>();
            _updatedChildren = new List<Plugins.PluginChild>();
            _deletedChildren = new List<Plugins.PluginChild>();
            _error = new AdiError();
        }
    }
}
