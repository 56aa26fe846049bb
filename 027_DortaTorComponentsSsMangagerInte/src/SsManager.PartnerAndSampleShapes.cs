/*
 * Maintains partner links, default child content and plugin bindings for shapes in the diagram
 * project held by sprjManager. AddPartnerShapes and RemoveShapesAndLinks keep two list properties
 * in step: an owner plugin's GetPartnerShape list of partner shape uids, and each partner's
 * IsPartner list pointing back at its owner. AddSampleShapes fills an empty shape from a plugin's
 * PredefinedChildren and, on request, its SampleChildren. It creates plain shapes first and
 * channels second, because channels find their endpoints by index among the shapes already added.
 * ClearPluginsRelationshipAndAddAppropriatePlugins drops every plugin relationship in
 * pluginManager and rebuilds them from the current diagram, while errors from AddShape and
 * RemoveShape are gathered into one AdiError rather than stopping the work.
 */
using System.Collections.Generic;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Size = DortaTor.TypeDefinitions.Size;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager : ISsManager
    {
        #region private

        /// <summary>
        /// Add in component map
        /// </summary>
        private AdiError AddPartnerShapes(IShapeModel parent, IDiagramPlugin plugin, bool create = false)
        {
            // For each entry in plugin.PartnersGroup, either creates a new partner shape next to
            // parent (when IsPartnerAdditionRequired) or, for an existing partner, registers
            // parent.Uid in its owner's GetPartnerShape list. Errors from AddShape are gathered
            // into this AdiError and returned at the end.
            var error = new AdiError();
            IShapeModel shapeModel = null, lastCreated = null;
            // An early return inside the loop ends it, so entries after that point in
            // PartnersGroup are not processed.
            foreach (var pluginChild in plugin.PartnersGroup)
            {
                if (pluginChild.IsPartnerAdditionRequired)
                {
                    var typeName = pluginChild.Type;
                    // The partner plugin is created from the group entry's type and name and takes
                    // on the owner's removability.
                    var partner = pluginManager.Create(typeName, pluginChild.Name) as IDiagramPlugin;
                    partner.IsRemovable = plugin.IsRemovable;
                    // Single throws unless the plugin has exactly one GetPartnerShape property.
                    // The list is the property's own object, so the Add further down changes it in
                    // place before a copy is sent out.
                    var existingPartners = plugin.PluginProperties.Single(pp => pp.Name == ProjectKeyProperties.GetPartnerShape).Value as List<string>;
                    if (existingPartners.Any())
                    {
                        // Once partners exist, a new one is placed relative to the last partner in
                        // the list, so that shape must still be found.
                        lastCreated = sprjManager.GetShape(existingPartners.Last()) as IShapeModel;
                        // Adding a partner beyond the first needs create to be true; otherwise, or
                        // when the last partner shape is gone, a fresh AdiError is returned and
                        // errors gathered so far in this call are not passed back.
                        if (lastCreated == null || create == false)
                        {
                            return new AdiError();
                        }
                    }
                    if (existingPartners.Count == 0)
                    {
                        // The first partner goes 100 units right of parent at the same height: a
                        // parent at (200, 50) gives (300, 50). It takes parent's size and is
                        // created under parent's own container, not inside parent.
                        shapeModel = sprjManager.CreateShape(partner.Name, partner, pluginChild.Type.ToString(), parent.Size,
                            new Position(parent.Position.X + 100, parent.Position.Y), sprjManager.GetParentShape(parent.Uid));
                        (shapeModel as ShapeModel).Label = plugin.Label;
                    }
                    else
                    {
                        // Later partners step 100 right and 100 down from the last one: a last
                        // partner at (300, 50) puts the next at (400, 150), so partners line up on
                        // a diagonal.
                        shapeModel = sprjManager.CreateShape(partner.Name, partner, pluginChild.Type.ToString(), parent.Size,
                            new Position(lastCreated.Position.X + 100, lastCreated.Position.Y + 100), sprjManager.GetParentShape(parent.Uid));
                        (shapeModel as ShapeModel).Label = plugin.Label;
                    }

                    // The partner joins the same container as parent, with addSample false so it
                    // receives no sample content.
                    var addError = AddShape(sprjManager.GetParentShape(parent.Uid), shapeModel, false);
                    error.CopyErrors(addError);

                    // Recording the new uid before building the event keeps the stored list and
                    // the sent list equal; sending a copy keeps later changes to the stored list
                    // out of the event.
                    existingPartners.Add(shapeModel.Uid);
                    var eventArgs = new PluginPropertyChangedEventArgs();
                    eventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = ProjectKeyProperties.GetPartnerShape,
                        OwnerUid = plugin.Uid,
                        Value = new List<string>(existingPartners)
                    });
                    // The owner's grown partner list is applied through parent.
                    UpdateProperties(parent, eventArgs);

                    // The new shape gets an IsPartner list holding the owner plugin's uid, which
                    // RemoveShapesAndLinks later reads to find the owner.
                    var partnerPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    partnerPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                    {
                        Name = ProjectKeyProperties.IsPartner,
                        OwnerUid = shapeModel.Uid,
                        Value = new List<string>() { plugin.Uid }
                    });
                    UpdateProperties(shapeModel, partnerPropertyChangedEventArgs);
                }
                else
                {
                    // For an entry that needs no new shape, this plugin is itself a partner: its
                    // IsPartner list names the owner, and only the first entry is used.
                    var partner = plugin.PluginProperties.Single(pp => pp.Name == ProjectKeyProperties.IsPartner).Value as List<string>;
                    var pluginId = partner.FirstOrDefault();
                    // An empty IsPartner list yields null here, and then nothing is changed.
                    if (!string.IsNullOrEmpty(pluginId))
                    {
                        var shapeModelTM = sprjManager.GetShape(pluginId) as IShapeModel;
                        if (shapeModelTM != null)
                        {
                            // The owner's partner list is read from its GetProperties key-value
                            // pairs; the Contains check keeps parent.Uid from being listed twice
                            // when this runs again.
                            var existsAlready = shapeModelTM.GetProperties().FirstOrDefault(p => p.Key == ProjectKeyProperties.GetPartnerShape).Value as List<string>;
                            if (!existsAlready.Contains(parent.Uid))
                            {
                                existsAlready.Add(parent.Uid);

                                var partnerPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                                partnerPropertyChangedEventArgs.UpdatedProperties.Add(new PluginProperty()
                                {
                                    Name = ProjectKeyProperties.GetPartnerShape,
                                    OwnerUid = pluginId,
                                    Value = new List<string>(existsAlready)
                                });
                                // The change is sent with OwnerUid set to the owner's uid and
                                // applied to the owner's shape.
                                UpdateProperties(shapeModelTM, partnerPropertyChangedEventArgs);
                            }
                        }
                    }
                }
            }

            return error;
        }

        /// <summary>
        /// Remove From Component Map
        /// </summary>
        private AdiError RemoveShapesAndLinks(IShapeModel shape)
        {
            // Undoes partner links for a shape being removed: for each owner named in its
            // IsPartner list, the shape's uid is taken out of that owner's GetPartnerShape list.
            // An owner left with no partners is removed itself; otherwise the shorter list is
            // stored and the owner plugin is reconfigured.
            var error = new AdiError();
            // A shape without an IsPartner property is not a partner, and an empty AdiError is
            // returned.
            if (shape.GetPluginProperties().Any(pp => pp.Name == ProjectKeyProperties.IsPartner))
            {
                var parents = shape.GetPluginProperties().FirstOrDefault(pp => pp.Name == ProjectKeyProperties.IsPartner).Value as List<string>;
                foreach (var parent in parents)
                {
                    // Owners whose shape can no longer be found are skipped.
                    var parentShape = sprjManager.GetShape(parent) as IShapeModel;
                    if (parentShape != null)
                    {
                        var pluginPartner = pluginManager.GetPluginInstance(parent) as IDiagramPlugin;
                        // ToList makes a copy, so the owner's stored list changes only when the
                        // update below is applied.
                        var children = (pluginPartner.PluginProperties.Single(pp => pp.Name == ProjectKeyProperties.GetPartnerShape)
                            .Value as List<string>).ToList();
                        children.Remove(shape.Uid);
                        var eventArgs = new PluginPropertyChangedEventArgs();
                        eventArgs.UpdatedProperties.Add(new PluginProperty()
                        {
                            Name = ProjectKeyProperties.GetPartnerShape,
                            OwnerUid = parentShape.Uid,
                            Value = new List<string>(children)
                        });
                        // Removing the last partner removes the owner shape from its container: an
                        // owner with partners [A] losing A goes away, while one with [A, B] keeps
                        // B.
                        if (children.Count == 0)
                        {
                            error.CopyErrors(RemoveShape(sprjManager.GetParentShape(parentShape.Uid), parentShape));
                        }
                        else
                        {
                            // The project model is updated before the owner plugin is configured
                            // with the same event, so both end up holding the same list.
                            sprjManager.UpdateProperties(parentShape, eventArgs);
                            pluginPartner.Configure(this, eventArgs);
                        }
                    }
                }
            }
            return error;
        }
        /// <summary>
        /// Adds the plugin's predefined children, and its sample children if requested, to a shape that has no children yet
        /// </summary>
        private AdiError AddSampleShapes(IShapeModel parent, IDiagramPlugin plugin, bool addSample)
        {
            // Predefined and sample children go through the same steps; each set is handled in two
            // passes so every plain shape exists before any channel is connected to it.
            AdiError error = new AdiError();
            // Out targets for the predefined connections; CreateAddConnectionData refills them for
            // each channel in turn.
            IBaseShapeModel target = null;
            IChannelModel channel = null;
            ILinkModel link = null;
            INetworkModel network = null;
            IChainModel chain = null;
            // Separate out targets for the sample connections.
            IBaseShapeModel sampleTarget = null;
            IChannelModel sampleChannel = null;
            ILinkModel sampleLink = null;
            INetworkModel sampleNetwork = null;
            IChainModel sampleChain = null;

            // A parent that already has child shapes is left as it is and an empty AdiError is
            // returned, so content is not added twice.
            if (!parent.GetShapes().Any())
            {
                foreach (var child in plugin.PredefinedChildren)
                {
                    // A plugin is created for every child in both passes, and only the children
                    // that match the pass's type test are used.
                    var childPlugin = pluginManager.Create(child.Type, child.Name) as IDiagramPlugin;

                    // First pass: every child that is not a channel or comm channel becomes a
                    // shape.
                    if (child.Type != typeof(IChannel) && child.Type != typeof(ICommChannel))
                    {
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                        foreach (var prop in child.UpdatedChildProperties)
                        {                        
                                pluginPropertyChangedEventArgs.UpdatedProperties.Add(prop);                           
                        }
                        // The child's preset properties are applied to its plugin before the shape
                        // is built from that plugin.
                        childPlugin.Configure(this, pluginPropertyChangedEventArgs);

                        // The shape starts at size 1 by 1, and the int casts truncate its
                        // position: an X of 12.7 becomes 12.
                        IShapeModel childShape = sprjManager.CreateShape(childPlugin.Caption, childPlugin, child.Type.FullName, new
                            Size(1, 1),
                            new Position((int)child.Position.X, (int)child.Position.Y), parent);
                        // Predefined children pass addSample on to AddShape, so they receive
                        // sample content whenever the parent does.
                        error.CopyErrors(AddShape(parent, childShape, addSample));
                    }
                }
                // Second pass: channels link shapes already added, so they are made only after the
                // first pass has finished.
                foreach (var child in plugin.PredefinedChildren)
                {
                    var childPlugin = pluginManager.Create(child.Type, child.Name) as IDiagramPlugin;

                    if (child.Type == typeof(IChannel) || child.Type == typeof(ICommChannel))
                    {
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

                        foreach (var prop in child.UpdatedChildProperties)
                        {
                            pluginPropertyChangedEventArgs.UpdatedProperties.Add(prop);
                        }

                        childPlugin.Configure(this, pluginPropertyChangedEventArgs);
                        // SourceIndex and TargetIndex are positions in parent's shapes as they
                        // stand now, after the first pass.
                        var shapes = parent.GetShapes();
                        // ElementAt throws if SourceIndex or TargetIndex is past the number of
                        // shapes added so far. The out locals come back filled and are handed to
                        // AttachConnectionTarget below.
                        sprjManager.CreateAddConnectionData(shapes.ElementAt(child.SourceIndex), child.SourcePin, shapes.ElementAt(child.TargetIndex), child.TargetPin, child.SourcePinType.ToString(), childPlugin, null, out target, out channel, out link, out network, out chain, null);
                        // If the plugin registered for the new channel is not a designer plugin, a
                        // channel plugin is created and bound to the channel's uid.
                        var childChannelPlugin = pluginManager.GetPluginInstance(channel.Uid);
                        if (!(childChannelPlugin is IDesignerPlugin))
                        {
                            var channelPlugin = CreateChannelPlugin(channel, false);
                            if (channelPlugin != null)
                            {
                                pluginManager.AddPluginRelationship(channel.Uid, channelPlugin);
                                // FinishUpdates is called only once the relationship is in place.
                                channelPlugin.FinishUpdates();
                            }
                        }
                        // LinksAdded is raised only when the target was attached, so listeners
                        // never see a link whose attach failed.
                        if (AttachConnectionTarget(target, channel, link, network, chain).Passed)
                        {
                            shapeModifiedHandler?.Invoke(target, new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksAdded, new List<ILinkModel>() { link }));
                        }
                    }
                }
                // Sample children follow only on request, in the same two passes; since indexes go
                // into parent.GetShapes(), sample connections can also reach the predefined shapes
                // added above.
                if (addSample)
                {
                    foreach (var sampleChild in plugin.SampleChildren)
                    {
                        var childPlugin = pluginManager.Create(sampleChild.Type, sampleChild.Name) as IDiagramPlugin;

                        if (sampleChild.Type != typeof(IChannel) && sampleChild.Type != typeof(ICommChannel))
                        {
                            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                            foreach (var prop in sampleChild.UpdatedChildProperties)
                            {
                                    pluginPropertyChangedEventArgs.UpdatedProperties.Add(prop);
                            }
                            childPlugin.Configure(this, pluginPropertyChangedEventArgs);

                            IShapeModel childShape = sprjManager.CreateShape(childPlugin.Caption, childPlugin, sampleChild.Type.FullName, new
                                Size(1, 1),
                                new Position((int)sampleChild.Position.X, (int)sampleChild.Position.Y), parent);
                            // addSample is always true inside this branch.
                            error.CopyErrors(AddShape(parent, childShape, addSample));
                        }
                    }
                    foreach (var sampleChild in plugin.SampleChildren)
                    {
                        var childPlugin = pluginManager.Create(sampleChild.Type, sampleChild.Name) as IDiagramPlugin;

                        if (sampleChild.Type == typeof(IChannel) || sampleChild.Type == typeof(ICommChannel))
                        {
                            var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs();

                            foreach (var prop in sampleChild.UpdatedChildProperties)
                            {
                                pluginPropertyChangedEventArgs.UpdatedProperties.Add(prop);
                            }

                            childPlugin.Configure(this, pluginPropertyChangedEventArgs);
                            var shapes = parent.GetShapes();

                            // Sample connections use their own out locals, so the predefined
                            // connection values made above are not reused here.
                            sprjManager.CreateAddConnectionData(shapes.ElementAt(sampleChild.SourceIndex), sampleChild.SourcePin, shapes.ElementAt(sampleChild.TargetIndex), sampleChild.TargetPin, sampleChild.SourcePinType.ToString(), childPlugin, null, out sampleTarget, out sampleChannel, out sampleLink, out sampleNetwork, out sampleChain, null);
                            var childChannelPlugin = pluginManager.GetPluginInstance(sampleChannel.Uid);
                            if (!(childChannelPlugin is IDesignerPlugin))
                            {
                                var channelPlugin = CreateChannelPlugin(sampleChannel, false);
                                if (channelPlugin != null)
                                {
                                    pluginManager.AddPluginRelationship(sampleChannel.Uid, channelPlugin);
                                    channelPlugin.FinishUpdates();
                                }
                            }
                            // As with predefined connections, LinksAdded is raised only for a
                            // sample connection whose target attached.
                            if (AttachConnectionTarget(sampleTarget, sampleChannel, sampleLink, sampleNetwork, sampleChain).Passed)
                            {
                                shapeModifiedHandler?.Invoke(sampleTarget, new ShapeModifiedEventArgs(EShapeModifiedEventType.LinksAdded, new List<ILinkModel>() { sampleLink }));
                            }

                        }
                    }

                }

            }
            // Holds errors from AddShape calls only; connection results show only in whether
            // LinksAdded was raised.
            return error;
        }
        /// <summary>
        /// Removes plugin relationships and adds them as well
        /// </summary>
        private void ClearPluginsRelationshipAndAddAppropriatePlugins(bool definedForDiagram = false)
        {
            // Every relationship is dropped first, so afterwards only elements of the current
            // diagram have plugins; with no project loaded the map stays empty.
            pluginManager.ClearPluginRelationshps();
            if (sprjManager.Project != null)
            {
                var shape = sprjManager.Project.Diagram;
                // Comm channels get a plugin and an upgrade check; one whose plugin cannot be
                // created is left without a plugin.
                var commChannels = shape.GetCommChannels();
                foreach (var item in commChannels)
                {
                    IDiagramPlugin plugin = CreateChannelPlugin(item, false);
                    if (plugin != null)
                    {
                        pluginManager.AddPluginRelationship(item.Uid, plugin);
                        // The upgrade check runs after the plugin has been bound to the uid.
                        UpgradeChannelPluginIfOutdated(item, plugin);
                    }
                }
                var channels = shape.GetChannels();
                foreach (var item in channels)
                {
                    IDiagramPlugin plugin = CreateChannelPlugin(item, false);
                    if (plugin != null)
                    {
                        pluginManager.AddPluginRelationship(item.Uid, plugin);
                        UpgradeChannelPluginIfOutdated(item, plugin);
                    }
                    else
                    {
                        // When a channel's plugin cannot be created, an upgraded plugin is tried;
                        // if that works, the channel's uid and plugin name are recorded in
                        // missingPluginVersions before binding.
                        plugin = TryUpgradeChannelPlugin(item);
                        if (plugin != null)
                        {
                            missingPluginVersions.Add(item.Uid,item.PluginName);
                            pluginManager.AddPluginRelationship(item.Uid, plugin);
                        }

                    }
                }

                var shapes = shape.GetShapes();
                foreach (var item in shapes)
                {
                    // Top-level shapes follow the same create-or-upgrade pattern, and each shape
                    // plugin that gets bound also gets FinishUpdates.
                    IDiagramPlugin plugin = CreateShapePlugin(item, false);
                    if (plugin != null)
                    {
                        pluginManager.AddPluginRelationship(item.Uid, plugin);
                        UpgradeShapePluginIfOutdated(item, plugin);
                        plugin.FinishUpdates();
                    }
                    else
                    {
                        plugin = TryUpgradeShapePlugin(item);
                        if (plugin != null)
                        {
                            missingPluginVersions.Add(item.Uid, item.PluginName);
                            pluginManager.AddPluginRelationship(item.Uid, plugin);
                            plugin.FinishUpdates();
                        }
                    }
                    // Plugins for the shape's nested content are attached whether or not its own
                    // plugin was found, with definedForDiagram passed through.
                    AttachPluginsRecursive(item, definedForDiagram);
                }
                var networks = shape.GetNetworks();
                foreach (var item in networks)
                {
                    // Networks get a plugin and an upgrade check, with no fallback when creation
                    // fails.
                    IDiagramPlugin plugin = CreateNetworkPlugin(item);
                    if (plugin != null)
                    {
                        pluginManager.AddPluginRelationship(item.Uid, plugin);
                        UpgradeNetworkPluginIfOutdated(item, plugin);
                    }
                }
            }
        }
        #endregion
    }
}
