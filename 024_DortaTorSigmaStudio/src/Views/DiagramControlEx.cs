/*
 * Links a DevExpress WPF diagram surface to an EditablePageViewModel by handling mouse, drag and
 * connection-point events. Mouse moves record the cursor in document coordinates. They also switch
 * to the connector tool when the cursor sits in the thin border band of an item, and to the
 * pointer tool elsewhere. While a connector end is dragged or an item is hovered,
 * queryConnectionPoints disables incompatible pins and records the pin under the cursor in
 * sourceItem and sourcePoint. Ctrl+right-click (CreateByHover) and a pair of double-clicks then
 * turn that pin into new elements or connections. The handlers use PageViewModel without null
 * checks, so SetViewModel has to run before the control receives input.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Diagram;
using DevExpress.Diagram.Core;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DevExpress.Xpf.Core;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Diagram control that adds pin-compatibility rules, hover-based creation and double-click
    /// linking; ICloneable is met with a shallow member copy.
    /// </summary>
    public class DiagramControlEx : DiagramControl, ICloneable
    {
        #region Local Variables
        /// <summary>
        /// Static, so every instance shares it: this holds the first pin object picked by
        /// double-click while it waits for its partner, and null means nothing is pending.
        /// </summary>
        private static CanvasObject drageLink_sourceitem;
        /// <summary>
        /// Pin half of the pending double-click pair; it is set and cleared together with
        /// drageLink_sourceitem.
        /// </summary>
        private static CanvasConnectionPoint drageLink_sourcepoint;
        /// <summary>
        /// Set only through SetViewModel; it is also handed to each connector built in
        /// CreateConnector.
        /// </summary>
        private EditablePageViewModel PageViewModel;
        /// <summary>
        /// Cursor position in document coordinates, refreshed on every preview mouse move; it feeds
        /// the ±10 pin hit box in queryConnectionPoints and the placement in CreateByHover.
        /// </summary>
        private Point LastPoint;
        /// <summary>
        /// Object whose pin was last found under the cursor by queryConnectionPoints; null when the
        /// cursor is not on a pin.
        /// </summary>
        private CanvasObject sourceItem;
        private CanvasConnectionPoint sourcePoint;
        /// <summary>
        /// Name of the pin found by the latest connection-point query, reset to empty at the start
        /// of each query.
        /// </summary>
        private string ActualPinName;
        /// <summary>
        /// Reentrancy guard: a queryConnectionPoints call that arrives while another is running
        /// returns at once.
        /// </summary>
        private bool IsInTransaction = false;
        /// <summary>
        /// Pan-and-zoom control bound to this diagram when the constructor runs.
        /// </summary>
        private DiagramPanAndZoomControl DiagramPanAndZoom;
        /// <summary>
        /// One-shot flag raised by NotifyInsertConnector; the next SelectionChanged clears the
        /// selection and lowers it again.
        /// </summary>
        private bool isInSelectionEvent = false;
        #endregion

        public DiagramControlEx()
        {
            QueryConnectionPoints += queryConnectionPoints;
            PreviewMouseMove += OnPreviewMouseMove;
            CustomItemDrag += OnCustomItemDrag;
            SelectionChanged += OnSelectionChanged;
            PreviewMouseRightButtonDown += OnPreviewMouseRightButtonDown;
            PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
            PreviewMouseDoubleClick += OnPreviewMouseDoubleClick;
            DragOver += OnDragOver;

            this.AllowChangeItemZOrder = true;
            // Distance within which a dragged connector end snaps onto a connection point.
            this.GlueToConnectionPointDistance = 30;
            this.DiagramPanAndZoom = new DiagramPanAndZoomControl() { Diagram = this };
            this.ShowPanAndZoomPanel = true;
            this.AllowZoom = true;
        }

        /// <summary>
        /// Every connector the diagram creates receives this control and the current view model; a
        /// connector created before SetViewModel receives a null model.
        /// </summary>
        protected override DiagramConnector CreateConnector()
        {
            DiagramConnectorEx connector = new DiagramConnectorEx();

            connector.SetDiagramControl(this);
            connector.SetViewModel(this.PageViewModel);
            connector.Type = ConnectorType.RightAngle;
            connector.BeginArrowSize = new Size(3, 3);
            connector.StrokeThickness = 3;

            return connector;
        }

        /// <summary>
        /// Arms the one-shot flag so that the selection is wiped on the next selection change.
        /// </summary>
        public void NotifyInsertConnector()
        {
            this.isInSelectionEvent = true;
        }

        /// <summary>
        /// Each call adds one subscription to the given model's ClearSelectionEvent; nothing is
        /// unsubscribed here.
        /// </summary>
        public void SetViewModel(EditablePageViewModel value)
        {
            this.PageViewModel = value;
            this.PageViewModel.ClearSelectionEvent += ClearSelection_PageViewModelEvent;
        }

        #region Events
        void ClearSelection_PageViewModelEvent(object sender, EventArgs e)
        {
            this.ClearSelection();
        }

        protected void ShowPopupMenu(DiagramMenuPlacement placement)
        {
        }

        /// <summary>
        /// Shallow copy: reference fields such as PageViewModel and DiagramPanAndZoom are shared
        /// with the original, not duplicated.
        /// </summary>
        public DiagramControl Clone()
        {
            return (DiagramControl)this.MemberwiseClone();
        }

        #region Drag / Drop between palette control and diagram control
        /// <summary>
        /// Whenever the sender is a DiagramControl, a custom item drag puts the diagram back on the
        /// pointer tool.
        /// </summary>
        private void OnCustomItemDrag(object sender, DiagramCustomItemDragEventArgs args)
        {
            DiagramControl diagramControl = sender as DiagramControl;

            if (diagramControl != null)
            {
                this.ActiveTool = this.PointerTool;
            }
        }
        #endregion

        /// <summary>
        /// Pushes the Uids of all selected items to the view model and reports a single selected
        /// item. Any count other than one (0, 2, 3…) reports an empty string.
        /// </summary>
        private void OnSelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            // The pending one-shot clear runs before the Uids are read, so the lists sent below
            // come from the selection as it stands after ClearSelection.
            if (this.isInSelectionEvent == true)
            {
                this.isInSelectionEvent = false;
                this.ClearSelection();
            }

            DiagramControl diagramControl = e.Source as DiagramControl;

            if (diagramControl != null)
            {
                Collection<string> selectionList = new Collection<string>();

                diagramControl.SelectedItems.ToList().ForEach(t => selectionList.Add(t.Uid));

                this.PageViewModel.UpdateSelectedList(selectionList);

                if (diagramControl.SelectedItems.Count != 1)
                {
                    this.PageViewModel.ItemSelected(string.Empty);
                }
                else
                {
                    string selectedItem = diagramControl.SelectedItems[0].Uid;

                    this.PageViewModel.ItemSelected(selectedItem);
                }
            }
        }

        /// <summary>
        /// Picks the active tool from what lies under the cursor. A content item's 5-unit border
        /// band, or the border of either item at a connector's ends, gives the connector tool. Any
        /// other item gives the pointer tool, and a connector also gets its tooltip refreshed.
        /// </summary>
        private void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(this);
            this.LastPoint = this.PointToDocument(position);

            DiagramItem hitTestResult = this.CalcHitItem(position);

            // While the left button is held, the hovered item is reported as selected, and the
            // method returns before any tool switching.
            if (Mouse.LeftButton == MouseButtonState.Pressed)
            {
                if (hitTestResult != null)
                {
                    this.PageViewModel.ItemSelected(hitTestResult.Uid);
                }
                return;
            }

            // Over empty space the tool returns to the pointer, but sourceItem and sourcePoint are
            // kept.
            if (hitTestResult == null)
            {
                this.ActiveTool = this.PointerTool;
                return;
            } 

            DiagramContentItem contentItem = hitTestResult as DiagramContentItem;

            if (contentItem != null)
            {
                if (CheckItemMouseOver(contentItem, position))
                {
                    return;
                }
            }

            // A connector may be hit near its ends, so the borders of its begin and end items are
            // checked before the connector itself counts as hovered.
            DiagramConnector connector = hitTestResult as DiagramConnector;

            if (connector != null)
            {
                DiagramContentItem item = connector.BeginItem as DiagramContentItem;

                if (item != null)
                {
                    if (CheckItemMouseOver(item, position))
                    {
                        return;
                    }
                }

                DiagramContentItem item2 = connector.EndItem as DiagramContentItem;

                if (item2 != null)
                {
                    if (CheckItemMouseOver(item2, position))
                    {
                        return;
                    }
                }

                this.ActiveTool = this.PointerTool;
                UpdateTooltip(connector);
                return;
            }

            // Reached over an item's interior or over any other item kind; the recorded hover pin
            // is dropped, so Ctrl+right-click and double-click find nothing.
            this.ActiveTool = this.PointerTool;
            sourceItem = null;
            sourcePoint = null;
        }

        /// <summary>
        /// Returns true, and selects the connector tool, only when the point lies inside the item
        /// but outside the rectangle shrunk by 5 on each side. Example: an item at (100,100) sized
        /// 80×40 has an inner rectangle of 105..175 × 105..135, so (102,120) hits the band and
        /// (140,120) does not.
        /// </summary>
        private bool CheckItemMouseOver(DiagramItem item, Point position)
        {
            Rect rect = new Rect(item.Position, new Size(item.ActualWidth, item.ActualHeight));
            Point pLoc = this.PointToDocument(position);
            this.CalcHitInfo(pLoc);

            if (rect.Contains(pLoc))
            {
                rect.Inflate(-5, -5);
                if (!rect.Contains(pLoc))
                {
                    this.ActiveTool = this.ConnectorTool;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A left click on empty space clears the selection unless it landed on the element named
        /// imgTrashCan or dxBrdTrashCan. With Ctrl held, the pointer tool is used. Otherwise empty
        /// space starts the pan tool.
        /// </summary>
        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point position = e.GetPosition(this);

            DiagramItem hitTestResult = this.CalcHitItem(position);

            if (hitTestResult == null)
            {
                Image img = e.OriginalSource as Image;
                if (img != null && img.Name == "imgTrashCan")
                {
                    // Keep selection when clicking on trash can...
                }
                else
                {
                    DXBorder box = e.OriginalSource as DXBorder;
                    if (box != null && box.Name == "dxBrdTrashCan")
                    {
                        // Keep selection when clicking on trash can...
                    }
                    else
                    {
                        this.ClearSelection();
                    }
                }
            }

            // The selection is cleared before this Ctrl check, so a Ctrl-click on empty space
            // still clears it before switching to the pointer tool.
            if (System.Windows.Input.Keyboard.IsKeyDown(Key.LeftCtrl)
                || System.Windows.Input.Keyboard.IsKeyDown(Key.RightCtrl))
            {
                this.ActiveTool = this.PointerTool;
                return;
            }

            // The same trash-can exclusions apply, so clicking the trash can never starts panning.
            if (hitTestResult == null)
            {
                Image img = e.OriginalSource as Image;
                if (img != null && img.Name == "imgTrashCan")
                {
                }
                else
                {
                    DXBorder box = e.OriginalSource as DXBorder;
                    if (box != null && box.Name == "dxBrdTrashCan")
                    {
                    }
                    else
                    {
                        this.ActiveTool = this.PanTool;
                    }
                }
            }
        }

        /// <summary>
        /// Marks which pins of the hovered item are usable and records the pin under the cursor.
        /// The hovered item, and the opposite item if any, must each have a CanvasObject with the
        /// same Uid in PageViewModel.Diagram. Their connection-point indexes must also line up with
        /// the object's ConnectionPoints list.
        /// </summary>
        private void queryConnectionPoints(object sender, DiagramQueryConnectionPointsEventArgs e)
        {
            if (this.IsInTransaction)
            {
                return;
            }
            try
            {
                this.IsInTransaction = true;
                bool actualPinFound = false;

                this.ActualPinName = string.Empty;

                DiagramConnector connector = e.Connector;
                DiagramItem item = e.HoveredItem;
                ConnectionPointStateCollection connectionPointStates = e.ItemConnectionPointStates;

                // Find the "original" PageViewModel item using the HoveredItem
                CanvasObject hoveredObject = null;
                // Maps the visual item back to its model object by Uid; the first match wins.
                foreach (CanvasObject canvasObject in PageViewModel.Diagram)
                {
                    if (canvasObject.Uid == item.Uid)
                    {
                        hoveredObject = canvasObject;
                        break;
                    }
                }

                e.ItemConnectionBorderState = ConnectionElementState.Visible;

                CanvasObject hoveredOppositeObject = null;
                CanvasConnectionPoint hoveredOppositeConnectionPoint = null;
                // An OppositeItemPointIndex of -1 means the other end of the connector is not
                // glued to a pin, so no compatibility rules apply.
                if ((e.OppositeItem != null) && (e.OppositeItemPointIndex != -1))
                {
                    // There is no break here, so if several objects share the Uid the last one
                    // found is used.
                    foreach (CanvasObject canvasObject in PageViewModel.Diagram)
                    {
                        if (canvasObject.Uid == e.OppositeItem.Uid)
                        {
                            hoveredOppositeObject = canvasObject;
                        }
                    }
                    hoveredOppositeConnectionPoint = hoveredOppositeObject.ConnectionPoints[e.OppositeItemPointIndex];
                }

                // Rules only ever set Disabled and never re-enable a pin, so a pin that fails any
                // check stays disabled. Pins disabled in the model are always disabled.
                foreach (ConnectionPoint _point in e.ItemConnectionPointStates)
                {
                    CanvasConnectionPoint point = hoveredObject.ConnectionPoints[_point.Index];
                    if (point.IsEnabled == false)
                    {
                        _point.State = ConnectionElementState.Disabled;
                    }

                    // Compatibility rules run only while the connector's End point is dragged with
                    // its other end glued.
                    if ((e.OppositeItem != null) && (e.OppositeItemPointIndex != -1) && (e.ConnectorPointType == ConnectorPointType.End))
                    {
                        // Types are compared as strings, and Analog on either side is compatible
                        // with anything. Two different types, both non-Analog, disable the pin.
                        if (point.Type != hoveredOppositeConnectionPoint.Type)
                        {
                            if (point.Type != EPinType.Analog.ToString())
                            {
                                if (hoveredOppositeConnectionPoint.Type != EPinType.Analog.ToString())
                                {
                                    _point.State = ConnectionElementState.Disabled;
                                }
                            }
                        }
                        // Two inputs or two outputs cannot be joined, so equal IsTarget values
                        // disable the pin.
                        if (point.IsTarget == hoveredOppositeConnectionPoint.IsTarget)
                        {
                            _point.State = ConnectionElementState.Disabled;
                        }

                        // Do not allow mouse over same item connection.
                        if (hoveredObject == hoveredOppositeObject)
                        {
                            _point.State = ConnectionElementState.Disabled;
                        }
                    }
                }

                #region Update Tooltip & Source info - for create by hover feature...
                // A pin is under the cursor when LastPoint falls strictly inside a 20×20 box
                // centred on the pin, whose offset is relative to the item. Example: an item at
                // (200,50) with a pin at (0,20) gives X in (190,210) and Y in (60,80), so (195,72)
                // matches. The first matching pin wins.
                foreach (ConnectionPoint _point in e.ItemConnectionPointStates)
                {
                    CanvasConnectionPoint point = hoveredObject.ConnectionPoints[_point.Index];
                    if (this.LastPoint.X > item.Position.X + _point.Point.X - 10)
                    {
                        if (this.LastPoint.X < item.Position.X + _point.Point.X + 10)
                        {
                            if (this.LastPoint.Y > item.Position.Y + _point.Point.Y - 10)
                            {
                                if (this.LastPoint.Y < item.Position.Y + _point.Point.Y + 10)
                                {
                                    actualPinFound = true;
                                    this.ActualPinName = GetPinName(hoveredObject, point);
                                    sourceItem = hoveredObject;
                                    sourcePoint = point;
                                    break;
                                }
                            }
                        }
                    }
                }
                // Off any pin, the item's tooltip shows its plugin caption and Id, and the hover
                // source is cleared.
                if (!actualPinFound)
                {
                    (item as DiagramContentItem).ToolTip = GetPluginName(hoveredObject) + "\n" + "Id = " + hoveredObject.Uid;
                    sourceItem = null;
                    sourcePoint = null;
                }
                #endregion
            }
            finally
            {
                // The guard is released even when an exception escapes, so later queries are not
                // silently skipped.
                this.IsInTransaction = false;
            }
        }

        /// <summary>
        /// The tooltip lists the begin item's MIPS (only for Block processing), its program size
        /// (for any IAlgorithm), and then "begin ==&gt; end". Example: "MIPS: 120\nSize:
        /// 64\nu1\n==&gt;\nu2".
        /// </summary>
        private void UpdateTooltip(DiagramConnector connector)
        {
            string beginItemUid = ((connector.BeginItem as DiagramItem))?.Uid ?? string.Empty;
            string endItemUid = ((connector.EndItem as DiagramItem))?.Uid ?? string.Empty;
            string toolTipText = string.Empty;

            // Check if plugin is algorithm, and then check if its MIPS or Algorithm processing
            // type.
            IAlgorithm p = string.IsNullOrEmpty(beginItemUid) ? null : ViewModelGlobals.Helper.GetPluginInstance(beginItemUid) as IAlgorithm;
            if (p != null)
            {
                if (p.ProcessingType == EProcessingType.Block)
                {
                    // Do we have MIPS Cycles property?
                    if (p.PluginProperties.Any(t => t.Name == "MIPS Cycles"))
                    {
                        // Properties are matched by exact name; if several share it, the first
                        // one's value is shown.
                        toolTipText += "MIPS: " + Convert.ToString((p.PluginProperties.First(t => t.Name == "MIPS Cycles").Value)) + "\n";
                    }
                }

                // Do we have ProgramSize property?
                if (p.PluginProperties.Any(t => t.Name == "Program Size"))
                {
                    toolTipText += "Size: " + Convert.ToString((p.PluginProperties.First(t => t.Name == "Program Size").Value)) + "\n";
                }
            }

            toolTipText += beginItemUid + "\n==>\n" + endItemUid;
            (connector as DiagramConnector).ToolTip = toolTipText;
        }

        /// <summary>
        /// Returns the plugin caption, or an empty string when the Uid's plugin is not an
        /// IDiagramPlugin.
        /// </summary>
        private static string GetPluginName(CanvasObject hoveredObject)
        {
            IDiagramPlugin p = ViewModelGlobals.Helper.GetPluginInstance(hoveredObject.Uid) as IDiagramPlugin;

            if (p != null)
            {
                return p.Caption;
            }

            return string.Empty;
        }

        /// <summary>
        /// Finds the plugin pin whose relative position equals the point's relative location
        /// exactly in X and Y; the first match wins, and the result is empty if none match.
        /// </summary>
        private static string GetPinName(CanvasObject hoveredObject, CanvasConnectionPoint point)
        {
            string pinName = string.Empty;
            IDiagramPlugin p = ViewModelGlobals.Helper.GetPluginInstance(hoveredObject.Uid) as IDiagramPlugin;

            if (p != null)
            {
                foreach (PinDefinition pinDef in p.PinDefinitions)
                {
                    if (pinDef.RelativePosition.X == point.RelativeLocation.X)
                    {
                        if (pinDef.RelativePosition.Y == point.RelativeLocation.Y)
                        {
                            pinName = pinDef.Name;
                            break;
                        }
                    }
                }
            }
            return pinName;
        }
 
        /// <summary>
        /// Adds a new element beside the hovered pin and wires it to that pin. The pin definition
        /// is found by exact relative-position match, and the first match is handled before the
        /// loop exits.
        /// </summary>
        private void CreateByHover(CanvasObject spo, CanvasConnectionPoint spt, Point pos)
        {
            string newUid = string.Empty;
            string dpPin = string.Empty;
            CanvasObject co = null;

            IDiagramPlugin p = ViewModelGlobals.Helper.GetPluginInstance(spo.Uid) as IDiagramPlugin;

            if (p != null)
            {
                foreach (PinDefinition pinDef in p.PinDefinitions)
                {
                    if (pinDef.RelativePosition.X == spt.RelativeLocation.X)
                    {
                        if (pinDef.RelativePosition.Y == spt.RelativeLocation.Y)
                        {
                            string elementName = "HOVER_ELEMENT_NAME";
                            string elementGroup = "HOVER_ELEMENT_GROUP";
                            Point location = new Point();

                            // Place the new item beside the hovered pin...
                            if (pinDef.IsTarget)
                            {
                                location.X = pos.X - 300;
                                location.Y = pos.Y;
                            }
                            else
                            {
                                location.X = pos.X + 100;
                                location.Y = pos.Y;
                            }

                            newUid = this.PageViewModel.AddElement(location,
                                elementName,
                                elementGroup,
                                true,
                                false,
                                false);

                            // Find our newly added item inside the diagram - in order to create a new connection...
                            if (!string.IsNullOrEmpty(newUid))
                            {
                                // Single throws unless exactly one diagram object has the returned
                                // Uid.
                                co = PageViewModel.Diagram.Single(t => t.Uid == newUid);
                                dpPin = co.ConnectionPoints.ElementAt(0).Name;
                            }

                            // Check if we were able to create anything...
                            if (co != null)
                            {
                                // Create a new connection between the newly created item and the previous one...
                                if (pinDef.IsTarget)
                                {
                                    CanvasObject canvasObject = co.PartnerGroup.Last();
                                    dpPin = canvasObject.ConnectionPoints.ElementAt(0).Name;
                                    string partnerConnector = this.PageViewModel.AddConnection(canvasObject,
                                        dpPin,
                                        spo,
                                        pinDef.Name,
                                        pinDef.PinType.ToString(),
                                        pinDef.ChannelName,
                                        null, false,
                                        false);

                                    bool restorePrevious = false;

                                    // Looks for any other connector ending on the same target Uid
                                    // and index as the new one; the inner Any matches only c
                                    // itself.
                                    foreach (CanvasConnector c in PageViewModel.Connectors)
                                    {
                                        string _puid = c.Uid;

                                        if (_puid != partnerConnector)
                                        {
                                            CanvasConnector _originalConnection = PageViewModel.Connectors.Single(t => t.Uid == partnerConnector);
                                            if (PageViewModel.Connectors.Any(t => (t.Uid == _puid
                                                && t.TargetUid == _originalConnection.TargetUid
                                                && t.TargetIndex == _originalConnection.TargetIndex)))
                                            {
                                                restorePrevious = true;
                                                break;
                                            }
                                        }
                                    }

                                    // When the hovered input already has a connection, the new
                                    // connector is removed with RemoveUnInsertedConnection and
                                    // nothing more is wired.
                                    if (restorePrevious)
                                    {
                                        PageViewModel.RemoveUnInsertedConnection(partnerConnector);
                                        return;
                                    }
                                    break;
                                }

                                // For an output pin, the hovered pin drives the new object's first
                                // connection point.
                                PageViewModel.AddConnection(spo, pinDef.Name, co, dpPin, pinDef.PinType.ToString(), pinDef.ChannelName,
                                    null, false, false);
                            }
                            // Ends the pin-definition loop after the first matching pin, even when
                            // no element was created.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ctrl+right-click creates by hover, but only when a hovered pin is recorded and that pin
        /// is enabled in the model.
        /// </summary>
        private void OnPreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl)
                || System.Windows.Input.Keyboard.IsKeyDown(System.Windows.Input.Key.RightCtrl))
            {
                // Create by hover feature...
                if (sourceItem != null && sourcePoint != null)
                {
                    if (sourcePoint.IsEnabled)
                    {
                        this.CreateByHover(sourceItem, sourcePoint, this.LastPoint);
                    }
                }
            }
        }

        /// <summary>
        /// Every drag over the diagram is offered as a copy.
        /// </summary>
        private void OnDragOver(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.Copy;
        }

        /// <summary>
        /// Two double-clicks on pins make one connection. The first is stored in the static pending
        /// fields. The second is rejected if it is on the same object, has the same direction, or
        /// has a different non-Analog type, and any rejection reports an error and resets the
        /// pending pair. A double-click off any pin leaves a pending pin untouched.
        /// </summary>
        private void OnPreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string connectorName = string.Empty;

            if (sourceItem != null && sourcePoint != null)
            {
                // Store source item when double clicked..
                if (drageLink_sourceitem == null && drageLink_sourcepoint == null)
                {
                    drageLink_sourceitem = sourceItem;
                    drageLink_sourcepoint = sourcePoint;
                }
                else
                {
                    if (drageLink_sourceitem == sourceItem)
                    {
                        ViewModelHelper.HandleErrors("Drag-drop has to be made between different items!");
                        drageLink_sourceitem = null;
                        drageLink_sourcepoint = null;
                        return;
                    }

                    if (drageLink_sourcepoint.IsTarget == sourcePoint.IsTarget)
                    {
                        ViewModelHelper.HandleErrors("Drag-drop has to be made between different input/output pins!");
                        drageLink_sourceitem = null;
                        drageLink_sourcepoint = null;
                        return;
                    }

                    if (drageLink_sourcepoint.Type != sourcePoint.Type
                        && drageLink_sourcepoint.Type != EPinType.Analog.ToString()
                        && sourcePoint.Type != EPinType.Analog.ToString())
                    {
                        ViewModelHelper.HandleErrors("Cannot drag-drop between different pin types!");
                        drageLink_sourceitem = null;
                        drageLink_sourcepoint = null;
                        return;
                    }

                    // Make a sigma studio connection...
                    if (!drageLink_sourcepoint.IsTarget && !sourcePoint.IsSource)
                    {
                        connectorName = this.PageViewModel.AddConnection(drageLink_sourceitem,
                            drageLink_sourcepoint.Name,
                            sourceItem,
                            sourcePoint.Name,
                            drageLink_sourcepoint.Type,
                            sourcePoint.ChannelName,
                            null, true, false);
                    }
                    else
                    {
                        connectorName = this.PageViewModel.AddConnection(sourceItem,
                            sourcePoint.Name,
                            drageLink_sourceitem,
                            drageLink_sourcepoint.Name,
                            sourcePoint.Type, drageLink_sourcepoint.ChannelName,
                            null, true, false);
                    }

                    // Remove the new connection if its target pin is already connected..
                    CanvasConnector canvasConnector = (this.PageViewModel.Connectors.Single(t => (t.Uid == connectorName)));
                    if (this.PageViewModel.Connectors.Any(t => (t.Uid != connectorName)
                                      && (t.TargetUid == canvasConnector.TargetUid)
                                      && (t.TargetIndex == canvasConnector.TargetIndex)))
                    {
                        PageViewModel.RemoveConnection(connectorName, false);
                        ViewModelHelper.HandleErrors("Connection point reached maximum number of connections!");
                    }

                    // The pending pair is cleared after every completed attempt, successful or
                    // not.
                    drageLink_sourceitem = null;
                    drageLink_sourcepoint = null;
                }
            }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// The explicit interface member forwards to the typed shallow Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
    }
}
