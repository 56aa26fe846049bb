/*
 * Mirrors wire edits on the diagram canvas into the page view model. When a connector end is
 * attached, moved or detached, _handleConnectionChanged either removes the model connection or
 * rebuilds its endpoints. When a connector's route points change, the two PointsChanged handlers
 * store the points in source-to-target order. _handleNewConnectionAdded styles each newly attached
 * connector and subscribes those point handlers and a right-click handler, so the point handlers
 * only run for connectors that passed through it. Every model write is wrapped by detaching and
 * reattaching Connectors_CollectionChanged, so this view is not notified of changes it made
 * itself.
 */
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.TextFormatting;
using Color = System.Windows.Media.Color;
using Path = System.Windows.Shapes.Path;

namespace DortaTor.SigmaStudio.Views
{
    public partial class EditablePageView
    {
        /// <summary>
        /// Runs when a connector end is attached, moved or detached. The connector is matched to
        /// its model entry by Name equal to the canvas Uid, and wires with no model entry are
        /// ignored. A null NewItem or index -1 means the moved end was dropped on empty space, so
        /// the model connection is removed. Otherwise both ends are resolved to canvas objects and
        /// point names, checked, and written back through UpdateConnection.
        /// </summary>
        private void _handleConnectionChanged(object sender, DevExpress.Xpf.Diagram.DiagramConnectionChangedEventArgs e)
        {
            if (!_viewModel.Connectors.Any(c => c.Name == e.Connector.Uid)) return;
            // Any above guarantees at least one match, but Single still throws if two model
            // connectors share the name.
            var activeConnector = _viewModel.Connectors.Single(c => c.Name == e.Connector.Uid);

            if (e.NewItem == null || e.NewIndex == -1)
            {
                // Detaching first keeps Connectors_CollectionChanged from reacting to the removal
                // this view starts; it is reattached right after.
                _viewModel.Connectors.CollectionChanged -= new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
                _viewModel.RemoveConnection(e.Connector.Uid, false);
                _viewModel.Connectors.CollectionChanged += new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
            }
            else
            {
                var connItem = SsConstants.EMPTY_STRING;
                var realConnItem = SsConstants.EMPTY_STRING;
                CanvasObject sourceObject;
                string srcPointUid;
                CanvasObject destinationObject;
                string destPointUid;

                // Only one end moves per event. If the begin end moved, the new item at NewIndex
                // is the source, and the untouched end item keeps the stored TargetIndex. In the
                // other branch the source keeps the stored SourceIndex, and the new item at
                // NewIndex becomes the destination. Example: dragging the end of a wire from block
                // A to point 2 of block C gives source A at SourceIndex and destination C at point
                // 2.
                if (e.ConnectorPointType == ConnectorPointType.Begin)
                {
                    connItem = (e.NewItem as DiagramContentItem).Uid;
                    sourceObject =
                        _viewModel.Diagram.Single(
                            item =>
                                item.Uid ==
                                (e.NewItem as DiagramContentItem).Uid);
                    realConnItem = (e.Connector.EndItem as DiagramContentItem).Uid;
                    destinationObject =
                        _viewModel.Diagram.Single(item => item.Uid == realConnItem);
                    // ElementAt throws if the index is beyond the object's connection point list.
                    srcPointUid = sourceObject.ConnectionPoints.ElementAt(e.NewIndex).Name;
                    destPointUid = destinationObject.ConnectionPoints.ElementAt(activeConnector.TargetIndex).Name;
                }
                else
                {
                    connItem = (e.Connector.BeginItem as DiagramContentItem).Uid;
                    sourceObject =
                        _viewModel.Diagram.Single(item => item.Uid ==
                                                          (e.Connector.BeginItem as DiagramContentItem).Uid);
                    realConnItem = (e.NewItem as DiagramContentItem).Uid;
                    destinationObject =
                        _viewModel.Diagram.Single(item => item.Uid == realConnItem);
                    srcPointUid = sourceObject.ConnectionPoints.ElementAt(activeConnector.SourceIndex).Name;
                    destPointUid = destinationObject.ConnectionPoints.ElementAt(e.NewIndex).Name;
                }

                // A wire whose two ends land on the same object is rejected with an error and the
                // model is left unchanged; the canvas connector is not reverted here.
                if (sourceObject.Uid == destinationObject.Uid)
                {
                    ViewModelHelper.HandleErrors(ErrorCodeHelper.Instance.GetErrorMessage((int)Constants.SHOW_SELF_CONNECTION_FAULT));
                    return;
                }

                string sourceChannel = string.Empty;
                string sourceType = string.Empty;

                // Type and channel come from the stored target point when TargetUid still names
                // the destination object, otherwise from the stored source point on the source
                // object. Example: moving only the begin end keeps the destination as before, so
                // if TargetUid names it, that target point's type and channel are used.
                if (activeConnector.TargetUid == destinationObject.Uid)
                {
                    sourceType = destinationObject.ConnectionPoints.ElementAt(activeConnector.TargetIndex).Type;
                    sourceChannel = destinationObject.ConnectionPoints.ElementAt(activeConnector.TargetIndex).ChannelName;
                }
                else
                {
                    sourceType = sourceObject.ConnectionPoints.ElementAt(activeConnector.SourceIndex).Type;
                    sourceChannel = sourceObject.ConnectionPoints.ElementAt(activeConnector.SourceIndex).ChannelName;
                }

                // UpdateConnection returns the uid the connection carries afterwards, which is
                // applied to the canvas item below.
                _viewModel.Connectors.CollectionChanged -= new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
                var target = _viewModel.UpdateConnection(e.Connector.Uid, sourceObject, srcPointUid, destinationObject,
                    destPointUid, sourceType, sourceChannel);
                _viewModel.Connectors.CollectionChanged += new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
                // The model may give the connection a new uid; the wire's canvas item is
                // renamed to it so later lookups by uid stay in step.
                _canvas.Items.Single(item => item.Uid == e.Connector.Uid).Uid = target;

                // On a page whose shape is an ISystemShapeModel every connector on the canvas goes
                // through SetConnectorProperties; otherwise only the changed connector does.
                if (ViewModelGlobals.Helper.GetShape(_viewModel.VMUid) is ISystemShapeModel)
                {
                    foreach (DevExpress.Xpf.Diagram.DiagramConnector connector in _canvas.Items.Where(c => c is DevExpress.Xpf.Diagram.DiagramConnector))
                    {
                        SetConnectorProperties(connector, connector.Uid);
                    }
                }
                else
                {
                    DevExpress.Xpf.Diagram.DiagramConnector item = _canvas.Items.Single(diagramItem => diagramItem.Uid == e.Connector.Uid) as DevExpress.Xpf.Diagram.DiagramConnector;
                    SetConnectorProperties(item, e.Connector.Uid);
                }

            }
        }

