using System.Collections.Generic;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.TypeDefinitions.Plugins
{
    /// <summary>
    /// Contract the host uses for diagram blocks. Read/write and Matlab event sourcing come from
    /// the inherited interfaces.
    /// </summary>
    public interface IDiagramPlugin : IPlugin, IReadWriteEventSource, IMatlabExecuteEventSource
    {
        #region Public Properties
        /// <summary>
        /// The graphical user interface description file name for provided for display of diagram
        /// functions. 
        /// </summary>
        string UiReference { get; }

        /// <summary>
        /// UI description used when the block is shown expanded.
        /// </summary>
        string DefaultExpandedUiReference { get; }

        #endregion Public Properties

        #region IPluginIdentifier Specific

        /// <summary>
        /// BluePrint used to create the class. 
        /// </summary>
        string Uid { get; }

        /// <summary>
        /// Label defined by the user. 
        /// </summary>
        string Label { get; }

        /// <summary>
        /// BluePrint used to create the class. 
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Other names under which the block may be found. The base class returns null, not an
        /// empty collection.
        /// </summary>
        IReadOnlyCollection<string> AlternateNames { get; }

        #endregion IPluginIdentifier Specific

        #region IPlugin

        /// <summary>
        /// Height to width ration defined by the design. 
        /// </summary>
        bool MaintainAspectRatio { get; }

        /// <summary>
        /// Property is set to true if the plugin has the NAME and VALUE pair,
        /// which expects double variable input and not string input.
        /// </summary>
        string DefaultDoubleConfigurationName { get; }

        /// <summary>
        /// Children created together with the block. The base class builds a new list on every
        /// read.
        /// </summary>
        IReadOnlyCollection<PluginChild> PredefinedChildren { get; }

        IReadOnlyCollection<PluginChild> SampleChildren { get; }

        /// <summary>
        /// Plugins grouped with this one as partners.
        /// </summary>
        IReadOnlyCollection<PluginChild> PartnersGroup { get;  }

        /// <summary>
        /// When true, a double-click opens the block's configuration.
        /// </summary>
        bool IsDoubleClickToConfigure { get; }

        /// <summary>
        /// VisibilityStatus of block in Project>Plugins>...
        /// </summary>
        bool IsViewable { get; }

        /// <summary>
        /// Should plugin be sent to Target?
        /// </summary>
        bool IsDownloadable { get; }

        /// <summary>
        /// List of additional Views for this plugin
        /// </summary>
        IDictionary<string, string> AdditionalConfigViews { get; }

        /// <summary>
        /// List of Actions possible for this plugin, with string describing the action and a method tied to each action
        /// </summary>
        IDictionary<string, PluginActionHandlerArgs> PluginActions { get; }

        /// <summary>
        /// List of MenuActions possible for this plugin, with string MenuName and a method tied to each action
        /// </summary>
        IDictionary<PluginMenuActionArgs, System.EventHandler> PluginMenuActions { get; }
        #endregion IPlugin

        #region Public Member Methods

        /// <summary>
        /// Sets unique ID ... this that will be unique for every iteration of plugin added from 
        /// the menus
        /// </summary>
        /// <param name="uniqueID">Value to set the unique ID to</param>
        void SetUniqueID(string uniqueID);

        /// <summary>
        /// An empty label or a valid identifier of up to 31 characters falls back to Uid. Other
        /// text has its spaces replaced by underscores.
        /// </summary>
        void SetLabel(string label);

        /// <summary>
        /// UI references used when the block is shown expanded.
        /// </summary>
        IReadOnlyCollection<string> GetExpandedUiReference();

        /// <summary>
        /// Runs the named action only when it is enabled. An unknown name throws.
        /// </summary>
        void PluginActionHandler(string actionItem);
        /// <summary>
        /// Runs the first non-null handler whose MenuName matches. An unmatched name does nothing.
        /// </summary>
        void PluginMenuActionHandler(string menuItem);

        #endregion Public Member Methods
    }
}
