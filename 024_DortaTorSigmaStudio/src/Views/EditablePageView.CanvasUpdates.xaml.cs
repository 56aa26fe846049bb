/*
 * Keeps a DevExpress diagram canvas in step with canvas model objects, looking up diagram items by
 * their Uid. Content items get rebuilt pin content and connection points, and connectors are
 * created once per Uid with a right-angle route whose end bends are aligned to the attached pins.
 * The removal helpers delete single connectors, all connectors, or every item.
 */
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace DortaTor.SigmaStudio.Views {
    public partial class EditablePageView {

        /// <summary>
        /// Connection points on the left edge (X of 0) or right edge (X of 1) become side pins,
        /// while every point, including mid-edge ones, stays a diagram connection point. The canvas
        /// must already hold an item with the same Uid, and that item is cast to a content item.
        /// </summary>
        private void UpdateCanvasItem(CanvasObject c) {
            if (c == null) {
                throw new ArgumentNullException(nameof(c));
            }

            List<PinInfo> LeftPins = new List<PinInfo>();
            List<PinInfo> RightPins = new List<PinInfo>();
            List<Point> Pins = new List<Point>();
            foreach (var connectionPoint in c.ConnectionPoints) {
                var Tool = ToolTip(c, connectionPoint);
                var color = ColorBrush(connectionPoint);

                if (connectionPoint.RelativeLocation.X == 0) {
                    LeftPins.Add(new PinInfo() { Point = new Point(0, connectionPoint.RelativeLocation.Y),PointColor = color, PinToolTip = Tool });
                } else if (connectionPoint.RelativeLocation.X == 1) {
                    RightPins.Add(new PinInfo() { Point = new Point(1, connectionPoint.RelativeLocation.Y),PointColor = color, PinToolTip = Tool });
                }
                Pins.Add(new Point(connectionPoint.RelativeLocation.X, connectionPoint.RelativeLocation.Y));
            }
            DiagramContentInfo Content = new DiagramContentInfo(LeftPins, RightPins, c.Control);
            (_canvas.Items.FirstOrDefault(x => x.Uid == c.Uid) as DiagramContentItem).Content = Content;
            _canvas.Items.FirstOrDefault(x => x.Uid == c.Uid).ConnectionPoints = new DiagramPointCollection(Pins);
        }

        private void ClearCanvas() {
            _canvas.Items.Clear();
        }

        /// <summary>
        /// The flag is true when an item with this Uid already exists, so repeated calls add
        /// nothing and never duplicate a connector.
        /// </summary>
        private void UpdateCanvasConnector(CanvasConnector c) {
            var nonExistingConnector = _canvas.Items.Any(x => x.Uid == c.Uid);
            if (!nonExistingConnector) {
                var connector = new DiagramConnectorEx();
                connector.SetDiagramControl(_canvas);
                connector.SetViewModel(_viewModel);
                connector.BeginItem = _canvas.Items.FirstOrDefault(x => x.Uid == c.SourceUid);
                connector.BeginItemPointIndex = c.SourceIndex;
                connector.EndItem = _canvas.Items.FirstOrDefault(x => x.Uid == c.TargetUid);
                connector.EndItemPointIndex = c.TargetIndex;
                connector.Uid = c.Uid;
                connector.CanCopy = false;
                connector.CanMove = false;

                // The first and last bends are pulled level with the begin and end pins. For
                // example, with the begin point at (10,50), a first bend at (30,40) becomes
                // (30,50). A bend that already shares X or Y with the pin is kept as it is. With a
                // single bend, only the begin rule runs.
                if (c.Points.Any()) {
                    System.Collections.Generic.IList<Point> newPoints = new System.Collections.Generic.List<Point>();
                    var counter = 0;
                    foreach (var item in c.Points) {
                        counter++;
                        var p = new Point(item.X, item.Y);
                        if (counter == 1) {
                            if (item.Y != connector.ActualBeginPoint.Y) {
                                if (item.X != connector.ActualBeginPoint.X) {
                                    p = new Point(item.X, connector.ActualBeginPoint.Y);
                                }
                            }
                        } else if (counter == c.Points.Count) {
                            if (item.Y != connector.ActualEndPoint.Y) {
                                if (item.X != connector.ActualEndPoint.X) {
                                    p = new Point(item.X, connector.ActualEndPoint.Y);
                                }
                            }
                        }
                        // Points that repeat after this adjustment are dropped.
                        if (!newPoints.Contains(p)) {
                            newPoints.Add(p);
                        }
                    }
                    connector.Points = new DiagramPointCollection(newPoints);
                }
                connector.Type = ConnectorType.RightAngle;
                connector.BeginArrow = ArrowDescriptions.FilledDot;
                connector.EndArrow = ArrowDescriptions.FilledDot;
                connector.BeginArrowSize = new Size(2, 2);
                connector.EndArrowSize = new Size(2, 2);
                connector.StrokeThickness = 3;
                _canvas.Items.Add(connector);
            }
        }

        /// <summary>
        /// Does nothing when no item has this Uid.
        /// </summary>
        private void DeleteCanvasConnector(CanvasConnector c) {
            var item = _canvas.Items.FirstOrDefault(x => x.Uid == c.Uid);
            if (item is object) {
                _canvas.Items.Remove(item);
            }
        }

        private void DisconnectAll() {
            // The connectors are copied to a list first so the canvas collection is not changed
            // while it is being enumerated.
            foreach (var item in _canvas.Items.Where(x => x is DiagramConnectorEx).ToList()) {
                _canvas.Items.Remove(item);
            }
        }

        /// <summary>
        /// Handlers are combined into a delegate field, so a handler added twice runs twice.
        /// </summary>
        public event RoutedEventHandler CopySettingsEvent {
            add { _copySettingsHandler += value; }
            remove { _copySettingsHandler -= value; }
        }

        public event RoutedEventHandler PasteSettingsEvent {
            add { _pasteSettingsHandler += value; }
            remove { _pasteSettingsHandler -= value; }
        }
    }
}
