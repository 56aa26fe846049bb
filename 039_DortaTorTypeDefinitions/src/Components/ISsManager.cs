namespace DortaTor.TypeDefinitions.Components
{
    using System;
    using System.Collections.Generic;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// SigmaStudio application manager contract
    /// </summary>
    public interface ISsManager : IBaseComponent
    {
        /// <summary>
        /// Gets the child types by parent type name.
        /// </summary>
        IReadOnlyDictionary<string, ICollection<Type>> FindChildType { get; }

        /// <summary>
        /// Creates a new project.
        /// </summary>
        /// <param name="projectName">Name of the project.</param>
        /// <returns>Status of operation.</returns>
        AdiError CreateNewProject(string projectName);

        /// <summary>
        /// Opens an existing project.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="downloadMissingItems">if set to <c>true</c> missing items are downloaded.</param>
        /// <returns>Status of operation.</returns>
        AdiError OpenExistingProject(string filePath, bool downloadMissingItems);

        /// <summary>
        /// Opens a recovered project.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="downloadMissingItems">if set to <c>true</c> missing items are downloaded.</param>
        /// <returns>Status of operation.</returns>
        AdiError OpenRecoveredProject(string filePath, bool downloadMissingItems);

        /// <summary>
        /// Closes the project.
        /// </summary>
        /// <returns>Status of operation.</returns>
        AdiError CloseProject();

        /// <summary>
        /// Updates the project path.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>Status of operation.</returns>
        AdiError ProjectPathUpdate(string path);

        /// <summary>
        /// Notifies that the project state changed.
        /// </summary>
        /// <param name="state">The state.</param>
        /// <returns>Status of operation.</returns>
        AdiError ProjectStatusChanged(EProjectState state);

        /// <summary>
        /// Adds the shape.
        /// </summary>
        /// <param name="parent">The parent diagram.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="addSampleShapes">if set to <c>true</c> sample shapes are added.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddShape(IBaseShapeModel parent, IShapeModel shape, bool addSampleShapes = true);

        /// <summary>
        /// Removes the shape.
        /// </summary>
        /// <param name="parent">The parent diagram.</param>
        /// <param name="shape">The shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape);

        /// <summary>
        /// Adds the partner shapes.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddPartnerShapes(IShapeModel shape);

        /// <summary>
        /// Reorders the shape list.
        /// </summary>
        /// <param name="icUid">The chip uid.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>Status of operation.</returns>
        AdiError ReorderShapeList(string icUid, EShapeListReorder direction);

        /// <summary>
        /// Updates the plugin version of a shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="newPluginVersion">The new plugin version.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdatePluginVersion(IShapeModel shape, string newPluginVersion);

        /// <summary>
        /// Updates the plugin version of a channel.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <param name="newPluginVersion">The new plugin version.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdatePluginVersion(IChannelModel channel, string newPluginVersion);

        /// <summary>
        /// Updates the plugin version of a network.
        /// </summary>
        /// <param name="network">The network.</param>
        /// <param name="newVersion">The new version.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdatePluginVersion(INetworkModel network, string newVersion);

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
        /// Updates the label.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="label">The label.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateLabel(IShapeModel shape, string label);

        /// <summary>
        /// Executes a plugin action.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="action">The action.</param>
        /// <returns>Status of operation.</returns>
        AdiError PluginExecute(string uid, string action);

        /// <summary>
        /// Creates an alternate shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="alternateShapeName">Name of the alternate shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError CreateAlternateShape(IShapeModel shape, string alternateShapeName);

        /// <summary>
        /// Adds an alternate shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="alternateShape">The alternate shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddAlternateShape(IShapeModel shape, IShapeModel alternateShape);

        /// <summary>
        /// Swaps to an alternate shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="altShapeName">Name of the alternate shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError SwapAlternateShape(IShapeModel shape, string altShapeName);

        /// <summary>
        /// Removes an alternate shape.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="altShapeName">Name of the alternate shape.</param>
        /// <returns>Status of operation.</returns>
        AdiError RemoveAlternateShape(IShapeModel shape, string altShapeName);

        /// <summary>
        /// Adds the connection.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="channelModel">The channel model.</param>
        /// <param name="linkModel">The link model.</param>
        /// <param name="networkModel">The network model.</param>
        /// <param name="chainModel">The chain model.</param>
        /// <returns>Status of operation.</returns>
        AdiError AddConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel);

        /// <summary>
        /// Handles a new connection.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="channelModel">The channel model.</param>
        /// <param name="linkModel">The link model.</param>
        void HandleNewConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel);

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
        /// Updates the properties.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="args">The value.</param>
        /// <returns>Status of operation.</returns>
        AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args);

        /// <summary>
        /// Sends a message between plugins.
        /// </summary>
        /// <param name="args">The message args.</param>
        /// <returns>Status of operation.</returns>
        AdiError SendInterPlugInMessage(InterPlugInMessageEventArgs args);

        /// <summary>
        /// Receives a message within a plugin.
        /// </summary>
        /// <param name="e">The message args.</param>
        void ReceiveIntraPluginMessage(IntraPluginMessageEventArgs e);

        /// <summary>
        /// Creates the plugin instance.
        /// </summary>
        /// <param name="interfaceType">interface type of a plugin.</param>
        /// <param name="name">plugin name.</param>
        /// <returns>plugin instance.</returns>
        IPlugin CreatePluginInstance(string interfaceType, string name);

        /// <summary>
        /// Gets the plugins available with the upgrades to the tools.
        /// </summary>
        /// <returns>PluginsUpgradeAvailable list.</returns>
        List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable();

        /// <summary>
        /// Creates the plugin instance.
        /// </summary>
        /// <param name="interfaceType">interface type of a plugin.</param>
        /// <param name="name">plugin name.</param>
        /// <returns>plugin instance.</returns>
        IPlugin CreatePluginInstance(Type interfaceType, string name);

        /// <summary>
        /// Occurs when plugins are missing.
        /// </summary>
        event EventHandler<MissingPluginEventArgs> MissingPluginsEvent;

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
        /// Exports the preset.
        /// </summary>
        /// <param name="filePath">The preset export path</param>
        /// <param name="presetName">The preset name</param>
        /// <returns>Status of operation.</returns>
        AdiError ExportPreset(string filePath, string presetName);

        /// <summary>
        /// Imports the preset.
        /// </summary>
        /// <param name="name">The import file path</param>
        /// <param name="presetName">The preset name</param>
        /// <returns>Status of operation.</returns>
        AdiError ImportPreset(string name, string presetName);

        /// <summary>
        /// Notifies the plugins.
        /// </summary>
        /// <param name="e">The notification args.</param>
        void NotifyPlugins(NotifyPluginEventArgs e);

        /// <summary>
        /// Gets the real time view data of a schematic.
        /// </summary>
        /// <param name="schematicPlugin">The schematic plugin.</param>
        /// <returns>The data.</returns>
        string GetRTVData(ISchematic schematicPlugin);

        /// <summary>
        /// Disables the continuous readback.
        /// </summary>
        void DisableContinuousReadback();

        /// <summary>
        /// Load a shape from a file
        /// </summary>
        /// <param name="shapeUid">shape unique Id</param>
        /// <param name="loadPath">full path of file to load from</param>
        /// <returns>Status of operation.</returns>
        AdiError LoadShape(string shapeUid, string loadPath);

        /// <summary>
        /// Save a shape as XML
        /// </summary>
        /// <param name="shapeUid">shape unique Id</param>
        /// <param name="savePath">full path of file to save to</param>
        void SaveShape(string shapeUid, string savePath);

        /// <summary>
        /// Load a Channel from a file
        /// </summary>
        /// <param name="channelUid">channel unique Id</param>
        /// <param name="loadPath">full path of file to load from</param>
        /// <returns>Status of operation.</returns>
        AdiError LoadChannel(string channelUid, string loadPath);

        /// <summary>
        /// Save a Channel as XML
        /// </summary>
        /// <param name="channelUid">channel unique Id</param>
        /// <param name="savePath">full path of file to save to</param>
        void SaveChannel(string channelUid, string savePath);
    }
}
