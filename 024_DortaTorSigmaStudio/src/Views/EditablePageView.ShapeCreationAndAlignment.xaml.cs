/*
 * Keeps the diagram canvas and the page's view model in step for wires, blocks and alignment. A
 * wire the user draws is matched to model objects by Uid and turned so it always runs from an
 * output pin to an input pin. It is then registered with the view model and renamed on the canvas
 * to the model's uid. Blocks are built from CanvasObject data and removed by Uid. Connector menus
 * pass the connector's Uid through each MenuItem's Name, either to the view model's channel load
 * and save handlers or to address alignment, after which every wire on the moved block is
 * re-routed and its points sent back to the model.
 */
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Diagram.ObjectModel;
using DevExpress.Xpf.Dialogs;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Core;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView
    {
        #region Private Methods

        /// <summary>
        /// Resolves both ends of the drawn connector to model objects by Uid; Single throws unless
        /// exactly one model object matches each end.
        /// </summary>
        void _createEdge(DiagramConnector c)
        {
            var beginItem = c.BeginItem as DiagramContentItem;
            var sourceObject = _viewModel.Diagram.Single(x => x.Uid == beginItem.Uid);
            var endItem = c.EndItem as DiagramContentItem;
            var targetObject = _viewModel.Diagram.Single(x => x.Uid == endItem.Uid);

            // A second wire between the same two pins of the same two blocks is dropped silently.
            if (_viewModel.Connectors.Any(x => x.SourceUid == sourceObject.Uid && x.TargetUid == targetObject.Uid && x.SourcePin == sourceObject.ConnectionPoints.ElementAt(c.BeginItemPointIndex).Name && x.TargetPin == targetObject.ConnectionPoints.ElementAt(c.EndItemPointIndex).Name))
            {
                return;
            }

            // The duplicate test above runs first, so a repeated self-loop returns silently, while
            // a new one is reported through HandleErrors.
            if (sourceObject.Uid == targetObject.Uid)
            {
                ViewModelHelper.HandleErrors(LocalizedResources.Splitter_SourceAndTargetSame);
                return;
            }
            string sourcePinName = sourceObject.ConnectionPoints.ElementAt(c.BeginItemPointIndex).Name;
            string targetPinName = targetObject.ConnectionPoints.ElementAt(c.EndItemPointIndex).Name;
            string channelName = targetObject.ConnectionPoints.ElementAt(c.EndItemPointIndex).ChannelName;
            string typeInfo = sourceObject.ConnectionPoints.ElementAt(c.BeginItemPointIndex).Type;
            string uid = string.Empty;

            // These stay -1 unless the Alt branch below fills them.
            int sourcePointIndx = -1;
            int targetPointIndx = -1;

            //Save the points after update
            var points = new List<Position>();
            // Points are converted with the current ZoomLevel before any swap, so a later Reverse
            // keeps them matching the swapped ends.
            c.Points.ToList().ForEach(point => points.Add(ModelGlobals.ConvertPointToViewPoint(point, ZoomLevel)));

// If the drag began on an input pin and ended on an output pin, the ends, pin names and canvas
// items are swapped and the route reversed, so the model always receives source then target. The
// channel name then comes from the original begin pin, which is now the target.
if (sourceObject.ConnectionPoints.ElementAt(c.BeginItemPointIndex).IsTarget && targetObject.ConnectionPoints.ElementAt
				(c.EndItemPointIndex).IsSource)
			{
				channelName = sourceObject.ConnectionPoints.ElementAt(c.BeginItemPointIndex).ChannelName;
				var temp = sourceObject;
				sourceObject = targetObject;
				targetObject = temp;
				var temp1 = sourcePinName;
				sourcePinName = targetPinName;
				targetPinName = temp1;
				var temp2 = beginItem;
				beginItem = endItem;
				endItem = temp2;
				points = points.Reverse<Position>().ToList();
			}
			// The handler is detached around AddConnection so any change the call makes to
			// Connectors does not reach _onObjectAdded for a connector the canvas already holds.
			_viewModel.Connectors.CollectionChanged -= _onObjectAdded;
			uid = _viewModel.AddConnection(sourceObject, sourcePinName, targetObject, targetPinName, typeInfo, channelName, points, true, false);
			_viewModel.Connectors.CollectionChanged += _onObjectAdded;
			// An empty uid means the view model did not add the connection; the canvas item then
			// keeps its own Uid and no colouring is done.
			if (!string.IsNullOrEmpty(uid))
			{
				// The canvas item takes the model's uid so later lookups by Uid, such as the
				// colouring below, find the matching model connection.
				_canvas.Items.Single(b => b.Uid == c.Uid.ToString()).Uid = uid;
				// Inside a system shape every connector on the canvas is recoloured; elsewhere
				// only the new one is.
				if (ViewModelGlobals.Helper.GetShape(_viewModel.VMUid) is ISystemShapeModel)
				{
					foreach (var item in _canvas.Items.Where(x => x is DiagramConnector))
					{
						_setConnectorColor((DiagramConnector)item, item.Uid);
					}
				}
				else
				{
					var currentEdge = _canvas.Items.Single(x => x.Uid == c.Uid) as DiagramConnector;
					_setConnectorColor(currentEdge, c.Uid);
				}
				_canvas.NotifyInsertConnector();
			}
			// With Alt held, further pin pairs are wired automatically. Each later enabled output
			// pin of the source is paired with the first free input pin after the last target pin
			// used. For example, a drag from source pin 0 to target pin 2 then tries source 1 with
			// target 3, source 2 with target 4, and so on. Because isValid is never reset, the
			// first already-wired pin met stops all further pairing.
			if (Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt))
			{
				// After a swap beginItem is the original end item, so the start indices come from
				// the opposite ends of c.
				sourcePointIndx = ReferenceEquals(beginItem, c.BeginItem) ? c.BeginItemPointIndex : c.EndItemPointIndex;
				targetPointIndx = ReferenceEquals(beginItem, c.BeginItem) ? c.EndItemPointIndex : c.BeginItemPointIndex;
				var isValid = true;
				for (int indx = sourcePointIndx + 1; indx < beginItem.ConnectionPoints.Count; indx++)
				{
					if (!sourceObject.ConnectionPoints.ElementAt(indx).IsTarget && sourceObject.ConnectionPoints.ElementAt(indx).IsEnabled)
					{
						if (_viewModel.Connectors.Any(x => x.SourcePinID == sourceObject.ConnectionPoints.ElementAt(indx).ID))
						{
							isValid = false;
						}
						for (int j = targetPointIndx + 1; j < endItem.ConnectionPoints.Count; j++)
						{
							if (!targetObject.ConnectionPoints.ElementAt(j).IsSource)
							{
								if (_viewModel.Connectors.Any(x => x.TargetPinID == targetObject.ConnectionPoints.ElementAt(j).ID))
								{
									isValid = false;
								}

								if (isValid)
								{
									sourcePinName = sourceObject.ConnectionPoints.ElementAt(indx).Name;
									targetPinName = targetObject.ConnectionPoints.ElementAt(j).Name;
									uid = _viewModel.AddConnection(sourceObject, sourcePinName, targetObject, targetPinName, typeInfo, channelName, null, false, false);
									targetPointIndx = j;
									break;
								}
							}

						}
					}
				}
			}
        }

        /// <summary>
        /// Hit-tests at the mouse position relative to this view; only block items reach
        /// ItemClicked, so connectors and empty canvas are ignored.
        /// </summary>
        private void _handleShapeDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var deviceP = e.GetPosition(this);
            var shape = (sender as DiagramControl).CalcHitItem(deviceP);
            if (shape is DiagramContentItem)
            {
                _viewModel.ItemClicked(shape.Uid);
            }
        }

        /// <summary>
        /// A new ContextMenu replaces the previous one on each call, so earlier Click subscriptions
        /// are not stacked. Each MenuItem carries the connector's Uid in Name for the handlers
        /// below.
        /// </summary>
        private void _connectionHandler(object c, MouseButtonEventArgs d)
        {
            var edge = (c as DiagramConnectorEx);
            (c as DiagramConnectorEx).ContextMenu = new ContextMenu() { Style = this.FindResource(LocalizedResources.ContextMenuStyle) as Style };
            var mnuLoadChannelContents = new MenuItem()
            {
                Name = (c as DiagramConnectorEx).Uid,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = LocalizedResources.TXT_MenuLoadChannelContents,
                Style = this.FindResource(LocalizedResources.MenuItemStyle) as Style
            };
            mnuLoadChannelContents.Click += _loadChannelContents;
            edge.ContextMenu.Items.Add(mnuLoadChannelContents);
            var mnuSaveChannelContents = new MenuItem()
            {
                Name = (c as DiagramConnectorEx).Uid,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                VerticalAlignment = VerticalAlignment.Stretch,
                Header = LocalizedResources.TXT_MenuSaveChannelContents,
                Style = this.FindResource(LocalizedResources.MenuItemStyle) as Style
            };
            mnuSaveChannelContents.Click += _saveChannelContents;
            edge.ContextMenu.Items.Add(mnuSaveChannelContents);

            edge.ContextMenu.IsOpen = true;

            // Handled stays false so the mouse event keeps routing after the menu opens.
            d.Handled = false;

        }

        /// <summary>
        /// Name holds the connector Uid set in _connectionHandler.
        /// </summary>
        private void _loadChannelContents(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;
            _viewModel.HandleLoadChannelContents(menuItem.Name);
        }
        private void _saveChannelContents(object sender, RoutedEventArgs e)
        {
            var menuItem = sender as MenuItem;
            _viewModel.HandleSaveChannelContents(menuItem.Name);
        }

        /// <summary>
        /// Passing true aligns the end shape's address to the begin shape.
        /// </summary>
        private void _alignMemoryAddresses(object sender, RoutedEventArgs e)
        {
            _alignSourceAndTargetShapes(sender, true);
        }

        /// <summary>
        /// Returns false for any sender that is not a DiagramConnectorEx, otherwise asks the view
        /// model by the connector's Uid.
        /// </summary>
        private bool _isA2BChannel(object sender)
        {
            var edge = sender as DiagramConnectorEx;
            return edge != null && _viewModel.IsA2BChannel(edge.Uid);
        }

        /// <summary>
        /// The common function to align the source and target shape memory addresses
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="alignDirection">When True, we should align the next shape's memory address to the current shape</param>
        private void _alignSourceAndTargetShapes(object sender, bool alignDirection)
        {
            var mnu = sender as MenuItem;
            var edge = _canvas.Items.FirstOrDefault(x => x.Uid == mnu.Name) as DiagramConnectorEx;
            var beginPoint = edge.ActualBeginPoint;
            var endPoint = edge.ActualEndPoint;
            var beginShape = edge.BeginItem as DiagramItem;
            var beginObject =
               _viewModel.Diagram.Single(
                   o => o.Uid == beginShape.Uid);
            var endShape = edge.EndItem as DiagramItem;
            var endObject =_viewModel.Diagram.Single(
                   s => s.Uid == endShape.Uid);
            var points = new List<Position>();
            edge.Points.ToList().ForEach(m => points.Add(ModelGlobals.ConvertPointToViewPoint(m, ZoomLevel)));
            // The range check guards ElementAt; a pin index beyond the model's pins skips the swap
            // instead of throwing.
            if (beginObject.ConnectionPoints.Count > edge.BeginItemPointIndex && endObject.ConnectionPoints.Count > edge.EndItemPointIndex)
            {
                // Same direction rule as in _createEdge: an input-to-output edge is turned around.
                // endPoint is read again from ActualBeginPoint because beginPoint has already been
                // overwritten.
                if (beginObject.ConnectionPoints.ElementAt(edge.BeginItemPointIndex).IsTarget && endObject.ConnectionPoints.ElementAt
                    (edge.EndItemPointIndex).IsSource)
                {
                    beginPoint = endPoint;
                    endPoint = edge.ActualBeginPoint;
                    var temp = endShape;
                    endShape = beginShape;
                    beginShape = temp;
                    points = points.Reverse<Position>().ToList();
                }
            }
            _viewModel.AlignSourceAndTargetShape
                (alignDirection, beginShape.Uid, endShape.Uid, beginPoint, endPoint, beginShape.Position, endShape.Position, edge.Uid, points);
            // Only the shape the alignment moves has its wires re-routed: the end shape when
            // alignDirection is true, the begin shape otherwise.
            if (alignDirection)
            {
                foreach (var inc in endShape.IncomingConnectors)
                {
                    var connector = (DiagramConnectorEx)inc;
                    _updateConnnectionPointPosition(connector);
                }
                foreach (var inc in endShape.OutgoingConnectors)
                {
                    var connector = (DiagramConnectorEx)inc;
                    _updateConnnectionPointPosition(connector);
                }
            }
            else
            {
                foreach (var inc in beginShape.IncomingConnectors)
                {
                    var connector = (DiagramConnectorEx)inc;
                    _updateConnnectionPointPosition(connector);
                }
                foreach (var inc in beginShape.OutgoingConnectors)
                {
                    var connector = (DiagramConnectorEx)inc;
                    _updateConnnectionPointPosition(connector);
                }
            }
        }

        /// <summary>
        /// UpdateRoute runs first so Points reflect the shape's new position before they are scaled
        /// by ZoomLevel and stored in the model.
        /// </summary>
        private void _updateConnnectionPointPosition(DiagramConnectorEx c)
        {
            var points = new List<Position>();
            c.UpdateRoute();
            c.Points.ToList().ForEach(m => points.Add(ModelGlobals.ConvertPointToViewPoint(m, ZoomLevel)));
            _viewModel.UpdateConnectionPoints(c.Uid, points, true);
        }

        /// <summary>
        /// Passing false aligns the begin shape's address to the end shape.
        /// </summary>
        private void _FromBeginAlign(object sender, RoutedEventArgs e)
        {
            _alignSourceAndTargetShapes(sender, false);
        }

        /// <summary>
        /// Builds a canvas block from a CanvasObject. Pins at X 0 are drawn on the left and at X 1
        /// on the right. Every pin, whatever its X, is added to locations in the model's order, so
        /// a canvas connection point index equals the model ConnectionPoints index that _createEdge
        /// uses.
        /// </summary>
        private void _createShape(CanvasObject c)
        {
            if (c == null)
            {
                throw new ArgumentNullException(LocalizedResources.Shape_Null_Object);
            }

            _addLabel();

            var leftPins = new List<PinInfo>();
            var rightPins = new List<PinInfo>();
            var locations = new List<Point>();

            foreach (var point in c.ConnectionPoints)
            {
                //Need this for tool tip display
                var channelName = FillChannelName(c, point);
                var brush = GetPinBrush(point);
                if (point.RelativeLocation.X == 0)//Left pin
                {
                    leftPins.Add(new PinInfo() { Point = new Point(0, point.RelativeLocation.Y), PointColor = brush, PinToolTip = channelName });
                }
                else if (point.RelativeLocation.X == 1)//Right pin
                {
                    rightPins.Add(new PinInfo() { Point = new Point(1, point.RelativeLocation.Y), PointColor = brush, PinToolTip = channelName });
                }
                locations.Add(new Point(point.RelativeLocation.X, point.RelativeLocation.Y));
            }

            var contentInfo = new DiagramContentInfo(leftPins, rightPins, c.Control);
            // A locked shape cannot be moved, resized, rotated or deleted, and is disabled;
            // deletion also needs IsRemovable.
            var isUnused = _viewModel.IsShapeLocked(c.Uid);
            var content = new DiagramContentItem
            {
                Content = contentInfo,
                Position = c.Position,
                Uid = c.Uid,
                Angle = c.Angle,
                CanResize = !isUnused,
                CanRotate = !isUnused,
                CanMove = !isUnused,
                CanCopy = false,
                CanEdit = false,
                IsEnabled = !isUnused,
                CanDelete = !isUnused && c.IsRemovable,
                BorderBrush = _highlightBorderBrush,
                Background = _highlightBorderBrush,// if the background is black, the item will be selectable => get selected[HitTest] when clicked even outside content boundaries(ConnectionPoints are not part of content or contentinfo)
                ConnectionPoints = new DiagramPointCollection(locations),
                ToolTip = $"{_getShapeDisplayName(c)}{Environment.NewLine}{LocalizedResources.Txt_Address}{c.Uid}",
                ClipToBounds = false,
                Cursor = Cursors.Arrow
            };

            // A size value of 1 counts as unset. With a kept aspect ratio only one side is set,
            // Height first: Size (120, 80) sets Height 80, and Size (120, 1) sets Width 120.
            // Without it, both sides are copied once either differs from 1, so (120, 1) gives
            // Width 120 and Height 1.
            if (c.MaintainAspectRatio)
            {
                if (c.Size.Height != 1)
                {
                    content.Height = c.Size.Height;
                }
                else if (c.Size.Width != 1)
                {
                    content.Width = c.Size.Width;
                }
            }
            else
            {
                if (c.Size.Height != 1 || c.Size.Width != 1)
                {
                    content.Height = c.Size.Height;
                    content.Width = c.Size.Width;
                }
            }

            // Handlers are attached before the item joins the canvas so none of its events are
            // missed.
            content.MouseRightButtonDown += _diagramContentItemMouseRightButtonDown;
            content.SizeChanged += _diagramContentItemSizeChanged;
            content.MouseEnter += _diagramContentItemMouseEnter;
            content.MouseLeave += _diagramContentItemMouseLeave;
            _canvas.Items.Add(content);

        }

        private void _deleteShape(CanvasObject c)
        {
            if (c == null)
            {
                throw new ArgumentNullException(LocalizedResources.Shape_Null_Object);
            }

            // A shape that is not on the canvas is ignored; only a null argument throws.
            var shape = _canvas.Items.FirstOrDefault(item => item.Uid == c.Uid);
            if (shape == null)
            {
                return;
            }
            _canvas.Items.Remove(shape);
        }
        #endregion
    }
}