        /// <summary>
        /// Stores a connector's new route in the model after a reroute. Both ends must be attached
        /// and present in the diagram, since the items are dereferenced and looked up with Single.
        /// </summary>
        private void _connector_PointsChanged(object sender, PointsChangedEventArgs e)
        {
            DiagramConnector connector = sender as DiagramConnector;
            DiagramContentItem beginItem = connector.BeginItem as DiagramContentItem;
            CanvasObject sourceObject =
                _viewModel.Diagram.Single(item => item.Uid == beginItem.Uid);
            DiagramContentItem endItem = connector.EndItem as DiagramContentItem;
            CanvasObject destinationObject =
                _viewModel.Diagram.Single(item => item.Uid == endItem.Uid);
            List<Position> connectionPositions = new List<Position>();
            e.NewPoints.ToList().ForEach(point => connectionPositions.Add(point));

            // When the wire runs from a target point to a source point, the list is reversed so
            // the stored order always goes from source to target. Example: points P1, P2, P3 drawn
            // from an input to an output are saved as P3, P2, P1.
            if (sourceObject.ConnectionPoints.ElementAt(connector.BeginItemPointIndex).IsTarget &&
                destinationObject.ConnectionPoints.ElementAt(connector.EndItemPointIndex).IsSource)
            {
                connectionPositions = connectionPositions.Reverse<Position>().ToList();
            }
            // The model write is bracketed by detaching and reattaching the collection handler, as
            // in _handleConnectionChanged.
            _viewModel.Connectors.CollectionChanged -= new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
            _viewModel.UpdateConnectionPoints(connector.Uid, connectionPositions, false);
            _viewModel.Connectors.CollectionChanged += new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
        }

