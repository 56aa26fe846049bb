/*
 * A DevExpress diagram control subclass that picks the active editing tool from where the mouse is
 * and checks connector endpoints against the CanvasObjects of a page view model. Mouse moves store
 * the cursor in document coordinates, and the connection-point query handler later uses that
 * position to find the pin under the cursor. Hovering near an item's edge selects the connector
 * tool, and other places select the pointer tool; a left press on empty space clears the selection
 * and selects panning. New connectors receive this control and the view model, and item and
 * connector tooltips come from plugin instances looked up by Uid. SetViewModel must run before
 * connection points are queried, since that handler reads the view model's Diagram.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Diagram;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions.Plugins;


namespace DortaTor.SigmaStudio.Views
{
    public class AltCanvasDiagramControlEx : DiagramControl, IDiagramControl, ICloneable
    {
        #region fields
        /// <summary>
        /// Source of the CanvasObjects matched to diagram items by Uid; null until SetViewModel is
        /// called.
        /// </summary>
        private AlternateCanvasPageViewModel vmParent;
        /// <summary>
        /// Cursor position in document coordinates, refreshed on every preview mouse move and read
        /// by OnQueryConnectionPoints for its pin hit box.
        /// </summary>
        private Point mousePos;
        /// <summary>
        /// Set to the hovered object when the cursor is inside a pin's hit box during a
        /// connection-point query, and cleared when no pin is hit or the mouse moves over plain
        /// space.
        /// </summary>
        private CanvasObject cHoveredCanvasObject;
        private CanvasConnectionPoint cHoveredCpObject;
        /// <summary>
        /// Name of the pin under the cursor; reset to empty at the start of each connection-point
        /// query.
        /// </summary>
        private string sHoveredConnectionOutout;
        /// <summary>
        /// Reentrancy guard: while a query is being handled, nested raises of QueryConnectionPoints
        /// return at once.
        /// </summary>
        private bool isGettingQueryConnectionPoints;
        private DiagramPanAndZoomControl panZoom;
        #endregion


        #region Constructor

        public AltCanvasDiagramControlEx()
            : base()
        {
            // raised when a connection point is being added to an item while dragging a connector
            this.QueryConnectionPoints += OnQueryConnectionPoints;

            // Dragging an item returns the control to the pointer tool.
            this.CustomItemDrag += OnCustomItemDrag;

            this.SelectionChanged += OnDiagramSelectionChange;

            this.PreviewMouseLeftButtonDown += OnDiagramPreviewMouseLeftButtonDown;

            this.PreviewMouseMove += OnDiagramMouseMove;

            this.DragOver += new DragEventHandler(OnDragOver);

            this.AllowChangeItemZOrder = true;
            // Connector ends snap to a connection point within 30 units.
            this.GlueToConnectionPointDistance = 30;

            panZoom = new DiagramPanAndZoomControl();
            panZoom.Diagram = this;
            this.ShowPanAndZoomPanel = true;
            this.AllowZoom = true;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Every connector the diagram creates is an AltCanvasDiagramConnectorEx bound to this
        /// control and to the view model set at creation time, with right-angle routing, a 3-unit
        /// stroke and a 3x3 begin arrow.
        /// </summary>
        protected override DiagramConnector CreateConnector()
        {
            AltCanvasDiagramConnectorEx ret = new AltCanvasDiagramConnectorEx();
            ret.SetDiagramControl(this);
            ret.SetViewModel(this.vmParent);
            ret.Type = ConnectorType.RightAngle;
            ret.BeginArrowSize = new Size(3, 3);
            ret.StrokeThickness = 3;
            return ret;
        }

        #region getter / setter
        public void SetViewModel(AlternateCanvasPageViewModel vmParent)
        {
            this.vmParent = vmParent;
        }
        #endregion

        protected void ShowPopupMenu(DiagramMenuPlacement placement)
        {
        }

        /// <summary>
        /// MemberwiseClone gives a shallow copy, so the clone shares the view model, the pan/zoom
        /// control and the hovered objects with the original.
        /// </summary>
        public DiagramControl Clone()
        {
            return (DiagramControl)this.MemberwiseClone();
        }
        #endregion

        #region Event Handling

        private void OnDiagramSelectionChanged(object sender, EventArgs e)
        {
            this.ClearSelection();
        }

        /// <summary>
        /// Only acts when the sender is a DiagramControl; it then switches to the pointer tool.
        /// </summary>
        private void OnCustomItemDrag(object sender, DiagramCustomItemDragEventArgs e)
        {
            if (sender is DiagramControl)
            {
                this.ActiveTool = PointerTool;
            }
        }

        private void OnDiagramSelectionChange(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks in order: a content item's edge band, then the edge bands of a connector's begin
        /// and end items, then the connector tooltip. Any miss falls back to the pointer tool. Only
        /// the final fallback clears the hovered object and pin; the empty-space return leaves them
        /// set.
        /// </summary>
        private void OnDiagramMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The control-relative point is kept for hit testing, and the converted document point
            // is stored for the connection-point query.
            Point mP = e.GetPosition(this);
            this.mousePos = this.PointToDocument(mP);

            DiagramItem item = this.CalcHitItem(mP);
            if (item == null)
            {
                this.ActiveTool = PointerTool;
                return;
            }
            var newitem = item as DiagramContentItem;
            if (newitem != null && this.EvaluateItemMouseover(newitem, mP))
            {
                return;
            }
            var connector = item as DiagramConnector;
            if (connector != null)
            {
                if (connector.BeginItem is DiagramContentItem citem)
                {
                    if (this.EvaluateItemMouseover(citem, mP))
                        return;
                }
                if (connector.EndItem is DiagramContentItem content)
                {
                    if (this.EvaluateItemMouseover(content, mP))
                        return;
                }
                this.ActiveTool = PointerTool;
                ShowToolTipForConnector(connector);
                return;
            }

            // set active tool to pointer by default
            this.ActiveTool = PointerTool;
            cHoveredCanvasObject = null;
            cHoveredCpObject = null;
        }

        /// <summary>
        /// Builds the item's rectangle from Position and actual size in document coordinates and
        /// returns true only inside a 5-unit band along its border. Example: an item at (100,100)
        /// sized 80x40 has an inner area from 105 to 175 by 105 to 135; a cursor at (102,120) is in
        /// the band and selects the connector tool, while (150,120) returns false.
        /// </summary>
        private bool EvaluateItemMouseover(DiagramItem item, Point mousePosition)
        {
            var bounds = new System.Windows.Rect(item.Position, new System.Windows.Size(item.ActualWidth, item.ActualHeight));
            Point docPos = this.PointToDocument(mousePosition);
            this.CalcHitInfo(docPos);
            if (bounds.Contains(docPos))
            {
                bounds.Inflate(-5, -5);
                if (!bounds.Contains(docPos))
                {
                    this.ActiveTool = ConnectorTool;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// On empty space, clears the selection and picks the pan tool unless the click started on
        /// the image named IMG_CH1 or the DXBorder named xbdr_collapsed_expanded_border.
        /// </summary>
        private void OnDiagramPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Point mP = e.GetPosition(this);
            DiagramItem item = this.CalcHitItem(mP);

            if (item == null)
            {
                if (!(((e.OriginalSource as Image) != null) && ((e.OriginalSource as Image).Name == "IMG_CH1")))
                {
                    if (!(((e.OriginalSource as DevExpress.Xpf.Core.DXBorder) != null) && ((e.OriginalSource as DevExpress.Xpf.Core.DXBorder).Name == "xbdr_collapsed_expanded_border")))
                        this.ClearSelection();
                }
            }

            // The selection is cleared before this check, so a Ctrl-click on empty space still
            // deselects but selects the pointer tool instead of panning.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                this.ActiveTool = PointerTool;
                return;
            }

            if (item == null)
            {
                if (!(((e.OriginalSource as Image) != null) && ((e.OriginalSource as Image).Name == "IMG_CH1")))
                {
                    if (!(((e.OriginalSource as DevExpress.Xpf.Core.DXBorder) != null) && ((e.OriginalSource as DevExpress.Xpf.Core.DXBorder).Name == "xbdr_collapsed_expanded_border")))
                        this.ActiveTool = PanTool;
                }
            }
        }
        /// <summary>
        /// Two passes over the hovered item's pins. The first marks pins as Customized_2 (blocked)
        /// when they are disabled or, when the other connector end sits on a pin, when they cannot
        /// pair with that pin. The second finds the pin under the cursor for the hover state and
        /// tooltip. The other end's Uid must match exactly one CanvasObject, because Single throws
        /// otherwise.
        /// </summary>
        private void OnQueryConnectionPoints(object sender, DiagramQueryConnectionPointsEventArgs e)
        {
            if (this.isGettingQueryConnectionPoints)
                return;

            try
            {
                this.isGettingQueryConnectionPoints = true;
                bool shouldHighlight = false;
                sHoveredConnectionOutout = string.Empty;

                var activeConnector = e.Connector;
                var hoveredItem = e.HoveredItem;
                var connectionStates = e.ItemConnectionPointStates;
                var hoveredCanvasobj = vmParent.Diagram.FirstOrDefault(t => t.Uid == hoveredItem.Uid);

                // Switches the item border to the customized look instead of the default
                // highlight.
                e.ItemConnectionBorderState = ConnectionElementState.Customized;


                // check connection sink 
                CanvasObject oppositeCanvasobj = null;
                CanvasConnectionPoint oppositeCanvasPoint = null;
                // An index of -1 means the other end of the connector is not glued to a pin.
                if (e.OppositeItem != null && e.OppositeItemPointIndex != -1)
                {
                    oppositeCanvasobj = vmParent.Diagram.Single(t => t.Uid == e.OppositeItem.Uid);
                    oppositeCanvasPoint = oppositeCanvasobj.ConnectionPoints[e.OppositeItemPointIndex];
                }

                foreach (var connstate in e.ItemConnectionPointStates)
                {

                    // don't allow if the connection point is disabled
                    var cp = hoveredCanvasobj.ConnectionPoints[connstate.Index];
                    if (!cp.IsEnabled)
                    {
                        connstate.State = ConnectionElementState.Customized_2;
                    }
                    //  sink only connect to source
                    if (e.OppositeItem != null && e.OppositeItemPointIndex != -1)
                    {
                        // Blocks pins whose types differ unless one side is Analog, so an Analog
                        // pin pairs with any type.
                        if (cp.Type != oppositeCanvasPoint.Type &&  //should match source/sink
                              (cp.Type != EPinType.Analog.ToString() && oppositeCanvasPoint.Type != EPinType.Analog.ToString()))
                            connstate.State = ConnectionElementState.Customized_2;

                        //should not connect with itself
                        if (cp.IsTarget == oppositeCanvasPoint.IsTarget) //with same target
                            connstate.State = ConnectionElementState.Customized_2;

                        //should not be block itself
                        if (hoveredCanvasobj == oppositeCanvasobj)
                            connstate.State = ConnectionElementState.Customized_2;
                    }
                }

                foreach (var p in e.ItemConnectionPointStates)
                {
                    CanvasConnectionPoint cp = hoveredCanvasobj.ConnectionPoints[p.Index];
                    // A pin counts as hit when the cursor lies within 10 units of it on both axes.
                    // Example: item at (200,50) with a pin at (0,20) puts the pin at (200,70);
                    // cursor (205,65) is inside 190 to 210 and 60 to 80, so it hits. The first hit
                    // wins.
                    if (this.mousePos.X > (hoveredItem.Position.X + p.Point.X - 10) &&
                        this.mousePos.X < (hoveredItem.Position.X + p.Point.X + 10) &&
                        this.mousePos.Y > (hoveredItem.Position.Y + p.Point.Y - 10) &&
                        this.mousePos.Y < (hoveredItem.Position.Y + p.Point.Y + 10))
                    {
                        shouldHighlight = true;
                        this.sHoveredConnectionOutout = GetPinWithPositionY(hoveredCanvasobj, cp);
                        this.cHoveredCanvasObject = hoveredCanvasobj;
                        this.cHoveredCpObject = cp;
                        break;
                    }
                }
                // With no pin under the cursor, the item tooltip shows "caption - uid".
                if (!shouldHighlight)
                {
                    (hoveredItem as DiagramContentItem).ToolTip = GetCaptionWithCanvasObject(hoveredCanvasobj) + " - " + hoveredCanvasobj.Uid;
                    this.cHoveredCanvasObject = null;
                    this.cHoveredCpObject = null;
                }

            }
            finally
            {
                this.isGettingQueryConnectionPoints = false;
            }
        }

        /// <summary>
        /// Tooltip lines come from the begin item's plugin when it is an IAlgorithm: frame start id
        /// only for Block processing, then frame block size and offset when those properties exist.
        /// The last line is always "beginUid-&gt;endUid".
        /// </summary>
        private void ShowToolTipForConnector(DiagramConnector dc)
        {
            string connstart = ((dc.BeginItem as DiagramItem) as UIElement).Uid;
            string connend = ((dc.EndItem as DiagramItem) as UIElement).Uid;
            string combineTooltip = string.Empty;
            IAlgorithm pBegin = ViewModel.ViewModelGlobals.Helper.GetPluginInstance(connstart) as IAlgorithm;
            if (pBegin != null)
            {
                if (pBegin.ProcessingType == EProcessingType.Block)
                {
                    if (pBegin.PluginProperties.Any(t => t.Name == CommonConstants.StrId))
                    {
                        combineTooltip += "frame start id: " + Convert.ToString(pBegin.PluginProperties.First(t => t.Name == CommonConstants.StrId).Value) + "\n";                    
                    }
                }
                if (pBegin.PluginProperties.Any(t => t.Name == CommonConstants.StrFrameSizeBlocks0))
                {
                    combineTooltip += "frame block size: " + Convert.ToString(pBegin.PluginProperties.First(t => t.Name == CommonConstants.StrFrameSizeBlocks0).Value) + "\n"; 
                }
                if (pBegin.PluginProperties.Any(t => t.Name == CommonConstants.StrFrameOffsetBlocks0))
                {
                    combineTooltip += "frame block offset: " + Convert.ToString(pBegin.PluginProperties.First(t => t.Name == CommonConstants.StrFrameOffsetBlocks0).Value) + "\n"; 
                }
            }
            combineTooltip += connstart + "->" + connend;
            (dc as DiagramConnector).ToolTip = combineTooltip;
        }
        /// <summary>
        /// Returns the plugin caption, or an empty string when the Uid does not resolve to an
        /// IDiagramPlugin.
        /// </summary>
        private static string GetCaptionWithCanvasObject(CanvasObject cobj)
        {
            IDiagramPlugin pPin = ViewModel.ViewModelGlobals.Helper.GetPluginInstance(cobj.Uid) as IDiagramPlugin;
            if (pPin != null)
                return pPin.Caption;
            else
                return string.Empty;
        }
        /// <summary>
        /// Returns the name of the first pin definition whose relative position exactly equals the
        /// pin's relative location, or an empty string when none matches or no plugin is found.
        /// </summary>
        private static string GetPinWithPositionY(CanvasObject cobj, CanvasConnectionPoint pin)
        {
            string ret = string.Empty;
            IDiagramPlugin pPin = ViewModel.ViewModelGlobals.Helper.GetPluginInstance(cobj.Uid) as IDiagramPlugin;
            if (pPin != null)
            {
                foreach (var p in pPin.PinDefinitions)
                {
                    if (p.RelativePosition.X == pin.RelativeLocation.X &&
                        p.RelativePosition.Y == pin.RelativeLocation.Y)
                    {
                        ret = p.Name;
                        break;
                    }
                }
            }
            return ret;
        }
        #endregion








        /// <summary>
        /// Accepts every drag over the diagram as a copy.
        /// </summary>
        private void OnDragOver(object sender, DragEventArgs e)
        {
            e.Effects = DragDropEffects.Copy;
        }


        #region ICloneable Members

        /// <summary>
        /// Forwards to the shallow Clone above.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

    }
}
