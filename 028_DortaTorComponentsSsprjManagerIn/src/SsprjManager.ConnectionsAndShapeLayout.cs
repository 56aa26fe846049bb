/*
 * These methods edit the loaded project's diagram model in place. They remove a link from a shape
 * and then clean up the channels, chains, networks and comm channels that referred to it. They
 * also replace a link's points, move, rotate, resize and reorder shapes, and apply added, updated
 * and deleted plugin properties. A null argument or a missing project raises an exception, while
 * other validation failures are returned in an AdiError. Move, rotate and direct resize set only
 * IsModified; link removal, reordering and property changes also set IsBinaryModified, and
 * UpdateConnection sets neither.
 */
namespace DortaTor.Components.SsprjManagerInternals
{
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Class to manage the SSPrj.
    /// </summary>
    public partial class SsprjManager : ISsprjManager, IBaseComponent, IProjectChangeEventSource, IOutputMessageEventSource
    {
        /// <summary>
        /// Method to remove connectivity between shape in diagram.
        /// </summary>
        /// <param name="parent">identifies the object to add the link to.</param>
        /// <param name="linkModel">holds Link to be removed.</param>
        /// <returns>AdiError information.</returns>
        public AdiError RemoveConnection(IBaseShapeModel parent, ILinkModel linkModel)
        {
            // Holds the concrete LinkModel instance, because the writable link collection is typed
            // by the concrete class.
            LinkModel physicalLink = null;
            // Errors collect here, and any recorded error skips the whole removal below, leaving
            // the model untouched.
            var adiError = new AdiError();

            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            if (parent == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => parent));
            }

