/*
 * Extends the DevExpress DiagramControl with the editing behaviour of a network page. The
 * constructor hooks mouse, drag and connection-point events. Mouse moves record the cursor in
 * document coordinates and switch between the pointer and connector tools, depending on whether
 * the cursor lies in a thin band along a content item's edge. The connection-point query reads
 * that recorded position and the view model's canvas objects to disable incompatible pins and set
 * tooltips. SetViewModel must run before connectors are created or points are queried, because
 * both read the view model it stores.
 */
using DevExpress.Xpf.Diagram;
using System;
using System.Linq;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using DevExpress.Diagram.Core;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Adds the IDiagramControl and ICloneable contracts to the DevExpress diagram. Cloning is only
    /// a member-wise copy.
    /// </summary>
    public class NwDiagramControlEx : DiagramControl, IDiagramControl, ICloneable
    {
        /// <summary>
        /// Holds the view model whose Diagram collection holds the CanvasObjects that are matched
        /// to diagram items by Uid. It stays null until SetViewModel is called.
        /// </summary>
        NetworkPageViewModel mpOverview;
        /// <summary>
        /// Holds the last mouse position in document coordinates, already converted by
        /// PointToDocument, so that it can be compared directly with item positions in the
        /// connection-point query.
        /// </summary>
        Point mLastScreenPosition;
        /// <summary>
        /// Set together with lastCanvasConnectionPoint when the cursor is within 10 units of a pin,
        /// and cleared when no pin is near or the hovered item is not a connector.
        /// </summary>
        private CanvasObject lastCanvasObject = null;
        private CanvasConnectionPoint lastCanvasConnectionPoint = null;
        /// <summary>
        /// Reset to empty at the start of each connection-point query and then set to the name of
        /// the hovered pin.
        /// </summary>
        private String lastToopTip = null;
        /// <summary>
        /// Reentrancy guard, so that a nested QueryConnectionPoints raised while one is being
        /// handled returns at once.
        /// </summary>
        private bool inQCPEvent = false;
        private DiagramPanAndZoomControl panAndZoomControl;

        public NwDiagramControlEx()
        {
            this.QueryConnectionPoints += DiagramControlExQueryConnectionPoints;
            this.CustomItemDrag += ControlExCustomItemDrag;
            this.SelectionChanged += ControlExSelectionChanged;
            this.PreviewMouseLeftButtonDown += ControlExPreviewMouseLeftButtonDown;
            this.PreviewMouseMove += OnMouseMove;
            this.DragOver += ControlExDragOver;
            this.AllowChangeItemZOrder = true;
            // The connector tool snaps an endpoint to a connection point within 30 units.
            this.GlueToConnectionPointDistance = 30;
            this.panAndZoomControl = new DiagramPanAndZoomControl() { Diagram = this };
            this.ShowPanAndZoomPanel = true;
            this.AllowZoom = true;
        }

        /// <summary>
        /// Each new connector gets back-references to this control and to the view model held at
        /// creation time. A connector created before SetViewModel therefore receives null.
        /// </summary>
        protected override DiagramConnector CreateConnector()
        {
            NwDiagramConnectorEx connector = new NwDiagramConnectorEx();
            connector.SetDiagramControl(this);
            connector.SetViewModel(mpOverview);
            connector.Type = ConnectorType.RightAngle;
            connector.BeginArrowSize = new Size(3.0, 3.0);
            connector.StrokeThickness = 3.0;
            return connector;
        }

        public void SetViewModel(NetworkPageViewModel value)
        {
            this.mpOverview = value;
        }

        protected void ShowPopupMenu(DiagramMenuPlacement placement)
        {
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so reference fields such as the view model and the
        /// pan-and-zoom control are shared with the original.
        /// </summary>
        public DiagramControl Clone()
        {
            return (DiagramControl)this.MemberwiseClone();
        }

        private void ControlExClearSelection(object sender, EventArgs e)
        {
            base.ClearSelection();
        }

        /// <summary>
        /// After a custom item drag raised by a DiagramControl, the pointer tool is restored.
        /// </summary>
        private void ControlExCustomItemDrag(object sender, DiagramCustomItemDragEventArgs e)
        {
            if (sender is DiagramControl)
            {
                base.ActiveTool = base.PointerTool;
            }
        }

        void ControlExSelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Chooses the active tool from what lies under the cursor. Empty space gives the pointer
        /// tool. The edge band of a content item gives the connector tool. On a connector, the edge
        /// bands of its begin and end items are checked first; failing that, the pointer tool is
        /// used and the connector's tooltip is built.
        /// </summary>
        private void OnMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Point screenPosition = e.GetPosition(this);
            mLastScreenPosition = base.PointToDocument(screenPosition);
            DiagramItem item = base.CalcHitItem(screenPosition);
            if (item == null)
            {
                base.ActiveTool = base.PointerTool;
                return;
            }
            DiagramContentItem contentItem = item as DiagramContentItem;
            // When the interior of a content item is hit, this test fails. Because such an item is
            // not a connector, control falls through to the else branch.
            if (contentItem != null && EvaluateToolSwitchMap(contentItem, screenPosition))
            {
                return;
            }
            DiagramConnector connector = item as DiagramConnector;
            if (connector != null)
            {
                DiagramContentItem beginContentItem = connector.BeginItem as DiagramContentItem;
                if (beginContentItem != null && EvaluateToolSwitchMap(beginContentItem, screenPosition))
                {
                    return;
                }
                DiagramContentItem endContentItem = connector.EndItem as DiagramContentItem;
                if (endContentItem != null && EvaluateToolSwitchMap(endContentItem, screenPosition))
                {
                    return;
                }
                base.ActiveTool = base.PointerTool;
                ShowToopTip(connector);
            }
            else
            {
                // Reached for content items hit inside their edge band and for any other
                // non-connector item.
                base.ActiveTool = base.PointerTool;
                lastCanvasObject = null;
                lastCanvasConnectionPoint = null;
            }
        }

        /// <summary>
        /// upLeftPos is relative to this control and is converted to document coordinates. Example:
        /// an item at (100,100) sized 80x40 has an inner rectangle from (105,105) to (175,135). The
        /// point (102,120) switches to the connector tool and returns true. The point (140,120)
        /// returns false and leaves the tool unchanged.
        /// </summary>
        private bool EvaluateToolSwitchMap(DiagramItem item, Point upLeftPos)
        {
            Rect bounds = new Rect(item.Position, new Size(item.ActualWidth, item.ActualHeight));
            Point hitPoint = base.PointToDocument(upLeftPos);

            // Get content of this item
            var hitInfo = base.CalcHitInfo(hitPoint);

            if (bounds.Contains(hitPoint))
            {
                // A negative Inflate shrinks each side by 5, so the width and height each lose 10.
                bounds.Inflate(-5, -5);
                if (!bounds.Contains(hitPoint))
                {
                    base.ActiveTool = base.ConnectorTool;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mouse click event handler defined in class scope, hooks click event and validates
        /// click event destination.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ControlExPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks on an Image named "Icon" or a DXBorder named "CanvasGroupTitleBorder" are not
            // treated as empty canvas. They neither clear the selection nor start panning.
            Image oriSrc = e.OriginalSource as Image;
            DXBorder oriSrcDXBorder = null;

            Point screenPosition = e.GetPosition(this);

            DiagramItem item = base.CalcHitItem(screenPosition);
            if (item == null)
            {
                //if disables, undo function is also disabled when click double.
                if (oriSrc == null || !oriSrc.Name.Equals("Icon"))
                {
                    oriSrcDXBorder = e.OriginalSource as DXBorder;
                    if (oriSrcDXBorder == null || !oriSrcDXBorder.Name.Equals("CanvasGroupTitleBorder"))
                    {
                        base.ClearSelection();
                    }
                }
            }

            // The selection has already been cleared above, but holding Ctrl keeps the pointer
            // tool instead of switching to pan.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                base.ActiveTool = base.PointerTool;
                return;
            }

            if (item == null)
            {
                if (oriSrc == null || !oriSrc.Name.Equals("Icon"))
                {
                    oriSrcDXBorder = e.OriginalSource as DXBorder;
                    if (oriSrcDXBorder == null || !oriSrcDXBorder.Name.Equals("CanvasGroupTitleBorder"))
                    {
                        // A press on empty canvas starts panning.
                        base.ActiveTool = base.PanTool;
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts the pin states offered while a connector end is dragged over an item, then sets
        /// either a pin name or the item's tooltip. The try/finally resets the guard even if a
        /// lookup throws.
        /// </summary>
        void DiagramControlExQueryConnectionPoints(object sender, DiagramQueryConnectionPointsEventArgs e)
        {
            var qcpe = e;
            if (inQCPEvent)
            {
                return;
            }
            try
            {
                this.inQCPEvent = true;
                bool hasMouseCursor = false;
                this.lastToopTip = String.Empty;
                DiagramConnector cntr = qcpe.Connector;
                DiagramItem hitItem = qcpe.HoveredItem;
                var points = qcpe.ItemConnectionPointStates;
                // The hovered diagram item is mapped to its model object by matching Uid.
                CanvasObject hitCanvasObject = mpOverview.Diagram.FirstOrDefault(
                            t => (t.Uid == hitItem.Uid));
                qcpe.ItemConnectionBorderState = ConnectionElementState.Visible;

                CanvasObject oppoCanvasObject = null;
                CanvasConnectionPoint oppoCanvasCPoint = null;

                // The opposite item is the connector's other end. An index of -1 means that no
                // specific pin is attached there. Single requires exactly one canvas object with
                // that Uid.
                if (qcpe.OppositeItem != null && qcpe.OppositeItemPointIndex != -1)
                {
                    oppoCanvasObject = mpOverview.Diagram.Single(t => t.Uid == qcpe.OppositeItem.Uid);
                    oppoCanvasCPoint = oppoCanvasObject.ConnectionPoints[qcpe.OppositeItemPointIndex];
                }

                // Each check can only lower a pin to Disabled, so a state set earlier is otherwise
                // kept. With an opposite pin, a pin is disabled in three cases: the types differ
                // and neither side is Analog; both pins share the same IsTarget; or both pins
                // belong to the same object. An Analog pin may therefore join a pin of any other
                // type.
                foreach (var point in qcpe.ItemConnectionPointStates)
                {
                    CanvasConnectionPoint myCanvasCPoint = hitCanvasObject.ConnectionPoints[point.Index];
                    if (myCanvasCPoint.IsEnabled == false)
                    {
                        point.State = ConnectionElementState.Disabled;
                    }
                    if (qcpe.OppositeItem != null && qcpe.OppositeItemPointIndex != -1)
                    {
                        if (myCanvasCPoint.Type != oppoCanvasCPoint.Type)
                        {
                            if ((myCanvasCPoint.Type != EPinType.Analog.ToString()) && (oppoCanvasCPoint.Type != EPinType.Analog.ToString()))
                            {
                                point.State = ConnectionElementState.Disabled;
                            }
                        }
                        // Exclude connection points with the same direction (no source connected to source, no sink connected to sink)
                        if (myCanvasCPoint.IsTarget == oppoCanvasCPoint.IsTarget)
                        {
                            point.State = ConnectionElementState.Disabled;
                        }
                        // don't allow connections within one item
                        if (hitCanvasObject == oppoCanvasObject)
                        {
                            point.State = ConnectionElementState.Disabled;
                        }
                    }
                }

                // A pin counts as hovered when the cursor lies strictly within 10 units of it on
                // each axis, with point.Point taken relative to the item position. Example: for an
                // item at (200,50) with a pin at (0,20), X must lie in (190,210) and Y in (60,80).
                // The first match wins.
                foreach (var point in qcpe.ItemConnectionPointStates)
                {
                    CanvasConnectionPoint myCanvasCPoint = hitCanvasObject.ConnectionPoints[point.Index];
                    if (mLastScreenPosition.X > (hitItem.Position.X + point.Point.X) - 10 && mLastScreenPosition.X < (hitItem.Position.X + point.Point.X) + 10
                        && mLastScreenPosition.Y > (hitItem.Position.Y + point.Point.Y) - 10 && mLastScreenPosition.Y < (hitItem.Position.Y + point.Point.Y) + 10)
                    {
                        hasMouseCursor = true;
                        this.lastToopTip = FindConnectionPointNameFromPosition(hitCanvasObject, myCanvasCPoint);
                        lastCanvasObject = hitCanvasObject;
                        lastCanvasConnectionPoint = myCanvasCPoint;
                        break;
                    }
                }

                // With no pin near the cursor, the item's tooltip becomes the plugin caption
                // followed by the Uid.
                if (hasMouseCursor == false)
                {
                    (hitItem as DiagramContentItem).ToolTip = ConvertAlgoNameToLinkText(hitCanvasObject) + " " + hitCanvasObject.Uid;
                    lastCanvasObject = null;
                    lastCanvasConnectionPoint = null;
                }
            }
            finally
            {
                this.inQCPEvent = false;
            }
        }

        /// <summary>
        /// The details come only from the begin item's plugin. BLOCKSIZE appears only for block
        /// processing, while LATENCY appears whenever that property exists. Fields are
        /// tab-separated, for example "BLOCKSIZE=64\tLATENCY=2\tA\t-&gt;\tB".
        /// </summary>
        private void ShowToopTip(DiagramConnector connector)
        {
            String beginUid = (connector.BeginItem as DiagramItem).Uid;
            String endUid = (connector.EndItem as DiagramItem).Uid;
            String toopTip = "";
            IAlgorithm tmpAlgo = ViewModelGlobals.Helper.GetPluginInstance(beginUid) as IAlgorithm;
            if (tmpAlgo != null)
            {
                if (tmpAlgo.ProcessingType == EProcessingType.Block)
                {
                    if (tmpAlgo.PluginProperties.Any(t => t.Name == "BLOCK_SIZE"))
                    {
                        toopTip += "BLOCKSIZE=" + Convert.ToString(tmpAlgo.PluginProperties.First(t => t.Name == "BLOCK_SIZE").Value) + "\t";
                    }
                }
                if (tmpAlgo.PluginProperties.Any(t => t.Name == "ALGORITHM_LATENCY"))
                {
                    toopTip += "LATENCY=" + Convert.ToString(tmpAlgo.PluginProperties.First(t => t.Name == "ALGORITHM_LATENCY").Value) + "\t";
                }
            }
            toopTip += beginUid + "\t->\t" + endUid;
            (connector as DiagramConnector).ToolTip = toopTip;
        }

        /// <summary>
        /// Returns the plugin caption for the object's Uid, or an empty string when no
        /// IDiagramPlugin is found.
        /// </summary>
        private static String ConvertAlgoNameToLinkText(CanvasObject canvasObject)
        {
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(canvasObject.Uid)
              as IDiagramPlugin;

            if (plugin != null)
            {
                return plugin.Caption;
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Finds the pin definition whose relative position equals the pin's relative location
        /// exactly in both X and Y. It returns the first such name, or empty when none matches or
        /// no plugin exists.
        /// </summary>
        private static string FindConnectionPointNameFromPosition(CanvasObject canvasObject, CanvasConnectionPoint point)
        {
            String name = String.Empty;
            IDiagramPlugin plugin = ViewModelGlobals.Helper.GetPluginInstance(canvasObject.Uid)
              as IDiagramPlugin;
            if (plugin != null)
            {
                foreach (PinDefinition pDef in plugin.PinDefinitions)
                {
                    if (pDef.RelativePosition.X == point.RelativeLocation.X && pDef.RelativePosition.Y == point.RelativeLocation.Y)
                    {
                        name = pDef.Name;
                        break;
                    }
                }
            }
            return name;
        }

        /// <summary>
        /// Every drag over the control is offered as a copy, whatever the data.
        /// </summary>
        private void ControlExDragOver(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.Copy;
        }

        /// <summary>
        /// The explicit ICloneable implementation delegates to the typed Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }
}
