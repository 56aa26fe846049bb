using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager : ISsManager
    {
        #region Internal Event Handlers

		/// <summary>
        /// Updates each plugin's plugin property by using the matching property in the updated properties.
        /// </summary>
        /// <param name="updatedProperties">Each plugin property to update</param>
        /// <param name="pluginProperties">List of project plugin properties</param>
        private static void SyncPluginProperties(IReadOnlyCollection<PluginProperty> updatedProperties, ICollection<PluginProperty> pluginProperties)
        {
            foreach (var property in pluginProperties)
            {
                // A name that appears more than once in updatedProperties makes Single throw.
                // Properties that do not appear are left unchanged. The Value of a property is not
                // copied.
                if (updatedProperties.Any(p => p.Name == property.Name))
                {
                    var ePlugin = updatedProperties.Single(p => p.Name == property.Name);

                    property.Description = ePlugin.Description;
                    property.DisplayText = ePlugin.DisplayText;
                    property.PropertyType = ePlugin.PropertyType;
                    property.UpdateDirection = ePlugin.UpdateDirection;
                    property.PropertyUsage = ePlugin.PropertyUsage;
                    property.ItemSource = ePlugin.ItemSource;
                }
            }
        }

        /// <summary>
        /// Sends the messages to the plugins of the channels and child shapes of a shape,
        /// to the shapes linked to a channel, and to the channels of a network's chains,
        /// and then to their children.
        /// </summary>
        /// <param name="sender">The model whose children receive the messages</param>
        /// <param name="e">The messages to send</param>
        private void NotifyChildrenOfMessage(IModelProperty sender, InterPlugInMessageEventArgs e)
        {
            var shape = sender as IBaseShapeModel;
            if (shape != null)
            {
                foreach (var channel in shape.GetChannels())
                {
                    var plugin = pluginManager.GetPluginInstance(channel.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(shape, e);
                }

                // A system shape also forwards to its communication channels, in addition to the
                // ordinary channels already notified above.
                var systemShape = sender as ISystemShapeModel;
                if (systemShape != null)
                {
                    foreach (var commChannel in systemShape.GetCommChannels())
                    {
                        var plugin = pluginManager.GetPluginInstance(commChannel.Uid) as IDiagramPlugin;
                        plugin?.ReceiveInterPlugInMessage(systemShape, e);
                    }
                }

                // The child shapes are copied into a new collection before the loop, so the
                // recursion and the plugins iterate over a snapshot of the children rather than
                // the live list of the shape.
                ICollection<IShapeModel> childShapes = new Collection<IShapeModel>(shape.GetShapes().ToList());
                foreach (var child in childShapes)
                {
                    var plugin = pluginManager.GetPluginInstance(child.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(child, e);
                    // Recursion goes depth first. A child's own channels and grandchildren are
                    // notified before the next sibling is visited.
                    NotifyChildrenOfMessage(child, e);
                }
            }

            // A channel reaches only the sibling shapes that sit at an end of a link listed in its
            // LinkReference. The links are looked up in the channel's parent shape, so that parent
            // must not be null.
            var channelModel = sender as IChannelModel;
            if (channelModel != null)
            {
                IBaseShapeModel parentShape = sprjManager.GetParentShape(channelModel.Uid);
                ICollection<IShapeModel> relatedShapes = new Collection<IShapeModel>(parentShape.GetShapes().ToList());
                var linkReference = channelModel.LinkReference;
                var connectedLinks = parentShape.GetLinks().Where(link => linkReference.Contains(link.Uid)).ToList();
                foreach (var linkedShape in relatedShapes.Where(s => connectedLinks.Any(link => link.SourceUid == s.Uid || link.TargetUid == s.Uid)).ToList())
                {
                    var plugin = pluginManager.GetPluginInstance(linkedShape.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(linkedShape, e);
                    NotifyChildrenOfMessage(linkedShape, e);
                }
            }

            var network = sender as INetworkModel;
            if (network != null)
            {
                foreach (var chain in network.Chains)
                {
                    var chainChannel = sprjManager.GetChannel(chain.ChannelReference);
                    if (chainChannel != null)
                    {
                        var plugin = pluginManager.GetPluginInstance(chainChannel.Uid) as IDiagramPlugin;
                        plugin?.ReceiveInterPlugInMessage(chainChannel, e);
                        NotifyChildrenOfMessage(chainChannel, e);
                    }
                }
            }
        }

        /// <summary>
        /// Sends the messages to the plugins of the channels used by a shape and of its parent shapes,
        /// or to the parent shape and parent network of a channel.
        /// </summary>
        /// <param name="sender">The model that raised the messages</param>
        /// <param name="e">The messages to send</param>
        private void NotifyParentsOfMessage(IModelProperty sender, InterPlugInMessageEventArgs e)
        {
            if (sender as IBaseShapeModel != null)
            {
                var s = sender as IBaseShapeModel;
                var children = sprjManager.GetChannelsUsed(s.Uid);
                foreach (var child in children)
                {
                    var plugin = pluginManager.GetPluginInstance(child.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(s, e);
                }  
                
                // Walking upward: the parent's plugin receives the original sender, and the
                // recursion then continues from the parent itself, so every ancestor that is a
                // shape model is reached in turn. The walk stops at the first parent that is not
                // an IShapeModel.
                var netChild =  sprjManager.GetParentShape(((sender as IBaseShapeModel)?.Uid));
                if (netChild != null && netChild is IShapeModel)
                {
                    var plugin = pluginManager.GetPluginInstance(netChild.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(sender, e);
                    NotifyParentsOfMessage(netChild as IShapeModel, e);
                }
            }

            if (sender is IChannelModel)
            {
                var netChild = sprjManager.GetParentShape(((sender as IChannelModel)?.Uid));
                if (netChild != null && netChild is IShapeModel)
                {
                    var plugin = pluginManager.GetPluginInstance(netChild.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(sender, e);
                    NotifyParentsOfMessage(netChild as IShapeModel, e);
                }
                // A channel notifies its parent network only once. No recursion continues above
                // the network.
                var netNetwork = sprjManager.GetParentNetwork(((sender as IChannelModel)?.Uid));
                if (netNetwork != null && netNetwork != null)
                {
                    var plugin = pluginManager.GetPluginInstance(netNetwork.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(sender, e);
                }
            }
        }

        /// <summary>
        /// Every shape or channel directly under the same parent is notified, and that includes the
        /// sender itself.
        /// </summary>
        private void NotifySiblings(IModelProperty sender, InterPlugInMessageEventArgs e)
        {
            if (sender is IShapeModel)
            {
                var parentShape = sprjManager.GetParentShape(((sender as IBaseShapeModel)?.Uid));

                ICollection<IShapeModel> relatedShapes = new Collection<IShapeModel>(parentShape.GetShapes().ToList());
                foreach (var shape in relatedShapes)
                {
                    var plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(sender, e);
                }
            }

            if (sender is IChannelModel)
            {
                var parentShape = sprjManager.GetParentShape(((sender as IChannelModel)?.Uid));

                IList<IChannelModel> relatedShapes = new Collection<IChannelModel>(parentShape.GetChannels().ToList());
                foreach (var shape in relatedShapes)
                {
                    var plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                    plugin?.ReceiveInterPlugInMessage(sender, e);
                }
            }
        }

        /// <summary>
        /// Each linked shape is notified once, even if several links join it to the sender. If the
        /// sender is the source of a link, the target is the other end. Otherwise the source is.
        /// </summary>
        private void NotifyLinkedShapes(IBaseShapeModel sender, InterPlugInMessageEventArgs e)
        {
            //go through connected links
            var links = sprjManager.GetParentShape(sender.Uid).GetLinks().Where(link => link.SourceUid == sender.Uid || link.TargetUid == sender.Uid).ToList();
            
            //enumarate and obtain unique shape uids that this shape is linked to
            var connectedShapeReferences = new List<String>();
            foreach (var link in links)
            {
                if (link.SourceUid != sender.Uid)
                {
                    if (!connectedShapeReferences.Contains(link.SourceUid))
                        connectedShapeReferences.Add(link.SourceUid);
                }
                else
                {
                    if (!connectedShapeReferences.Contains(link.TargetUid))
                        connectedShapeReferences.Add(link.TargetUid);
                }
            }

             
            foreach (var shapeUid in connectedShapeReferences)
            {
                // Every linked uid must resolve to a shape, or reading shape.Uid throws.
                var shape = sprjManager.GetShape(shapeUid);
                var plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                plugin?.ReceiveInterPlugInMessage(sender, e);
            }
        }

		/// <summary>
        /// Applies a plugin's property changes to the project. On success the plugin is configured,
        /// otherwise it receives its plugin actions. A changed "Hidden" property of a shape is
        /// passed on to all of its child shapes.
        /// </summary>
        /// <param name="sender">The model whose plugin updated the property</param>
        /// <param name="e">The updated plugin properties</param>
        /// <returns>The error object</returns>
        private AdiError NotifyPluginPropertyChanged(IModelProperty sender, PluginPropertyChangedEventArgs e)
        {
            // Call the associated plugin
            IDiagramPlugin plugin = null;
            IShapeModel shape = sender as IShapeModel;
            if (shape != null)
            {
                plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
            }
            else
            {
                IChannelModel channel = sender as IChannelModel;
                if (channel != null)
                {
                    plugin = pluginManager.GetPluginInstance(channel.Uid) as IDiagramPlugin;
                }
                else
                {
                    INetworkModel network = sender as INetworkModel;
                    if (network != null)
                    {
                        plugin = pluginManager.GetPluginInstance(network.Uid) as IDiagramPlugin;
                    }
                }
            }

            var result = new AdiError();
            IDictionary<string, object> readOnlyProperties = null;
            IDictionary<string, object> writeOnlyProperties = null;
            IDictionary<string, object> propertiesToUpdate = null;
            var isConfigVersionUpdated = false;

            // The project is updated only when the filtered change set is not empty. If nothing is
            // left after filtering, result stays an empty AdiError and the plugin is configured.
            var filteredArgs = FilterPropertyChanges(e, default(EPluginPropertyType), default(EPropertyUpdateDirection));
            if (filteredArgs.NewProperties.Any() || filteredArgs.UpdatedProperties.Any() || filteredArgs.DeletedProperties.Any())
            {
                result = sprjManager.UpdateProperties(sender, e, out readOnlyProperties,
                    out writeOnlyProperties, out propertiesToUpdate, out isConfigVersionUpdated);
            }

            // With no errors the plugin is reconfigured against this manager. With errors the
            // plugin gets its actions back instead.
            if (result.Errors.Count == 0)
            {
                plugin?.Configure(this, e);
            }
            else
            {
                plugin?.ReceivePluginActions(e); // Send erroneous plugin's plugin actions to UI
            }

            // Listeners are told about a modified shape only when the project reports a
            // configuration version change. The three dictionaries are the out values of
            // UpdateProperties, and they stay null when that call was skipped.
            if (isConfigVersionUpdated)
            {
                shapeModifiedHandler?.Invoke(sender, new ShapeModifiedEventArgs(readOnlyProperties, propertiesToUpdate, writeOnlyProperties));
            }

            var mShape = sender as IShapeModel;
            if (mShape != null)
            {
                // A change to "Hidden" is pushed to the descendants even when the update was
                // rejected, because this step does not check result.Errors.
                if (e.UpdatedProperties.Any(p => p.Name == PropertyNames.Hidden))
                {
                    var hidden = Convert.ToBoolean(e.UpdatedProperties.First(p => p.Name == PropertyNames.Hidden).Value, CultureInfo.CurrentCulture);
                    // Passing true makes the propagation leave this shape alone, since it already
                    // holds the new value, and start with its children.
                    PropagateShapeProperty(mShape, hidden, true);
                }
            }

            return result;
        }

        /// <summary>
        /// * This method recursively updates the visibility status of the children of a given shape.
        /// * The given shape itself is only updated when update is false.
        /// *
        /// * @param shape - the model being configured
        /// * @param hidden - the visibility status to set
        /// * @param update - true if the shape itself already holds the new status
        /// **/
        private void PropagateShapeProperty(IShapeModel shape, bool hidden, bool update)
        {
            // A descendant is changed only when it declares a "Hidden" plugin property and its
            // stored value differs from the new one. A shape that already matches raises no
            // ShapeModifiedEvent.
            if (!update)
            {
                //  validate if component should receive hidden update
                if (shape.GetPluginProperties().Any(p => p.Name == PropertyNames.Hidden))
                {
                    // The cast assumes every shape with a "Hidden" property is a BaseShapeModel
                    // whose WritableProperties already contains that key. Otherwise the cast or
                    // the dictionary lookup throws.
                    if (Convert.ToBoolean(((BaseShapeModel)shape).WritableProperties[PropertyNames.Hidden], CultureInfo.CurrentCulture) != hidden)
                    {
                        var plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                        var propToUpdate = plugin?.PluginProperties.FirstOrDefault(p => p.Name == PropertyNames.Hidden);
                        if (propToUpdate != null)
                        {
                            propToUpdate.Value = hidden;
                        }

                        ((BaseShapeModel)shape).WritableProperties[PropertyNames.Hidden] = hidden;
                        shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(new Dictionary<string, object>(), new Dictionary<string, object> { { PropertyNames.Hidden, hidden } }, new Dictionary<string, object>()));
                    }
                }
            }

            // The recursion continues into the sub shapes even when this shape was skipped, so a
            // shape without a "Hidden" property does not block its descendants.
            foreach (var subShape in shape.GetShapes())
            {
                PropagateShapeProperty(subShape, hidden, false);
            }
        }

        /// <summary>
        /// Routes a plugin property change.
        /// </summary>
        /// <param name="sender">The model whose plugin changed a property</param>
        /// <param name="e">The changed plugin properties</param>
        /// <returns>An empty error object</returns>
        private AdiError ProcessPropertyChange(IModelProperty sender, PluginPropertyChangedEventArgs e)
        {
            RoutePropertyChange(sender, e);
            return new AdiError();
        }

        /// <summary>
        /// Sends a resolved link connection message for a link to the plugin of a channel.
        /// </summary>
        /// <param name="link">The link that changed</param>
        /// <param name="channel">Channel whose plugin receives the message</param>
        /// <param name="isConnected">True if the link is connected, otherwise false</param>
        private void SendLinkMessage(ILinkModel link, IChannelModel channel, Boolean isConnected)
        {
            ICollection<ILinkModel> links = new Collection<ILinkModel>();
            // get modified links then send message to plugins for actions

            IBaseShapeModel parentShape = sprjManager.GetParentShape(link.SourceUid);
            // The parent is looked up from the link's source shape. With no parent or no
            // LinkReference the message still goes out, with an empty list of links.
            if (parentShape != null && channel.LinkReference != null)
            {
                foreach (string uid in channel.LinkReference)
                {
                    links.Add(sprjManager.GetLink(parentShape, uid));
                }
            }

            var message = new InterPlugInMessage { Name = InterPlugInMessage.MessageNameShapeResolvedLinkConnection, Direction = EInterPlugInMessageDirection.SamelevelDirectlyConnected };

            message.MessageInfo.Add(InterPlugInMessage.MessageInfoIsConnectedKey, isConnected);
            message.MessageInfo.Add(InterPlugInMessage.MessageInfoShapeKey, link);
            // Note that the link itself is stored under the shape key, and the links referenced by
            // the channel are stored under the link key.
            message.MessageInfo.Add(InterPlugInMessage.MessageInfoLinkKey, links);

            var plugin = pluginManager.GetPluginInstance(channel.Uid) as IDiagramPlugin;
            var interPlugInEventArgs = new InterPlugInMessageEventArgs();
            interPlugInEventArgs.Messages.Add(message);
            plugin?.ReceiveInterPlugInMessage(link, interPlugInEventArgs);
        }

        /// <summary>
        /// Change a link in both the source and the target shape.
        /// </summary>
        /// <param name="link">A link to update</param>
        /// <param name="isConnected">True to add link to shape, otherwise false</param>
        private void NotifyLinkEndpoints(ILinkModel link, Boolean isConnected)
        {
            // Both ends are updated with the same connection state, the source first and then the
            // target.
            NotifyPinLinkChanged(link.Uid, link.SourceUid, link.SourcePinName, isConnected);
            NotifyPinLinkChanged(link.Uid, link.TargetUid, link.TargetPinName, isConnected);
        }
        #endregion
    }
}
