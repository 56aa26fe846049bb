/*
 * Backs the diagram page editor with code for four jobs. It colours and labels connectors by the
 * type of their connection points, validates inline block-name edits, and grows shapes to fit
 * their connection points. It also auto-scrolls the canvas as the pointer nears the visible edge
 * and aligns selected blocks on a shared edge. Every step reads or writes the shared `_viewModel`
 * (`Diagram`, `Connectors`, `CanvasBackground`) and the `_canvas` control. Size handling relies on
 * the `triggeredByDimension` field, scrolling on the `scrollPoint` field. Moves are persisted
 * through `SaveModelDocument`, which detaches `OnDiagramCollectionChanged` while the view model is
 * updated.
 */
using DortaTor.TypeDefinitions;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;

namespace DortaTor.SigmaStudio.Views
{
    public partial class EditablePageView : UserControl
    {
        #region Connection events

        /// <summary>
        ///     Sets connector color based on the source connection point type.
        /// </summary>
        /// <param name="connector">matched connector</param>
        private void OnConnectionPointLoaded(DiagramConnector connector, string uid = null)
        {
            // Both ends must be content items; a connector whose begin or end is anything else, or
            // nothing, is left with its default stroke and content.
            DiagramContentItem source = connector.BeginItem as DiagramContentItem;
            DiagramContentItem dest = connector.EndItem as DiagramContentItem;

            if (source != null && dest != null)
            {
                // `Single` throws unless exactly one diagram entry has the uid, so the view model
                // must already hold both end shapes when the connector loads.
                CanvasObject sourceViewModel = _viewModel.Diagram
                    .Single(x => x.Uid == source.Uid);
                CanvasObject destViewModel = _viewModel.Diagram
                    .Single(x => x.Uid == dest.Uid);

                // A negative point index means that end is not bound to a specific connection
                // point, and `ElementAt` would throw on it, so such connectors are skipped.
                if (connector.BeginItemPointIndex >= 0 &&
                   connector.EndItemPointIndex >= 0)
                {
                    // The connector's point index is used as a position in the view model's
                    // `ConnectionPoints`, so that list must be in the same order as the points on
                    // the rendered shape.
                    string sourceType = sourceViewModel.ConnectionPoints
                        .ElementAt(connector.BeginItemPointIndex).Type;
                    string destType = destViewModel.ConnectionPoints
                        .ElementAt(connector.EndItemPointIndex).Type;
                    if (sourceType != null)
                    {
                        // Only the source point type picks the style; the destination type is
                        // consulted only in the default branch.
                        switch (sourceType)
                        {
                            case "Audio_IN":
                                connector.Stroke = Brushes.BurlyWood;
                                connector.Content = "Audio";
                                break;
                            case "CTRL_IN":
                                connector.Stroke = Brushes.Turquoise;
                                connector.Content = "I²C";
                                break;
                            case "GPIO_IN":
                                connector.Stroke = new BrushConverter().ConvertFrom("#6B8E23") as SolidColorBrush;
                                connector.Content = "GPIO";
                                break;
                            case "DATA_IN":
                                connector.Stroke = new BrushConverter().ConvertFrom("#7B68EE") as SolidColorBrush;
                                // The channel uid is looked up from the source type and both end
                                // uids; when the lookup gives null or empty, the label falls back
                                // to "DATA".
                                string channelUid = _viewModel.GetChannelUid(sourceType, source.Uid, dest.Uid);
                                if (!string.IsNullOrEmpty(channelUid))
                                {
                                    connector.Content = channelUid;
                                }
                                else
                                {
                                    connector.Content = "DATA";
                                }
                                break;
                            case "ALGO_IN":
                                // `ALGO_IN` changes only the stroke and leaves the connector's
                                // content as it was.
                                connector.Stroke = Brushes.PaleGreen;
                                break;
                            case "ALGO_IO":
                                // `Colors.White.ToString()` yields "#FFFFFFFF", so `RosyBrown` is
                                // chosen only when the background is stored in exactly that ARGB
                                // form; any other value counts as a dark canvas and gets
                                // `WhiteSmoke`.
                                if (_viewModel.CanvasBackground == Colors.White.ToString())
                                {
                                    connector.Stroke = Brushes.RosyBrown;
                                }
                                else
                                {
                                    connector.Stroke = Brushes.WhiteSmoke;
                                }
                                break;
                            default:
                                // For source types not listed above, the stroke changes only when
                                // the destination point is `ALGO_IO` or the destination shape is
                                // an algorithm shape; otherwise the connector keeps its default
                                // stroke and content.
                                if (destType == "ALGO_IO")
                                {
                                    if (_viewModel.CanvasBackground == Colors.White.ToString())
                                    {
                                        connector.Stroke = Brushes.RosyBrown;
                                    }
                                    else
                                    {
                                        connector.Stroke = Brushes.WhiteSmoke;
                                    }
                                }
                                else
                                {
                                    if (IsAlgoShape(destViewModel.Shape))
                                    {
                                        if (_viewModel.CanvasBackground == Colors.White.ToString())
                                        {
                                            connector.Stroke = Brushes.RosyBrown;
                                        }
                                        else
                                        {
                                            connector.Stroke = Brushes.WhiteSmoke;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
        }
        #endregion

        #region LabelOnCanvas

        /// <summary>
        /// Returns true whenever the text box is the label editor, whether or not the new name was
        /// accepted; false means the focus change belongs to some other text box and nothing was
        /// done.
        /// </summary>
        private bool HandleTextBoxLostFocus(string uid, TextBox textBox)
        {
            if (textBox.Name == "LabelTextBox")
            {
                string newLabel = textBox.Text;
                // Rejects blank text, any character that is neither a word character nor
                // whitespace, and runs of two or more whitespace characters. For example, "Gain 1"
                // passes, while "Gain-1" and "Gain  1" are rejected.
                if (string.IsNullOrWhiteSpace(newLabel) ||
                    Regex.IsMatch(newLabel, @"[^\w\s]") ||
                    Regex.IsMatch(newLabel, @"\s{2,}"))
                {
                    ViewModelHelper.HandleErrorNotification("A block name may not contain special characters or empty spaces.");
                    // On rejection the box is reset to the label stored in the view model, so
                    // invalid text never reaches the model.
                    textBox.Text = _viewModel.GetShapeLabel(uid);
                }
                else
                {
                    // The model is updated first; the canvas item is then refreshed only if one
                    // with this uid exists, otherwise only the model changes.
                    _viewModel.UpdateShapeLabel(uid, newLabel);
                    var diagramContent =
                        _canvas.Items.FirstOrDefault(x => x.Uid == uid);
                    if (diagramContent != null)
                    {
                        ToggleCanvasForLabelUpdate(newLabel, diagramContent);
                    }
                }

                return true;
            }
            return false;
        }

        private void OnContentItem_LostFocus(object sender, RoutedEventArgs e)
        {
            // `LostFocus` bubbles, so `Source` is the content item hosting the editor and
            // `OriginalSource` is the text box that actually lost focus.
            if (e.Source is DiagramContentItem)
            {
                TextBox textBox = e.OriginalSource as TextBox;
                if (textBox != null)
                    HandleTextBoxLostFocus((e.Source as DiagramContentItem).Uid, textBox);
            }
        }

        private void OnContentItem_KeyPressed(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                if (e.Source is DiagramContentItem)
                {
                    TextBox textBox = e.OriginalSource as TextBox;
                    if (textBox != null)
                    {
                        // Enter commits the label the same way as leaving the box, and keyboard
                        // focus is cleared only when the label editor handled it.
                        if (HandleTextBoxLostFocus((e.Source as DiagramContentItem).Uid, textBox))
                        {
                            Keyboard.ClearFocus();
                        }
                    }
                }
            }
        }

        #endregion

        #region Machine events

        /// <summary>
        ///     Solve the position issue.
        /// </summary>
        /// <param name="sender">DiagramContentItem</param>
        /// <param name="e">Event args</param>
        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var targetShape = sender as DiagramContentItem;
            // `triggeredByDimension` is set just before this handler assigns `Height` or `Width`
            // itself, so a `SizeChanged` raised by those assignments skips the body.
            if (targetShape != null && !triggeredByDimension)
            {
                Size newSize = new Size(targetShape.ActualWidth, targetShape.ActualHeight);
                // Update shape size if it's increased largely.
                if (double.IsNaN(targetShape.Height) && double.IsNaN(targetShape.Width) && newSize.Height > 40 && newSize.Width > 40)
                {
                    triggeredByDimension = true;
                    targetShape.Height = newSize.Height;
                    targetShape.Width = newSize.Width;
                }
                Position newPosition = new Position(targetShape.Position.X, targetShape.Position.Y);
                // The measured size and current position are stored in the model before the
                // connection-point height is worked out.
                _viewModel.UpdateShapeModelSize(targetShape.Uid, newSize, newPosition);
                var canvasObject = _viewModel.Diagram.Single(x => x.Uid == targetShape.Uid);
                int rightConnectionObjectCount = 0;
                int leftConnectionObjectCount = 0;
                // Points with `IsTarget` set are counted as the right-hand side and all others as
                // the left-hand side; the taller side sets the needed height.
                foreach (var cConnectionPoint in canvasObject.ConnectionPoints)
                {
                    if (cConnectionPoint.IsTarget)
                    {
                        rightConnectionObjectCount++;
                    }
                    else
                    {
                        leftConnectionObjectCount++;
                    }
                }
                // Ten units per point on the taller side, plus one spare slot and 20 units of
                // padding. For example, 3 target points and 2 other points give (3 + 1) * 10 + 20
                // = 60.
                int newHeight = (Math.Max(rightConnectionObjectCount, leftConnectionObjectCount) + 1) * 10 +
                    20;
                // Adjust shape size to fit connection points.
                if (targetShape.Height < newHeight && IsPropertyHasVariableInputs(targetShape))
                {
                    triggeredByDimension = true;
                    targetShape.Width = targetShape.Width * newHeight / (targetShape.Height + 20);
                    targetShape.Height = newHeight;
                }
                SaveModelDocument(targetShape.Uid);
            }
            // The flag is cleared at the end of every call, so it only suppresses a `SizeChanged`
            // raised while the assignments above are still running.
            triggeredByDimension = false;
        }

        /// <summary>
        /// Returns false only for user controls whose full type name contains "MixerControl" or
        /// "MultiConnectorControl"; any other content, including content that is not a
        /// `DiagramContentInfo`, returns true.
        /// </summary>
        private bool IsPropertyHasVariableInputs(DiagramContentItem targetShape)
        {
            if (targetShape.Content is DiagramContentInfo content)
            {
                if (content.Control is UserControl userControl)
                {
                    if (userControl.GetType().FullName.Contains("MixerControl") ||
                        userControl.GetType().FullName.Contains("MultiConnectorControl"))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private void Miniature_OnClick(object sender, RoutedEventArgs e)
        {
            var visibility = _viewModel.MiniMapVisibility;
            // Each click flips the mini map between shown and hidden.
            _viewModel.MiniMapVisibility = !visibility;
        }

        /// <summary>
        /// Scrolls one step of `boundDelta` when the pointer lies outside the visible area widened
        /// by `margin`. The step direction comes from the pointer's movement since the previous
        /// call, held in the `scrollPoint` field.
        /// </summary>
        void ScrollToPoint(Point mousePoint, double margin, double boundDelta, DiagramControlEx diagramControlEx)
        {

            // The pointer is converted to document coordinates so it can be compared with
            // `VisibleArea`, which is in document units.
            var scrollPoint = diagramControlEx.PointToDocument(mousePoint);
            var expectedArea = diagramControlEx.Controller.LayersHost.Controller.VisibleArea;

            // A positive margin means the pointer must go that far beyond the visible edge before
            // scrolling starts; a negative margin starts scrolling while the pointer is still
            // inside.
            expectedArea.Inflate(margin, margin);
            var visibleArea = diagramControlEx.Controller.LayersHost.Controller.VisibleArea;
            if (!expectedArea.Contains(scrollPoint))
            {
                var direction = scrollPoint - this.scrollPoint;
                // A zero-length vector is left unnormalized; the step is then zero and the view is
                // simply re-centred where it already is.
                if (direction.Length > 0)
                {
                    direction.Normalize();
                }
                // The new centre is the old centre plus the unit direction times `boundDelta`. For
                // example, centre (500, 300), movement to the right and `boundDelta` 20 give (520,
                // 300).
                diagramControlEx.ScrollToPoint(GetCenter(visibleArea) + direction * boundDelta, HorizontalAlignment.Center, VerticalAlignment.Center);
                diagramControlEx.UpdateLayout();
            }

            // Stored on every call, even when no scroll happened, so the next direction reflects
            // only the latest pointer movement.
            this.scrollPoint = scrollPoint;
        }

        private static Point GetCenter(Rect itemsBound)
        {
            // For example, a rect at (10, 20) sized 100 × 40 gives (10 + 50, 20 + 20) = (60, 40);
            // an empty rect returns its `Location` unchanged.
            return itemsBound.IsEmpty ? itemsBound.Location :
                itemsBound.Location + (itemsBound.BottomRight - itemsBound.TopLeft) / 2;
        }

        #endregion

        #region Item alignment

        // The following methods are used to align multiple items selected for alignment.
        // Alignment could be - common left/right position or common top/bottom positions.

        /// <summary>
        /// Align items with common left
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Routed Events</param>
        private void SetItemsAlignmentLeft(object sender, EventArgs e)
        {
            // The first selected content item, in selection order, is the reference that sets the
            // shared edge; connectors and other non-content selections are ignored.
            var dimensionTarget = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;
            IList<DiagramContentItem> selectedItems = new List<DiagramContentItem>();
            foreach (var item in _canvas.SelectedItems)
            {
                var diagramItem = item as DiagramContentItem;
                if (diagramItem != null)
                    selectedItems.Add(diagramItem);
            }
            // Items are added as the loop reaches them, so each moved item is checked only against
            // the items handled so far, including itself.
            var posHistory = new Collection<DiagramContentItem>();
            if (dimensionTarget != null && selectedItems != null)
            {
                // At least two content items must be selected; a single item has nothing to align
                // with.
                if (selectedItems.Count > 1)
                {
                    double dimensionLeft = dimensionTarget.Position.X;
                    foreach (DiagramContentItem modifiedItem in selectedItems.ToList())
                    {
                        posHistory.Add(modifiedItem);
                        // The reference item and items already on the edge are skipped, so they
                        // are neither moved nor saved.
                        if (modifiedItem.Position.X != dimensionLeft)
                        {
                            double originalLeft = modifiedItem.Position.X;
                            modifiedItem.Position = new Point(dimensionLeft, modifiedItem.Position.Y);
                            // If the new spot overlaps, the item goes back to its original left
                            // and is not saved, while the remaining items are still processed.
                            if (HasOverlapWithOtherItems(modifiedItem, posHistory))
                            {
                                modifiedItem.Position = new Point(originalLeft, modifiedItem.Position.Y);
                            }
                            else
                            {
                                SaveModelDocument(modifiedItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Align items with common bottom
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Routed Events</param>
        private void SetItemsAlignmentBottom(object sender, EventArgs e)
        {
            var dimensionTarget = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;
            IList<DiagramContentItem> selectedItems = new List<DiagramContentItem>();
            foreach (var item in _canvas.SelectedItems)
            {
                var diagramItem = item as DiagramContentItem;
                if (diagramItem != null)
                    selectedItems.Add(diagramItem);
            }
            var posHistory = new Collection<DiagramContentItem>();
            if (dimensionTarget != null && selectedItems != null)
            {
                if (selectedItems.Count > 1)
                {
                    // The shared bottom is the reference top plus its rendered height. For
                    // example, Y 50 and height 60 give 110, so an item 40 high is moved to Y 70.
                    double dimensionBottom = dimensionTarget.Position.Y + dimensionTarget.ActualHeight;
                    foreach (DiagramContentItem modifiedItem in selectedItems.ToList())
                    {
                        double newPosY = dimensionBottom - modifiedItem.ActualHeight;
                        posHistory.Add(modifiedItem);
                        if (modifiedItem.Position.Y != newPosY)
                        {
                            double originalTop = modifiedItem.Position.Y;
                            modifiedItem.Position = new Point(modifiedItem.Position.X, newPosY);
                            // An overlapping item returns to its original top and is not saved;
                            // the loop goes on with the next item.
                            if (HasOverlapWithOtherItems(modifiedItem, posHistory))
                            {
                                modifiedItem.Position = new Point(modifiedItem.Position.X, originalTop);
                            }
                            else
                            {
                                SaveModelDocument(modifiedItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Align items with common top
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Routed Events</param>
        private void SetItemsAlignmentTop(object sender, EventArgs e)
        {
            var dimensionTarget = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;
            IList<DiagramContentItem> selectedItems = new List<DiagramContentItem>();
            foreach (var item in _canvas.SelectedItems)
            {
                var diagramItem = item as DiagramContentItem;
                if (diagramItem != null)
                    selectedItems.Add(diagramItem);
            }
            var posHistory = new Collection<DiagramContentItem>();
            if (dimensionTarget != null && selectedItems != null)
            {
                if (selectedItems.Count > 1)
                {
                    // Only the top edge is shared, so items of different heights end up with
                    // different bottoms.
                    double dimensionTop = dimensionTarget.Position.Y;
                    foreach (DiagramContentItem modifiedItem in selectedItems.ToList())
                    {
                        posHistory.Add(modifiedItem);
                        if (modifiedItem.Position.Y != dimensionTop)
                        {
                            double originalTop = modifiedItem.Position.Y;
                            modifiedItem.Position = new Point(modifiedItem.Position.X, dimensionTop);
                            // An overlapping item is put back at its original top and left
                            // unsaved.
                            if (HasOverlapWithOtherItems(modifiedItem, posHistory))
                            {
                                modifiedItem.Position = new Point(modifiedItem.Position.X, originalTop);
                            }
                            else
                            {
                                SaveModelDocument(modifiedItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Align items with common right
        /// </summary>
        /// <param name="sender">Source</param>
        /// <param name="e">Routed Events</param>
        private void AlignItemsAlignmentRight(object sender, EventArgs e)
        {
            var dimensionTarget = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;
            IList<DiagramContentItem> selectedItems = new List<DiagramContentItem>();
            foreach (var item in _canvas.SelectedItems)
            {
                var diagramItem = item as DiagramContentItem;
                if (diagramItem != null)
                    selectedItems.Add(diagramItem);
            }
            var posHistory = new Collection<DiagramContentItem>();
            if (dimensionTarget != null && selectedItems != null)
            {
                if (selectedItems.Count > 1)
                {
                    // The shared right edge is the reference left plus its rendered width. For
                    // example, X 100 and width 80 give 180, so an item 50 wide is moved to X 130.
                    double dimensionRight = dimensionTarget.Position.X + dimensionTarget.ActualWidth;
                    foreach (DiagramContentItem modifiedItem in selectedItems.ToList())
                    {
                        double newPosX = dimensionRight - modifiedItem.ActualWidth;
                        posHistory.Add(modifiedItem);
                        if (modifiedItem.Position.X != newPosX)
                        {
                            double originalLeft = modifiedItem.Position.X;
                            modifiedItem.Position = new Point(newPosX, modifiedItem.Position.Y);
                            // An overlapping item is put back at its original left and left
                            // unsaved.
                            if (HasOverlapWithOtherItems(modifiedItem, posHistory))
                            {
                                modifiedItem.Position = new Point(originalLeft, modifiedItem.Position.Y);
                            }
                            else
                            {
                                SaveModelDocument(modifiedItem);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Stores the new position of a moved item and of its connectors in the model.
        /// </summary>
        /// <param name="item">moved item</param>
        private void SaveModelDocument(DiagramItem item)
        {
            // Gathers the view connectors attached to the item in either direction, so their
            // current routed points can be handed to the model.
            IList<DiagramConnector> connectors = new List<DiagramConnector>();
            foreach (IDiagramConnector incoming in item.IncomingConnectors)
            {
                connectors.Add(incoming as DiagramConnector);
            }
            foreach (IDiagramConnector outgoing in item.OutgoingConnectors)
            {
                connectors.Add(outgoing as DiagramConnector);
            }

            // Model connectors with the item at either end; `connectorPoints` is filled in the
            // same order, so the two lists stay index-aligned for `MoveItem`.
            IList<CanvasConnector> canvasConnectors = _viewModel.Connectors
                .Where(x => x.SourceUid == item.Uid || x.DestinationUid == item.Uid)
                .ToList();
            IList<IList<Point>> connectorPoints = new List<IList<Point>>();
            foreach (var canvasConnector in canvasConnectors)
            {
                // Each model connector is paired with the view connector of the same uid, and that
                // connector's current points are taken.
                connectorPoints.Add(connectors.FirstOrDefault(x => x.Uid == canvasConnector.Uid).Points);
            }

            CanvasObject canvasObject = _viewModel.Diagram.Single(x => x.Uid == item.Uid);
            // The collection-changed handler is detached so that edits `MoveItem` makes to
            // `Diagram` are not handled as user changes; it is attached again once the connectors
            // are refreshed.
            _viewModel.Diagram.CollectionChanged -= OnDiagramCollectionChanged;
            _viewModel.MoveItem(canvasObject, item.Position, canvasConnectors, connectorPoints);
            foreach (IDiagramConnector incoming in item.IncomingConnectors)
            {
                // Connectors are refreshed after the move so that each attached connector is
                // redrawn from the updated model.
                RefreshConnector(incoming as DiagramConnectorEx);
            }
            foreach (IDiagramConnector outgoing in item.OutgoingConnectors)
            {
                RefreshConnector(outgoing as DiagramConnectorEx);
            }
            _viewModel.Diagram.CollectionChanged += OnDiagramCollectionChanged;
        }

        #endregion
    }
}
