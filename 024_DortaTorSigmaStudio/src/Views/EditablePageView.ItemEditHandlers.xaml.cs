/*
 * Handles the diagram canvas's move, resize, rotate and delete events for the editable page,
 * turning each user gesture on the diagram control into calls on the page's view model. Each
 * handler finds the view-model object that shares the dragged item's Uid, and checks placement
 * with ValidateMove, which uses IsContained to reject bounds that overlap another content item too
 * closely. Around each view-model update the handlers detach Diagram_CollectionChanged,
 * Connector_CollectionChanged or connector PointsChanged and reattach them afterwards, so the
 * view's own change handlers do not react to changes the view itself is making. Setting Cancel on
 * the event argument stops the diagram control from applying a gesture the view model refused.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions.Components;
using DevExpress.Xpf.Core;
using DortaTor.SigmaStudio.ViewModel;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView : System.Windows.Controls.UserControl
    {
               
        /// <summary>
        /// Reacts to drag stages: while dragging it sets scrolling to page mode; on release it
        /// either creates new items from the dragged ones (Alt held) or moves them through
        /// view-model undo commands. Any clash with another item aborts the whole move with an
        /// error notification.
        /// </summary>
        private void _handleItemsMoving(object sender, DiagramItemsMovingEventArgs e)
        {
            if (e.Stage == DiagramActionStage.Continue)
            {
                // The loop body ignores the item, so the mode is set once per moved item, and not
                // at all when no item is moving.
                foreach (var item in e.Items)
                {
                    _canvas.ScrollMode = DiagramScrollMode.Page;
                }
            }

            if (e.Stage == DiagramActionStage.Finished)
            {
                // With Alt held, each content item's Uid is queued with its drop position and new
                // items are created from the queue. The move is then cancelled so the dragged
                // items stay where they were.
                if (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt))
                {
                    foreach (var item in e.Items)
                    {
                        if (item.Item is DiagramContentItem)
                        {
                            this.ViewModel.DragItemsAddList.Add(item.Item.Uid, item.NewDiagramPosition);
                            this.ViewModel.AddNewItemsOnDrag();
                            e.Cancel = true;
                        }
                    }

                }
                else
                {
                    // Commands for all items are gathered first and executed together below, so a
                    // refused item stops the move before any item changes.
                    var undoCommandList = new Collection<IUndoCommand>();
                    ICollection<IDiagramConnector> _connectorList = new Collection<IDiagramConnector>();
                    foreach (var item in e.Items)
                    {

                        //Dont process connector only moving. Connector will be moving with the element
                        if (item.Item is DiagramConnector) continue;

                        // Items that are neither connectors nor content items are skipped without
                        // validation.
                        DiagramContentItem diagramContentItem = item.Item as DiagramContentItem;
                        if (diagramContentItem == null)
                            continue;

                        // The candidate bounds use the drop position with the item's current
                        // rendered size, since a move does not resize.
                        Rect newBounds = new Rect()
                        {
                            X = item.NewDiagramPosition.X,
                            Y = item.NewDiagramPosition.Y,
                            Height = diagramContentItem.ActualHeight,
                            Width = diagramContentItem.ActualWidth
                        };

                        // ValidateMove returns true when the new bounds clash with another item,
                        // so true here means the move is refused.
                        if (ValidateMove(newBounds, item.Item.Uid))
                        {
                            ViewModelHelper.HandleErrorNotification(ErrorCodes.CannotMoveElementOnExistingElement);
                            e.Cancel = true;
                            return;
                        }

                        // _connectorList gathers every connector attached to any moved item,
                        // without duplicates, so their PointsChanged handlers can be detached once
                        // below. diagramConnectors holds only this item's connectors, to read
                        // their current points.
                        var diagramConnectors = new List<DiagramConnector>();

                        foreach (IDiagramConnector connector in diagramContentItem.IncomingConnectors)
                        {
                            if (!_connectorList.Contains(connector))
                            {
                                _connectorList.Add(connector);
                            }

                            diagramConnectors.Add(connector as DiagramConnector);
                        }

                        foreach (IDiagramConnector connector in diagramContentItem.OutgoingConnectors)
                        {
                            if (!_connectorList.Contains(connector))
                            {
                                _connectorList.Add(connector);
                            }

                            diagramConnectors.Add(connector as DiagramConnector);
                        }

                        // These are the view-model connectors that name this item among their
                        // ParentUids. The point list built next follows the same order, one point
                        // list per connector, matched by Uid.
                        IList<CanvasConnector> targetConnectors = ViewModel.Connectors.Where(tconnect => tconnect.ParentUids.Contains(item.Item.Uid)).ToList();

                        IList<IList<Point>> targetConnectorPointList = new List<IList<Point>>();

                        foreach (CanvasConnector canvasConnector in targetConnectors)
                        {
                            targetConnectorPointList.Add(diagramConnectors.FirstOrDefault(dconnect => dconnect.Uid == canvasConnector.Uid).Points);
                        }
                        var moveItem = ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);

                        // GetMoveItemCommand may yield several commands; all of them are appended
                        // to the shared list.
                        ViewModel.GetMoveItemCommand(moveItem, item.NewDiagramPosition, targetConnectors, targetConnectorPointList).ToList().ForEach(uc => undoCommandList.Add(uc));
                    }

                    // When no content item produced a command, nothing is executed and the event
                    // is left uncancelled.
                    if (undoCommandList.Any())
                    {
                        // Handlers are detached before the commands run, so the point and
                        // collection changes the commands cause do not re-enter this view's
                        // handlers.
                        foreach (IDiagramConnector connector in _connectorList)
                        {
                            (connector as DiagramConnectorEx).PointsChanged -= DiagramConnector_PointsChanged;
                        }

                        this.ViewModel.Diagram.CollectionChanged -= Diagram_CollectionChanged;
                        this.ViewModel.Connectors.CollectionChanged -= Connector_CollectionChanged;

                        // If execution fails, the move is cancelled and every detached handler is
                        // reattached before returning.
                        if (!this.ViewModel.ExecuteCommands(undoCommandList))
                        {
                            e.Cancel = true;
                            this.ViewModel.Connectors.CollectionChanged += Connector_CollectionChanged;
                            this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;

                            foreach (IDiagramConnector connector in _connectorList)
                            {
                                (connector as DiagramConnectorEx).PointsChanged += DiagramConnector_PointsChanged;
                            }

                            return;
                        }

                        // After the commands succeed, each moved view-model object's position is
                        // set to its drop position while the handlers are still detached.
                        foreach (var item in e.Items)
                        {
                            //Dont process connector only moving. Connector will be moving with the element
                            if (item.Item is DiagramConnector) continue;

                            DiagramContentItem diagramContentItem = item.Item as DiagramContentItem;
                            if (diagramContentItem == null)
                                continue;

                            var moveItem = ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);
                            moveItem.UpdatePosition(item.NewDiagramPosition);
                        }
                        this.ViewModel.Connectors.CollectionChanged += Connector_CollectionChanged;
                        this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;

                        foreach (IDiagramConnector connector in _connectorList)
                        {
                            (connector as DiagramConnectorEx).PointsChanged += DiagramConnector_PointsChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When the drag leaves the canvas with the left button released, scroll mode is set to
        /// page mode. Nothing changes when the sender is not a DiagramControl or has no items.
        /// </summary>
        private void _canvas_DragLeave(object sender, DragEventArgs e)
        {
            if (Mouse.LeftButton != MouseButtonState.Pressed)
            {
                var itemControl = sender as DiagramControl;
                if (itemControl != null)
                {
                    foreach (var item in itemControl.Items)
                    {
                        _canvas.ScrollMode = DiagramScrollMode.Page;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the given bounds conflict with any other content item on the canvas:
        /// either rectangle fully holds the other, or IsContained finds one nearly holding the
        /// other within a 40-unit margin. The item with currentUid is skipped so an item never
        /// clashes with its own old position. An empty canvas returns false.
        /// </summary>
        private bool ValidateMove(Rect bounds, string currentUid)
        {
            foreach (var item in _canvas.Items)
            {
                if (item is DiagramContentItem == false)
                    continue;

                var uid = item.Uid;
                if (uid == currentUid)
                    continue;

                // The other item's bounds come from its current position and rendered size.
                var itemBounds = new Rect()
                {
                    X = item.Position.X,
                    Y = item.Position.Y,
                    Height = item.ActualHeight,
                    Width = item.ActualWidth
                };

                if (itemBounds.Contains(bounds))
                {
                    return true;
                }

                if (bounds.Contains(itemBounds))
                {
                    return true;
                }

                if (IsContained(bounds, itemBounds, 40))
                {
                    return true;
                }

                if (IsContained(itemBounds, bounds, 40))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Returns true when innerRectangle lies inside outerRectangle, except that it may stick
        /// out by up to distance past two adjacent edges: right and top, right and bottom, left and
        /// top, or left and bottom. Example: outer at (0,0) sized 100x100 and inner at (70,70)
        /// sized 50x50 give inner Right 120 and Bottom 120; the right-and-bottom case passes
        /// because 100+40 &gt;= 120 on both. Widening the inner to 80 makes its Right 150, more
        /// than 140, and all four cases fail.
        /// </summary>
        private bool IsContained(Rect outerRectangle, Rect innerRectangle, int distance = 40)
        {
            if (outerRectangle.Right + distance >= innerRectangle.Right && outerRectangle.Top - distance <= innerRectangle.Top && outerRectangle.Left < innerRectangle.Left && outerRectangle.Bottom >= innerRectangle.Bottom)
            {
                return true;
            }

            if (outerRectangle.Right + distance >= innerRectangle.Right && outerRectangle.Bottom + distance >= innerRectangle.Bottom && outerRectangle.Top <= innerRectangle.Top && outerRectangle.Left < innerRectangle.Left)
            {
                return true;
            }

            if (outerRectangle.Left - distance <= innerRectangle.Left && outerRectangle.Top - distance <= innerRectangle.Top && outerRectangle.Right >= innerRectangle.Right && outerRectangle.Bottom >= innerRectangle.Bottom)
            {
                return true;
            }

            if (outerRectangle.Left - distance <= innerRectangle.Left && outerRectangle.Bottom + distance >= innerRectangle.Bottom && outerRectangle.Right >= innerRectangle.Right && outerRectangle.Top <= innerRectangle.Top)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Rotation is forwarded at the start of the gesture with rotationCompleted false and again
        /// at the end with true; intermediate stages are not forwarded. Each item is looked up with
        /// Single, which throws if the diagram holds no matching object or more than one.
        /// </summary>
        private void _handleItemsRotating(object sender, DiagramItemsRotatingEventArgs e)
        {
            if (e.Stage == DiagramActionStage.Start)
            {
                foreach (var item in e.Items)
                {
                    var sigmaStudioItem = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);
                    // The diagram collection handler is detached only for the duration of the
                    // RotateItem call.
                    this.ViewModel.Diagram.CollectionChanged -= Diagram_CollectionChanged;
                    this.ViewModel.RotateItem(sigmaStudioItem, item.NewDiagramPosition, item.NewAngle, rotationCompleted: false);
                    this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;
                }
            }

            if (e.Stage == DiagramActionStage.Finished)
            {
                foreach (var item in e.Items)
                {
                    var sigmaStudioItem = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);
                    this.ViewModel.Diagram.CollectionChanged -= Diagram_CollectionChanged;
                    this.ViewModel.RotateItem(sigmaStudioItem, item.NewDiagramPosition, item.NewAngle, rotationCompleted: true);
                    this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;
                }
            }
        }
        /// <summary>
        /// Deletion runs in three passes over the same items, so no item is removed unless every
        /// content item passes ValidateDeleteElement.
        /// </summary>
        private void _handleItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            foreach (var item in e.Items)
            {
                if (item is DiagramContentItem)
                {
                    CanvasObject removedBlock = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Uid);

                    // One failing content item cancels the whole delete before anything has
                    // changed.
                    if (!this.ViewModel.ValidateDeleteElement(removedBlock))
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // Child element tabs of every deleted block are closed before any element is deleted.
            foreach (var item in e.Items)
            {
                if (item is DiagramContentItem)
                {
                    CanvasObject removedBlock = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Uid);
                    this.ViewModel.CloseChildElementTabs(removedBlock);
                }
            }

            foreach (var item in e.Items)
            {

                if (item is DiagramConnector)
                {
                    // Connectors unknown to the view model are skipped. Known ones are removed
                    // with the connector collection handler detached, so that handler does not
                    // react to this removal.
                    if (this.ViewModel.Connectors.Any(connector => connector.Uid == item.Uid))
                    {
                        CanvasConnector removedConnector = this.ViewModel.Connectors.Single(connector => connector.Uid == item.Uid);
                        this.ViewModel.Connectors.CollectionChanged -= Connector_CollectionChanged;
                        this.ViewModel.RemoveConnection(removedConnector.Uid, false);
                        this.ViewModel.Connectors.CollectionChanged += Connector_CollectionChanged;
                    }
                }
                else
                {
                    // SingleOrDefault lets a non-connector item with no matching view-model object
                    // pass without error.
                    var element = this.ViewModel.Diagram.SingleOrDefault(diag => diag.Uid == item.Uid);
                    if (element != null)
                    {
                        this.ViewModel.DeleteElement(element, true, this.ViewModel.VMUid, false);
                    }
                }

            }
        }

        /// <summary>
        /// Enforces the aspect ratio at every resize stage, then validates and forwards the new
        /// size to the view model at the start and end of the gesture.
        /// </summary>
        private void _handleItemsResizing(object sender, DiagramItemsResizingEventArgs e)
        {
            foreach (var item in e.Items)
            {
                // The ratio comes from the size before this step, rounded to float precision.
                double currentAspectRatio = (float)(item.CurrentSize.Width / item.CurrentSize.Height);
                var canvasObject = this.ViewModel.Diagram.FirstOrDefault(diag => diag.Uid == item.Item.Uid);

                // When the object keeps its aspect ratio, or has no view-model match, the height
                // follows the width for ChangeAll and NoModify: a 200x100 item (ratio 2) dragged
                // to width 300 becomes 300x150. For ChangeHeight and KeepCenter the width follows
                // the height instead: height 60 gives width 120. Other modes keep the requested
                // size.
                if ((canvasObject == null || canvasObject.MaintainAspectRatio) && (e.Mode == DevExpress.Diagram.Core.ResizeMode.ChangeAll || e.Mode == DevExpress.Diagram.Core.ResizeMode.NoModify))
                {
                    item.NewSize = new Size((float)item.NewSize.Width, (float)(item.NewSize.Width / currentAspectRatio));
                }
                else if ((canvasObject == null || canvasObject.MaintainAspectRatio) && (e.Mode == DevExpress.Diagram.Core.ResizeMode.ChangeHeight || e.Mode == DevExpress.Diagram.Core.ResizeMode.KeepCenter))
                {
                    item.NewSize = new Size(item.NewSize.Height * currentAspectRatio, item.NewSize.Height);
                }
            }

            // At Start and Finished, each non-connector item is checked with its new position and
            // size. A clash cancels the resize without the error notification that the move
            // handler shows.
            if (e.Stage == DiagramActionStage.Start)
            {

                foreach (var item in e.Items)
                {
                    if (item.Item is DiagramConnector == false)
                    {
                        Rect newBounds = new Rect()
                        {
                            X = item.NewDiagramPosition.X,
                            Y = item.NewDiagramPosition.Y,
                            Height = item.NewSize.Height,
                            Width = item.NewSize.Width
                        };

                        if (ValidateMove(newBounds, item.Item.Uid))
                        {
                            e.Cancel = true;
                            return;
                        }

                        var moveItem = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);
                        this.ViewModel.Diagram.CollectionChanged -= Diagram_CollectionChanged;
                        // The Start stage passes rotationCompleted false and the Finished stage
                        // passes true, as the rotation handler does.
                        this.ViewModel.ResizeItem(moveItem, item.NewDiagramPosition, new TypeDefinitions.Size(item.NewSize.Width, item.NewSize.Height), rotationCompleted: false);
                        this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;
                    }
                }
            }

            if (e.Stage == DiagramActionStage.Finished)
            {

                foreach (var item in e.Items)
                {
                    if (item.Item is DiagramConnector == false)
                    {
                        Rect newBounds = new Rect()
                        {
                            X = item.NewDiagramPosition.X,
                            Y = item.NewDiagramPosition.Y,
                            Height = item.NewSize.Height,
                            Width = item.NewSize.Width
                        };

                        if (ValidateMove(newBounds, item.Item.Uid))
                        {
                            e.Cancel = true;
                            return;
                        }

                        var moveItem = this.ViewModel.Diagram.Single(diag => diag.Uid == item.Item.Uid);
                        this.ViewModel.Diagram.CollectionChanged -= Diagram_CollectionChanged;
                        this.ViewModel.ResizeItem(moveItem, item.NewDiagramPosition, new TypeDefinitions.Size(item.NewSize.Width, item.NewSize.Height), rotationCompleted: true);
                        this.ViewModel.Diagram.CollectionChanged += Diagram_CollectionChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Calls RegisterHandlers with an empty registration callback, so this method adds no
        /// command handler.
        /// </summary>
        private void _initializeHandlers()
        {
            _canvas.Commands.RegisterHandlers(registrator =>
            {
            },
            false);
        }

    }
}
