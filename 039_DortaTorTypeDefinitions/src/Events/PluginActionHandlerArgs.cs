using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DortaTor.TypeDefinitions.Events
{
    /// <summary>
    /// The arguments required to add Plugin event handlers on Core
    /// </summary>
    public class PluginActionHandlerArgs
    {
        private bool isEnabled;

        /// <summary>
        /// The actual event 
        /// </summary>
        public EventHandler ActionEventHandler;

        private readonly ICollection<string> subMenuItems;

        /// <summary>
        /// Gets or sets the flag if menu item is enabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return isEnabled; }
            set { isEnabled = value; }
        }

        /// <summary>
        /// Gets the collection of sub-menu items. 
        /// </summary>
        public ICollection<string> SubMenuItems => subMenuItems;

        /// <summary>
        /// Constructor since the members need to be populated.
        /// </summary>
        /// <param name="isEnabled">Flag to indicate if menu option is enabled. This flag
        /// will be updated by the core during project state changes.</param>
        /// <param name="eventHandler">The event handler that should be fired for the menu
        /// selections</param>
        public PluginActionHandlerArgs(bool isEnabled, EventHandler eventHandler)
        {
            // IsEnabled is set from the parameter right after, so this first assignment has no
            // lasting effect.
            this.isEnabled = true;
            subMenuItems = new Collection<string>();
            IsEnabled = isEnabled;
            ActionEventHandler = eventHandler;
        }

        /// <summary>
        /// Populates the collection of sub-menu items.
        /// </summary>
        public void UpdateSubMenuItems(ICollection<string> subMenuItems)
        {
            // Clearing first means the new items replace the old ones. Passing the same collection
            // as SubMenuItems empties it before the loop, and a null argument throws after the
            // clear has already happened.
            SubMenuItems.Clear();
            foreach (var str in subMenuItems)
            {
                SubMenuItems.Add(str);
            }
        }
    }
}
