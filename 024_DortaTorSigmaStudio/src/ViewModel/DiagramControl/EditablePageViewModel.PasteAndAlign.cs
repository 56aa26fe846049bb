/*
 * Pastes copied shapes and links into a diagram page and also holds helpers for resetting shape
 * sizes, deleting shapes together with their partners, and raising alignment events. A paste
 * starts in PasteChildren, which runs four steps in order. It computes a placement offset, creates
 * every child shape and records each original Uid against its new Uid in a shared map, copies the
 * properties, and then recurses into nested groups. Links are pasted last, because their endpoints
 * and pin names are rewritten through that map, so every shape they touch must already exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Paste children elements
        /// </summary>
        /// <param name="shape"></param>
        /// <param name="map"></param>
        public void PasteChildren(ShapeModel shape, IDictionary<string, string> map, bool contextMenuPaste = false)
        {
            var shapeModel = (BaseShapeModel)shape;
            // The last argument is the new Uid that the map holds for this group; Single throws if
            // the map has no entry for shape.Uid or has more than one.
            this.ComputePasteChildPositions(out var averageX, out var averageY, shapeModel.WritableShapes as List<ShapeModel>, map.Single(mapItem => mapItem.Key == shape.Uid).Value);
            // Each pair returned is original Uid to new Uid; IDictionary.Add throws if an original
            // Uid is already in the map.
            foreach (var item in this.PasteChildrenShapes(averageX, averageY, shapeModel.WritableShapes as List<ShapeModel>, contextMenuPaste))
            {
                map.Add(item);
            }

            // Runs only after every child exists, so that each original Uid can be resolved to its
            // new shape.
            this.ExecuteCommandsToUpdateProperties(map, shapeModel.WritableShapes as List<ShapeModel>);
            foreach (var nestedShape in shapeModel.WritableShapes)
            {
                if (nestedShape.WritableShapes.Any())
                {
                    // The nested group must have exactly one map entry whose key equals its Uid.
                    // It is selected before the recursive paste so that its children go into it.
                    this.ItemClicked(map.Single(mapItem => mapItem.Key == nestedShape.Uid).Value);
                    // The recursion goes through the shared DocumentGroupViewModel instance rather
                    // than this page, and it always passes the default contextMenuPaste value of
                    // false.
                    DocumentGroupViewModel.Instance.PasteChildren(nestedShape, map);
                }
            }

            this.ExecuteCommandsToPasteLinks(map, shapeModel.WriteableLinks as List<LinkModel>, shapeModel.WritableShapes as List<ShapeModel>);
        }

        /// <summary>
        /// Can paste
        /// </summary>
        /// <returns>boolean</returns>
        public bool CanPaste()
        {
            // Returns false when the SDK has no shape for this page's VMUid, or when that shape
            // does not implement IShapeModel.
            return this._sDK.GetShape(this.VMUid) is IShapeModel;
        }

        public void SelectedShapeSizeReset()
        {
            // The first selected Uid is handled with false and every later one with true. For
            // three selected Uids the flag runs false, true, true. It is set after the null check,
            // so it still becomes true when the first Uid does not resolve to a shape.
            bool resetSizeOfSelectedElementsInCanvas = false;

            foreach (var selectedShapeUid in this._selectedItemsList)
            {
                IShapeModel shape = this._sDK.GetShape(selectedShapeUid) as IShapeModel;
                if (shape != null)
                {
                    this.ResetElementsInDiagram(resetSizeOfSelectedElementsInCanvas, shape);
                }

                resetSizeOfSelectedElementsInCanvas = true;
            }
        }

        public void ResetAllShapeSize(ICollection<IShapeModel> shapes)
        {
            // A null collection is ignored; an empty one does nothing because the loop never runs.
            if (shapes == null)
                return;

            bool resetCanvasSize = false;
            foreach (var shape in shapes)
            {
                // The canvas size flag is false for the first shape only and true for the rest.
                this.SetWholeDiagramSize(resetCanvasSize, shape);
                resetCanvasSize = true;

                if (shape.GetShapes().Any())
                {
                    // Only shapes that contain child shapes also get their diagram height and
                    // width set.
                    this.SetDiagramHeightWidth(shape);
                }
            }
        }

        private void DeleteCanvasObjectWithPartner(string choice, List<ShapeModel> shapes)
        {
            // Every deletion made here passes true for validation.
            var validateChoice = true;
            var ignoreAliasInputs = false;

            foreach (var shape in shapes)
            {
                // A Uid that contains the Alias or Port constant clears the flag, so that shape's
                // alias inputs are not ignored. After the first deletion, the flag stays true for
                // Uids without those markers.
                if (shape.Uid.Contains(TypeDefinitions.Constants.Alias) || shape.Uid.Contains(TypeDefinitions.Constants.Port))
                {
                    ignoreAliasInputs = false;
                }

                // Shapes with no matching canvas object are skipped and leave the flag unchanged.
                var canvasObject = Diagram.FirstOrDefault(p => p.Uid == shape.Uid);
                if (canvasObject != null)
                {
                    this.DeleteElement(canvasObject, validateChoice, choice, ignoreAliasInputs);
                    ignoreAliasInputs = true;
                }
            }
        }

        /// <summary>
        /// Each align method raises its event with null arguments; nothing happens if no handler is
        /// subscribed.
        /// </summary>
        internal void LeftAlign() => LeftAlignEvent?.Invoke(this, null);

        internal void RightAlign() => RightAlignEvent?.Invoke(this, null);

        internal void TopAlign() => TopAlignEvent?.Invoke(this, null);

        internal void BottomAlign() => BottomAlignEvent?.Invoke(this, null);


        /// <summary>
        /// For each selected alias input, checks whether all of its partners are also selected.
        /// Only in that case are the input, added once, and each selected partner appended to both
        /// duplicatesInCanvasObject and shapes. The ref flag is reset to true at the end of every
        /// iteration, so after a non-empty list it is always true on return.
        /// </summary>
        private void VerifyShapesForNestedGroupsAndPartners(IList<ShapeModel> selectedItems, ref bool deleteOutputAlias, IList<object> duplicatesInCanvasObject, IList<ShapeModel> shapes)
        {
            foreach (var selectedItem in selectedItems)
            {
                if (selectedItem.PluginName.Contains(PluginNames.AliasInput))
                {
                    // Single throws unless exactly one diagram object has this Uid.
                    foreach (var partner in Diagram.Single(p => p.Uid == selectedItem.Uid).PartnerGroup)
                    {
                        if (!selectedItems.Any(p => p.Uid == partner.Uid))
                        {
                            // One unselected partner is enough to skip this alias input.
                            deleteOutputAlias = false;
                            break;
                        }
                    }

                    if (deleteOutputAlias)
                    {
                        foreach (var partner in Diagram.Single(p => p.Uid == selectedItem.Uid).PartnerGroup)
                        {
                            if (selectedItems.Any(p => p.Uid == partner.Uid))
                            {
                                // The reference check stops the alias input itself from being
                                // added twice when it has several partners.
                                if (!duplicatesInCanvasObject.Any(p => p == selectedItem))
                                {
                                    duplicatesInCanvasObject.Add(selectedItem);
                                    shapes.Add(selectedItem);
                                }

                                duplicatesInCanvasObject.Add(selectedItems.Single(p => p.Uid == partner.Uid));
                                shapes.Add(selectedItems.Single(p => p.Uid == partner.Uid));
                            }
                        }
                    }
                }

                deleteOutputAlias = true;
            }

        }

        /// <summary>
        /// Execute commands to add new links
        /// </summary>
        /// <param name="shapeUidMap"></param>
        /// <param name="links"></param>
        private void ExecuteCommandsToPasteLinks(IDictionary<string, string> shapeUidMap, List<LinkModel> links)
        {
            // Both ownerUid and plugin live outside the loop. A link that matches none of the
            // three branches below is therefore added with the values left by the previous link,
            // or null for the first link.
            string ownerUid = null;

            IPlugin plugin = null;
            foreach (var link in links)
            {
                // Run first so that the link's owner is adjusted before its pin names and Uids are
                // read.
                this.CorrectLinkOwner(link);
                if (link.TargetPinName.Contains(Alias) || link.TargetPinName.Contains(Port))
                {
                    // The text before the first dot in the pin name is an original shape Uid, and
                    // the indexer throws if the map has no entry for it.
                    var nodeId = shapeUidMap[link.TargetPinName.Split('.').First()];

                    if (ViewModelGlobals.Helper.GetPluginInstance(link.SourceUid) is IAlgorithm algorithm)
                    {
                        foreach (var pinDefinition in algorithm.PinDefinitions)
                        {
                            // When several pin definitions share this name, the last match sets
                            // the channel name used as owner.
                            if (pinDefinition.Name == link.SourcePinName)
                            {
                                ownerUid = pinDefinition.ChannelName;
                            }
                        }
                    }

                    // Keeps only the text after the last dot and puts the new node Uid in front of
                    // it. For example, with the map entry A to B, the pin name "A.In0" becomes
                    // "B.In0".
                    link.TargetPinName = nodeId + "." + link.TargetPinName.Split('.').Last();
                    plugin = this._sDK.CreatePluginInstance(typeof(SsmmGui.PortComponent), ownerUid);
                }

                // Mirrors the target branch. Here the owner channel comes from the target
                // algorithm's pin that matches the target pin name, which the branch above may
                // already have rewritten.
                if (link.SourcePinName.Contains(Alias) || link.SourcePinName.Contains(Port))
                {
                    var nodeId = shapeUidMap[link.SourcePinName.Split('.').First()];
                    if (ViewModelGlobals.Helper.GetPluginInstance(link.TargetUid) is IAlgorithm algorithm)
                    {
                        foreach (var pinDefinition in algorithm.PinDefinitions)
                        {
                            if (pinDefinition.Name == link.TargetPinName)
                            {
                                ownerUid = pinDefinition.ChannelName;
                            }
                        }
                    }

                    link.SourcePinName = nodeId + "." + link.SourcePinName.Split('.').Last();
                    plugin = this._sDK.CreatePluginInstance(typeof(SsmmGui.PortComponent), ownerUid);
                }

                // Remapped only when both endpoints were pasted; the owner channel is then the
                // first input connection point of this page's own diagram object.
                if (shapeUidMap.ContainsKey(link.SourceUid) && shapeUidMap.ContainsKey(link.TargetUid))
                {
                    link.SourceUid = shapeUidMap[link.SourceUid];
                    link.TargetUid = shapeUidMap[link.TargetUid];
                    ownerUid = Diagram.FirstOrDefault(p => p.Uid == VMUid).ConnectionPoints
                        .FirstOrDefault(p => p.Type == ConnectionPointType.Input).ChannelName;
                    plugin = this._sDK.CreatePluginInstance(typeof(SsmmGui.PortComponent), ownerUid);
                }

                // The connection data is built from the shapes that the possibly remapped Uids now
                // resolve to, together with the rewritten pin names.
                this._sDK.CreateAddConnectionData(this._sDK.GetShape(link.SourceUid) as IShapeModel, link.SourcePinName,
                    this._sDK.GetShape(link.TargetUid) as IShapeModel, link.TargetPinName, link.LinkType, plugin, out var ownerShape,
                    out var channel,
                    out var newLink, out var network, out var chain, null);
                AddConnectionCommand addConnectionCommand = new AddConnectionCommand(this._sDK, ownerShape, channel,
                    newLink, network, chain) { Uid = this.VMUid };
                // The handler is detached while the command runs, so the add does not raise this
                // page's project-modified handling; it is reattached right after.
                this._sDK.ProjectModifiedEvent -= this.SystemExplorerViewModelProjectModifiedEvent;
                var modelResultAdd = UndoManager.ExecuteAndAppendToLast(addConnectionCommand);
                this._sDK.ProjectModifiedEvent += this.SystemExplorerViewModelProjectModifiedEvent;

                if (modelResultAdd.Errors.Count == 0)
                {
                    // The connector is added to the canvas only when the source shape holds a link
                    // that matches all four endpoint fields. Single then throws if more than one
                    // such link exists.
                    if (this._sourceShape.GetLinks().Any(p =>
                        p.SourcePinName == link.SourcePinName && p.SourceUid == link.SourceUid && p.TargetUid == link.TargetUid && p.TargetPinName == link.TargetPinName))
                    {
                        ILinkModel linkModel = this._sourceShape.GetLinks().Single(p =>
                            p.SourcePinName == link.SourcePinName && p.SourceUid == link.SourceUid && p.TargetUid == link.TargetUid && p.TargetPinName == link.TargetPinName);
                        Connectors.Add(new CanvasConnector(Diagram, linkModel));
                    }
                }
                else
                {
                    ViewModelHelper.HandleErrors(modelResultAdd);
                }
            }

        }

        /// <summary>
        /// Execute the commands to create new shape and shape nodes
        /// </summary>
        /// <param name="deltaX"></param>
        /// <param name="deltaY"></param>
        /// <param name="shapes"></param>
        /// <param name="isPasteCommandInvoked"></param>
        /// <param name="difference"></param>
        /// <returns></returns>
        private IDictionary<string, string> PasteChildrenShapes(double deltaX, double deltaY, List<ShapeModel> shapes, bool isPasteCommandInvoked, List<Position> difference = null)
        {
            // Dictionary containing original and new shape UID
            IDictionary<string, string> shapeUidMap = new Dictionary<string, string>();

            // False only while the first shape in the list is being added, and set to true after
            // every shape, including alias outputs.
            var firstItem = false;

            var index = 0;
            // Shapes whose plugin name contains the alias output name are not created as new
            // elements; they are appended to the queue of an already pasted element.
            var mqtt = PluginNames.AliasOutput;
            var isContextMenuPaste = isPasteCommandInvoked;
            foreach (var shape in shapes)
            {
                var uid = string.Empty;
                if (!shape.PluginName.Contains(mqtt))
                {
                    if (isContextMenuPaste)
                    {
                        // Context-menu paste measures from the source shape position. For example,
                        // a shape at (100, 50) with delta (300, 200) and source position (80, 40)
                        // lands at (320, 210).
                        uid = this.AddCopiedElement(
                            new Point(shape.Position.X + (deltaX - this.SourceShapePosition.X),
                                shape.Position.Y + (deltaY - this.SourceShapePosition.Y)), shape.PluginName, shape.InterfaceType, true, firstItem, shape);
                    }
                    else if (difference != null)
                    {
                        // The index advances only in this branch, so the difference list needs one
                        // entry for each shape that reaches it, in order.
                        uid = this.AddCopiedElement(new Point(difference[index].X + deltaX, difference[index].Y + deltaY),
                            shape.PluginName, shape.InterfaceType, true, firstItem, shape);

                        index++;
                    }
                    else
                    {
                        uid = this.AddCopiedElement(new Point(shape.Position.X + deltaX, shape.Position.Y + deltaY), shape.PluginName,
                            shape.InterfaceType, true, firstItem, shape);
                    }
                }
                else //Validation for alias output
                {
                    // The single property whose value is a list of strings names the original Uid
                    // in its first element. That shape must appear earlier in the list, or the map
                    // lookup throws.
                    var objUid = shapeUidMap[(shape.WritableProperties.Single(prop => prop.Value is List<string>).Value as List<string>)
                        .ElementAt(0)];
                    uid = this.AppendToQueueElement(objUid);
                }

                firstItem = true;
                // An empty result adds no map entry, so later lookups of that original Uid are
                // skipped or throw.
                if (!string.IsNullOrEmpty(uid))
                {
                    shapeUidMap.Add(shape.Uid, uid);
                }
            }

            return shapeUidMap;
        }

        /// <summary>
        /// Executing command to update the properties
        /// </summary>
        /// <param name="shapeUidMap"></param>
        /// <param name="shapes"></param>
        private void ExecuteCommandsToUpdateProperties(IDictionary<string, string> shapeUidMap, List<ShapeModel> shapes)
        {
            foreach (var shape in shapes)
            {
                // A copied shape whose plugin does not implement IDiagramPlugin falls to the else
                // branch and has its copy file applied instead.
                IDiagramPlugin plugin = this._sDK.GetPluginInstance(shape.Uid) as IDiagramPlugin;
                if (plugin != null)
                {
                    // Alias inputs and outputs that do have a plugin receive no property updates
                    // here.
                    if (!shape.PluginName.Contains(PluginNames.AliasOutput) && !shape.PluginName.Contains(PluginNames.AliasInput))
                    {
                        var pluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs() { isAppendRequired = true };
                        var newPluginPropertyChangedEventArgs = new PluginPropertyChangedEventArgs() { isAppendRequired = true };
                        if (shapeUidMap.ContainsKey(shape.Uid))
                        {
                            // Updating the properties with the new UID
                            var currentShape = this._sDK.GetShape(shapeUidMap[shape.Uid]) as IShapeModel;
                            if (currentShape != null)
                            {
                                foreach (var property in plugin.PluginProperties)
                                {
                                    // Private properties and the content id are left out; the
                                    // content id is applied separately in a second update.
                                    if ((property.PropertyUsage & EPropertyUsage.Private) != EPropertyUsage.Private
                                        && property.Name != Constants.PluginPropertyContentId)
                                    {
                                        var propertyValue = new PluginProperty
                                        {
                                            Name = property.Name,
                                            DisplayText = property.DisplayText,
                                            OwnerUid = shapeUidMap[shape.Uid],
                                            Value = property.Value,
                                            PropertyUsage = property.PropertyUsage,
                                            PropertyType = property.PropertyType,
                                            Description = property.Description,
                                            UpdateDirection = property.UpdateDirection,
                                            RelatedPropertyName = property.RelatedPropertyName
                                        };

                                        // Item source entries are added one by one into the new
                                        // property's own collection.
                                        if (property.ItemSource != null && property.ItemSource.Any())
                                        {
                                            property.ItemSource.ToList().ForEach(propertyValue.ItemSource.Add);
                                        }

                                        pluginPropertyChangedEventArgs.UpdatedProperties.Add(propertyValue);
                                    }
                                }

                                foreach (var updateProperty in pluginPropertyChangedEventArgs.UpdatedProperties)
                                {
                                    // Properties that the new shape does not already have are
                                    // moved out of the first update into the second argument set.
                                    if (!currentShape.GetProperties().Any(p => p.Key == updateProperty.Name))
                                    {
                                        newPluginPropertyChangedEventArgs.UpdatedProperties.Add(updateProperty);
                                    }
                                }

                                foreach (var updatedProperty in newPluginPropertyChangedEventArgs.UpdatedProperties)
                                {
                                    pluginPropertyChangedEventArgs.UpdatedProperties.Remove(updatedProperty);
                                }

                                // The first update applies only the properties that the new shape
                                // already has.
                                this._sDK.UpdateProperties(currentShape, pluginPropertyChangedEventArgs);
                                foreach (var property in (shape as BaseModelProperty).GetPluginProperties())
                                {
                                    if (property.Name == Constants.PluginPropertyContentId)
                                    {
                                        // This sets the owner Uid on the original shape's own
                                        // property object before it is sent to the new shape.
                                        property.OwnerUid = shapeUidMap[shape.Uid];
                                        newPluginPropertyChangedEventArgs.UpdatedProperties.Add(property);
                                    }
                                }

                                // The second update applies the properties moved out earlier
                                // together with the content id, after all the other properties
                                // have been applied.
                                this._sDK.UpdateProperties(currentShape, newPluginPropertyChangedEventArgs);
                            }
                        }
                    }
                }
                else if (shapeUidMap.ContainsKey(shape.Uid))
                {
                    ApplyCopyPasteFile(shapeUidMap[shape.Uid], shape);
                }

            }
        }

        /// <summary>
        /// Unlike the method above, every mapped shape gets its copy file applied whatever its
        /// plugin type; unmapped shapes are skipped.
        /// </summary>
        private void ExecutePasteCommandsToUpdateProperties(IDictionary<string, string> shapeUidMap, List<ShapeModel> shapes)
        {
            foreach (var shape in shapes)
            {
                if (shapeUidMap.ContainsKey(shape.Uid))
                {
                    ApplyCopyPasteFile(shapeUidMap[shape.Uid], shape);
                }
            }
        }
    }
}
