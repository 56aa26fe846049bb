/*
 * Applies canvas edits (move, rotate, resize) to the page's shape models as undoable commands, and
 * turns selection and click gestures into view-model events and highlight requests. Each edit
 * finds the shape by Uid in _sourceShape, builds commands tagged with this.VMUid and runs them
 * through UndoManager while ProjectModifiedHandler is detached from _sDK.ProjectModifiedEvent,
 * then reattaches it. Selection clears every highlight before highlighting an input group together
 * with its partners, then publishes the shape's properties through AVDuqVQUC5. Click and tab
 * methods raise AVDuqVQUC5 with an event type and flags that tell the listener what to open, and
 * the alternate-canvas methods wrap add, swap and delete commands.
 */
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using Size = DortaTor.TypeDefinitions.Size;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Moves one shape and reroutes its attached connectors as a single batch; returns true
        /// only when UndoManager reports no errors, and only then moves the on-screen item.
        /// </summary>
        public bool MoveItem(CanvasObject item, Point newPosition, IList<CanvasConnector> canvasConnectors, IList<IList<Point>> newConnectionPoints)
        {
            // Collects the move and every connector update so that a single Execute call runs them
            // all together.
            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            IShapeModel shapeModel = _sourceShape.GetShapes().Single(i => i.Uid.Equals(item.Uid));
            if (null == shapeModel)
            {
                return false;
            }

            // While the commands run, ProjectModifiedHandler is detached so it does not react to
            // the model changes they cause; the finally block reattaches it on every exit,
            // including both returns and the caught exception.
            _sDK.ProjectModifiedEvent -= ProjectModifiedHandler;
            try
            {
                MoveShapeCommand moveShapeCommand = new MoveShapeCommand(_sDK, shapeModel, new Position(newPosition.X, newPosition.Y))
                {
                    Uid = this.VMUid
                };
                commands.Add(moveShapeCommand);

                // Connectors and point lists are paired by position: the n-th connector gets the
                // n-th list in newConnectionPoints. When newConnectionPoints is a List<T> with
                // fewer entries, the indexer throws ArgumentOutOfRangeException, which the catch
                // below turns into the move error message.
                int connectorIndex = 0;
                foreach (var canvasConnector in canvasConnectors)
                {
                    var connectionPointList = new List<Position>();
                    // Point coordinates are doubles and the casts truncate toward zero, so (12.7,
                    // -3.4) is stored as (12, -3).
                    newConnectionPoints[connectorIndex++].ToList().ForEach(i => connectionPointList.Add(new Position((int)i.X, (int)i.Y)));
                    commands.Add(new UpdateConnectionCommand(_sDK, _sourceShape, canvasConnector.Uid, connectionPointList) { Uid = this.VMUid });
                }

                // An empty Errors collection means the whole batch succeeded; otherwise the item
                // keeps its old position and false is returned.
                if (UndoManager.Execute(commands).Errors.Count == 0)
                {
                    item.UpdatePosition(newPosition);
                    return true;
                }
                else
                {
                    ViewModelHelper.HandleErrors(Resources.MoveErrorMessage);
                    return false;
                }
            }
            catch (ArgumentOutOfRangeException)
            {

                ViewModelHelper.HandleErrors(Resources.MoveErrorMessage);
                return false;
            }

            finally
            {
                _sDK.ProjectModifiedEvent += ProjectModifiedHandler;
            }
        }

        /// <summary>
        /// isAppend true uses ExecuteAndAppendToLast, which adds the rotation to the previous undo
        /// entry instead of creating a new one; otherwise the single command is executed as a new
        /// entry.
        /// </summary>
        public void RotateItem(CanvasObject item, Point newPosition, double newAngle, bool isAppend)
        {
            IShapeModel shapeModel = _sourceShape.GetShapes().Single(i => i.Uid.Equals(item.Uid));
            RotateShapeCommand command = new RotateShapeCommand(_sDK, shapeModel, new Position(newPosition.X, newPosition.Y), newAngle) { Uid = this.VMUid };
            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            commands.Add(command);

            // The handler is detached only for the duration of the command execution, then
            // reattached before errors are checked.
            _sDK.ProjectModifiedEvent -= ProjectModifiedHandler;
            var result = isAppend ? UndoManager.ExecuteAndAppendToLast(command) : UndoManager.Execute(commands);
            _sDK.ProjectModifiedEvent += ProjectModifiedHandler;
            // Failures only show RotateErrorMessage; the caller gets no result and the item's own
            // state is not touched here.
            if (result.Errors.Any())
            {
                ViewModelHelper.HandleErrors(Resources.RotateErrorMessage);
            }
        }

        /// <summary>
        /// Resolves the shape model by the item's Uid and hands off to the private overload, which
        /// does the actual work.
        /// </summary>
        public void ResizeItem(CanvasObject item, Point newPosition, Size newSize, bool isAppend)
        {
            IShapeModel shapeModel = _sourceShape.GetShapes().Single(i => i.Uid.Equals(item.Uid));
            ResizeItem(newPosition, newSize, isAppend, shapeModel);
        }

        /// <summary>
        /// Same append-or-new-entry choice as RotateItem, applied to a ResizeShapeCommand carrying
        /// the new position and size.
        /// </summary>
        private void ResizeItem(Point newPosition, Size newSize, bool isAppend, IShapeModel shapeModel)
        {
            ResizeShapeCommand command = new ResizeShapeCommand(_sDK, shapeModel, new Position(newPosition.X, newPosition.Y), newSize) { Uid = this.VMUid };
            ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
            commands.Add(command);

            _sDK.ProjectModifiedEvent -= ProjectModifiedHandler;
            var result = isAppend ? UndoManager.ExecuteAndAppendToLast(command) : UndoManager.Execute(commands);
            _sDK.ProjectModifiedEvent += ProjectModifiedHandler;
            if (result.Errors.Any())
            {
                ViewModelHelper.HandleErrors(Resources.ResizeErrorMessage);
            }
        }

        /// <summary>
        /// Records the selection, then either clears properties and highlights (null or empty uid)
        /// or highlights the selected group and publishes the shape's properties.
        /// </summary>
        public void ItemSelected(string uid)
        {
            this.SelectedDiagramItemUid = uid;
            if (String.IsNullOrEmpty(uid))
            {
                ViewModelEventArgs eventArgs = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.ClearProperties
                };

                // ClearProperties tells listeners that nothing is selected.
                this.AVDuqVQUC5?.Invoke(this, eventArgs);

                // Passing false makes SetOrResetCanvasItemHighlight ignore the uid and raise
                // ResetCanvasItemHighlight, so one reset is raised per diagram item.
                foreach (var item in this.Diagram)
                {
                    SetOrResetCanvasItemHighlight(false, item.Uid);
                }
            }
            else
            {
                // Every highlight is cleared first, so only the newly selected group ends up
                // highlighted.
                foreach (var item in this.Diagram)
                {
                    SetOrResetCanvasItemHighlight(false, item.Uid);
                }

                // Uids that contain the input-group plugin name highlight the item itself plus
                // every member of its PartnerGroup.
                if (uid.Contains(PluginNames.InputGroup))
                {
                    var inputItem = this.Diagram.Single(s => s.Uid.Equals(uid));
                    SetOrResetCanvasItemHighlight(true, uid);

                    foreach (var partnerItem in inputItem.PartnerGroup)
                    {
                        SetOrResetCanvasItemHighlight(true, partnerItem.Uid);
                    }
                }
                else if (uid.Contains(PluginNames.OutputGroup))
                {
                    // For an output group the method returns early, before publishing any
                    // properties, when the uid is not in Diagram or has no partners.
                    if (!Diagram.Any(s => s.Uid.Equals(uid)))
                    {
                        return;
                    }

                    var outputItem = this.Diagram.Single(s => s.Uid.Equals(uid));
                    if (outputItem.PartnerGroup.Count == 0)
                    {
                        return;
                    }

                    // The output group is highlighted through its first partner: that input item
                    // and the input's own partners are lit, so the output item is lit only if it
                    // is in that partner group.
                    var inputItem = outputItem.PartnerGroup.First();
                    SetOrResetCanvasItemHighlight(true, inputItem.Uid);

                    foreach (var partnerItem in inputItem.PartnerGroup)
                    {
                        SetOrResetCanvasItemHighlight(true, partnerItem.Uid);
                    }
                }

                // FirstOrDefault lets uids with no shape model skip the property event while the
                // highlighting above still applies.
                var shapeModel = _sourceShape.GetShapes().FirstOrDefault(i => i.Uid.Equals(uid));
                if (null != shapeModel)
                {
                    ViewModelEventArgs eventArgs = new ViewModelEventArgs
                    {
                        Name = shapeModel.Name,
                        Uid = shapeModel.Uid,
                        VMEventType = EViewModelEventType.DisplayProperties,
                        Type = shapeModel.InterfaceType
                    };
                    // IsEditable is decided by _sDK for this shape, so listeners can show the
                    // properties read-only.
                    eventArgs.IsEditable = _sDK.IsShapeEditable(shapeModel);
                    this.AVDuqVQUC5?.Invoke(this, eventArgs);
                }
            }
        }

        /// <summary>
        /// Replaces the stored selection with the given uids; ToList takes a snapshot, so later
        /// changes to selectedItems are not seen.
        /// </summary>
        public void UpdateSelectedList(ICollection<string> selectedItems)
        {
            _selectedItemsList.Clear();
            selectedItems.ToList().ForEach(i => _selectedItemsList.Add(i));
        }

        /// <summary>
        /// Three cases: ordinary shapes, shapes whose plugin name contains the hierarchy-board name
        /// followed by a dot, and uids that have no shape in the page model.
        /// </summary>
        public void ItemClicked(string uid)
        {
            IShapeModel shapeModel = GetShape(uid);

            if (null != shapeModel && !shapeModel.PluginName.Contains(PluginNames.HierarchyBoard + "."))
            {
                // Ordinary shapes raise DoubleClick with the module instance name as Label;
                // IsConfigurable is always false here, while editability and viewability come from
                // _sDK.
                ViewModelEventArgs eventArgs = new ViewModelEventArgs
                {
                    Name = Resources.MemoryString,
                    Uid = shapeModel.Uid,
                    Label = GetModuleInstanceName(shapeModel.Uid),
                    VMEventType = EViewModelEventType.DoubleClick,
                    Type = shapeModel.InterfaceType,
                    IsEditable = _sDK.IsShapeEditable(shapeModel),
                    IsConfigurable = false,
                    IsViewable = _sDK.IsShapeViewable(shapeModel)
                };
                this.AVDuqVQUC5?.Invoke(this, eventArgs);
            }
            else if (null != shapeModel && shapeModel.PluginName.Contains(PluginNames.HierarchyBoard + "."))
            {
                // Hierarchy-board shapes are resolved as plugins through ViewModelGlobals.Helper
                // rather than _sDK.
                var shape = ViewModelGlobals.Helper.GetPluginInstance(shapeModel.Uid) as IDiagramPlugin;
                // When the plugin has an IS_BYPASS property whose value converts to true, an error
                // is shown and no event is raised; a false value falls through to ItemClicked.
                if (shape.PluginProperties.Any(f => f.Equals(PluginProperties.IS_BYPASS)))
                {
                    if (Convert.ToBoolean(shape.PluginProperties.Single(s => s.Equals(PluginProperties.IS_BYPASS)).Value, CultureInfo.CurrentCulture))
                    {
                        ViewModelHelper.HandleErrors(Resources.EditShapeBYPASSErrorMessage);
                        return;
                    }

                    ViewModelEventArgs eventArgs = new ViewModelEventArgs
                    {
                        Name = shapeModel.Label,
                        Uid = shapeModel.Uid,
                        Label = shapeModel.Label,
                        VMEventType = EViewModelEventType.ItemClicked,
                        Type = shapeModel.InterfaceType,
                        IsEditable = _sDK.IsShapeEditable(shapeModel),
                        IsConfigurable = _sDK.IsShapeConfigurable(shapeModel)
                    };
                    this.AVDuqVQUC5?.Invoke(this, eventArgs);
                }
                else
                {
                    // Without an IS_BYPASS property the event is the same as above except that
                    // Label carries the shape's Uid instead of its label.
                    ViewModelEventArgs eventArgs = new ViewModelEventArgs
                    {
                        Name = shapeModel.Label,
                        Uid = shapeModel.Uid,
                        Label = shapeModel.Uid,
                        VMEventType = EViewModelEventType.ItemClicked,
                        Type = shapeModel.InterfaceType,
                        IsEditable = _sDK.IsShapeEditable(shapeModel),
                        IsConfigurable = _sDK.IsShapeConfigurable(shapeModel)
                    };
                    this.AVDuqVQUC5?.Invoke(this, eventArgs);
                }
            }
            else
            {
                // Reached when uid has no shape in the page model. The lookup then goes through
                // _sDK, and only plugins flagged IsDoubleClickToConfigure open a
                // configuration view.
                var shape = _sDK.GetPluginInstance(uid) as IDiagramPlugin;
                // Raises DoubleClickConfigure with editing and viewing off and configuring on,
                // using the module instance name as Label.
                if (null != shape && shape.IsDoubleClickToConfigure)
                {
                    var shapeItem = _sDK.GetShape(uid) as IShapeModel;
                    if (null != shapeItem)
                    {
                        ViewModelEventArgs eventArgs = new ViewModelEventArgs
                        {
                            Name = Resources.MemoryString,
                            Uid = uid,
                            Label = GetModuleInstanceName(uid),
                            VMEventType = EViewModelEventType.DoubleClickConfigure,
                            Type = shapeItem.InterfaceType,
                            IsEditable = false,
                            IsConfigurable = true,
                            IsViewable = false
                        };
                        this.AVDuqVQUC5?.Invoke(this, eventArgs);
                    }
                }
            }
        }

        /// <summary>
        /// Raises SwitchTab with only IsConfigurable set; OpenCanvasPage raises the same event with
        /// only IsEditable set, and those flags are what separates the two requests.
        /// </summary>
        public void OpenSettingsPage(string uid)
        {
            IShapeModel shapeModel = _sDK.GetShape(uid) as IShapeModel;
            if (null != shapeModel)
            {
                ViewModelEventArgs eventArgs = new ViewModelEventArgs
                {
                    Name = Resources.MemoryString,
                    Uid = shapeModel.Uid,
                    Label = shapeModel.Label,
                    VMEventType = EViewModelEventType.SwitchTab,
                    Type = shapeModel.InterfaceType,
                    IsEditable = false,
                    IsConfigurable = true,
                    IsViewable = false
                };

                this.AVDuqVQUC5?.Invoke(this, eventArgs);
            }
        }

        public void OpenCanvasPage(string uid)
        {
            // Uids that _sDK cannot resolve to an IShapeModel raise nothing.
            IShapeModel shapeModel = _sDK.GetShape(uid) as IShapeModel;
            if (shapeModel != null)
            {
                ViewModelEventArgs eventArgs = new ViewModelEventArgs
                {
                    Name = Resources.MemoryString,
                    Uid = shapeModel.Uid,
                    Label = shapeModel.Label,
                    VMEventType = EViewModelEventType.SwitchTab,
                    Type = shapeModel.InterfaceType,
                    IsEditable = true,
                    IsConfigurable = false,
                    IsViewable = false
                };

                this.AVDuqVQUC5?.Invoke(this, eventArgs);
            }
        }

        /// <summary>
        /// Runs AddAlternateShape as its own undo entry; the shape comes from _sDK, and the
        /// execution result is not checked.
        /// </summary>
        public void CreateAlternateCanvasPage(string uid, string altCanvasName)
        {
            var shapeModel = _sDK.GetShape(uid) as IShapeModel;
            UndoManager.Execute(new AddAlternateShape(_sDK, shapeModel, altCanvasName) { Uid = this.VMUid });
        }

        public void SwapAlternateCanvas(string uid, string altCanvasName)
        {
            var shapeModel = _sDK.GetShape(uid) as IShapeModel;
            // Runs SwapAlternateShape as its own undo entry, with the same lookup and unchecked
            // result as the add.
            UndoManager.Execute(new SwapAlternateShape(_sDK, shapeModel, altCanvasName) { Uid = this.VMUid });
        }

        public void DeleteAlternateCanvas(string uid, string altCanvasName)
        {
            var shapeModel = _sDK.GetShape(uid) as IShapeModel;
            // The alternate is looked up before the delete command runs, while it is still listed
            // in GetAlternateShapes, so its Uid is known for closing its tab.
            var shapeAlternate = shapeModel.GetAlternateShapes().FirstOrDefault(i => i.Name.Equals(altCanvasName));
            UndoManager.Execute(new DeleteAlternateShape(_sDK, shapeModel, altCanvasName) { Uid = this.VMUid });
            // CloseTab is raised whenever that alternate was found, whatever the delete command
            // reported.
            if (shapeAlternate != null)
            {
                ViewModelEventArgs eventArgs = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.CloseTab,
                    Uid = shapeAlternate.Uid
                };
                this.AVDuqVQUC5?.Invoke(this, eventArgs);
            }
        }

        /// <summary>
        /// With setHighlight true, the first SetHighLightEventArgs flag is true only for input- or
        /// output-group uids; with false, ResetCanvasItemHighlight is raised with null sender and
        /// arguments, ignoring moduleIdToHighlight and isErrorInfo.
        /// </summary>
        public void SetOrResetCanvasItemHighlight(bool setHighlight, string moduleIdToHighlight, bool isErrorInfo = false)
        {
            if (setHighlight)
            {
                if (moduleIdToHighlight.Contains(PluginNames.InputGroup) || moduleIdToHighlight.Contains(PluginNames.OutputGroup))
                {
                    SetHighLightEventArgs eventArgs = new SetHighLightEventArgs(true, isErrorInfo);
                    // The sender passed to the handler is the module uid string, not this view
                    // model.
                    this.SetCanvasItemHighlight?.Invoke(moduleIdToHighlight, eventArgs);
                }
                else
                {
                    SetHighLightEventArgs eventArgs = new SetHighLightEventArgs(false, isErrorInfo);
                    this.SetCanvasItemHighlight?.Invoke(moduleIdToHighlight, eventArgs);
                }

                return;
            }

            this.ResetCanvasItemHighlight?.Invoke(null, null);
        }

        public void ZoomOut()
        {
            // Zooming, like printing below, only raises an event with null arguments; a subscriber
            // does the actual work, and nothing happens if none is attached.
            this.ZoomOutEvent?.Invoke(this, null);
        }

        public void ZoomIn()
        {
            this.ZoomInEvent?.Invoke(this, null);
        }

        public void Print()
        {
            this.PrintEvent?.Invoke(this, null);
        }
    }
}
