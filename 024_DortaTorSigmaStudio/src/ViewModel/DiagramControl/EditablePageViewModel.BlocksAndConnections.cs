/*
 * Edits the blocks and wires on a diagram page, pairing each change to the system model with a
 * matching change to the page's Diagram and Connectors collections. Model changes mostly run as
 * undo commands through UndoManager: as a new entry, appended to the last entry, or, for deletes
 * without undo, straight through _sdkManager. Around each model call the ProjectModified handler
 * is detached from _sdkManager.ProjectModifiedEvent and reattached afterwards, so the page does
 * not react to its own edits. Canvas collections change only when the returned AdiError has no
 * errors, and reported errors go to ViewModelHelper.HandleErrors.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

#pragma warning disable 1591
namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        #region Block

        /// <summary>
        /// Removes a block and every wire touching it, matching item.Name against shape Uids and
        /// connector end names. With undo and isappendToStack, each removal is appended to the last
        /// undo entry one at a time. With undo but not isappendToStack, all commands collect in
        /// _commands and run as one entry. Without undo, _sdkManager removes them directly. Every
        /// command is stamped with uid.
        /// </summary>
        public void DeleteElement(CanvasObject item, bool isUndoRequired, string uid, bool isappendToStack = true)
        {
            // Filled only in the isUndoRequired && !isappendToStack case, where execution is
            // deferred until all wire commands and the shape command are known.
            var _commands = new Collection<IUndoCommand>();
            RemoveShapeCommand shapeCommand = null;
            RemoveConnectionCommand removeCommand = null;
            try
            {
                AdiError adiError = new AdiError();
                // A null result still lets the wire removal below run. Two shapes with the same
                // Uid make SingleOrDefault throw, which ends in the catch at the bottom.
                var itemShape = _system.GetShapes().SingleOrDefault(shape => shape.Uid.Equals(item.Name));
                if (itemShape != null)
                {
                    // Deleting a board input or output records this page's VMUid in
                    // ViewModelGlobals.ParentViewModelUid. RemoveConnection reads that value to
                    // stamp its command and then clears it.
                    if (itemShape.PluginName.Contains(PluginNames.BoardInput) || itemShape.PluginName.Contains(PluginNames.BoardOutput))
                    { ViewModelGlobals.ParentViewModelUid = VMUid; }
                    // Called while the shape and its wires are still in the model, before any
                    // removal below.
                    DisableDependantPlugins(itemShape);
                }

                // The matches are copied into their own list because Connectors itself is edited
                // at the end. Connectors with an unset Begin or End are skipped.
                var itemConnections = new List<CanvasConnector>();
                foreach (var connector in Connectors.Where(connection => connection.End != null && connection.Begin != null && (connection.Begin.Name.Equals(item.Name) || connection.End.Name.Equals(item.Name))))
                {
                    itemConnections.Add(connector);
                }

                foreach (var canvasConnector in itemConnections)
                {
                    // Each wire's channel, network and chain are looked up so the
                    // RemoveConnectionCommand receives the link's full context.
                    var link = _sdkManager.GetLink(_system, canvasConnector.Uid);
                    IChannelModel channel = null;
                    if (_system.GetChannels() != null && _system.GetChannels().Count > 0)
                    {
                        channel = _system.GetChannels().FirstOrDefault(c => c.Uid.Equals(link.ChannelUid));
                    }
                    // Falls back to the communication channels of a system shape when the plain
                    // channel list is empty or holds no channel with the link's ChannelUid.
                    if (channel == null && _system is ISystemShapeModel && (_system as ISystemShapeModel).GetCommChannels() != null && (_system as ISystemShapeModel).GetCommChannels().Count > 0)
                    {
                        channel = (_system as ISystemShapeModel).GetCommChannels().FirstOrDefault(c => c.Uid.Equals(link.ChannelUid));
                    }
                    INetworkModel networkModel = null;
                    // A network is sought only for channels whose InterfaceType is the IChannel
                    // type name. Other channels leave networkModel and chainModel null.
                    if (channel != null && channel.InterfaceType == typeof(IChannel).ToString() && _system is ISystemShapeModel)
                    {
                        networkModel = (_system as ISystemShapeModel).GetNetworks().LastOrDefault(n => n.Uid.Equals(link.NetworkUid));
                    }
                    IChainModel chainModel = null;
                    if (channel != null && networkModel != null && _system is ISystemShapeModel)
                    {
                        // Picks the last chain in the network that contains a link with this
                        // link's Uid.
                        chainModel = networkModel.Chains.LastOrDefault(c =>
                            c.Links.FirstOrDefault(l => l.Link.Uid == link.Uid) != null);
                    }

                    // The variable is overwritten on each pass. Earlier commands either have
                    // already run or remain only in _commands.
                    removeCommand = new RemoveConnectionCommand(_sdkManager, _system, channel, link, networkModel, chainModel) { Uid = uid };
                    if (isUndoRequired)
                    {

                        if (isappendToStack)
                        {
                            _sdkManager.ProjectModifiedEvent -= ProjectModified;
                            adiError = UndoManager.ExecuteAndAppendToLast(removeCommand);
                            _sdkManager.ProjectModifiedEvent += ProjectModified;
                        }
                        else
                        {
                            _commands.Add(removeCommand);
                        }

                    }
                    else
                    {
                        _sdkManager.ProjectModifiedEvent -= ProjectModified;
                        adiError = _sdkManager.RemoveConnection(_system, link);
                        _sdkManager.ProjectModifiedEvent += ProjectModified;
                    }

                    // An error on one wire is reported but does not stop the loop. adiError is
                    // then replaced by the next wire's result or by the shape step.
                    if (adiError.Errors.Count != 0)
                    {
                        ViewModelHelper.HandleErrors(adiError);
                    }
                }

                if (itemShape != null)
                {
                    // Runs before the shape's removal command is built or executed.
                    UpdateNamesForRemovedTaggedShape(itemShape);
                    shapeCommand = new RemoveShapeCommand(_sdkManager, _system, itemShape) { Uid = uid };
                    if (isUndoRequired)
                    {
                        if (isappendToStack)
                        {
                            _sdkManager.ProjectModifiedEvent -= ProjectModified;
                            adiError = UndoManager.ExecuteAndAppendToLast(shapeCommand);
                            _sdkManager.ProjectModifiedEvent += ProjectModified;
                        }
                        else
                        {
                            // The shape command is added last, so the combined entry runs the wire
                            // removals before the shape removal.
                            _commands.Add(shapeCommand);
                            // When no shape exists, the deferred wire commands are executed on
                            // their own below.
                            adiError = UndoManager.Execute(_commands);
                        }

                    }
                    else
                    {
                        _sdkManager.ProjectModifiedEvent -= ProjectModified;
                        adiError = _sdkManager.RemoveShape(_system, itemShape);
                        _sdkManager.ProjectModifiedEvent += ProjectModified;
                    }
                }
                else if (isUndoRequired && !isappendToStack && _commands.Count > 0)
                {
                    adiError = UndoManager.Execute(_commands);
                }

                // Only the final adiError decides the canvas update. For example, a failed wire
                // followed by a successful shape removal still removes the block and every
                // collected wire from the canvas.
                if (adiError.Errors.Count != 0)
                {
                    ViewModelHelper.HandleErrors(adiError);
                }
                else
                {
                    if (Diagram.Any(shape => shape.Name.Equals(item.Name)))
                    {
                        Diagram.Remove(Diagram.Single(shape => shape.Name.Equals(item.Name)));
                    }

                    foreach (var connector in itemConnections)
                    {
                        if (Connectors.Contains(connector))
                        {
                            Connectors.Remove(connector);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every exception is caught here, so a failure partway through can leave earlier
                // removals in place while the canvas is left untouched.
                ViewModelHelper.HandleErrors(ex);
            }
        }

        /// <summary>
        /// Drops deletedAliasOutputUid from an alias input's partnersList and publishes the change
        /// through UpdateProperties. Requires aliasinputUid to resolve to a ShapeModel with exactly
        /// one partnersList entry. The list is edited in place on WritableProperties, and a fresh
        /// copy is sent as the property value.
        /// </summary>
        public void UpdateAliasInputPartnersList(string aliasinputUid, string deletedAliasOutputUid)
        {
            var shape = _sdkManager.GetShape(aliasinputUid) as ShapeModel;
            var partnersList = shape.WritableProperties
                .Single(p => p.Key == "partnersList").Value as List<string>;
            // List.Remove takes out only the first occurrence, and does nothing when the uid is
            // absent.
            partnersList.Remove(deletedAliasOutputUid);
            var e = new PluginPropertyChangedEventArgs();
            e.UpdatedProperties.Add(new TypeDefinitions.Plugins.PluginProperty
            {
                Name = BuiltInParameters.AliasInputPartnersList,
                Value = new List<string>(partnersList),
                OwnerUid = aliasinputUid
            });
            _sdkManager.UpdateProperties(shape, e);
        }
        /// <summary>
        /// Creates a wire between the shapes whose Uids are beginItemName and endItemName. Returns
        /// the new link's Uid, or an empty string when data creation, the command or any step
        /// throws.
        /// </summary>
        public string AddConnection(CanvasObject beginItem, string beginItemName, CanvasObject endItem, string endItemName, string Type, string ChannelName, IList<Position> points, bool isUndoRequired = true, bool isAppendToLast = false)
        {
            try
            {
                var beginShape = _system.GetShapes().Single(s => s.Uid == beginItemName);
                var endShape = _system.GetShapes().Single(s => s.Uid == endItemName);
                IPlugin pinPlugin;
                // A begin block of input or composite type gets a logical-output pin plugin. Any
                // other block gets a channel plugin whose ApplicationOperationEvent is routed to
                // OperationReceived.
                if ((beginShape.InterfaceType == typeof(IInput).ToString() || beginShape.InterfaceType == typeof(IComposite).ToString()))
                {
                    pinPlugin = _sdkManager.CreatePluginInstance(typeof(ILogicalOutput), ChannelName);
                }
                else
                {
                    pinPlugin = _sdkManager.CreatePluginInstance(typeof(IChannel), ChannelName);
                    var plugin = (IDiagramPlugin)(pinPlugin as IChannel);
                    plugin.ApplicationOperationEvent += OperationReceived;
                }

                IBaseShapeModel shape;
                IChannelModel channel;
                ILinkModel link;
                INetworkModel networkModel;
                IChainModel chainModel;
                // Fills the shape, channel, link, network and chain out values. If it reports
                // errors, nothing is executed and the method returns an empty string below.
                var connectionData = _sdkManager.CreateAddConnectionData(beginShape, beginItemName, endShape,
                    endItemName,
                    Type, pinPlugin, out shape, out channel, out link, out networkModel, out chainModel, points);

                if (connectionData.Errors.Count == 0)
                {
                    _sdkManager.ProjectModifiedEvent -= ProjectModified;
                    AdiError adiError = null;
                    var shapeCommand = new AddConnectionCommand(_sdkManager, shape, channel, link, networkModel,
                        chainModel)
                    { Uid = VMUid };
                    // With undo and isAppendToLast, the command goes to ExecuteAndAppendToLast.
                    // With undo alone, it runs as its own entry. With isUndoRequired false, it
                    // takes the same ExecuteAndAppendToLast path as isAppendToLast.
                    if (isUndoRequired)
                    {
                        ICollection<IUndoCommand> commands = new Collection<IUndoCommand> { shapeCommand };
                        if (isAppendToLast)
                        {
                            adiError = UndoManager.ExecuteAndAppendToLast(shapeCommand);
                        }
                        else
                        {
                            adiError = UndoManager.Execute(commands);
                        }
                    }
                    else
                    {
                        adiError = UndoManager.ExecuteAndAppendToLast(shapeCommand);
                    }

                    // Reattached before the result is checked, so the handler is restored on both
                    // success and failure.
                    _sdkManager.ProjectModifiedEvent += ProjectModified;
                    if (adiError.Errors.Count == 0)
                    {
                        // The new link is found by its own Uid, so parallel links between the
                        // same two blocks are allowed.
                        var linkModel = _system.GetLinks().Single(l => l.Uid == link.Uid);
                        // The canvas connector is built from the link as stored in the system, not
                        // from the out value. HandleNewConnection runs only after the canvas holds
                        // the connector.
                        Connectors.Add(new CanvasConnector(Diagram, linkModel));
                        _sdkManager.HandleNewConnection(shape, channel, link);
                        return linkModel.Uid;
                    }
                    ViewModelHelper.HandleErrors(adiError);
                    return string.Empty;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                ViewModelHelper.HandleErrors(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Replaces a wire by removing it and adding a new one. The removal runs as a new entry,
        /// and the add goes through ExecuteAndAppendToLast after it. No points are passed to the
        /// new wire, and the add runs even when the removal failed or found no link.
        /// </summary>
        public string UpdateConnection(string connectorUid, CanvasObject beginItem, string beginItemName, CanvasObject endItem, string endItemName, string pinType, string ChannelName)
        {
            RemoveConnection(connectorUid);
            return AddConnection(beginItem, beginItemName, endItem, endItemName, pinType, ChannelName, null, isAppendToLast: true);
        }

        /// <summary>
        /// Removes the link whose Uid is connectorUid as a new undo entry. Returns the removed
        /// canvas connector, or null when no link matches or the command reports errors. When it
        /// completes, ParentViewModelUid is cleared in every case, so a value set by DeleteElement
        /// lasts for one call.
        /// </summary>
        public CanvasConnector RemoveConnection(string connectorUid, bool isAppendRequired = false)
        {
            CanvasConnector connectorToBeRemoved = null;
            AdiError adiError = null;
            _sdkManager.ProjectModifiedEvent -= ProjectModified;
            var link = _system.GetLinks().SingleOrDefault(l => l.Uid == connectorUid);
            if (link != null)
            {
                IChannelModel channel = null;
                // Comm channels are searched only when the system has no channels at all. Unlike
                // DeleteElement, a non-empty channel list without a match does not fall back.
                if (_system.GetChannels() != null && _system.GetChannels().Count > 0)
                {
                    channel = _system.GetChannels().FirstOrDefault(c => c.Uid.Equals(link.ChannelUid));
                }
                else
                {
                    channel = (_system as ISystemShapeModel).GetCommChannels().FirstOrDefault(c => c.Uid.Equals(link.ChannelUid));
                }

                INetworkModel networkModel = null;
                if (channel != null && _system is ISystemShapeModel)
                {
                    networkModel = (_system as ISystemShapeModel).GetNetworks().LastOrDefault(n => n.Uid.Equals(link.NetworkUid));
                }
                IChainModel chainModel = null;
                if (networkModel != null)
                {
                    chainModel = networkModel.Chains.LastOrDefault(c => c.Links.FirstOrDefault(l => l.Link.Uid == link.Uid) != null);
                }

                RemoveConnectionCommand shapeCommand = new RemoveConnectionCommand(_sdkManager, _system, channel, link, networkModel, chainModel);
                // A ParentViewModelUid set while deleting a board input or output takes priority
                // over this page's VMUid.
                if (!string.IsNullOrEmpty(ViewModelGlobals.ParentViewModelUid))
                {
                    shapeCommand.Uid = ViewModelGlobals.ParentViewModelUid;
                }
                else
                {
                    shapeCommand.Uid = VMUid;
                }
                ICollection<IUndoCommand> commands = new Collection<IUndoCommand> { shapeCommand };
                // isAppendRequired is honoured only when the command carries this page's own
                // VMUid, not a parent's.
                if (isAppendRequired && shapeCommand.Uid == VMUid)
                {
                    shapeCommand.isAppendRequired = true;
                }
                adiError = UndoManager.Execute(commands);

                if (adiError.Errors.Count == 0)
                {
                    // Single expects exactly one canvas connector with the link's Uid once the
                    // model removal has succeeded.
                    connectorToBeRemoved = Connectors.Single(connector => connector.Uid.Equals(link.Uid));
                    Connectors.Remove(connectorToBeRemoved);
                }
                else
                {
                    ViewModelHelper.HandleErrors(adiError);
                }
            }

            _sdkManager.ProjectModifiedEvent += ProjectModified;
            ViewModelGlobals.ParentViewModelUid = string.Empty;
            return connectorToBeRemoved;
        }

        /// <summary>
        /// Stores new bend points for an existing link without touching the canvas connector. An
        /// empty points list returns before the handler is detached, and an unknown connectorUid
        /// leaves the model unchanged. With isAppend, the single command goes to
        /// ExecuteAndInsertToLast; otherwise it runs as a new entry.
        /// </summary>
        public void UpdateConnectionPoints(string connectorUid, IList<Position> points, bool isAppend)
        {
            if (points.Count == 0)
            {
                return;
            }

            _sdkManager.ProjectModifiedEvent -= ProjectModified;
            var l = _system.GetLinks().SingleOrDefault(connector => connector.Uid == connectorUid);
            if (l != null)
            {
                ICollection<IUndoCommand> commands = new Collection<IUndoCommand>
                {
                    new UpdateConnectionCommand(_sdkManager, _system, connectorUid, points) { Uid = VMUid }
                };
                
                var adiError = isAppend ? UndoManager.ExecuteAndInsertToLast(commands.First()) : UndoManager.Execute(commands);
                if (adiError.Errors.Count > 0)
                {
                    ViewModelHelper.HandleErrors(adiError);
                }
            }
            _sdkManager.ProjectModifiedEvent += ProjectModified;
        }

        /// <summary>
        /// Builds, without executing, a move command for the block followed by one point update per
        /// connector, ready for ExecuteCommands. newConnectionPoints is matched to canvasConnectors
        /// by index, so connectors [A, B] take entries [0] and [1], and a shorter list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ICollection<IUndoCommand> GetMoveItemCommand(CanvasObject item, Point newPosition, IList<CanvasConnector> canvasConnectors, IList<IList<Point>> newConnectionPoints)
        {
            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            IShapeModel shape = _system.GetShapes().Single(s => s.Uid.Equals(item.Name));
            if (shape != null)
            {
                commands.Add(new MoveShapeCommand(_sdkManager, shape, new Position(newPosition.X, newPosition.Y)) { Uid = VMUid });
                int i = 0;
                foreach (var link in canvasConnectors)
                {
                    var points = new List<Position>();
                    // Converts WPF Point values into the model's Position type, one per bend
                    // point.
                    newConnectionPoints[i++].ToList().ForEach(p =>
                    {
                        points.Add(new Position(p.X, p.Y));
                    });

                    commands.Add(new UpdateConnectionCommand(_sdkManager, _system, link.Uid, points) { Uid = VMUid });
                }
            }

            return commands;
        }

        /// <summary>
        /// Runs a batch, such as one from GetMoveItemCommand, as one undo entry and returns whether
        /// it succeeded. Failures show a generic message instead of adiError's details. Only
        /// ArgumentOutOfRangeException is caught, but the finally block reattaches ProjectModified
        /// on every exit.
        /// </summary>
        public bool ExecuteCommands(ICollection<IUndoCommand> _commands)
        {
            _sdkManager.ProjectModifiedEvent -= ProjectModified;
            try
            {
                var adiError = UndoManager.Execute(_commands);
                if (adiError.Errors.Count == 0)
                {
                    return true;
                }

                ViewModelHelper.HandleErrors(Strings.ErrorOccurredWhileExecutingCommands);
                return false;
            }
            catch (ArgumentOutOfRangeException)
            {
                ViewModelHelper.HandleErrors(Strings.ErrorOccurredWhileExecutingCommands);
                return false;
            }
            finally
            {
                _sdkManager.ProjectModifiedEvent += ProjectModified;
            }
        }

        #endregion Block
    }
}
#pragma warning restore 1591
