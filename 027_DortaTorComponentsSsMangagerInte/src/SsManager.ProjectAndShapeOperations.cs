namespace DortaTor.Components.SsMangagerInternals
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Manager for the SSProject
    /// </summary>
    public partial class SsManager : 
        ISsManager,
        IBaseComponent,
        IOutputMessageEventSource,
        IParamDetailsEventSource, 
        IMissingPluginsEventSource, 
        IMemoryDetailsEventSource, 
        IProjectChangeEventSource,
        IReadWriteEventSource, 
        IMatlabExecuteEventSource, 
        IMatlabStreamEventSource,
        IIntraPluginMessageEventSource,
        IApplicationOperationEventSource,
        ITransferFunctionEventSource,
        IPinChangedEventSource,
        IYesNoPopupEventSource
    {
        /// <summary>
        /// Create a new project for the GUI
        /// </summary>
        /// <param name="projectName">name of the project</param>
        /// <returns>empty AdiError</returns>
        public AdiError CreateNewProject(string projectName)
        {
            AdiError uiError = this.sprjManager.NewDom(projectName);
            this.AddPartnerShapes(false);

            this.ProjectStateChanged?.Invoke(this, null);
            return uiError;
        }

        /// <summary>
        /// Open an existing project for the GUI
        /// </summary>
        /// <param name="filePath">path to the project</param>
        /// <param name="downloadMissingItems">download any missing items</param>
        /// <returns>empty AdiError</returns>
        public AdiError OpenExistingProject(string filePath, bool downloadMissingItems)
        {
            AdiError uiError = this.sprjManager.OpenDom(filePath);
            if (uiError.Passed)
            {
                this.sprjManager.PluginMapUpdate();

                // Missing plugins are reported only when no project was already active and the
                // caller asked for downloads.
                if (!this.isActive && downloadMissingItems)
                {
                    // This check is done to the old project to see if we need to download new items
                    int newItemCount = this.ReportMissingPlugins(filePath);

                    // If any plugins are missing, return early with a passing error: partner
                    // shapes are not added, no state change is raised, and isActive stays
                    // unchanged. The caller is expected to fetch the items and open the project
                    // again.
                    if (newItemCount > 0)
                    {
                        return uiError;
                    }
                }

                this.AddPartnerShapes(true);

                this.ProjectStateChanged?.Invoke(this, null);
                // Resetting isActive here means the next open checks for missing plugins again,
                // unless the early return above was taken.
                this.isActive = false;

                if (this.missingPluginLabels.Any())
                {
                    foreach (KeyValuePair<string, string> newPackage in this.missingPluginLabels)
                    {
                        // An upgrade notice is reported only when the package named in the label's
                        // value is not already loaded. A second notice names the version, but only
                        // when a version was recorded for that label.
                        if (this.pluginManager.GetPlugin(newPackage.Value) == null)
                        {
                            this.ReportMessage(newPackage.Key + " has an upgrade available to this package  " + newPackage.Value);

                            if (this.missingPluginVersions.ContainsKey(newPackage.Key))
                            {
                                this.ReportMessage(newPackage.Key + " has an upgrade available to this package " + this.missingPluginVersions[newPackage.Key]);
                            }
                        }
                    }

                    // Both maps are cleared after reporting, so each notice appears once per open
                    // and does not carry over to the next project.
                    this.missingPluginVersions.Clear();
                    this.missingPluginLabels.Clear();
                }
            }

            return uiError;
        }

        /// <summary>
        /// Open a recovered project for the GUI
        /// </summary>
        /// <param name="filePath">path to the project</param>
        /// <param name="downloadMissingItems">download any missing items</param>
        /// <returns>empty AdiError</returns>
        public AdiError OpenRecoveredProject(string filePath, bool downloadMissingItems)
        {
            // This restores from a recovery file. Unlike OpenExistingProject, it does not call
            // PluginMapUpdate before the missing-plugin check.
            AdiError uiError = this.sprjManager.RestoreDom(filePath);

            if (uiError.Passed)
            {
                // This uses the same early-return rule as OpenExistingProject. If any plugins are
                // missing, partner shapes and the state-changed event are skipped.
                if (!this.isActive && downloadMissingItems)
                {
                    // This check is done to the old project to see if we need to download new items
                    int newItemCount = this.ReportMissingPlugins(filePath);

                    if (newItemCount > 0)
                    {
                        return uiError;
                    }
                }

                this.AddPartnerShapes(true);

                this.ProjectStateChanged?.Invoke(this, null);
                this.isActive = false;

                if (this.missingPluginLabels.Any())
                {
                    foreach (KeyValuePair<string, string> newPackage in this.missingPluginLabels)
                    {
                        if (this.pluginManager.GetPlugin(newPackage.Value) == null)
                        {
                            this.ReportMessage(newPackage.Key + " has an upgrade available to this package  " + newPackage.Value);
                            if (this.missingPluginVersions.ContainsKey(newPackage.Key))
                            {
                                this.ReportMessage(newPackage.Key + " has an upgrade available to this package " + this.missingPluginVersions[newPackage.Key]);
                            }
                        }
                    }

                    this.missingPluginVersions.Clear();
                    this.missingPluginLabels.Clear();
                }
            }

            return uiError;
        }

        /// <summary>
        /// Close a project for the GUI
        /// </summary>
        /// <returns> empty AdiError</returns>
        public AdiError CloseProject()
        {
            AdiError uiError = this.sprjManager.CloseProject();
            if (uiError.Passed)
            {
                // Partner shapes are refreshed with false, as on create, and only when the close
                // succeeded. A failed close leaves the diagram and listeners untouched.
                this.AddPartnerShapes(false);

                this.ProjectStateChanged?.Invoke(this, null);
            }

            return uiError;
        }

        /// <summary>
        /// Send the project's path to the plugin
        /// </summary>
        /// <param name="path">the project's path</param>
        /// <returns>empty AdiError</returns>
        public AdiError ProjectPathUpdate(string path)
        {
            InterPlugInMessageEventArgs pluginMessageUtilityHelper = new InterPlugInMessageEventArgs();
            InterPlugInMessage message = new InterPlugInMessage()
            {
                Name = StaticConstants.SrcFilePath,
                Direction = EInterPlugInMessageDirection.HierarchyDown
            };

            message.MessageInfo.Add(StaticConstants.SrcFilePath, path);
            // This requires an open project, because Project.Diagram is dereferenced without a
            // null check. ProjectStatusChanged guards against this case; this method does not.
            pluginMessageUtilityHelper.SenderUid = this.sprjManager.Project.Diagram.Uid;
            pluginMessageUtilityHelper.Messages.Add(message);

            return this.SendInterPlugInMessage(pluginMessageUtilityHelper);
        }

        /// <summary>
        /// Send the project's state
        /// </summary>
        /// <param name="state">the project's state</param>
        /// <returns>empty AdiError</returns>
        public AdiError ProjectStatusChanged(EProjectState state)
        {
            // With no open project, nothing is sent and a passing AdiError is returned.
            if (this.sprjManager.Project != null)
            {
                InterPlugInMessage message = new InterPlugInMessage()
                {
                    Name = StaticConstants.ProjectStateChanged,
                    Direction = EInterPlugInMessageDirection.HierarchyDown
                };

                message.MessageInfo.Add(StaticConstants.SrcProjectState, state);
                InterPlugInMessageEventArgs pluginMessageUtilityHelper = new InterPlugInMessageEventArgs()
                {
                    SenderUid = this.sprjManager.Project.Diagram.Uid,
                };

                pluginMessageUtilityHelper.Messages.Add(message);
                return this.SendInterPlugInMessage(pluginMessageUtilityHelper);
            }

            return new AdiError();
        }

        /// <summary>
        /// Add a shape to the project
        /// </summary>
        /// <param name="parent">the parent shape</param>
        /// <param name="shape">the child shape</param>
        /// <param name="addSampleShapes">True to check partner plugin for sample shapes add</param>
        /// <returns> empty AdiError</returns>
        public AdiError AddShape(IBaseShapeModel parent, IShapeModel shape, bool addSampleShapes = true)
        {
            // Partner shapes are added by default. A shape whose SampleShapes property lists
            // Consumer opts out.
            bool addPartnerShapes = true;

            // FindSampleShapes and remove the flag to add shapes if finding them.
            PluginProperty sampleShapeIgnorePropertyExists = shape.GetPluginProperties().FirstOrDefault(listItems => listItems.Name == StaticConstants.SampleShapes);
            if (sampleShapeIgnorePropertyExists != null)
            {
                if (sampleShapeIgnorePropertyExists.Value is List<string> values)
                {
                    if (values.Any(shapes => shapes == StaticConstants.Consumer))
                    {
                        // The SampleShapes property is reset to an empty list so the Consumer
                        // marker does not survive on the stored shape. This relies on the shape
                        // being a ShapeModel; any other implementation makes the cast null and
                        // throws.
                        addPartnerShapes = false;

                        (shape as ShapeModel).WritableProperties[StaticConstants.SampleShapes] = new List<string>();
                    }
                }
            }

            // The shape is put into the DOM before its plugin is created, because the plugin is
            // built from the stored shape.
            AdiError uiError = this.sprjManager.AddShape(parent, shape);

            if (uiError.Passed)
            {
                // Get designer interface
                IDiagramPlugin designerInterface = this.CreateShapePlugin(shape, false);

                // With no designer plugin, the shape stays in the DOM and no ShapesAdded event is
                // raised.
                if (designerInterface != null)
                {
                    // before initializing, add the relationship to the shape
                    this.pluginManager.AddPluginRelationship(shape.Uid, designerInterface);

                    // Allow plugin to update prior to setting properties
                    designerInterface.FinishUpdates();

                    // Send any updates needed for other plugins to be added
                    PluginPropertyChangedEventArgs propertiesToUpdate = designerInterface.GetPropertiesToBeUpdated();
                    // A null property set means the plugin instance failed. The shape is rolled
                    // back out of the DOM and the plugin map, an error message is raised, and the
                    // error is recorded under the shape's name.
                    if (propertiesToUpdate == null)
                    {
                        this.RemoveShape(parent, shape);
                        MessageEventArgs eventArgs = new MessageEventArgs(string.Empty);
                        eventArgs.Messages.Add(new Message(StaticConstants.FailedAddPluginInstance, EMessageType.Error));
                        this.messageHandler?.Invoke(this, eventArgs);
                        uiError.AddError(shape.Name, StaticConstants.FailedAddPluginInstance);

                        return uiError;
                    }

                    // UpdateProperties is called only when the plugin reports at least one new,
                    // updated or deleted property.
                    if (propertiesToUpdate.NewProperties.Any() || propertiesToUpdate.UpdatedProperties.Any() || propertiesToUpdate.DeletedProperties.Any())
                    {
                        this.UpdateProperties(shape, propertiesToUpdate);
                    }

                    // ShapesAdded is raised before sample and partner shapes are added, so
                    // listeners see the parent shape before its dependents. FinalizePlugin runs
                    // last, after every dependent has been added.
                    this.shapeModifiedHandler?.Invoke(parent, new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesAdded, new List<IShapeModel>() { shape }));

                    this.AddSampleShapes(shape, designerInterface, addSampleShapes);

                    if (addPartnerShapes)
                    {
                        this.AddPartnerShapes(shape, designerInterface, false);
                    }

                    designerInterface.FinalizePlugin();
                }
            }

            return uiError;
        }

        /// <summary>
        /// Remove a shape from the project
        /// </summary>
        /// <param name="parent">the parent shape</param>
        /// <param name="shape">the child shape</param>
        /// <returns> empty AdiError</returns>
        public AdiError RemoveShape(IBaseShapeModel parent, IShapeModel shape)
        {
            AdiError uiError = new AdiError();
            // The null check comes after uiError is created but before any plugin or DOM work, so
            // a null shape changes nothing.
            if (shape == null)
            {
                throw new ArgumentNullException("shape");
            }

            // Let designer know for special clean up needed
            if (this.pluginManager.GetPluginInstance(shape.Uid) is IDiagramPlugin designerInterface)
            {
                // The plugin gets its delete hook while its relationship still exists and the
                // shape is still in the DOM.
                designerInterface.HandleDelete();
            }

            // Remove the shape from the DOM
            uiError.CopyErrors(this.sprjManager.RemoveShape(parent, shape));

            // Remove designer interface
            this.pluginManager.RemovePluginRelationship(shape.Uid);

            // ShapesDeleted is raised before the shape's dependent shapes and links are removed.
            this.shapeModifiedHandler?.Invoke(parent, new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesDeleted, new List<IShapeModel>() { shape }));
            this.RemoveShapesAndLinks(shape);
            return uiError;
        }

        /// <summary>
        /// When called the shapes will retrieve the potential partner plugin shapes and links after being added to the prjDomManager.
        /// </summary>
        /// <param name="shape"> the shape to find the partner shapes for</param>
        /// <returns>a compiled Adi Error</returns>
        public AdiError AddPartnerShapes(IShapeModel shape)
        {
            IDiagramPlugin designerInterface = this.pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
            return this.AddPartnerShapes(shape, designerInterface, true);
        }

        /// <summary>
        /// Update the order of the shape in the shape list
        /// </summary>
        /// <param name="icUid">ic channel uid id</param>
        /// <param name="direction">direction of the order</param>
        /// <returns>Pgout AdiError</returns>
        public AdiError ReorderShapeList(string icUid, EShapeListReorder direction)
        {
            AdiError uiError = this.sprjManager.ReorderShapeList(icUid, direction);
            if (uiError.Passed)
            {
                // The parent is cast to IShapeModel without a null check. A uid whose parent is
                // not an IShapeModel throws when GetShapes is called, after the reorder has
                // already been applied.
                IShapeModel parent = this.sprjManager.GetParentShape(icUid) as IShapeModel;
                this.shapeModifiedHandler?.Invoke(
                    parent,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesReordered, new List<IShapeModel>(parent.GetShapes())));
            }

            return uiError;
        }

        /// <summary>
        /// Output a list of plugins with upgrades available
        /// </summary>
        /// <returns>a of list of plugins and version upgrade numbers</returns>
        public List<PluginsUpgradeAvailable> GetPluginsUpgradeAvailable()
        {
            return this.pluginManager.GetPluginsUpgradeAvailable();
        }

        /// <summary>
        /// Update the plugin version of the shape
        /// </summary>
        /// <param name="shape">The shape</param>
        /// <param name="newVersion">new Plugin version</param>
        /// <returns>true if it passed</returns>
        public AdiError UpdatePluginVersion(IShapeModel shape, string newVersion)
        {
            // find the same location of the string with its text string minus the version number and replace with the new one
            var findStringOnLastIndex = shape.PluginName.Split(new string[] { StaticConstants.VersionNumberTrim }, StringSplitOptions.None).Last();
            var newPluginName = shape.PluginName.Replace(findStringOnLastIndex, newVersion);

            // initialize the CPP interface plugin
            IPlugin cppInterface = this.CreatePluginInstance(shape.InterfaceType, newPluginName);

            // update plugin version in project manager
            AdiError removeError = this.sprjManager.UpdatePluginVersion(shape, cppInterface);
            if (removeError.Passed)
            {
                // The old designer is torn down in this order: dependent plugins are deleted, then
                // HandleDelete runs, then the relationship is removed. Only then is the new
                // designer created.
                this.DeleteShapePlugins(shape);

                // remove exisitng designer interface
                IDiagramPlugin designerInterface = this.pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                if (designerInterface != null)
                {
                    designerInterface.HandleDelete();
                }

                this.pluginManager.RemovePluginRelationship(shape.Uid);

                // If no new designer is created, the shape keeps its new version in the DOM but
                // has no plugin relationship and raises no events.
                IDiagramPlugin designerPlugin = this.CreateShapePlugin(shape, true);

                if (designerPlugin != null)
                {
                    designerPlugin.FinishUpdates();

                    // remove old designer interface and add the new one
                    this.pluginManager.AddPluginRelationship(shape.Uid, designerPlugin);

                    // Update shape
                    this.RaiseShapeModifiedRecursive(shape, true);

                    if (designerPlugin is IPinReplacePlugin searchInterface)
                    {
                        if (searchInterface.PinReplacementSearches != null)
                        {
                            // Link pins are re-keyed with the plugin's replacement searches. This
                            // can drop links that no longer match any pin.
                            this.sprjManager.UpdateLinkPinsSearchKey(shape.Uid, searchInterface.PinReplacementSearches, designerPlugin);
                        }
                    }

                    IBaseShapeModel channelParentIc = this.sprjManager.GetParentShape(shape.Uid);
                    this.shapeModifiedHandler?.Invoke(
                    channelParentIc,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.ShapesUpdated, new List<IShapeModel>() { shape }));

                    // Check if any links were deleted during search update
                    if (designerPlugin is IPinReplacePlugin iPinReplacePlugin)
                    {
                        if (iPinReplacePlugin.PinReplacementSearches != null)
                        {
                            // This gathers the links that still touch the shape after the pin
                            // update and reports them as LinksUpdated.
                            IList<ILinkModel> removedLinks = channelParentIc.GetLinks().ToList()
                                                    .Where(link => link.TargetUid == shape.Uid || link.SourceUid == shape.Uid)
                                                    .ToList();

                            this.shapeModifiedHandler?.Invoke(
                            channelParentIc,
                            new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksUpdated, removedLinks));
                        }
                    }
                }
            }

            return removeError;
        }

        /// <summary>
        /// Update the plugin version of the channel
        /// </summary>
        /// <param name="channel">The channel</param>
        /// <param name="newVersion">new Plugin version</param>
        /// <returns>true if it passed</returns>
        public AdiError UpdatePluginVersion(IChannelModel channel, string newVersion)
        {
            // find the same location of the string with its text string minus the version number and replace with the new one
            var findStringOnLastIndex = channel.PluginName.Split(new string[] { StaticConstants.VersionNumberTrim }, StringSplitOptions.None).Last();
            var newPluginName = channel.PluginName.Replace(findStringOnLastIndex, newVersion);

            // initialize the CPP interface plugin
            IPlugin cppInterface = this.CreatePluginInstance(channel.InterfaceType, newPluginName);

            // update plugin version in project manager
            AdiError removeError = this.sprjManager.UpdatePluginVersionChannel(channel, cppInterface);
            if (removeError.Passed)
            {
                // remove exisitng designer interface
                this.pluginManager.RemovePluginRelationship(channel.Uid);

                IDiagramPlugin designerPlugin = this.CreateChannelPlugin(channel, false);

                if (designerPlugin != null)
                {
                    // remove old designer interface and add the new one
                    this.pluginManager.AddPluginRelationship(channel.Uid, designerPlugin);
                }
            }

            return removeError;
        }

        /// <summary>
        /// Update the version of the plugin for the given network
        /// </summary>
        /// <param name="network">The network that the plugin changes are being applied to</param>
        /// <param name="newVersion">The new version of the plugin</param>
        /// <returns>a passing AdiError</returns>
        public AdiError UpdatePluginVersion(INetworkModel network, string newVersion)
        {
            // find the same location of the string with its text string minus the version number and replace with the new one
            var findStringOnLastIndex = network.PluginName.Split(new string[] { StaticConstants.VersionNumberTrim }, StringSplitOptions.None).Last();
            var newPluginName = network.PluginName.Replace(findStringOnLastIndex, newVersion);

            (network as NetworkModel).PluginName = newPluginName;

            this.pluginManager.RemovePluginRelationship(network.Uid);
            IDiagramPlugin updatedDesignerIterface = this.CreateNetworkPlugin(network);

            if (updatedDesignerIterface != null)
            {
                this.pluginManager.AddPluginRelationship(network.Uid, updatedDesignerIterface);
            }

            return new AdiError();
        }

        /// <summary>
        /// Move a shape
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <param name="newPosition">the new position</param>
        /// <returns>a passing AdiError</returns>
        public AdiError MoveShape(IShapeModel shape, Position newPosition)
        {
            AdiError uiError = this.sprjManager.MoveShape(shape, newPosition);
            // PositionChanged is raised even if the move failed. AngleChanged below behaves the
            // same way. ResizeShape, by contrast, raises its event only on success.
            this.shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.PositionChanged));
            return uiError;
        }

        /// <summary>
        /// Rotate a shape
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <param name="newPosition">the new position</param>
        /// <param name="newAngle">the new angle</param>
        /// <returns>a passing AdiError</returns>
        public AdiError RotateShape(IShapeModel shape, Position newPosition, double newAngle)
        {
            AdiError uiError = this.sprjManager.RotateShape(shape, newPosition, newAngle);
            this.shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.AngleChanged));
            return uiError;
        }

        /// <summary>
        /// Resize a shape
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <param name="newPosition">the new position</param>
        /// <param name="newSize">the new size</param>
        /// <returns>a passing AdiError</returns>
        public AdiError ResizeShape(IShapeModel shape, Position newPosition, Size newSize)
        {
            AdiError uiError = this.sprjManager.ResizeShape(shape, newPosition, newSize);
            if (uiError.Passed)
            {
                this.shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.SizeChanged));
            }

            return uiError;
        }

        /// <summary>
        /// Update the label or name of shape then set the form and give any response back to the GUI
        /// </summary>
        /// <param name="shape">the shape</param>
        /// <param name="label">the new name</param>
        /// <returns>the AdiErrors from this update</returns>
        public AdiError UpdateLabel(IShapeModel shape, string label)
        {
            AdiError uiError = this.SetShapeLabel(shape, label);
            // The new label is always propagated, even if setting it on the shape reported errors.
            // Both sets of errors are merged into the result.
            uiError.CopyErrors(this.PropagateShapeLabel(shape, label));
            return uiError;
        }

        /// <summary>
        /// Call plugin for custom action from GUI
        /// </summary>
        /// <param name="uid">the shape's uid</param>
        /// <param name="action">the action to be taken</param>
        /// <returns>an AdiError</returns>
        public AdiError PluginExecute(string uid, string action)
        {
            AdiError passed = new AdiError();
            IDiagramPlugin designerPlugin = this.pluginManager.GetPluginInstance(uid) as IDiagramPlugin;
            // An unknown uid, or a plugin that is not a diagram plugin, gives a passing AdiError
            // without running anything.
            if (designerPlugin != null)
            {
                passed = designerPlugin.Execute(action);
            }

            return passed;
        }

        /// <summary>
        /// Add an IC connection
        /// </summary>
        /// <param name="parent">the parent IC</param>
        /// <param name="channelModel">the channel model</param>
        /// <param name="linkModel">the link model</param>
        /// <param name="networkModel">the network model</param>
        /// <param name="chainModel">the chain model</param>
        /// <returns>if connection made a successful AdiError</returns>
        public AdiError AddConnection(IBaseShapeModel parent, IChannelModel channelModel, ILinkModel linkModel, INetworkModel networkModel, IChainModel chainModel)
        {
            if (this.sprjManager.Project == null)
            {
                throw new InvalidOperationException("Cannot add a connection with no open project");
            }

            if (parent == null)
            {
                // The reported parameter name is "parentIc", not "parent".
                throw new ArgumentNullException("parentIc", "ssManager->AddConnection");
            }

            if (linkModel == null)
            {
                throw new ArgumentNullException("linkModel", "ssManager->AddConnection");
            }

            if (channelModel == null)
            {
                throw new ArgumentNullException("channelModel", "ssManager->AddConnection");
            }

            // if this is a new connection, then create new plugin interface and initialize
            if (this.pluginManager.GetPluginInstance(channelModel.Uid) is IDesignerPlugin == false)
            {
                IDiagramPlugin designerPlugin = this.CreateChannelPlugin(channelModel, false);
                if (designerPlugin != null)
                {
                    this.pluginManager.AddPluginRelationship(channelModel.Uid, designerPlugin);
                    designerPlugin.FinishUpdates();
                }
            }

            AdiError uiError = this.AttachConnectionTarget(parent, channelModel, linkModel, networkModel, chainModel);

            if (uiError.Passed)
            {
                this.shapeModifiedHandler?.Invoke(
                    parent,
                    new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksAdded, new List<ILinkModel>() { linkModel }));
            }
            else
            {
                // This matches on the exact error text. When an input pin already has a link, the
                // half-added link is removed again. Other failures leave whatever
                // AttachConnectionTarget did in place.
                if (uiError.Errors.Values.Contains("Another link already exist on the input pin"))
                {
                    this.RemoveConnection(parent, linkModel);
                }
            }

            return uiError;
        }
    }
}
