/*
 * Keeps the page's canvas collections, Diagram and Connectors, in step with the project model, and
 * pushes plugin edits back into that model. Shape additions and updates from the model are applied
 * on the UI thread, and deleted shapes have their GUI closed and their canvas object removed.
 * Plugin pin changes reshape a block's connection points; connectors refer to those points by list
 * position, so AdjustConnectorIndices renumbers them after every insert or removal. Plugin
 * property changes go to the model, as an undoable command when required. Application events are
 * relayed to the SDK, and two helpers check the current selection and build a display name for a
 * module.
 */
namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    using System;
    using System.Windows;
    using System.Windows.Media;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using DortaTor.Components.Sdk;
    using DortaTor.SigmaStudio.Commands;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Plugins;
    using DortaTor;

    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Events;

    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        // Event handler that gets called when a shape model is changed/updated through sdk. If shape is added the corresponding GUI gets added
        // and if shape is deleted the corresponding shape gets deleted.
        private void ProjectModel_ShapesModified(ShapeModifiedEventArgs e)
        {
            // Add
            if (e.ShapesAdded != null)
            {
                // Each added shape gets its own synchronous Invoke, so canvas objects join Diagram
                // in the order the model reported them.
                foreach (var shape in e.ShapesAdded)
                {
                    // Invoke blocks until the UI thread has run the lambda, because Diagram is
                    // bound to the view and must be changed on that thread.
                    Application.Current.Dispatcher.Invoke(() =>
                        {
                            // Skip adding child AliasInput\Output
                            if (!(shape.PluginName.Contains(PluginNames.AliasInput) ||
                                shape.PluginName.Contains(PluginNames.AliasOutput)) &&
                                shape.Pins.Count > 0)
                            {
                                // Alias inputs and outputs, and shapes without pins, get no canvas
                                // object, but the main window is still focused below.
                                var obj = new CanvasObject(shape);
                                // Subscribing here lets every canvas property change be forwarded
                                // through ShapeObject_PropertyChanged as "Diagram:uid:property".
                                obj.PropertyChanged += ShapeObject_PropertyChanged;

                                // A shape that arrives muted has ToggleMute called once on its
                                // canvas object, unless MuteByPass is set.
                                if (obj.Mute && !MuteByPass)
                                {
                                    obj.ToggleMute();
                                }

                                Diagram.Add(obj);
                            }

                            if (Application.Current.MainWindow != null)
                            {
                                var window = Application.Current.MainWindow;
                                window.Focus();
                            }

                            return true;
                        });
                }
            }

            // Remove
            if (e.ShapesDeleted != null)
            {
                foreach (var shape in e.ShapesDeleted)
                {
                    // The plugin's GUI is closed and CloseInactiveTabs is raised once for each
                    // deleted shape, before its canvas object is removed.
                    CloseGuiControl(shape);
                    CloseInactiveTabs?.Invoke(this, new EventArgs());

                    // The Any check keeps Single from throwing when the deleted shape never had a
                    // canvas object, such as a skipped alias child.
                    if (Diagram.Any(src => src.Uid == shape.Uid))
                    {
                        Diagram.Remove(Diagram.Single(itm => itm.Uid == shape.Uid));
                    }
                }
            }

            // Update
            if (e.ShapesUpdated != null)
            {
                foreach (var shape in e.ShapesUpdated)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        // Every canvas object with a matching Uid is refreshed, so a shape not on
                        // this page is ignored.
                        foreach (var obj in Diagram)
                        {
                            if (obj.Uid == shape.Uid)
                            {
                                obj.FontSize = shape.FontSize;
                                // An unlabelled shape shows its Uid instead.
                                obj.Text = shape.Label ?? shape.Uid;
                                obj.Position = new Point(shape.RelativePosition.X, shape.RelativePosition.Y);
                                // The scale is the model size over the default block size, about
                                // the point (0.5, 0.5). For example, a shape twice BlockWidth wide
                                // and BlockHeight high gives ScaleTransform(2, 1, 0.5, 0.5).
                                obj.RenderTransform = new ScaleTransform(shape.Size.Width / EditablePageConstants.BlockWidth, shape.Size.Height / EditablePageConstants.BlockHeight, 0.5, 0.5);
                                obj.Expanded = shape.Expanded;
                                obj.Invisible = shape.Invisible;
                            }
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Closes the GUI of a control plugin. Nothing happens if the plugin instance for the Uid
        /// is not an ISigmaStudioControl.
        /// </summary>
        private static void CloseGuiControl(IShapeModel shape)
        {
            if (ViewModelGlobals.Helper.GetControlPluginInstance(shape.Uid)
                    is not ISigmaStudioControl guiObject) return;
            var ctrl = guiObject.GetView(null);
            // Only views whose type derives from UserControlViewModelBase are closed, by invoking
            // their public parameterless Close method through reflection.
            if (typeof(UserControlViewModelBase).IsAssignableFrom(ctrl.GetType()))
            {
                ctrl.GetType().GetMethod("Close").Invoke(ctrl, null);
            }
        }

        // Event handler that gets called when properties of a plugin are changed. This event should be used when user changes 
        // gets updated from the GUI or when Assets gets updated. Use this event when the changes should go to the model or saved.
        // The source of change should be send as EventArgs.
        private void Plugin_PropertyChanged(object sender, PluginPropertyChangedEventArgs e)
        {
            // The guards drop the event when there is no project, when the sender is not a
            // control, or when the shape is unknown. It is also dropped when the shape's parent is
            // not the shape this page shows, so only children of _sourceShape are handled.
            if (_sDK.Project == null) return;
            if (sender is not ISigmaStudioControl guiObject) return;
            var gui = _sDK.GetShape(guiObject.Uid) as IShapeModel;
            if (gui == null) return;
            var parentShapeModel = _sDK.GetParentShape(gui.Uid);
            if (parentShapeModel == null || parentShapeModel.Uid != _sourceShape.Uid) return;
            // Undoable updates are sent through an UpdatePropertiesCommand tagged with this page's
            // VMUid.
            if (e.UpdatedProperties.Any(prop => prop.IsUndoable))
            {
                var updatecomposite = new Collection<IUndoCommand>();
                var newProperty = FilterPluginSpecificProperties(e, guiObject.Uid);
                // The filtered args are a new object, so the caller's undo request is copied onto
                // them.
                newProperty.IsUndoRequired = e.IsUndoRequired;

                var filteredProprty = newProperty;
                // When properties were added or removed, a fresh args object carrying only the
                // updated properties is built. New and deleted properties reach the model through
                // the shape-property branch below instead, without undo.
                if (newProperty.NewProperties.Any() || newProperty.DeletedProperties.Any())
                {
                    filteredProprty = new PluginPropertyChangedEventArgs();
                    foreach (var pluginProperty in newProperty.UpdatedProperties)
                    {
                        filteredProprty.UpdatedProperties.Add(pluginProperty);
                    }
                    filteredProprty.IsUndoRequired = newProperty.IsUndoRequired;
                }

                IUndoCommand command = new UpdatePropertiesCommand(_sDK, gui, filteredProprty) { Uid = this.VMUid };
                updatecomposite.Add(command);
                // With undo required, the one-command collection goes through UndoManager;
                // otherwise the command runs directly and leaves no undo entry.
                if (filteredProprty.IsUndoRequired)
                {
                    UndoManager.Execute(updatecomposite);
                }
                else
                {
                    command.Execute();
                }
            }

            // This branch and the hierarchical one below run independently of the undo branch, so
            // one event can cause up to three model updates.
            if (e.NewProperties.Any(prop => prop.IsShapeProperty) || e.DeletedProperties.Any(prop => prop.IsShapeProperty))
            {
                // No undo support added. For composite commands, add shape command and update properties command
                var updatedPropertiesOnlyForShape = FilterPluginSpecificProperties(e, guiObject.Uid);
                _sDK.UpdateProperties(gui, updatedPropertiesOnlyForShape);
            }

            if ((e.UpdatedProperties.Any(prop => prop.IsHierarchicalProperty)) ||
                e.NewProperties.Any(prop => prop.IsHierarchicalProperty) ||
                e.DeletedProperties.Any(prop => prop.IsHierarchicalProperty))
            {
                // No undo support added. For composite commands, add shape command and update properties command
                var updatedPropertiesOnlyForShape = ViewModelBase.FilterHierarchicalProperties(e);
                _sDK.UpdateProperties(gui, updatedPropertiesOnlyForShape);
            }
        }

        //// Event handler that gets called when plugins OnPinChanged method is invoked. This method will be called by the plugin if 
        // the diagram/flow needs to be changed.
        private void Plugin_PinChanged(object sender, PinChangedEventArgs e)
        {
            // The sender must be a diagram plugin whose shape exists in the model and has a canvas
            // object on this page; otherwise nothing changes.
            if (sender is not IDiagramPlugin dparent) return;
            var parent = _sDK.GetShape(dparent.Uid);
            if (parent is not IShapeModel) return;
            var parentObject = Diagram.FirstOrDefault(diag => diag.Uid == parent.Uid);
            if (parentObject == null) return;

            // Connectors address pins by index, so connectors on deleted pins are removed first,
            // while the indices still match the current point list.
            foreach (var pin in e.DeletedPins)
            {
                var connectionPoint = parentObject.ConnectionPoints.Single(itm => itm.Uid == pin.Uid);
                var connectionPointIndex = parentObject.ConnectionPoints.IndexOf(connectionPoint);
                if (pin.IsSource)
                {
                    // The matches are copied into a list first because RemoveConnection changes
                    // Connectors during the loop.
                    var connectorsToRemove =
                        new List<CanvasConnector>(Connectors.Where(itm =>
                            itm.FromObject == parentObject && itm.FromPointIndex == connectionPointIndex));
                    foreach (var connector in connectorsToRemove)
                    {
                        this.RemoveConnection(connector.Uid, true);
                    }
                }

                if (pin.IsTarget)
                {
                    var connectorsToRemove =
                        new List<CanvasConnector>(Connectors.Where(itm =>
                            itm.ToObject == parentObject && itm.ToPointIndex == connectionPointIndex));
                    foreach (var connector in connectorsToRemove)
                    {
                        this.RemoveConnection(connector.Uid, true);
                    }
                }
            }

            // The index is looked up again for each pin because every earlier removal shifts the
            // later points down by one. For example, with points 0..3, deleting index 1 moves a
            // connector on index 3 to index 2.
            foreach (var pin in e.DeletedPins)
            {
                var connectionPoint = parentObject.ConnectionPoints.Single(itm => itm.Uid == pin.Uid);
                var connectionPointIndex = parentObject.ConnectionPoints.IndexOf(connectionPoint);
                parentObject.ConnectionPoints.Remove(connectionPoint);
                this.AdjustConnectorIndices(parentObject.Uid, connectionPointIndex, -1);
            }

            // A new pin gets a new connection point on the canvas object, and
            // AdjustConnectorIndices is asked to shift connectors at or above its index up by one.
            foreach (var pin in e.NewPins)
            {
                var connectionPoint = new CanvasConnectionPoint(parentObject, pin);
                var connectionPointIndex = parentObject.ConnectionPoints.IndexOf(connectionPoint);
                parentObject.AddConnectionPoint(connectionPoint);
                this.AdjustConnectorIndices(parentObject.Uid, -1, connectionPointIndex);
            }

            // Updated pins only move and enable or disable their existing point; the point list
            // keeps its order, so no renumbering is needed.
            foreach (var pin in e.UpdatedPins)
            {
                var connectionPoint = parentObject.ConnectionPoints.Single(itm => itm.Uid == pin.Uid);
                var connectionPointIndex = parentObject.ConnectionPoints.IndexOf(connectionPoint);
                parentObject.ConnectionPoints[connectionPointIndex].RelativeLocation =
                    new Point(pin.RelativePosition.X, pin.RelativePosition.Y);
                parentObject.ConnectionPoints[connectionPointIndex].IsEnabled = pin.IsEnabled;
                // remove all connection on disabled pins
                if (pin.IsEnabled) continue;
                // A disabled pin loses every connector that starts or ends at it.
                var connectorsToRemove = new List<CanvasConnector>(Connectors.Where(itm =>
                    (itm.FromObject == parentObject && itm.FromPointIndex == connectionPointIndex) ||
                    (itm.ToObject == parentObject && itm.ToPointIndex == connectionPointIndex)));
                foreach (var connector in connectorsToRemove)
                {
                    RemoveConnection(connector.Uid, true);
                }
            }

            // Listeners receive the canvas object, not the plugin, as sender once all pin changes
            // have been applied.
            ShapePinsChanged?.Invoke(parentObject, new EventArgs());
        }

        // Event handler that gets called on some common application events like compile, link, download or scan.
        private void Project_ApplicationEvent(object sender, ApplicationEventArgs e)
        {
            // Each event type is mapped to one SDK call, and any type not listed is ignored.
            // Download and CompileDownloadWithoutParamLoad both call LinkCompileDownload, passing
            // false and true respectively, with the plugin Uid.
            switch (e.EventType)
            {
                case EApplicationEventType.NetworkScan:
                    this._sDK.ScanNetwork(e.PluginUid);
                    break;
                case EApplicationEventType.Link:
                    this._sDK.Link();
                    break;
                case EApplicationEventType.LinkCompileDownload:
                    this._sDK.LinkCompileConnect();
                    break;
                case EApplicationEventType.Download:
                    this._sDK.LinkCompileDownload(false, e.PluginUid);
                    break;
                case EApplicationEventType.CompileDownloadWithoutParamLoad:
                    this._sDK.LinkCompileDownload(true, e.PluginUid);
                    break;
            }
        }

        // Adjusts connector indices when pins are added or removed
        private void AdjustConnectorIndices(string parentUid, int pinIdDeleted, int pinIdCreated)
        {
            // -1 for either index means nothing changed on that side. Connectors above a deleted
            // index shift down by one. Connectors at or above a created index shift up by one. For
            // example, a pin created at index 2 moves a connector on index 2 to index 3.
            var updatedConnectors = new ObservableCollection<CanvasConnector>();
            if (pinIdDeleted != -1)
            {
                foreach (var connector in Connectors.Where(itm => itm.ToObject.Uid == parentUid && itm.ToPointIndex > pinIdDeleted))
                {
                    connector.DecreaseTargetIndex();
                    updatedConnectors.Add(connector);
                }

                foreach (var connector in Connectors.Where((itm) => itm.FromObject.Uid == parentUid && itm.FromPointIndex > pinIdDeleted))
                {
                    connector.DecreaseSourceIndex();
                    updatedConnectors.Add(connector);
                }
            }

            if (pinIdCreated != -1)
            {
                foreach (var connector in Connectors.Where(itm => itm.FromObject.Uid == parentUid && itm.FromPointIndex >= pinIdCreated))
                {
                    connector.IncreaseSourceIndex();
                    updatedConnectors.Add(connector);
                }

                foreach (var connector in Connectors.Where(itm => itm.ToObject.Uid == parentUid && itm.ToPointIndex >= pinIdCreated))
                {
                    connector.IncreaseTargetIndex();
                    updatedConnectors.Add(connector);
                }
            }

            // Each changed connector is removed and re-added so that Connectors raises change
            // notifications for it and the view redraws it at its new point.
            if (updatedConnectors.Count <= 0) return;
            foreach (var connector in updatedConnectors)
            {
                Connectors.Remove(connector);
                Connectors.Add(connector);
            }
        }

        // Event handler that gets called when any canvas property is changed. This event will be called when a shape is moved, 
        // deleted or update the label. We use this method to store the changes in the canvas into the model.
        private void ShapeObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The change is republished under a composite name, for example "Diagram:abc:Position"
            // for a move of the object with Uid "abc".
            var obj = sender as CanvasObject;
            NotifyPropertyChanged(nameof(Diagram) + ":" + obj.Uid + ":" + e.PropertyName);
        }

        // Returns true if none of the selected modules has a fatal shorting (when requested) and every
        // selected alias module is selected together with all of its partners.
        private bool IsCompleteModuleSel(bool checkForFatalShorting)
        {
            // An empty selection returns true. Uids with no shape in the model are skipped.
            foreach (var moduleUid in _selectedItemsList)
            {
                var curModule = _sDK.GetShape(moduleUid) as IShapeModel;
                if (curModule == null) continue;

                if (checkForFatalShorting)
                {
                    // Check if there are any fatal shorting
                    if (curModule.GetProperties().Any(p => p.Key == "FatalShorting"))
                    {
                        // The first "FatalShorting" entry is passed to Convert.ToBoolean, and a
                        // true value ends the check with false.
                        if (Convert.ToBoolean(curModule.GetProperties().FirstOrDefault(p => p.Key == "FatalShorting").Value))
                        {
                            return false;
                        }
                    }
                }

                // Alias modules must be selected together with their partners.
                if (curModule.PluginName.Contains(PluginNames.AliasInput) || curModule.PluginName.Contains(PluginNames.AliasOutput))
                {
                    // The alias must have a canvas object with this Uid, since Single throws
                    // otherwise. Every member of its PartnerGroup must also be selected.
                    var partnerGuis = Diagram.Single(i => i.Uid == moduleUid).PartnerGroup;
                    foreach (var partnerGui in partnerGuis)
                    {
                        if (!_selectedItemsList.Any(item => item == partnerGui.Uid))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Builds a display name for a module from its interface type, falling back to the Uid when
        /// the shape or the needed properties are missing.
        /// </summary>
        private string GetModuleName(string moduleUid)
        {
            var moduleName = moduleUid;
            if(_sDK.GetShape(moduleUid) is IShapeModel shapeModel)
            {
                // Interface types are compared by their full type-name strings.
                if (shapeModel.InterfaceType == typeof(IMuteDrop).ToString())
                {
                    if (shapeModel.GetProperties().Any(s => s.Key == nameof(MuteDropParams.MuteState)))
                    {
                        if (shapeModel.GetProperties().Any(s => s.Key == nameof(MuteDropParams.MuteCtrl)))
                        {
                            var MuteState = shapeModel.GetProperties().FirstOrDefault(s => s.Key == nameof(MuteDropParams.MuteState)).Value.ToString();
                            var MuteCtrl = shapeModel.GetProperties().FirstOrDefault(s => s.Key == nameof(MuteDropParams.MuteCtrl)).Value.ToString();
                            // Both mute properties must exist. For example, MuteCtrl "1" and
                            // MuteState "On" give " (ADAU1)On", a name that does not include the
                            // module's own name.
                            moduleName = " (ADAU" + MuteCtrl + ")" + MuteState;
                        }
                    }
                }
                else if (shapeModel.InterfaceType == typeof(IMuteCounter).ToString())
                {
                    if (shapeModel.GetProperties().Any(s => s.Key == nameof(MuteCounterParams.MuteCounter)))
                    {
                        moduleName = shapeModel.Name + " (Counter: " + shapeModel.GetProperties().FirstOrDefault(s => s.Key == nameof(MuteCounterParams.MuteCounter)).Value.ToString();
                    }
                }
                else if (shapeModel.InterfaceType == typeof(IBaseModule).ToString())
                {
                    // Base modules use their label, or their Uid when there is no label.
                    moduleName = shapeModel.Label == null ? shapeModel.Uid : shapeModel.Label;
                }
            }
            return moduleName;
        }
    }
}
