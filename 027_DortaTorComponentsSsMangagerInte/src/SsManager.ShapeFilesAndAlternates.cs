using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DortaTor.Components.SsMangagerInternals
{
    public partial class SsManager : ISsManager
    {
        /// <summary>
        /// Checks the opened project for shapes whose plugins are missing and raises the missing plugins notification.
        /// </summary>
        /// <param name="path">The path of the opened file.</param>
        /// <returns>
        /// The number of missing plugins.
        /// </returns>
        private int ReportMissingPlugins(string path)
        {
            // The uid list is cleared before each scan so that missing plugins from an earlier
            // project are not reported again. The label map is not cleared here.
            isActive = true;
            missingPluginUids.Clear();
            var uids = GetMissingPluginList();
            // The handler is raised only when something is missing; the count is returned either
            // way.
            if (uids.Count != 0)
            {
                MissingPluginEventArgs args = new MissingPluginEventArgs
                {
                    FilePath = path,
                    MissingPluginList = uids
                };

                missingPluginHandler?.Invoke(this, args);
            }

            return uids.Count;
        }

        public void SaveShape(string shapeUid, string savePath)
        {
            sprjManager.SaveShape(shapeUid, savePath);
        }

        public void SaveChannel(string channelUid, string savePath)
        {
            sprjManager.SaveChannel(channelUid, savePath);
        }

        public AdiError LoadShape(string shapeUid, string loadPath)
        {
            var adiError = new AdiError();
            var loadedShape = sprjManager.GetSavedShape(loadPath);

            if (loadedShape != null)
            {
                IShapeModel curShape = sprjManager.GetShape(shapeUid) as IShapeModel;
                // Uids are collected from the loaded shape before its contents are moved into the
                // current one.
                ICollection<string> loadedDescendantsUids = CollectShapeDependencyUids(loadedShape);
                // On incompatibility the current shape is left untouched and the message is both
                // reported and returned to the caller.
                if (!AreShapesCompatible(curShape, loadedShape))
                {
                    var adiErrorMessage = StringTable.Ytxdl1fYXA(1618);
                    ReportMessage(adiErrorMessage);
                    adiError.AddError(shapeUid, adiErrorMessage);
                }
                else
                {
                    ReplaceShapeContents(loadedShape, curShape, loadedDescendantsUids, true);
                }
            }
            else
            {
                adiError.AddError(shapeUid, StringTable.Ytxdl1fYXA(1668));
            }

            return adiError;
        }

        public AdiError LoadChannel(string channelUid, string loadPath)
        {
            var adiError = new AdiError();
            var loadedChannel = sprjManager.GetSavedChannel(loadPath);
            if (loadedChannel != null)
            {
                IChannelModel adaptChannel = sprjManager.GetChannel(channelUid);
                // Properties already on the channel, matched by name, are reported as updated and
                // the rest as new. Properties on the channel that are missing from the file are
                // not reported as deleted.
                var args = ComputeChannelPropertyChanges(loadedChannel, adaptChannel);
                adiError.CopyErrors(NotifyPluginPropertyChanged(adaptChannel, args));

            }
            else
            {
                adiError.AddError(channelUid, StringTable.Ytxdl1fYXA(1668));
            }

            return adiError;
        }

        public AdiError CreateAlternateShape(IShapeModel shape, string alternateShapeName)
        {
            var newAltShape = shape.Copy();
            var altShape = new ShapeModel
            {
                Uid = sprjManager.HelperGetUniqueName(StringTable.Ytxdl1fYXA(1728)),
                Name = alternateShapeName,
                Label = alternateShapeName,
                PluginName = shape.PluginName,
                InterfaceType = shape.InterfaceType,
                Size = shape.Size
            };

            ReplaceShapeContents(newAltShape, altShape, new Collection<string>(), false);
            return AddAlternateShape(shape, altShape);
        }

        public AdiError AddAlternateShape(IShapeModel shape, IShapeModel alternateShape)
        {
            (shape as ShapeModel).AltShapes.Add(alternateShape);
            shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.AltShapeAdded, new List<IShapeModel> { alternateShape }));
            return new AdiError();
        }

        public AdiError SwapAlternateShape(IShapeModel shape, string altShapeName)
        {
            var adiError = new AdiError();
            // A copy of the alternate is taken, so the stored alternate is not changed when its
            // contents are moved into the shape below. If several alternates share the name, the
            // last one wins; if none matches, nothing changes and an empty error is returned.
            var newShapeModel = shape.GetAlternateShapes().LastOrDefault(altShape => altShape.Name == altShapeName)?.Copy();
            if (newShapeModel != null)
            {
                // Create an alternate shape to store current shape's values.
                CreateAlternateShape(shape, shape.Name);
                var loadedDescendantsUids = CollectShapeDependencyUids(newShapeModel);
                ReplaceShapeContents(newShapeModel, shape, loadedDescendantsUids, true);
                (shape as ShapeModel).Label = newShapeModel.Label;
                (shape as ShapeModel).Name = newShapeModel.Name;
                // The alternate is removed by name after the shape has been renamed to it. Like
                // the lookup above, removal takes the last match, which is not necessarily the
                // alternate added a moment earlier under the old name.
                RemoveAlternateShape(shape, altShapeName);
            }

            return adiError;
        }

        /// <summary>
        /// Removes the selected alternate shape from given shape
        /// </summary>
        /// <param name="shape">Shape containing the alternate shape information.</param>
        /// <param name="altShapeName">Alternate shape name</param>
        public AdiError RemoveAlternateShape(IShapeModel shape, string altShapeName)
        {
            var removeAltShape = shape.GetAlternateShapes().LastOrDefault(altShape => altShape.Name == altShapeName);
            if (removeAltShape != null)
            {
                (shape as ShapeModel).AltShapes.Remove(removeAltShape);
                shapeModifiedHandler?.Invoke(shape, new ShapeModifiedEventArgs(EShapeModifiedEventType.AltShapeDeleted, new List<IShapeModel> { removeAltShape }));
            }

            return new AdiError();
        }

        /// <summary>
        /// Copies the shape's name, label, properties, position and links information from loaded from file or created copy.
        /// </summary>
        /// <param name="loadedShape">Source shape to copy from.</param>
        /// <param name="adaptedShape">Shape instance in the diagram area</param>
        /// <param name="loadedDescendantsUids">Collection of uids to copy</param>
        /// <param name="replaceOldProperties">True if the modified shape and its properties should be notified</param>
        private void ReplaceShapeContents(IShapeModel loadedShape, IShapeModel adaptedShape, ICollection<string> loadedDescendantsUids, bool replaceOldProperties = true)
        {
            // Children are cleared before the new contents are copied in, so nothing from the old
            // shape survives next to the loaded one.
            RemoveAllChildren(adaptedShape);
            // The links returned here are the ones later passed to the property messages, so
            // renaming must happen before the copy and the notification.
            var newClonedLinks = RenameShapesAndLinks(loadedShape, loadedDescendantsUids);
            ReplaceShapeProperties(adaptedShape, loadedShape);
            CopyShapeContents(adaptedShape, loadedShape);
            
            // When false, as for a new alternate shape that is not in the diagram, no modified or
            // property notifications are raised.
            if (replaceOldProperties)
            {
                NotifyShapesModified(adaptedShape);
                SendPropertyMessages(adaptedShape, newClonedLinks);
            }
        }

        /// <summary>
        /// Sorts the loaded channel's plugin properties into updated and new ones.
        /// </summary>
        private static PluginPropertyChangedEventArgs ComputeChannelPropertyChanges(IChannelModel loadedChannel, IChannelModel adaptChannel)
        {
            var args = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty property in loadedChannel.GetPluginProperties().ToList())
            {
                if (adaptChannel.GetPluginProperties().Any(p => p.Name == property.Name))
                {
                    args.UpdatedProperties.Add(property);
                }
                else
                {
                    args.NewProperties.Add(property);
                }
            }

            return args;
        }

        /// <summary>
        /// Collects the uids of the links, channels and nested shapes of the given shape.
        /// </summary>
        private ICollection<string> CollectShapeDependencyUids(IShapeModel shape)
        {
            var uids = new Collection<string>();
            foreach (ILinkModel link in shape.GetLinks())
            {
                uids.Add(link.Uid);
            }

            foreach (IChannelModel channel in shape.GetChannels())
            {
                uids.Add(channel.Uid);
            }

            foreach (IShapeModel child in shape.GetShapes())
            {
                uids.Add(child.Uid);
                // The walk recurses so that uids from every nesting level are collected, not only
                // direct children.
                CollectShapeDependencyUids(child).ToList().ForEach(uids.Add);
            }

            return uids;
        }

        /// <summary>
        /// Process the loaded file to determine if any of the plugins are missing
        /// </summary>
        /// <returns>A list of missing plugins by the name</returns>
        private List<string> GetMissingPluginList()
        {
            if (sprjManager.Project != null)
            {
                foreach (IShapeModel shape in sprjManager.Project.Diagram.GetShapes())
                {
                    if (pluginManager.GetPlugin(shape.PluginName) == null)
                    {
                        // The label is used as a key, and a label already in the map is not
                        // accepted again, so two shapes with the same label and no plugin will
                        // collide here.
                        missingPluginLabels.Add(shape.Label, shape.PluginName);
                        // Top-level shapes record the plugin name, while nested shapes below
                        // record the shape uid, so the list can hold both kinds of value.
                        missingPluginUids.Add(shape.PluginName);
                    }

                    CollectNestedMissingPlugins(shape);
                }
            }

            return missingPluginUids;
        }

        private void CollectNestedMissingPlugins(IShapeModel shape)
        {
            foreach (IShapeModel subShape in shape.GetShapes())
            {
                if (pluginManager.GetPlugin(subShape.PluginName) == null)
                {
                    missingPluginLabels.Add(subShape.Label, subShape.PluginName);
                    missingPluginUids.Add(subShape.Uid);
                }

                CollectNestedMissingPlugins(subShape);
            }
        }

        /// <summary>
        /// Finalizes the plugin property updated event args
        /// </summary>
        private static PluginPropertyChangedEventArgs FilterPropertyChanges(PluginPropertyChangedEventArgs args, EPluginPropertyType propertyType, EPropertyUpdateDirection updateDirection = EPropertyUpdateDirection.Samelevel)
        {
            var newArgs = new PluginPropertyChangedEventArgs();
            // Each property must carry every flag of both the type and the direction, because
            // HasFlag tests all set bits.
            args.NewProperties.Where(p => p.PropertyType.HasFlag(propertyType) && p.UpdateDirection.HasFlag(updateDirection)).ToList()
                .ForEach(p => newArgs.NewProperties.Add(p));
            args.UpdatedProperties.Where(p => p.PropertyType.HasFlag(propertyType) && p.UpdateDirection.HasFlag(updateDirection)).ToList()
                .ForEach(p => newArgs.UpdatedProperties.Add(p));
            args.DeletedProperties.Where(p => p.PropertyType.HasFlag(propertyType) && p.UpdateDirection.HasFlag(updateDirection)).ToList()
                .ForEach(p => newArgs.DeletedProperties.Add(p));
            return newArgs;
        }

        private static bool IsShapeLinked(List<ILinkModel> links, IShapeModel shape)
        {
            bool linkExists = false;
            if (links == null || links.Count == 0 || shape == null)
                return linkExists;

            foreach (ILinkModel linkModel in links)
            {
                // The first link that starts or ends at the shape stops the search; an empty or
                // null list, or a null shape, counts as not linked.
                linkExists = linkModel.SourceUid == shape.Uid || linkModel.TargetUid == shape.Uid;

                if (linkExists) break;
            }

            return linkExists;
        }

        /// <summary>
        /// Routes the plugin property changes by their type and update direction.
        /// </summary>
        private void RoutePropertyChange(IModelProperty modelProperty, PluginPropertyChangedEventArgs args)
        {
            #region Notify Auto Properties
            // Each filter below is applied to the full argument set, so one property can pass more
            // than one route if its flags allow it.
            var autoProperties = FilterPropertyChanges(args, EPluginPropertyType.PluginSpecific);
            if (autoProperties.NewProperties.Any() || autoProperties.UpdatedProperties.Any() || autoProperties.DeletedProperties.Any())
            {
                sprjManager.UpdateProperties(modelProperty, autoProperties);
            }
            #endregion Notify Auto Properties

            #region Notify Parent Shapes
            var upwardProperties = FilterPropertyChanges(args, EPluginPropertyType.Hierarchical, EPropertyUpdateDirection.HierarchyUp);
            if (upwardProperties.NewProperties.Any() || upwardProperties.UpdatedProperties.Any() || upwardProperties.DeletedProperties.Any())
            {
                PropagateToParentShapes(modelProperty, upwardProperties);
            }
            #endregion Notify Parent Shapes

            #region Notify Channels
            var downwardProperties = FilterPropertyChanges(args, EPluginPropertyType.Hierarchical, EPropertyUpdateDirection.HierarchyDown);
            if (downwardProperties.NewProperties.Any() || downwardProperties.UpdatedProperties.Any() || downwardProperties.DeletedProperties.Any())
            {
                ApplyChangeToChannels(modelProperty, downwardProperties);
            }
            #endregion Notify Channels

            #region Notify Plugin Shapes
            var pluginShapeProperties = FilterPropertyChanges(args, EPluginPropertyType.Hierarchical, EPropertyUpdateDirection.SamelevelOutput);
            if (pluginShapeProperties.NewProperties.Any() || pluginShapeProperties.UpdatedProperties.Any() || pluginShapeProperties.DeletedProperties.Any())
            {
                ApplyToPluginShapes(modelProperty, pluginShapeProperties);
            }
            #endregion Notify Plugin Shapes
        }

        /// <summary>
        /// Sends an event notification to all the channels in the model.
        /// </summary>
        /// <param name="modelProperty">Model though which to go through and notify channel plugins</param>
        /// <param name="args">Changed Plugin Props such as new, updated and deleted</param>
        private void ApplyChangeToChannels(IModelProperty modelProperty, PluginPropertyChangedEventArgs args)
        {
            INetworkModel networkModel = modelProperty as INetworkModel;
            if (networkModel != null)
            {
                foreach (IChainModel chainModel in networkModel.Chains)
                {
                    IChannelModel channel = sprjManager.GetChannel(chainModel.ChannelReference);
                    if (channel != null)
                        NotifyPluginPropertyChanged(channel, args);
                }
            }
            else
            {
                IBaseShapeModel baseShapeModel = modelProperty as IBaseShapeModel;
                if (baseShapeModel != null)
                {
                    foreach (IShapeModel subModel in baseShapeModel.GetShapes())
                    {
                        NotifyPluginPropertyChanged(subModel, args);
                        // The recursion goes through nested shapes so that channels at any depth
                        // receive the change.
                        ApplyChangeToChannels(subModel, args);
                    }
                }
            }
        }

        /// <summary>
        /// Sends an event notification to the parent channel-container plugin.
        /// </summary>
        /// <param name="modelProperty">Model though which to go through and notify channel plugins</param>
        /// <param name="args">Changed Plugin Props such as new, updated and deleted</param>
        private void PropagateToParentShapes(IModelProperty modelProperty, PluginPropertyChangedEventArgs args)
        {
            if (modelProperty is IChannelModel)
            {
                // A channel notifies its parent network and stops there. Climbing to parent shapes
                // happens only when it has no network.
                INetworkModel network = sprjManager.GetParentNetwork((modelProperty as IBaseShapeModel).Uid);
                if (network != null)
                {
                    NotifyPluginPropertyChanged(network, args);
                    return;
                }
            }
            if (modelProperty is IBaseShapeModel)
            {
                IShapeModel shape = sprjManager.GetParentShape((modelProperty as IBaseShapeModel).Uid) as IShapeModel;
                if (shape != null)
                {
                    NotifyPluginPropertyChanged(shape, args);
                    // Only the first updated property is checked, and only its owner's interface
                    // decides whether the climb stops early.
                    PluginProperty p = args.UpdatedProperties.FirstOrDefault();
                    if (p != null)
                    {
                        var changedShape = sprjManager.GetShape(p.OwnerUid) as IShapeModel;
                        if (changedShape != null && changedShape.InterfaceType == typeof(IBoardElement).ToString())
                        {
                            //It means that this current call came from one of the shapes that was changed, no need to go upwards anymore...
                            return;
                        }
                    }
                    // Each level notifies its own parent, so the change climbs until a shape has
                    // no parent or a board element ends the climb.
                    PropagateToParentShapes(shape, args);
                }
            }
        }

        /// <summary>
        /// Sends an event notification to the shapes collected for the shape's plugin.
        /// </summary>
        /// <param name="modelProperty">Shape whose plugin is notified</param>
        /// <param name="args">Changed Plugin Props such as new, updated and deleted</param>
        private void ApplyToPluginShapes(IModelProperty modelProperty, PluginPropertyChangedEventArgs args)
        {
            var plugin = pluginManager.GetPluginInstance((modelProperty as IShapeModel).Uid) as IDiagramPlugin;
            if (plugin != null)
            {
                var algorithm = plugin as IAlgorithm;
                // Container algorithms are skipped, so their collected children get no upward
                // request.
                if (algorithm != null && algorithm.ShapeCategory == EShapeCategory.NonProcessing)
                {
                    return;
                }

                foreach (string uid in CollectUnsupportedChildUids(plugin.Uid))
                {
                    // The lookup result is passed on without a null check.
                    var shape = sprjManager.GetShape(uid) as IShapeModel;
                    NotifyPluginPropertyChanged(shape, args);
                }
            }
        }

        private void NotifyPinLinkChanged(string senderUid, string uid, string type, bool isLinkCreated)
        {
            var shape = sprjManager.GetShape(uid) as IShapeModel;
            if (shape != null)
            {
                var plugin = pluginManager.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                if (plugin != null)
                {
                    InterPlugInMessageEventArgs args = new InterPlugInMessageEventArgs()
                    {
                        SenderUid = senderUid
                    };
                    InterPlugInMessage message = new InterPlugInMessage()
                    {
                        Name = StringTable.Ytxdl1fYXA(1528)
                    };
                    message.MessageInfo.Add(StringTable.Ytxdl1fYXA(1560), type);
                    // Only links in the parent shape that start or end at this shape are counted,
                    // so links elsewhere in the diagram do not affect FirstLinkConnected or AllLinksRemoved.
                    var links = sprjManager.GetParentShape(uid).GetLinks()
                        .Where(x => x.SourceUid == uid || x.TargetUid == uid).ToList();
                    EPinLinkChange pinLinkChange;

                    if (isLinkCreated)
                    {
                        pinLinkChange = EPinLinkChange.NewLinkConnected;
                        if (links.Count == 1)
                        {
                            // FirstLinkConnected is set only when this link is the only one on the pin, so the
                            // links must already include the new link when this runs; if called
                            // before the link is added, FirstLinkConnected would go out for the second link
                            // instead.
                            pinLinkChange |= EPinLinkChange.FirstLinkConnected;
                        }
                    }
                    else
                    {
                        pinLinkChange = EPinLinkChange.LinkRemoved;
                        if (!links.Any())
                        {
                            // AllLinksRemoved is set only when no links remain, so the links must already
                            // exclude the removed one; a pin with other links still attached gets
                            // a plain LinkRemoved.
                            pinLinkChange |= EPinLinkChange.AllLinksRemoved;
                        }
                    }

                    message.MessageInfo.Add(StringTable.Ytxdl1fYXA(1578), pinLinkChange);
                    args.Messages.Add(message);
                    plugin.ReceiveInterPlugInMessage(this, args);
                }
            }
        }
    }
}
