using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.Generic;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Base plugin on the diagram: pins, UI, actions and access flags.
    /// </summary>
    public partial interface IDiagramPlugin : IPlugin
    {

        event EventHandler<PinChangedEventArgs> PinChangedEvent;

        /// <summary>
        /// A channel event indicating a change by user. This operation can be error prone if the channel is 
        /// popped up for the user to change a setting and the changes were error proned then this event 
        /// would have been triggered with wrongly set value.
        /// </summary>
        event EventHandler<ApplicationEventArgs> ApplicationOperationEvent;

        /// <summary>
        /// Unique id, set through SetUniqueID.
        /// </summary>
        string Uid { get; }

        string Caption { get; }

        string Label { get; }

        string Description { get; }

        string UiReference { get; }

        string DefaultExpandedUiReference { get; }

        /// <summary>
        /// Keeps width and height in ratio on resize.
        /// </summary>
        bool MaintainAspectRatio { get; }

        /// <summary>
        /// Extra configuration views keyed by name.
        /// </summary>
        IDictionary<string, string> AdditionalConfigViews { get; }

        /// <summary>
        /// Actions specific to plugin.
        /// Named Actions perfor the action when clicked from designer. Text bool preferences are set for each plugin for ex: IsErrorButton etc.        
        /// </summary>
        IDictionary<string, PluginActionHandlerArgs> PluginActions { get; }

        /// <summary>
        /// Plugin actions that show a menu
        /// </summary>
        IDictionary<PluginMenuActionArgs, EventHandler> PluginMenuActions { get; }

        /// <summary>
        /// GUI actions performed in the plugin
        /// </summary>
        void PluginActionHandler(string actionItem);

        /// <summary>
        /// Performs action on plugin menu item
        /// </summary>
        void PluginMenuActionHandler(string menuItem);

        /// <summary>
        /// properly formed html document with help string.
        /// </summary>
        string Documentation { get; }


        /// <summary>
        /// Other names this plugin is known by.
        /// </summary>
        IReadOnlyCollection<string> AlternateNames { get; }

        IReadOnlyCollection<PinDefinition> PinDefinitions { get; }

        /// <summary>
        /// Children created with this plugin.
        /// </summary>
        IReadOnlyCollection<PluginChild> PredefinedChildren { get; }

        /// <summary>
        /// this list holds a set of plugins that are within self reference and is to be shown 
        /// in Sample selection, this hides other properties of plugin to user from UI, when this set defined
        /// </summary>
        IReadOnlyCollection<PluginChild> SampleChildren { get; }

        /// <summary>
        /// Plugins grouped as partners with this one.
        /// </summary>
        IReadOnlyCollection<PluginChild> PartnersGroup { get; }

        /// <summary>
        /// Place of the plugin in the tree.
        /// </summary>
        string TreeHierarchy { get; }


        /// <summary>
        /// visibility and access control from designer
        /// </summary>
        bool IsEditable { get; }

        bool IsConfigurable { get; }

        bool IsDoubleClickToConfigure { get; }

        bool IsViewable { get; }

        /// <summary>
        /// The only flag here that can be set after creation.
        /// </summary>
        bool IsRemovable { get; set; }

        bool IsDownloadable { get; }

        /// <summary>
        /// Called with the pin change that leads to configuration.
        /// </summary>
        void Configure(object sender, PinChangedEventArgs args);

        void SetUniqueID(string uniqueID);

        void SetLabel(string label);

        /// <summary>
        /// UI references used when the plugin is expanded.
        /// </summary>
        IReadOnlyCollection<string> GetExpandedUiReference();

        /// <summary>
        /// Receives property changes sent as plugin actions.
        /// </summary>
        void ReceivePluginActions(PluginPropertyChangedEventArgs args);
    }
}