        /// <summary>
        /// Does the same job as _connector_PointsChanged when the points change because an attached
        /// shape moved. Both point indexes are bounds-checked before ElementAt, so an index beyond
        /// either object's point list skips the reversal instead of throwing.
        /// </summary>
        private void _connector_ShapeMovedPointsChanged(object sender, PointsChangedEventArgs e)
        {
            DiagramConnector connector = sender as DiagramConnector;
            DiagramContentItem beginItem = connector.BeginItem as DiagramContentItem;
            CanvasObject sourceObject =
                _viewModel.Diagram.Single(item => item.Uid == beginItem.Uid);
            DiagramContentItem endItem = connector.EndItem as DiagramContentItem;
            CanvasObject destinationObject =
                _viewModel.Diagram.Single(item => item.Uid == endItem.Uid);
            List<Position> connectionPositions = new List<Position>();
            e.NewPoints.ToList().ForEach(point => connectionPositions.Add(point));

            if (sourceObject.ConnectionPoints.Count > connector.BeginItemPointIndex && destinationObject.ConnectionPoints.Count > connector.EndItemPointIndex &&
                sourceObject.ConnectionPoints.ElementAt(connector.BeginItemPointIndex).IsTarget &&
                destinationObject.ConnectionPoints.ElementAt(connector.EndItemPointIndex).IsSource)
            {
                connectionPositions = connectionPositions.Reverse<Position>().ToList();
            }

            _viewModel.Connectors.CollectionChanged -= new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
            // Dispatcher.Invoke runs the update synchronously on the application's UI thread, so
            // the handler is reattached only after the update has finished.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                _viewModel.UpdateConnectionPoints(connector.Uid, connectionPositions, false);
            }));

            _viewModel.Connectors.CollectionChanged += new NotifyCollectionChangedEventHandler(Connectors_CollectionChanged);
        }

        /// <summary>
        /// Compares, by type, the counts of diagram objects whose Uid differs from their Name.
        /// Example: three such internal memory objects and two external ones give true; equal
        /// counts give false.
        /// </summary>
        private bool IsInternalMemoryCountGreater()
        {
            return (_viewModel.Diagram.Count(d => d.Uid != d.Name && d.Type == DEV_TYPE.INTERNALMEMORY) > _viewModel.Diagram.Count(d => d.Uid != d.Name && d.Type == DEV_TYPE.EXTERNALMEMORY));
        }

        /// <summary>
        /// Prepares a connector that was added to the canvas; other added items are ignored.
        /// </summary>
        private void _handleNewConnectionAdded(object sender, DevExpress.Xpf.Diagram.DiagramItemsChangedEventArgs e)
        {
            DiagramItem item = e.Item;
            DiagramConnector connector = item as DiagramConnector;

            if (connector != null)
            {
                // Connectors with either end unattached, a null item or index -1, are skipped, so
                // they get no handlers, styling or hex evaluation.
                if (connector.BeginItem == null ||
                    connector.BeginItemPointIndex == -1 ||
                    connector.EndItem == null ||
                    connector.EndItemPointIndex == -1)
                {
                    return;
                }
                (connector as DiagramConnectorEx).PointsChanged += _connector_PointsChanged;
                (connector as DiagramConnectorEx).ShapeMovedPointsChanged += _connector_ShapeMovedPointsChanged;
                (connector as DiagramConnectorEx).PreviewMouseRightButtonDown += this._connector_PreviewMouseRightButtonDown;
                // The default wire look is applied before SetConnectorProperties runs: right-angle
                // routing, 2 by 2 filled dots at both ends and a stroke of 3.
                connector.Type = ConnectorType.RightAngle;
                connector.BeginArrow = ArrowDescriptions.FilledDot;
                connector.EndArrow = ArrowDescriptions.FilledDot;
                connector.BeginArrowSize = new Size(2, 2);
                connector.EndArrowSize = new Size(2, 2);
                connector.StrokeThickness = 3;
                // A connector without a Uid skips SetConnectorProperties, whose lookup is by Uid.
                if (!string.IsNullOrEmpty(connector.Uid))
                {
                    if (ViewModelGlobals.Helper.GetShape(_viewModel.VMUid) is ISystemShapeModel)
                    {
                        foreach (DevExpress.Xpf.Diagram.DiagramConnector connectorEx in _canvas.Items.Where(c => c is DevExpress.Xpf.Diagram.DiagramConnector))
                        {
                            SetConnectorProperties(connectorEx, connectorEx.Uid);
                        }
                    }
                    else
                    {
                        DevExpress.Xpf.Diagram.DiagramConnector conn = _canvas.Items.Single(diagramItem => diagramItem.Uid == connector.Uid) as DevExpress.Xpf.Diagram.DiagramConnector;
                        SetConnectorProperties(conn, connector.Uid);
                    }
                }
                // EvaluateHexLines runs for every attached connector, whether or not it has a Uid.
                EvaluateHexLines(connector);
            }
        }
    }
}
