namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SigmaStudio Project Management Contract
    /// </summary>
    public interface ISsprjManager : IBaseComponent
    {
        /// <summary>
        /// Gets the project.
        /// </summary>
        /// <value>
        /// The project.
        /// </value>
        ISsprjModel Project { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is modified; otherwise, <c>false</c>.
        /// </value>
        bool IsModified { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is modified.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is modified; otherwise, <c>false</c>.
        /// </value>
        bool IsBinaryModified { get; }

        /// <summary>
        /// Creates the new Project.
        /// </summary>
        /// <param name="name">Project name</param>
        /// <returns>Status of operation.</returns>
        AdiError NewDom(string name);

        /// <summary>
        /// Opens an existing Project file.
        /// </summary>
        /// <param name="filePath">file full name.</param>
        /// <param name="restorePath">The restorePath</param>
        /// <returns>Status of operation.</returns>
        AdiError OpenDom(string filePath, string restorePath = null);

        /// <summary>
        /// Restores the DOM.
        /// </summary>
        /// <param name="filePath">The file path of the restored project</param>
        /// <returns>Status of operation.</returns>
        AdiError RestoreDom(string filePath);

        /// <summary>
        /// Check and load recovery files if they exist 
        /// </summary>
        /// <param name="filePath">The file path of the restored project</param>
        /// <returns>true if replaced opened project with restore project</returns>
        bool CheckFileRestore(string filePath);

        /// <summary>
        /// Save the new ssprj DOM to the specific file.
        /// </summary>
        /// <param name="filePath">The path of the new file.</param>
        /// <returns>Status of operation.</returns>
        AdiError SaveDom(string filePath);

        /// <summary>
        /// Create a restore point from the DOM
        /// </summary>
        /// <returns>Status of operation</returns>
        AdiError CreateRestorePoint();

        /// <summary>
        /// Creates the shape.
        /// </summary>
        /// <param name="name">Name of the shape.</param>
        /// <param name="plugin">The plugin.</param>
        /// <param name="interfaceType">Type of the interface.</param>
        /// <param name="position">The position.</param>
        /// <param name="parent">The parent.</param>
        /// <returns>The result of searching</returns>
        IShapeModel CreateShape(string name, IDiagramPlugin plugin, string interfaceType, Position position, IBaseShapeModel parent);

        /// <summary>
        /// Creates the shape.
        /// </summary>
        /// <param name="name">Name of the shape.</param>
        /// <param name="plugin">The plugin.</param>
        /// <param name="interfaceType">Type of the interface.</param>
        /// <param name="size">Size of the Shape</param>
        /// <param name="position">The position.</param>
        /// <param name="parent">The parent.</param>
        /// <returns>The result of searching</returns>
        IShapeModel CreateShape(string name, IDiagramPlugin plugin, string interfaceType, Size size, Position position, IBaseShapeModel parent);

        /// <summary>
        /// Adds the shape.
        /// </summary>
        /// <param name="parent">The parent diagram.</param>
        /// <param name="shape">The received shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddShape(IBaseShapeModel parent, IShapeModel shape);

        /// <summary>
        /// Removes the shape from parent.
        /// </summary>
        /// <param name="parent">The parent diagram.</param>
        /// <param name="shape">The received shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape);

        /// <summary>
        /// Reorders the shape list.
        /// </summary>
        /// <param name="icUid">The chip uid.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>execution status</returns>
        AdiError ReorderShapeList(string icUid, EShapeListReorder direction);

        /// <summary>
        /// Updates the plugin version.
        /// </summary>
        /// <param name="shape">The received shape.</param>
        /// <param name="newPlugin">The new plugin.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdatePluginVersion(IShapeModel shape, IPlugin newPlugin);

        /// <summary>
        /// Updates the plugin version of channel.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="newPlugin">The new plugin.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdatePluginVersionChannel(IChannelModel channel, IPlugin newPlugin);

        /// <summary>
        /// Creates the add connection data.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="sourcePinName">Name of the source pin.</param>
        /// <param name="target">The target.</param>
        /// <param name="targetPinName">Name of the target pin.</param>
        /// <param name="sourcePinType">Type of the source pin.</param>
        /// <param name="channelPlugin">The channel plugin instance</param>
        /// <param name="networkRetData">The network Ret Data</param>
        /// <param name="parent">The parent.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="link">The link.</param>
        /// <param name="network">The network.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="points">The points.</param>
        void CreateAddConnectionData(
            IShapeModel source,
            string sourcePinName,
            IShapeModel target,
            string targetPinName,
            string sourcePinType,
            IPlugin channelPlugin,
            NetworkReturnData networkRetData,
            out IBaseShapeModel parent,
            out IChannelModel channel,
            out ILinkModel link,
            out INetworkModel network,
            out IChainModel chain,
            IList<Position> points = null);

        /// <summary>
        /// Closes the project.
        /// </summary>
        /// <returns>Status of operation.</returns>
        AdiError CloseProject();

        /// <summary>
        /// Removes the connection.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="linkModel">The link model.</param>
        /// <returns>Status of operation.</returns>
        AdiError RemoveConnection(IBaseShapeModel parent, ILinkModel linkModel);

        /// <summary>
        /// Updates the connection.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        /// <param name="uid">The uid.</param>
        /// <param name="points">The points.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateConnection(IBaseShapeModel parent, string uid, IList<Position> points);

        /// <summary>
        /// Moves the shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="newPosition">The new position.</param>
        /// <returns>Status of operation.</returns>
        AdiError MoveShape(IShapeModel shape, Position newPosition);

        /// <summary>
        /// Rotates the shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="newPosition">The new position.</param>
        /// <param name="newAngle">The rotate angle.</param>
        /// <returns>Status of operation.</returns>
        AdiError RotateShape(IShapeModel shape, Position newPosition, double newAngle);

        /// <summary>
        /// Resizes the shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="newPosition">The new position.</param>
        /// <param name="newSize">New Size</param>
        /// <returns>Status of operation.</returns>
        AdiError ResizeShape(IShapeModel shape, Position newPosition, Size newSize);

        /// <summary>
        /// Updates the properties.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="args">The value.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args);

        /// <summary>
        /// Updates the properties and reports the changed properties.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="args">The value.</param>
        /// <param name="newProp">The added properties.</param>
        /// <param name="delProp">The deleted properties.</param>
        /// <param name="updProp">The updated properties.</param>
        /// <param name="isModified">if set to <c>true</c> the element was modified.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args, out IDictionary<string, object> newProp, out IDictionary<string, object> delProp, out IDictionary<string, object> updProp, out bool isModified);

        /// <summary>
        /// Replaces the properties.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="args">The value.</param>
        /// <returns>Status of operation.</returns>
        AdiError ReplaceProperties(IModelProperty element, PluginPropertyChangedEventArgs args);

        /// <summary>
        /// Updates the Link pins.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="replacements">The replacements (Key:Old name, Value:New name).</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateLinkPins(string uid, IDictionary<string, string> replacements);

        /// <summary>
        /// Updates the Link pins based on search key based object
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="replacements">The replacements (Key:Old name, Value:New name).</param>
        /// <param name="diagramPlugin">diagram plugin</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateLinkPinsSearchKey(string uid, IDictionary<string, string> replacements, IDiagramPlugin diagramPlugin);

        /// <summary>
        /// Removes the Link at the position of pin.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="deletedPins">The deleted pins.</param>
        /// <returns>Status of operation.</returns>
        AdiError RemoveLinks(string uid, ICollection<PinDefinition> deletedPins);

        /// <summary>
        /// Plugins the map update.
        /// </summary>
        /// <returns>Status of operation.</returns>
        AdiError PluginMapUpdate();

        /// <summary>
        /// Gets the shape by UID.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        IBaseShapeModel GetShape(string uid);

        /// <summary>
        /// Gets the parent shape by shape UID.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        IBaseShapeModel GetParentShape(string uid);

        /// <summary>
        /// Gets the parent Network.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        INetworkModel GetParentNetwork(string uid);

        /// <summary>
        /// Gets the Channel by UID.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        IChannelModel GetChannel(string uid);

        /// <summary>
        /// Gets the Network by UID.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        INetworkModel GetNetwork(string uid);

        /// <summary>
        /// Gets the link by UID.
        /// </summary>
        /// <param name="parent">parent Diagram such as Network and chip.</param>
        /// <param name="uid">The UID.</param>
        /// <returns>The result of search</returns>
        ILinkModel GetLink(IBaseShapeModel parent, string uid);

        /// <summary>
        /// Gets all channels used by Shapes.
        /// </summary>
        /// <param name="uid">The UID.</param>
        /// <returns>List of Channel Model <see cref="IChannelModel"/></returns>
        ICollection<IChannelModel> GetChannelsUsed(string uid);

        /// <summary>
        /// Get the module properties.
        /// </summary>
        /// <returns>dictionary collection of moduleid, properties</returns>
        IDictionary<string, IDictionary<string, object>> GetModuleProperties();

        /// <summary>
        /// Gets the module properties.
        /// </summary>
        /// <param name="presetName">Name of the preset.</param>
        /// <returns>dictionary collection of moduleid, properties</returns>
        IDictionary<string, IDictionary<string, object>> GetModuleProperties(string presetName);

        /// <summary>
        /// Updates the properties.
        /// </summary>
        /// <param name="properties">properties</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateProperties(IDictionary<string, IDictionary<string, object>> properties);

        /// <summary>
        /// Saves the preset.
        /// </summary>
        /// <param name="presetName">preset name</param>
        /// <param name="presetValues">preset values</param>
        /// <returns>Status of operation.</returns>
        AdiError SavePreset(string presetName, IDictionary<string, IDictionary<string, object>> presetValues);

        /// <summary>
        /// Deletes the preset.
        /// </summary>
        /// <param name="presetName">Name of the preset.</param>
        /// <returns>Status of operation.</returns>
        AdiError DeletePreset(string presetName);

        /// <summary>
        /// Gets the project presets.
        /// </summary>
        /// <returns>Project preset list</returns>
        IReadOnlyCollection<string> GetProjectPresets();

        /// <summary>
        /// Gets the system version.
        /// </summary>
        /// <returns>The System Version.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "version", Justification = "Project coding guidelines used")]
        Version GetProjectVersion();

        /// <summary>
        /// Sets the system version.
        /// </summary>
        /// <param name="version">The System Version.</param>
        /// <returns>Status of operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "version", Justification = "Project coding guidelines used")]
        AdiError SetProjectVersion(Version version);

        /// <summary>
        /// Gets the version history.
        /// </summary>
        /// <returns>dictionary of Uid and version.</returns>
        IDictionary<string, string> GetVersionHistory();

        /// <summary>
        /// Adds the version.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <param name="description">The description.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddVersion(string version, string description);

        /// <summary>
        /// Determines whether [is version controlled].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is version controlled]; otherwise, <c>false</c>.
        /// </returns>
        bool IsVersionControlled();

        /// <summary>
        /// Sets the version control.
        /// </summary>
        /// <param name="isVersionControlled">if set to <c>true</c> [is version controlled].</param>
        /// <returns>Status of operation.</returns>
        AdiError SetVersionControl(bool isVersionControlled);

        /// <summary>
        /// Increments the version.
        /// </summary>
        /// <param name="minorIncrement">if set to <c>true</c> [minor increment].</param>
        /// <param name="buildIncrement">if set to <c>true</c> [build increment].</param>
        /// <param name="description">The description.</param>
        /// <returns>Status of operation.</returns>
        AdiError IncrementVersion(bool minorIncrement, bool buildIncrement, string description);

        /// <summary>
        ///  Gets the list of shapes filtered by specific pin reference (input or output).
        /// </summary>
        /// <param name="propertyName">name of the property.</param>
        /// <returns>Shape list</returns>
        ICollection<IBaseShapeModel> GetShapes(string propertyName);

        /// <summary>
        /// Updates the label.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="label">The label.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateLabel(IShapeModel shape, string label);

        /// <summary>
        /// Get the Parameters for an Element
        /// </summary>
        /// <param name="element">The element object</param>
        /// <returns>Parameters and values</returns>
        IDictionary<string, object> GetProperties(IModelProperty element);

        /// <summary>
        /// Exports the preset.
        /// </summary>
        /// <param name="filePath">The preset export path</param>
        /// <param name="presetName">The preset name</param>
        AdiError ExportPreset(string filePath, string presetName);

        /// <summary>
        /// Imports the preset.
        /// </summary>
        /// <param name="filePath">The import file path</param>
        /// <param name="presetName">The preset name</param>
        /// <returns>Status of operation.</returns>
        [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "preset", Justification = "Project coding guidelines used")]
        AdiError ImportPreset(string filePath, string presetName);

        /// <summary>
        /// Checks if the shape with the specified type exists in the project
        /// </summary>
        /// <param name="type">The type of the specified shape</param>
        /// <returns>True or False</returns>
        bool IsShapeFound(Type type);

        /// <summary>
        /// Resets the binary change.
        /// </summary>
        void ResetBinaryChange();

        /// <summary>
        /// Determines if the shape is a child shape
        /// </summary>
        /// <param name="parent">The base shape model</param>
        /// <param name="shape">The shape model</param>
        /// <returns>True or false</returns>
        bool IsSubShape(IBaseShapeModel parent, IShapeModel shape);

        /// <summary>
        /// Gets the plugin parent hierarchy.
        /// </summary>
        /// <param name="uId">The uid of shape or channel model</param>
        /// <returns>PluginName as key and Uid as value</returns>
        IDictionary<string, string> GetPluginParentHierarchy(string uId);

        /// <summary>
        /// Helper method to provide unique name
        /// </summary>
        /// <param name="name">The name</param>
        /// <returns>Unique name.</returns>
        string HelperGetUniqueName(string name);

        /// <summary>
        /// Save a shape as XML
        /// </summary>
        /// <param name="shapeUid">shape unique Id</param>
        /// <param name="savePath">full path of file to save to</param>
        void SaveShape(string shapeUid, string savePath);
        /// <summary>
        /// Save a Channel as XML
        /// </summary>
        /// <param name="shapeUid">shape unique Id</param>
        /// <param name="savePath">full path of file to save to</param>
        void SaveChannel(string shapeUid, string savePath);

        /// <summary>
        /// Load a shape from an xml path
        /// </summary>
        /// <param name="savePath">full path of file to save to</param>
        /// <returns>The shape model of the saved Shape</returns>
        IShapeModel GetSavedShape(string savePath);
        /// <summary>
        /// Load a Channel from an xml path
        /// </summary>
        /// <param name="savePath">full path of file to save to</param>
        /// <returns>The channel model of the saved channle</returns>
        IChannelModel GetSavedChannel(string savePath);

        /// <summary>
        /// Update the shape UID
        /// </summary>
        /// <param name="shape">the shape model object</param>
        /// <returns>the shape object with new UID</returns>
        IShapeModel UpdateShapeUid(IShapeModel shape);
        /// <summary>
        /// Update the LInk UID
        /// </summary>
        /// <param name="link">the link model object</param>
        /// <param name="sourceUid">the original source UID</param>
        /// <param name="targetUid">the original target UID</param>
        /// <param name="linkUid">the updated link UID</param>
        /// <param name="sourcePinName">the original source pin name</param>
        /// <param name="targetPinName">the original target pin name</param>
        /// <returns>the link model with the new UID</returns>
        ILinkModel UpdateLinkUid(ILinkModel link, string sourceUid, string targetUid, string linkUid, string sourcePinName = null, string targetPinName = null);
        /// <summary>
        /// Update the channel UID
        /// </summary>
        /// <param name="channel">the channel model object</param>
        /// <param name="chUid">the autogenerated channel UID</param>
        /// <returns>the channel model with the new UID</returns>
        IChannelModel UpdateChannelUid(IChannelModel channel, string chUid);
        /// <summary>
        /// Append a Shape to the project. This method will also add a channel if a link is defined
        /// </summary>
        /// <param name="parentShape">the parent shape</param>
        /// <param name="link">the link model</param>
        /// <param name="channel">the channel model</param>
        /// <returns>the status of this operation</returns>
        AdiError AddShapeLinkChannel(IShapeModel parentShape, ILinkModel link, IChannelModel channel);
    }
}
