using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Xpf.Dialogs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Threading;
using Serilog.Events;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    using IViewModel = IViewModelBase;

    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Updates the shape property change.
        /// </summary>
        /// <param name="ownerUid">The owner uid.</param>
        /// <param name="modelItem">The model item.</param>
        private void UpdateShapePropertyChange(string ownerUid, ShapeModel modelItem)
        {
            // Alias input and output shapes keep their own properties and are never synced from
            // the copied model.
            if (modelItem.PluginName.Contains(PluginNames.AliasOutput) || modelItem.PluginName.Contains(PluginNames.AliasInput))
            {
                return;
            }

            // Two argument sets are built: model holds the properties the shape already has, args
            // those it lacks plus the host uid, and each is applied in its own UpdateProperties
            // call.
            var model = new PluginPropertyChangedEventArgs { isAppendRequired = true };
            var args = new PluginPropertyChangedEventArgs { isAppendRequired = true };

            var shape = this._sDK.GetShape(ownerUid) as IShapeModel;
            if (shape != null)
            {
                var properties = modelItem.GetPluginProperties().ToList();
                foreach (var property in properties)
                {
                    // Device properties and the host uid are never copied in the first pass; the
                    // host uid is sent after, in the second update.
                    if (HasFlag(property.PropertyUsage, EPropertyUsage.ModuleSettings) || property.Name == PropertyNames.HostUidPropName)
                    {
                        continue;
                    }

                    var newProperty = new PluginProperty()
                    {
                        Name = property.Name,
                        DisplayText = property.DisplayText,
                        OwnerUid = ownerUid,
                        Value = property.Value,
                        PropertyUsage = property.PropertyUsage,
                        PropertyType = property.PropertyType,
                        Description = property.Description,
                        UpdateDirection = property.UpdateDirection,
                        RelatedPropertyName = property.RelatedPropertyName
                    };

                    // Only item-source entries whose integer equals the current value are copied,
                    // either directly or through their Value property; for example with value 2,
                    // entry 2 is kept and entry 5 dropped. Both casts throw if the value or an
                    // entry is not an int.
                    if (property.ItemSource != null &&
                                    property.ItemSource.Any())
                    {
                        property.ItemSource.ToList().ForEach(val =>
                      {
                        // If property value doesnt match item source value then check the enum
                        // and select matching item
                        if ((int)property.Value != (int)val)
                          {
                              var prop = val.GetType().GetProperty("Value");
                              var newVal = prop.GetValue(val, null);

                              if ((int)property.Value == (int)Convert.ToInt32(newVal))
                              {
                                  newProperty.ItemSource.Add(val);
                              }
                          }
                          else
                          {
                              newProperty.ItemSource.Add(val);
                          }
                      });
                    }

                    model.UpdatedProperties.Add(newProperty);
                }

                foreach (var pluginProperty in model.UpdatedProperties)
                {
                    // Property names are compared ignoring case, so "Gain" on the shape matches
                    // "gain" in the model.
                    if (!shape.GetProperties().Any(
                        p =>
                            string.Equals(
                                p.Key,
                                pluginProperty.Name,
                                StringComparison.OrdinalIgnoreCase)))
                    {
                        args.UpdatedProperties.Add(pluginProperty);
                    }
                }

                // Properties unknown to the shape are moved out of model so the first update only
                // touches keys the shape has.
                foreach (var argon in args.UpdatedProperties)
                {
                    model.UpdatedProperties.Remove(argon);
                }

                this._sDK.UpdateProperties(shape, model);

                // The host uid property is re-owned by the target uid before being sent, so it
                // points at the new shape.
                foreach (var prop in modelItem.GetPluginProperties())
                {
                    if (prop.Name == PropertyNames.HostUidPropName)
                    {
                        prop.OwnerUid = ownerUid;
                        args.UpdatedProperties.Add(prop);
                    }
                }
                this._sDK.UpdateProperties(shape, args);
            }
        }

        /// <summary>
        /// Determines whether [is invalid network connection] [the specified source uid].
        /// </summary>
        /// <param name="sourceUid">The source uid.</param>
        /// <param name="sourcePinName">Name of the source pin.</param>
        /// <param name="targetUid">The target uid.</param>
        /// <param name="targetPinName">Name of the target pin.</param>
        /// <param name="sourcePinType">Type of the source pin.</param>
        /// <returns><c>true</c> if [is invalid network connection] [the specified source uid]; otherwise, <c>false</c>.</returns>
        public bool IsInvalidNetworkConnection(
           string sourceUid,
           string sourcePinName,
           string targetUid,
           string targetPinName,
           string sourcePinType)
        {
            var tempTargetUId = targetUid;
            var tempTargetPinName = targetPinName;
            // The channel name is read from the target pin, not the source; it selects the plugin
            // passed to the validity check. An unknown uid or pin name throws
            // NullReferenceException.
            var channelName = this.Diagram.FirstOrDefault(item => item.UID == tempTargetUId).ConnectionPoints.FirstOrDefault(p => p.Name == tempTargetPinName).ChannelName;

            var sourceShape = this._sDK.GetShape(sourceUid) as IShapeModel;
            var targetShape = this._sDK.GetShape(tempTargetUId) as IShapeModel;

            IPlugin sourcePlugin = null;
            // Same rule as in AddUploadedConnectors: designer sources use IBlockTress, all others
            // IAlias, so the two places must agree.
            if (sourceShape.InterfaceType == typeof(IChannelDesigner).ToString() || sourceShape.InterfaceType == typeof(IBlockDesigner).ToString())
            {
                sourcePlugin = this._sDK.CreatePluginInstance(typeof(IBlockTress), channelName);
            }
            else
            {
                sourcePlugin = this._sDK.CreatePluginInstance(typeof(IAlias), channelName);
            }

            return this._sDK.IsInvalidNetworkConnection(sourceShape, sourcePinName, targetShape, tempTargetPinName, sourcePinType, sourcePlugin);
        }

        /// <summary>
        /// Adds the uploaded connectors.
        /// </summary>
        /// <param name="oldAndNewUidMapping">The old and new uid mapping.</param>
        /// <param name="linkModels">The connector models.</param>
        /// <param name="shapeModels">The shape models.</param>
        private void AddUploadedConnectors(IDictionary<string, string> oldAndNewUidMapping, List<LinkModel> linkModels, List<ShapeModel> shapeModels)
        {
            string targetPinName;
            string sourcePinName;
            foreach (var connectorModel in linkModels)
            {
                // Only links whose two ends were both pasted are rebuilt; a link to a shape
                // outside the copied set is dropped without a message.
                if (oldAndNewUidMapping.ContainsKey(connectorModel.SourceUid) && oldAndNewUidMapping.ContainsKey(connectorModel.TargetUid))
                {
                    var sourceUid = oldAndNewUidMapping[connectorModel.SourceUid];
                    var targetUid = oldAndNewUidMapping[connectorModel.TargetUid];

                    // Single throws unless exactly one shape on the page has the mapped uid, so
                    // the pasted shapes must already be added before this runs.
                    var sourceShape = this._sourceShape.GetShapes().Single(s => s.Uid == sourceUid);
                    var targetShape = this._sourceShape.GetShapes().Single(t => t.Uid == targetUid);

                    if (targetShape.PluginName.Contains(PluginNames.HierarchyBoard + "."))
                    {
                        // Pins on a hierarchy board are named "ownerUid.pin", so the owner part is
                        // mapped to its new uid and the pin part kept; for example "a1.in0"
                        // becomes "b7.in0" when the mapping holds a1 to b7. A prefix missing from
                        // the mapping throws KeyNotFoundException.
                        var link = oldAndNewUidMapping[connectorModel.TargetPinName.Split('.').First()];
                        targetPinName = link + "." + connectorModel.TargetPinName.Split('.').Last();
                    }
                    else
                    {
                        targetPinName = connectorModel.TargetPinName;
                    }

                    if (sourceShape.PluginName.Contains(PluginNames.HierarchyBoard + "."))
                    {
                        var link = oldAndNewUidMapping[connectorModel.SourcePinName.Split('.').First()];
                        sourcePinName = link + "." + connectorModel.SourcePinName.Split('.').Last();
                    }
                    else
                    {
                        sourcePinName = connectorModel.SourcePinName;
                    }

                    // The target channel name picks which plugin instance checks the link; a
                    // missing diagram item or pin throws NullReferenceException, not a false
                    // result.
                    var channelName = this.Diagram.FirstOrDefault(item => item.UID == targetUid).ConnectionPoints.FirstOrDefault(p => p.Name == targetPinName).ChannelName;

                    IPlugin plugin;
                    // Channel and block designers as source get an IBlockTress plugin; any other
                    // source gets an IAlias plugin, and only that one is hooked to
                    // PluginOperationExecuted.
                    if (sourceShape.InterfaceType == typeof(IChannelDesigner).ToString() || sourceShape.InterfaceType == typeof(IBlockDesigner).ToString())
                    {
                        plugin = this._sDK.CreatePluginInstance(typeof(IBlockTress), channelName);
                    }
                    else
                    {
                        plugin = this._sDK.CreatePluginInstance(typeof(IAlias), channelName);
                        (plugin as IChannel).ApplicationOperationEvent += this.PluginOperationExecuted;
                    }


                    this._sDK.CreateAddConnectionData(
                                    sourceShape,
                                    sourcePinName,
                                    targetShape,
                                    targetPinName,
                                    connectorModel.LinkType,
                                    plugin,
                                    out IBaseShapeModel newTemplateShape,
                                    out IChannelModel newTemplateChannel,
                                    out ILinkModel newTemplateLink,
                                    out INetworkModel newTemplateNetwork,
                                    out IChainModel newTemplateChain,
                                    null);
                    var cmd = new AddConnectionCommand(
                                    this._sDK,
                                    newTemplateShape,
                                    newTemplateChannel,
                                    newTemplateLink,
                                    newTemplateNetwork,
                                    newTemplateChain)
                    { Uid = this.VMUid };

                    // To avoid addition commands appearing after the paste operation
                    this._sDK.ProjectModifiedEvent -= this.OnProjectModified;
                    // ProjectModifiedEvent is unhooked around this call so the appended connection
                    // command raises no OnProjectModified and adds no separate entry after the
                    // paste; it is re-hooked straight after, so an exception thrown here would
                    // leave the page unsubscribed.
                    var result = UndoManager.ExecuteAndAppendToLast(cmd);
                    this._sDK.ProjectModifiedEvent += this.OnProjectModified;
                    if (result.Errors.Count == 0)
                    {
                        // to update the connectors accordingly when a node is copy and pasted
                        var link = this._sourceShape.GetLinks().Where(l => l.SourceUid == sourceUid &&
                        l.SourcePinName == sourcePinName && l.TargetUid == targetUid &&
                        l.TargetPinName == targetPinName).Single();

                        this.Connectors.Add(new CanvasConnector(this.Diagram, link));
                    }
                    else
                    {
                        // A failed command adds no canvas connector, so the view only shows links
                        // the model accepted.
                        ViewModelHelper.HandleErrors(result);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the size of the diagram.
        /// </summary>
        /// <param name="pastedModelWidth">Width of the pasted model.</param>
        /// <param name="pastedModelHeight">Height of the pasted model.</param>
        /// <param name="shapeModels">The shape models.</param>
        /// <param name="fileContents">The file contents.</param>
        private void GetDiagramSize(out double pastedModelWidth, out double pastedModelHeight, List<ShapeModel> shapeModels, string fileContents)
        {
            pastedModelWidth = 100;
            pastedModelHeight = 100;

            // The default 100 by 100 is kept when nothing is pasted or the page has no shapes yet.
            if (shapeModels.Any() && this._sourceShape.GetShapes().Any())
            {
                // assumption : The first shape in the list will be the parent shape, whose size is biggest
                var parentShapeOfCopiedItems =
                    shapeModels.First();

                double portPlacementStartPositionLeft = 10;
                double portPlacementStartPositionTop = 10;

                // The start slot moves right in steps of 10 while a shape sits exactly on it, then
                // down in steps of 10; for example with shapes at (10,10) and (20,10) it ends at
                // (30,10). Only exact position matches count as taken.
                while (this._sourceShape.GetShapes().Any(
                    shape => shape.Position.X == portPlacementStartPositionLeft &&
                    shape.Position.Y == portPlacementStartPositionTop))
                {
                    portPlacementStartPositionLeft += 10;
                }

                while (this._sourceShape.GetShapes().Any(
                    shape => shape.Position.X == portPlacementStartPositionLeft &&
                    shape.Position.Y == portPlacementStartPositionTop))
                {
                    portPlacementStartPositionTop += 10;
                }

                // The width and height outputs carry the free placement offset, not a size.
                pastedModelWidth = portPlacementStartPositionLeft;
                pastedModelHeight = portPlacementStartPositionTop;
            }
        }

        // Changed for SigmaStudio: To show exported image
        /// <summary>
        /// Export Image.
        /// </summary>
        public void ExportImage()
        {
            this.ExportImageEvent?.Invoke(this, null);
        }

        /// <summary>
        /// Raises the view request of this page.
        /// </summary>
        internal void RaiseViewRequest()
        {
            this.ViewRequested?.Invoke(this, null);
        }

        // Changed for SigmaStudio: To scroll to center
        /// <summary>
        /// Scrolls to Center.
        /// </summary>
        internal void ScrollToCentre()
        {
            this.ScrollToCenterEvent?.Invoke(this, null);
        }

		// Changed for SigmaStudio: To show or invert toggle properties
		/// <summary>
		/// Toggle Values
		/// </summary>
		internal void ToggleSelectedProperty()
		{
			if (ViewModelGlobals.ToggleProperty.ContainsKey(SelectedDiagramItemUid))
			{
				var property = ViewModelGlobals.ToggleProperty[SelectedDiagramItemUid];
				var item = this._sDK.GetShape(this.SelectedDiagramItemUid);
				if (item == null)
				{
					return;
				}
				var shapeModel = item as IShapeModel;
				// The toggle command runs only when the shape has this property and its value is
				// not the stored Minimum.
				if (shapeModel.GetProperties().Any(p => p.Key == property.Name && !p.Value.Equals(property.Minimum)))
				{
					var propertyArgs = new PluginPropertyChangedEventArgs();
					propertyArgs.UpdatedProperties.Add(property);
					ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
					commands.Add(new UpdatePropertiesCommand(this._sDK, item as IModelProperty, propertyArgs) { Uid = this.VMUid });
					UndoManager.Execute(commands);
				}
			}
		}

		// changed for SigmaStudio: To show downloadable or not
		/// <summary>
		/// To determine whether the plugin is downloadable.
		/// </summary>
		/// <param name="propertyUid">The property uid.</param>
		/// <returns>True if plugin is downloadable.</returns>
		internal bool CanDownload(string propertyUid)
        {
            // An uid with no IDiagramPlugin returns false.
            bool canDownload = false;

            var plugin = ViewModelGlobals.Helper.GetPluginInstance(propertyUid) as IDiagramPlugin;
            if (plugin != null)
            {
                canDownload = plugin.IsDownloadable;
            }

            return canDownload;
        }
  
        // changed for SigmaStudio: To show dispatch or not
        /// <summary>
        /// To determine whether the plugin is dispatchable.
        /// </summary>
        /// <param name="propertyUid">The property uid.</param>
        /// <returns>True if plugin is dispatchable.</returns>
        internal bool CanDispatch(string propertyUid)
        {
            // Only IVisual plugins are not dispatchable; an uid with no plugin counts as
            // dispatchable.
            bool canDispatch = true;
            if (ViewModelGlobals.Helper.GetPluginInstance(propertyUid) is IVisual)
            { 
               canDispatch = false;
            }

            return canDispatch;
        }

        // changed for SigmaStudio: To download plugin.
        /// <summary>
        /// Downloads the specified u identifier.
        /// </summary>
        /// <param name="uID">The u identifier.</param>
        internal void Download(string uID)
        {
            this._sDK.LinkCompileDownload(false, uID, EApplicationEventType.Download, null); // ApplicationEventType.Download
        }

        /// <summary>
        /// Removes the un inserted connection.
        /// </summary>
        /// <param name="connectorUid">The connector uid.</param>
        public void RemoveUnInsertedConnection(string connectorUid)
        {
            // When no link has this uid, null is passed to RemoveConnection.
            var link = this._sourceShape.GetLinks().SingleOrDefault(c => c.Uid == connectorUid);
            this._sDK.RemoveConnection(this._sourceShape, link);
        }

        /// <summary>
        /// Updates the size of the shape model.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="updatedSize">The updated size.</param>
        /// <param name="updatedPosition">The updated position.</param>
        public void UpdateShapeModelSize(string uid, System.Windows.Size updatedSize, Position updatedPosition)
        {
            // Unhooked so the resize raises no project-modified handling; re-hooked after, also
            // when no shape has the uid.
            this._sDK.ProjectModifiedEvent -= this.OnProjectModified;
            var diagramModel = this._sDK.GetShape(uid);
            if (diagramModel != null)
            {
                var newSize = new TypeDefinitions.Size(updatedSize.Width, updatedSize.Height);
                this._sDK.ResizeShape(diagramModel as IShapeModel, updatedPosition, newSize);
            }

            this._sDK.ProjectModifiedEvent += this.OnProjectModified;
        }

        // changed for SigmaStudio: To start/stop stream
        /// <summary>
        /// Toggles the status of transformation.
        /// </summary>
        public void ToggleConnectionStatus()
        {
            // Only shapes whose plugin name holds "Alias" or "E2PROM" and whose plugin is
            // ICommunication are toggled; each flips on its own state, so mixed states stay mixed.
            foreach (var shape in this._sourceShape.GetShapes().Where(s => s.PluginName.Contains("Alias") || s.PluginName.Contains("E2PROM")))
            {
                if (ViewModelGlobals.Helper.GetPluginInstance(shape.Uid) is ICommunication plugin)
                {
                    plugin.ToggleConnection();
                }
            }

        }

        /// <summary>
        /// Updates the shape label change.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="label">The label.</param>
        public void UpdateShapeLabel(string uid, string label)
        {
            var diagramModel = this._sDK.GetShape(uid) as IShapeModel;
            // Only a changed label creates an undo command, so renaming to the same text adds no
            // undo entry. A missing shape throws NullReferenceException here.
            if (diagramModel.Label != label)
            {
                var cmd = new RenameLabelCommand(this._sDK, diagramModel, label) { Uid = this.VMUid };
                ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
                commands.Add(cmd);
                UndoManager.Execute(commands);
            }
        }

        /// <summary>
        /// Gets the shape label, or the shape uid if the label is empty or a placeholder.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>The label or the uid.</returns>
        public string GetShapeLabel(string uid)
        {
            var diagramModel = this._sDK.GetShape(uid) as IShapeModel;
            // Labels that are empty or match @...@ or <...> show the uid instead; for example
            // "@Gain@" returns the uid and "Gain" returns itself.
            if (string.IsNullOrEmpty(diagramModel.Label) ||
                Regex.IsMatch(diagramModel.Label, "@.+@") ||
                Regex.IsMatch(diagramModel.Label, "<.+>"))
            {
                return diagramModel.Uid;
            }

            return diagramModel.Label;
        }

        /// <summary>
        /// Gets the channel uId if block is already connected to any channel.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="beginItemUid">The begin item uid.</param>
        /// <param name="endItemUid">The end item uid.</param>
        /// <returns>Channel uid if exists else empty string</returns>
		public string GetChannelUid(string connectionType, string beginItemUid, string endItemUid)
        {
            IChainModel reference = null;

            // Only the last Wires network is searched, and only for its chain with link, group and
            // channel index all 0; the link found merely gates that lookup.
            if (this._sDK.Project.Diagram.GetNetworks().Any(x => x.NetworkType == NetworkType.Wires))
            {
                var link = this._sDK.Project.Diagram.GetLinks().LastOrDefault(y =>
                                y.TargetPinName == connectionType &&
                                y.SourceUid == beginItemUid &&
                                y.TargetUid == endItemUid);

                if (link != null)
                {
                    reference = this._sDK.Project.Diagram.GetNetworks().LastOrDefault(x => x.NetworkType == NetworkType.Wires).Chains.LastOrDefault(c => c.LinkIndex == 0 &&
                    c.ChannelGroupIndex == 0 &&
                    c.ChannelIndex == 0);
                }
            }

            if (reference != null)
            {
                return reference.ChannelReference;
            }

            // An empty string means no matching link or chain.
            return string.Empty;
        }

        /// <summary>
        /// Handles the board addition.
        /// </summary>
        /// <param name="p">The position.</param>
		public void HandleBoardAddition(Point p)
        {
            // Cut with true runs before the board is added, and Paste after the new board is
            // clicked, so the cut items are moved into that board; changing this order would paste
            // outside it.
            this.Cut(true);
            var uid = this.AddElement(p, PluginNames.HierarchyBoard + ".2_237_437_333_5", typeof(IBlockTress).ToString(), true, true, false);
            this.ItemClicked(uid);
            DocumentGroupViewModel.Instance.Paste();
        }

        /// <summary>
        /// Handles the Schematic Save Command.
        /// </summary>
        /// <param name="shapeUid">Shape Uid.</param>
        public void HandleSaveShapeContents(string shapeUid)
        {
            string savedDirectory = string.Empty;
            DXSaveFileDialog saveFileDialog = new DXSaveFileDialog
            {
                Title = "Save file",
                FileName = shapeUid,
                DefaultExt = ".set",
                Filter = "sigmastudio files (*.set)|*.setproj",
            };

            bool? dialogResult = saveFileDialog.ShowDialog();
            // A cancelled or closed dialog returns null or false, and nothing is saved.
            if (dialogResult.HasValue && dialogResult.Value)
            {
                savedDirectory = System.IO.Path.GetDirectoryName(saveFileDialog.FileName);
                this._sDK.SaveShape(shapeUid, saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Handles the Schematic Load command.
        /// </summary>
        /// <param name="shapeUid">Shape Uid.</param>
        public void HandleLoadShapeContents(string shapeUid)
        {
            string savedDirectory = string.Empty;
            DXOpenFileDialog openFileDialog = new DXOpenFileDialog
            {
                Title = "Import file",
                DefaultExt = ".set",
                Filter = "sigmastudio files (*.set)|*.setproj",
            };

            bool? dialogResult = openFileDialog.ShowDialog();
            // A cancelled or closed dialog returns null or false, and nothing is loaded.
            if (dialogResult.HasValue && dialogResult.Value)
            {
                savedDirectory = System.IO.Path.GetDirectoryName(openFileDialog.FileName);
                this._sDK.LoadShape(shapeUid, openFileDialog.FileName);
            }
        }

    }
}