            if (linkModel == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => linkModel));
            }

            // A link that the parent does not own is reported as an error instead of thrown.
            if (!parent.GetLinks().Any(plink => plink.Uid == linkModel.Uid))
            {
                adiError.AddError(Resources.LINK_MISSING_EXCEPTION_MESSAGE + linkModel.Uid, Resources.PARENT_MISSING_EXCEPTION_MESSAGE);
            }

            if (adiError.Errors.Count == 0)
            {
                string networkUid = string.Empty;
                // The check above guarantees at least one match. Single still throws if two of the
                // parent's links share this Uid.
                physicalLink = parent.GetLinks().Single(l => l.Uid == linkModel.Uid) as LinkModel;
                (parent as BaseShapeModel).WriteableLinks.Remove(physicalLink);

                // Removals are queued and applied after the channel loop, so the parent's
                // collections are not changed while the loop reads them.
                ICollection<IChannelModel> itemsToDelete = new Collection<IChannelModel>();
                ICollection<INetworkModel> networkToDelete = new Collection<INetworkModel>();

                // remove any links in the channel - if the last link also remove that channel
                foreach (IChannelModel channel in parent.GetChannels().ToList())
                {
                    // The plugin manager resolves the channel Uid to its plugin. Only an IChannel
                    // plugin supplies a network reference, and a non-empty reference enables the
                    // chain cleanup below.
                    var pluginInstance = this._pluginManager.GetPluginInstance(channel.Uid) as IChannel;
                    if (pluginInstance is not null)
                    {
                        networkUid = pluginInstance.NetworkReference;
                    }

                    // handle Chain references
                    if (channel.LinkReference.Any(lr => lr == linkModel.Uid))
                    {
                        // The channel stops referring to the removed link.
                        channel.LinkReference.Remove(linkModel.Uid);

                        // remove from Chains if applicable
                        if (!string.IsNullOrEmpty(networkUid))
                        {
                            // The chain lookup searches only the last network in the diagram and
                            // takes the first chain whose references include this channel's Uid.
                            IChainModel chain = null;
                            if (this.Project.Diagram.GetNetworks().Any())
                            {
                                chain = this.Project.Diagram.GetNetworks().Last().Chains
                                      .FirstOrDefault(ch => ch.LinkReference.Contains(channel.Uid));
                            }

                            if (chain is not null)
                            {
                                // The chain also drops its reference to the removed link.
                                chain.LinkReference.Remove(linkModel.Uid);
                            }
                        }
                    }

                    // remove the channel if it has no links left
                    if (channel.LinkReference.Count == 0)
                    {
                        // Any channel left with no link references is queued, including one that
                        // never referred to this link but was already empty.
                        itemsToDelete.Add(channel);

                        // Remove Chains containing the channel
                        if (!string.IsNullOrEmpty(networkUid))
                        {
                            IChainModel chain = null;
                            if (this.Project.Diagram.GetNetworks().Any())
                            {
                                chain = this.Project.Diagram.GetNetworks().Last().Chains
                                        .FirstOrDefault(ch => ch.LinkReference.Contains(channel.Uid));
                            }

                            if (chain is not null)
                            {
                                // The chain that contained the now-empty channel is removed
                                // entirely from the last network.
                                this.Project.Diagram.GetNetworks().Last().Chains.Remove(chain);
                            }
                        }
                    }

                    // collect networks that have no chains left
                    foreach (var network in this.Project.Diagram.GetNetworks())
                    {
                        // The networks are rescanned after each channel, so chains removed for
                        // that channel are taken into account.
                        if (network.Chains.Count == 0)
                        {
                            networkToDelete.Add(network);
                        }
                    }
                }

                // The queued empty channels are now removed from the parent's writable channel
                // list.
                foreach (IChannelModel cModel in itemsToDelete)
                {
                    (parent as BaseShapeModel).WritableChannels.Remove(cModel);
                }

                // Each network without chains is removed from the parent as a system shape, and
                // its plugin relationship is dropped from the plugin manager.
                foreach (INetworkModel nModel in networkToDelete)
                {
                    (parent as SystemShapeModel).WritableNetworks.Remove(nModel);
                    this._pluginManager.RemovePluginRelationship(nModel.Uid);
                }

                // handle CommChannels
                var systemShape = parent as SystemShapeModel;
                // Only system shapes carry comm channels, so other parents skip this step.
                if (systemShape is not null)
                {
                    foreach (var item in systemShape.GetCommChannels())
                    {
                        // The comm channel drops the link reference and is removed itself once it
                        // has no links left.
                        if (item.LinkReference.Any(lr => lr == linkModel.Uid))
                        {
                            item.LinkReference.Remove(linkModel.Uid);

                            if (item.LinkReference.Count == 0)
                            {
                                systemShape.WritableCommChannels.Remove(item as CommChannelModel);
                            }

                            // The loop stops at the first comm channel that referenced the link,
                            // so at most one comm channel is updated.
                            break;
                        }
                    }
                }

                // Both flags mark the project as changed after a successful removal.
                this.IsModified = true;
                this.IsBinaryModified = true;
            }

            return adiError;
        }

        /// <summary>
        /// Method to update points of a link model.
        /// </summary>
        /// <param name="parent">holds the parent of the link.</param>
        /// <param name="uid">identifier object.</param>
        /// <param name="points">list of points of the link model.</param>
        /// <returns>AdiError information.</returns>
        public AdiError UpdateConnection(IBaseShapeModel parent, string uid, IList<Position> points)
        {
            var adiError = new AdiError();
            // The cast gives access to the writable link list, which holds the LinkModel instances
            // whose points are replaced.
            BaseShapeModel parentShapeModel = parent as BaseShapeModel;

            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            if (parent == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => parent), Resources.PARENT_MISSING_EXCEPTION_MESSAGE);
            }

            // The link is searched for only among the parent's own links.
            if (parentShapeModel.WriteableLinks.Any(link => link.Uid == uid))
            {
                LinkModel link = parentShapeModel.WriteableLinks.FirstOrDefault(l => l.Uid == uid);
                // The points are replaced wholesale in the given order. Passing three points
                // leaves the link with exactly those three, and an empty list leaves it with none.
                link.Points.Clear();
                points.ToList().ForEach(link.Points.Add);
            }
            else
            {
                // An unknown uid is reported under that uid, and no point list is touched.
                adiError.AddError(uid, Resources.LINK_MISSING_EXCEPTION_MESSAGE + parentShapeModel.Uid);
            }

            return adiError;
        }

        /// <summary>
        /// Method to move a shape across diagram.
        /// </summary>
        /// <param name="shape">holds the shape to be moved.</param>
        /// <param name="newPosition">holds the new location of the shape.</param>
        /// <returns>An AdiError.</returns>
        public AdiError MoveShape(IShapeModel shape, Position newPosition)
        {
            var adiError = new AdiError();

            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            // The newPosition null check is folded into the assignment below, so a null position
            // throws before anything is written.
            if (shape == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => shape));
            }

            (shape as ShapeModel).Position = newPosition ?? throw new ArgumentNullException(Utility.GetPropertyName(() => newPosition));

            // A move sets IsModified only and leaves IsBinaryModified unchanged.
            this.IsModified = true;
            return adiError;
        }

        /// <summary>
        /// Method to rotate a shape across diagram.
        /// </summary>
        /// <param name="shape">Shape to be rotated.</param>
        /// <param name="newPosition">new position after rotation.</param>
        /// <param name="newAngle">new angle in DEG.</param>
        /// <returns>adierror.</returns>
        public AdiError RotateShape(IShapeModel shape, Position newPosition, double newAngle)
        {
            var adiError = new AdiError();

            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            if (shape is null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => shape));
            }

            // Both arguments are checked before either field is written, so a failure never leaves
            // the shape half-updated.
            if (newPosition is null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => newPosition));
            }

            (shape as ShapeModel).Position = newPosition;
            (shape as ShapeModel).Angle = newAngle;

            // The angle is stored as given, without normalising, so 450 stays 450. Only IsModified
            // is set.
            this.IsModified = true;
            return adiError;
        }

        /// <summary>
        /// Method to resize a shape across diagram.
        /// </summary>
        /// <param name="shape">holds the shape to be moved.</param>
        /// <param name="newPosition">holds the new location of the shape.</param>
        /// <param name="newSize">new size in pixels.</param>
        /// <returns>An AdiError.</returns>
        public AdiError ResizeShape(IShapeModel shape, Position newPosition, Size newSize)
        {
            var adiError = new AdiError();

            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            if (shape == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => shape));
            }

            if (newPosition == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => newPosition));
            }

            // A null size throws ArgumentOutOfRangeException, unlike the other null arguments,
            // which throw ArgumentNullException.
            if (newSize == null)
            {
                throw new ArgumentOutOfRangeException(Utility.GetPropertyName(() => newSize));
            }
            else if (newSize.Height < 0 || newSize.Width < 0)
            {
                // A negative dimension is recorded as an error and skips the resize, so a Width of
                // -1 changes nothing. Zero passes the check.
                adiError.AddError(Utility.GetPropertyName(() => newSize), Resources.HEIGHT_AND_WIDTH_VALIDATION_MESSAGE);
            }

            if (adiError.Errors.Count == 0)
            {
                // Schematic shapes, system shapes, and visual shapes other than the channel
                // reconstruction and channel error plugins are resized through the property path.
                // In this branch newPosition is not applied.
                if (shape.InterfaceType == typeof(ISchematic).ToString() || (shape.InterfaceType == typeof(IVisual).ToString() &&
                    !shape.PluginName.Contains(Resources.CHANNEL_RECONSTRUCTION_PLUGIN_NAME) &&
                    !shape.PluginName.Contains(Resources.CHANNEL_ERROR_PLUGIN_NAME)) || shape.InterfaceType == typeof(ISystem).ToString())
                {
                    // A single update-property entry is sent, carrying the new Size under the
                    // shape-size name and owned by this shape.
                    PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(new PluginProperty
                    {
                        Name = Resources.SHAPESIZE_PROPERTY,
                        OwnerUid = shape.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.Samelevel,
                        Value = newSize
                    });

                    // UpdateProperties writes the value only if the shape already holds a property
                    // with that name, and then raises ShapeModifiedEvent. Its returned AdiError is
                    // not merged into this method's result.
                    UpdateProperties(shape, args);
                }
                else
                {
                    // All other shapes get their position and size assigned directly.
                    ShapeModel shapeModel = shape as ShapeModel;
                    bool isModified = false;
                    // The shape is changed only when a coordinate or dimension differs, so
                    // resizing to the current values leaves IsModified alone.
                    if (shapeModel.Position.X != newPosition.X || shapeModel.Position.Y != newPosition.Y || shapeModel.Size.Height != newSize.Height || shapeModel.Size.Width != newSize.Width)
                    {
                        isModified = true;
                    }

                    if (isModified == true)
                    {
                        shapeModel.Position = newPosition;
                        shapeModel.Size = newSize;

                        this.IsModified = true;
                    }
                }
            }

            return adiError;
        }

        /// <summary>
        /// Method to determine if a IShapeModel exists and return found in a ssprj.
        /// </summary>
        /// <param name="type">holds the shape type to look for.</param>
        /// <returns>true, else false.</returns>
        public bool IsShapeFound(Type type)
        {
            // Returns false when no project or diagram is loaded, without calling
            // ContainsShapeOfType.
            return this.ssprjModel != null && this.ssprjModel.Diagram != null && this.ContainsShapeOfType(this.ssprjModel.Diagram, type);
        }

        /// <summary>
        /// Moves an IC up or down in the shape list of its platform.
        /// </summary>
        /// <param name="icUid">holds the IC uid.</param>
        /// <param name="direction">holds the direction in which the IC should be moved.</param>
        /// <returns>isMoved.</returns>
        public AdiError ReorderShapeList(string icUid, EShapeListReorder direction)
        {
            var adiError = new AdiError();
            // The error is added up front and cleared only after a successful swap, so every other
            // outcome returns this not-supported error.
            adiError.AddError(icUid, Resources.SHAPE_ORDER_NOT_SUPPORTED);
            bool isMoved = false;
            int index = 0;
            // The shape looked up is the parent of the given uid, and the swap happens only when
            // that parent is a platform.
            ShapeModel ic = this.GetParentShape(icUid) as ShapeModel;
            if (ic != null && ic.InterfaceType.ToString(CultureInfo.InvariantCulture) == typeof(IPlatform).ToString())
            {
                // The swap needs indexed access, so the writable shapes are taken as a List.
                var list = ic.WritableShapes as List<ShapeModel>;
                // The index counts the foreach position so that the matching element can be
                // swapped by index.
                foreach (ShapeModel icModel in list)
                {
                    if (icModel.Uid == icUid)
                    {
                        ShapeModel temp;
                        if (direction == EShapeListReorder.MoveShapeUp)
                        {
                            // Moving up swaps with the previous element. For the list A, B, C,
                            // moving C (index 2) up gives A, C, B.
                            temp = list[index - 1];
                            list[index - 1] = icModel;
                            list[index] = temp;
                            isMoved = true;
                        }
                        else
                        {
                            // Moving down swaps with the next element. For the list A, B, C,
                            // moving B (index 1) down gives A, C, B.
                            temp = list[index + 1];
                            list[index + 1] = icModel;
                            list[index] = temp;
                            isMoved = true;
                        }

                        // The break must come straight after the swap, because setting a List
                        // element through its indexer invalidates the running foreach enumerator.
                        break;
                    }

                    index++;
                }

                if (isMoved)
                {
                    // A successful swap marks both flags and removes the preset error, so the
                    // caller receives an empty AdiError.
                    this.IsBinaryModified = true;
                    this.IsModified = true;
                    adiError.ClearAllErrors();
                }
            }

            return adiError;
        }

        /// <summary>
        /// Method to update tile extensions properties.
        /// </summary>
        /// <param name="element">holds the element of the property.</param>
        /// <param name="args">Holds the update.</param>
        /// <returns>An AdiError.</returns>
        public AdiError UpdateProperties(IModelProperty element, PluginPropertyChangedEventArgs args)
        {
            var adiError = new AdiError();
            bool isModified = false;
            if (this.ssprjModel == null)
            {
                throw new InvalidOperationException(Resources.PROJECT_NOT_FOUND_EXCEPTION_MESSAGE);
            }

            if (element == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => element));
            }

            if (args == null)
            {
                throw new ArgumentNullException(Utility.GetPropertyName(() => args));
            }

            // The element is treated as a BaseModelProperty to reach its writable property
            // dictionary.
            var shapeModel = element as BaseModelProperty;

            // These three dictionaries collect the added, updated and deleted entries passed to
            // ShapeModifiedEventArgs.
            IDictionary<string, object> sendUncategorized = new Dictionary<string, object>();
            IDictionary<string, object> deleted = new Dictionary<string, object>();
            IDictionary<string, object> updated = new Dictionary<string, object>();

            var parent = shapeModel as IBaseShapeModel;
            if (parent is not null)
            {
                // New properties are applied only when their OwnerUid matches this shape's Uid.
                // Entries owned by other elements are ignored without an error.
                foreach (var newProperty in args.NewProperties.Where(newProperty => newProperty.OwnerUid == parent.Uid))
                {
                    // A name that already exists is reported, and the existing value is kept.
                    if (shapeModel.WritableProperties.ContainsKey(newProperty.Name))
                    {
                        adiError.AddError(newProperty.Name, Resources.PROPERTY_EXISTS);
                        continue;
                    }

                    shapeModel.WritableProperties.Add(newProperty.Name, newProperty.Value);
                    sendUncategorized.Add(newProperty.Name, newProperty.Value);
                    isModified = true;
                }
            }

            var tile = shapeModel as IChannelModel;
            if (tile is not null)
            {
                // The same add rule applies when the element is a channel, matched by the
                // channel's Uid.
                foreach (var newProperty in args.NewProperties.Where(newProperty => newProperty.OwnerUid == tile.Uid))
                {
                    if (shapeModel.WritableProperties.ContainsKey(newProperty.Name))
                    {
                        adiError.AddError(newProperty.Name, Resources.PROPERTY_EXISTS);
                        continue;
                    }

                    shapeModel.WritableProperties.Add(newProperty.Name, newProperty.Value);
                    sendUncategorized.Add(newProperty.Name, newProperty.Value);
                    isModified = true;
                }
            }

            var network = shapeModel as INetworkModel;
            if (network is not null)
            {
                // The same add rule applies when the element is a network, matched by the
                // network's Uid.
                foreach (var newProperty in args.NewProperties.Where(newProperty => newProperty.OwnerUid == network.Uid))
                {
                    if (shapeModel.WritableProperties.ContainsKey(newProperty.Name))
                    {
                        adiError.AddError(newProperty.Name, Resources.PROPERTY_EXISTS);
                        continue;
                    }

                    shapeModel.WritableProperties.Add(newProperty.Name, newProperty.Value);
                    sendUncategorized.Add(newProperty.Name, newProperty.Value);
                    isModified = true;
                }
            }

            // Updates ignore OwnerUid and apply to any name that already exists on this element.
            foreach (var updatedProperty in args.UpdatedProperties)
            {
                if (shapeModel.WritableProperties.ContainsKey(updatedProperty.Name))
                {
                    // A change is detected only when both the old and the new value are non-null.
                    // An update involving null is still written, but it does not mark the project
                    // modified.
                    if (shapeModel.WritableProperties[updatedProperty.Name] is not null && updatedProperty.Value is not null)
                    {
                        var type = updatedProperty.Value.GetType();

                        // check for change in values
                        if (shapeModel.WritableProperties[updatedProperty.Name].ToString() != updatedProperty.Value.ToString())
                        {
                            isModified = true;
                        }

                        // check if it's a custom type
                        else if (!type.IsPrimitive && type != typeof(string))
                        {
                            isModified = true;
                        }
                    }

                    // The value is written and listed as updated even when nothing changed. A
                    // second update with the same name in one call makes Dictionary.Add throw
                    // after the write.
                    shapeModel.WritableProperties[updatedProperty.Name] = updatedProperty.Value;
                    updated.Add(updatedProperty.Name, updatedProperty.Value);
                }
                else
                {
                    adiError.AddError(updatedProperty.Name, Resources.NOT_FOUND_EXCEPTION_MESSAGE);
                }
            }

            foreach (var deletedProperty in args.DeletedProperties)
            {
                if (shapeModel.WritableProperties.ContainsKey(deletedProperty.Name))
                {
                    shapeModel.WritableProperties.Remove(deletedProperty.Name);
                    // The value recorded as deleted is the one supplied in args, not the value
                    // that was stored.
                    deleted.Add(deletedProperty.Name, deletedProperty.Value);
                    isModified = true;
                }
                else
                {
                    // Deleting an unknown name is reported, and the remaining deletions still
                    // proceed.
                    adiError.AddError(deletedProperty.Name, Resources.NOT_FOUND_EXCEPTION_MESSAGE);
                }
            }

            // The flags are set and the event is raised only when something actually changed, with
            // the element as sender.
            if (isModified)
            {
                this.IsModified = true;
                this.IsBinaryModified = true;

                if (this.ShapeModifiedEvent is not null)
                {
                    this.ShapeModifiedEvent.Invoke(shapeModel, new ShapeModifiedEventArgs(sendUncategorized, updated, deleted));
                }
            }

            return adiError;
        }
    }
}
