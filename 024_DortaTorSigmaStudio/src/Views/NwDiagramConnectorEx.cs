/*
 * Validates connectors in a DevExpress WPF diagram as they are drawn or set from code. The static
 * constructor attaches coercion callbacks to the begin/end item, point index and Points
 * properties, so every change to them passes through the methods below. Each endpoint is checked
 * against the CanvasObject with the same Uid in the view model's Diagram: point index range, pin
 * direction, pin type, self-links and duplicate links. A rejected value triggers HandleErrors,
 * which reports any message and queues cancelling the draw and removing this connector. The
 * _bPointsChanged flag is set when an endpoint is accepted and read by CoercePoints, so
 * SetViewModel and SetDiagramControl must run before coercion can validate anything or remove the
 * connector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;

namespace DortaTor.SigmaStudio.Views
{
    public sealed class NwDiagramConnectorEx : DiagramConnector
    {
        /// <summary>
        /// Occurs when the PointsChanged event is raised
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> PointsChanged;

        /// <summary>
        /// Occurs when the ShapeMovedPointsChanged event is raised
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> ShapeMovedPointsChanged;
        
        /// <summary>
        /// Represents an DiagramControl object
        /// </summary>
        private DiagramControl _diagramControl;

        /// <summary>
        /// Represents an PointsChengedFlag
        /// </summary>
        private bool _bPointsChanged;

        /// <summary>
        /// Represents an NetworkPageViewModel object
        /// </summary>
        private NetworkPageViewModel _viewModel;

        /// <summary>
        /// Represents a constructor
        /// </summary>
        static NwDiagramConnectorEx()
        {
            // Register connector type
            DiagramControl.ItemTypeRegistrator.Register(typeof(NwDiagramConnectorEx));

            // Each override keeps the base default (null for items, -1 for indexes) and adds only
            // a coercion callback. That routes both user drawing and programmatic assignment
            // through the instance methods. -1 is the value these methods use for "no connection
            // point".
            BeginItemProperty.OverrideMetadata(typeof(NwDiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((NwDiagramConnectorEx)d).CoerceBeginItem(v)));
            BeginItemPointIndexProperty.OverrideMetadata(typeof(NwDiagramConnectorEx), new FrameworkPropertyMetadata(-1, null, (d, v) => ((NwDiagramConnectorEx)d).CoerceBeginItemPointIndex(v)));
            EndItemProperty.OverrideMetadata(typeof(NwDiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((NwDiagramConnectorEx)d).CoerceEndItem(v)));
            EndItemPointIndexProperty.OverrideMetadata(typeof(NwDiagramConnectorEx), new FrameworkPropertyMetadata(-1, null, (d, v) => ((NwDiagramConnectorEx)d).CoerceEndItemPointIndex(v)));
            PointsProperty.OverrideMetadata(typeof(NwDiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((NwDiagramConnectorEx)d).CoercePoints(v)));
        }

        /// <summary>
        /// Set DiagramControl object to field value
        /// </summary>
        /// <param name="value">Diagram control object</param>
        public void SetDiagramControl(DiagramControl value)
        {
            // This dereferences value, so passing null throws before the field is set.
            value.ConnectorsSeparationMode = DiagramConnectorsSeparationMode.EachConnectorSeparately;
            // HandleErrors needs this control to cancel the draw and remove the connector. While
            // it is null, a rejection is only reported.
            _diagramControl = value;
        }

        /// <summary>
        /// Set NetworkPageViewModel object to field value
        /// </summary>
        /// <param name="value">Diagram control ViewModel object</param>
        public void SetViewModel(NetworkPageViewModel value)
        {
            _viewModel = value;
        }

        /// <summary>
        /// Coerce BeginItem
        /// </summary>
        /// <param name="value">Coerce item object</param>
        /// <returns>Return coerce item object</returns>
        private object CoerceBeginItem(object value)
        {
            // A null value passes through unchanged, so a connector can still be detached from its
            // start item.
            if (value == null)
            {
                return null;
            }

            // Check item is DiagramItem object
            if (!(value is DiagramContentItem item))
            {
                // An empty Uid is treated as a connector still being drawn, which is rejected and
                // removed. A connector with a Uid keeps its current BeginItem and ignores the new
                // value.
                if (string.IsNullOrEmpty(Uid))
                {
                    HandleErrors(string.Empty);
                    return null;
                }

                return BeginItem;
            }
            return item;
        }

        /// <summary>
        /// Coerce Begin Item Point Index
        /// </summary>
        /// <param name="value">Coerce Item Point Index Object</param>
        /// <returns>Return Coerce Item Point Index Object</returns>
        private object CoerceBeginItemPointIndex(object value)
        {
            // The value always comes from an int dependency property, so it is unboxed directly.
            var beginItemPointIndex = (int)value;

            if (BeginItem == null)
            {
                HandleErrors(string.Empty);
                return -1;
            }
            // The begin item's Uid is the key used to find its CanvasObject and its connectors in
            // the view model.
            var beginItemUid = ((DiagramItem) (BeginItem as DiagramContentItem)).Uid;

            // Without a view model, or with no canvas object for this Uid, the connection point
            // cannot be checked, so the value is rejected.
            if (_viewModel == null || _viewModel.Diagram == null ||
                !_viewModel.Diagram.Any(t => t.Uid == beginItemUid))
            {
                HandleErrors(string.Empty);
                return -1;
            }
            // The Any check above guarantees at least one match. Single still throws if two canvas
            // objects share the Uid.
            var canvasObject = _viewModel.Diagram.Single(t => t.Uid == beginItemUid);

            // An index of -1 removes a connector that is being drawn. An existing connector keeps
            // its previous index instead.
            if (beginItemPointIndex == -1)
            {
                if (string.IsNullOrEmpty(Uid))
                {
                    HandleErrors(string.Empty);
                    return -1;
                }

                return BeginItemPointIndex;
            }
            // Valid indexes run from 0 to Count-1. For example, an object with 3 points rejects
            // index 3.
            if (beginItemPointIndex >= canvasObject.ConnectionPoints.Count)
            {
                HandleErrors(string.Empty);
                return -1;
            }
            var canvasConnectionPoint = canvasObject.ConnectionPoints[beginItemPointIndex];
            // The helper has already called HandleErrors before it returns -1, so the result is
            // passed straight back.
            var result = CkechCoerceBeginItemPointIndex(canvasConnectionPoint, canvasObject, beginItemPointIndex, beginItemUid);
            if (result == -1)
            {
                return result;
            }

            // Check validity when end item is set
            if (EndItem != null)
            {
                // The pair is only compared once the end side also has a concrete point.
                if (EndItemPointIndex != -1)
                {
                    var endItemUid = ((DiagramItem)(EndItem as DiagramContentItem)).Uid;
                    if (_viewModel.Diagram.Any(t => t.Uid == endItemUid))
                    {
                        var endObject = _viewModel.Diagram.Single(t => t.Uid == endItemUid);
                        // Here any type difference counts, with no exemption for Control pins. A
                        // drawn connector is rejected, while an existing one keeps its old index.
                        if (endObject != null && endObject.ConnectionPoints[EndItemPointIndex].Type != canvasConnectionPoint.Type)
                        {
                            if (string.IsNullOrEmpty(Uid))
                            {
                                HandleErrors(string.Empty);
                                return -1;
                            }

                            return BeginItemPointIndex;
                        }
                    }
                }
            }

            // Marks that an endpoint was accepted, so the next qualifying CoercePoints call (the
            // route recomputed for the new endpoint) returns without raising PointsChanged.
            _bPointsChanged = true;
            return value;
        }

        /// <summary>
        /// check coerce beginitem pointindex
        /// </summary>
        /// <param name="connectionPoint">Connection point at the begin item</param>
        /// <param name="canvasObject">Begin canvas object</param>
        /// <param name="pointIndex">Begin item point index</param>
        /// <param name="itemUid">Begin item uid</param>
        /// <returns>Return -1 when the connection is invalid, otherwise 0</returns>
        private int CkechCoerceBeginItemPointIndex(CanvasConnectionPoint connectionPoint, CanvasObject canvasObject, int pointIndex, string itemUid)
        {
            // Check that a connector which has a same-direction connection point are not connected.
            if (!connectionPoint.IsSource && connectionPoint.Type != EPinType.Control.ToString())
            {
                // A non-source, non-Control pin may hold one link. If an incoming connector of the
                // begin item already ends at this index, the view model is checked for any
                // recorded link at this Uid and index, on either the source or the target side.
                var connectors = ((DiagramItem)(BeginItem as DiagramContentItem)).IncomingConnectors;
                connectors.ToList();
                if (connectors.Any(t => t.EndItemPointIndex == pointIndex))
                {
                    if (_viewModel.Connectors.Any(t => t.TargetUid == itemUid && t.TargetIndex == pointIndex) ||
                        _viewModel.Connectors.Any(t => t.SourceUid == itemUid && t.SourceIndex == pointIndex))
                    {
                        HandleErrors("CoerceBeginItem : Duplicate connection");
                        return -1;
                    }
                }
                // The same one-link rule is applied to outgoing connectors that already start at
                // this index.
                connectors = ((DiagramItem)(BeginItem as DiagramContentItem)).OutgoingConnectors;
                connectors.ToList();
                if (connectors.Any(t => t.BeginItemPointIndex == pointIndex))
                {
                    if (_viewModel.Connectors.Any(t => t.SourceUid == itemUid && t.SourceIndex == pointIndex) ||
                        _viewModel.Connectors.Any(t => t.TargetUid == itemUid && t.TargetIndex == pointIndex))
                    {
                        HandleErrors("CoerceBeginItem : Duplicate connection");
                        return -1;
                    }
                }
            }
            else
            {
                // Source pins and Control pins are limited only for ISigma300Algorithm plugins.
                // Any other plugin, or none, passes.
                var plugin = ViewModelHelper.Instance.GetPluginInstance(canvasObject.Uid);
                if (plugin is IDiagramPlugin diagramPlugin && diagramPlugin is ISigma300Algorithm)
                {
                    // As written, this condition holds exactly when ProcessingType is Block. The
                    // second alternative already requires Block.
                    if (((BaseAlgorithm) plugin).ProcessingType == EProcessingType.Block ||
                        (((BaseAlgorithm) plugin).ProcessingType == EProcessingType.Block &&
                         diagramPlugin.PinDefinitions.Any(t => t.IsSource && t.PinType == EPinType.Control)))
                    {
                        var connectors = ((DiagramItem) (BeginItem as DiagramContentItem)).IncomingConnectors;
                        connectors.ToList();
                        if (connectors.Any(t => t.EndItemPointIndex == pointIndex))
                        {
                            if (_viewModel.Connectors.Any(t => t.TargetUid == itemUid && t.TargetIndex == pointIndex) ||
                                _viewModel.Connectors.Any(t => t.SourceUid == itemUid && t.SourceIndex == pointIndex))
                            {
                                HandleErrors(
                                    "CoerceBeginItem : Sigma300 algorythmUid is control in or out point connect multi. Invalid Out");
                                return -1;
                            }
                        }

                        connectors = ((DiagramItem) (BeginItem as DiagramContentItem)).OutgoingConnectors;
                        connectors.ToList();
                        if (connectors.Any(t => t.BeginItemPointIndex == pointIndex))
                        {
                            if (_viewModel.Connectors.Any(t => t.SourceUid == itemUid && t.SourceIndex == pointIndex) ||
                                _viewModel.Connectors.Any(t => t.TargetUid == itemUid && t.TargetIndex == pointIndex))
                            {
                                HandleErrors(
                                    "CoerceBeginItem : Sigma300 algorythmUid is control in or out point connect multi. Invalid In.");
                                return -1;
                            }
                        }
                    }
                }
            }
            // The caller compares the result only with -1, so 0 means the point passed every
            // check.
            return 0;
        }

        /// <summary>
        /// Coerce item
        /// </summary>
        /// <param name="value">Coerce Item Object</param>
        /// <returns>Return item</returns>
        private object CoerceEndItem(object value)
        {
            if (value == null)
            {
                return null;
            }
            // During interactive drawing, the end item stays null while the left button is held,
            // so the end attaches only on release. Values marked IsFromModel skip this check.
            if (!_viewModel.IsFromModel)
            {
                if (Mouse.LeftButton == MouseButtonState.Pressed) return null;
            }

            // Check item is DiagramItem object
            if (!(value is DiagramContentItem item))
            {
                // Unlike the begin side, an item that is not a DiagramContentItem is always
                // rejected, even on a connector that already exists.
                HandleErrors(string.Empty);
                return null;
            }
            return item;
        }

        /// <summary>
        /// Coerce EndItem Point Index
        /// </summary>
        /// <param name="value">Coerce Item Point Index Object</param>
        /// <returns>Return Coerce Item Point Index Object</returns>
        private object CoerceEndItemPointIndex(object value)
        {
            // This mirrors CoerceEndItem: while dragging interactively, the index stays -1 until
            // the button is released.
            if (!_viewModel.IsFromModel)
            {
                if (Mouse.LeftButton == MouseButtonState.Pressed) return -1;
            }

            // Check begin point exists
            if (EndItem == null || BeginItem == null)
            {
                // The end point can only be validated against a begin item, so both items must be
                // set.
                HandleErrors(string.Empty);
                return -1;
            }
            var endItemUid = ((DiagramItem)(EndItem as DiagramContentItem)).Uid;
            var beginItemUid = ((DiagramItem)(BeginItem as DiagramContentItem)).Uid;

            if (_viewModel == null || _viewModel.Diagram == null ||
                !_viewModel.Diagram.Any(t => t.Uid == endItemUid))
            {
                HandleErrors(string.Empty);
                return -1;
            }
            var canvasObject = _viewModel.Diagram.Single(t => t.Uid == endItemUid);

            var endItemPointIndex = (int)value;

            if (endItemPointIndex == -1)
            {
                // Unlike the begin side, -1 is never kept for an existing connector. It is always
                // reported and rejected.
                HandleErrors("CoerceEndItem : EndItemPointIndex is -1 error");
                return -1;
            }
            if (endItemPointIndex >= canvasObject.ConnectionPoints.Count)
            {
                HandleErrors(string.Empty);
                return -1;
            }
            var endCanvasConnectionPoint = canvasObject.ConnectionPoints[endItemPointIndex];


            // Linking an item to itself is rejected even when the two pins would otherwise match.
            if (endItemUid == beginItemUid)
            {
                HandleErrors("CoerceBeginItem : The same object cannot be linked. ");
                return -1;
            }

            // Check validity when begin item is set
            if (BeginItem != null)
            {
                if (BeginItemPointIndex != -1)
                {
                    var canvasObject2 = _viewModel.Diagram.Single(t => t.Uid == beginItemUid);

                    // The begin index used here is the value already accepted by
                    // CoerceBeginItemPointIndex.
                    var canvasConnectionPoint = canvasObject2.ConnectionPoints[BeginItemPointIndex];

                    // Check direction
                    if (canvasConnectionPoint.IsTarget == endCanvasConnectionPoint.IsTarget)
                    {
                        HandleErrors("CoerceEndItem : The direction of the destination connection point does not match. ");
                        return -1;
                    }

                    // Check type
                    if (endCanvasConnectionPoint.Type != canvasConnectionPoint.Type)
                    {
                        // A type difference is allowed when either pin is Control. Two different
                        // non-Control types are rejected.
                        if (endCanvasConnectionPoint.Type != EPinType.Control.ToString() &&
                            canvasConnectionPoint.Type != EPinType.Control.ToString())
                        {
                            HandleErrors("CoerceEndItem : The type of the destination connection point does not match. ");
                            return -1;
                        }
                    }
                }
            }

            // The flag is set here for the same reason as on the begin side.
            _bPointsChanged = true;
            return value;
        }

        /// <summary>
        /// Coerce value object
        /// </summary>
        /// <param name="value">Coerce object</param>
        /// <returns>Return value object</returns>
        private object CoercePoints(object value)
        {
            // This branch covers the connector being selected while neither endpoint shape is
            // selected, which is treated as the user reshaping the route.
            if (value != null && Points != null && BeginItem != null && EndItem != null && IsSelected &&
                !BeginItem.IsSelected && !EndItem.IsSelected)
            {
                var args = new PointsChangedEventArgs();

                // Old and new points are copied into Position lists before any early return,
                // although the suppressed path discards them.
                Points.ToList().ForEach(t => args.OldPoints.Add(new Position(t.X, t.Y)));
                (value as DiagramPointCollection)?.ToList().ForEach(t => args.NewPoints.Add(new Position(t.X, t.Y)));

                // The flag is consumed once. The first reshape-style update after construction or
                // after an endpoint change raises no event.
                if (_bPointsChanged)
                {
                    _bPointsChanged = false;
                    return value;
                }

                // RaisePointsChanged
                PointsChanged?.Invoke(this, args);
            }
            else if (value != null && Points != null && BeginItem != null && EndItem != null &&
                     (BeginItem.IsSelected || EndItem.IsSelected))
            {
                var args = new PointsChangedEventArgs();

                Points.ToList().ForEach(t => args.OldPoints.Add(new Position(t.X, t.Y)));
                (value as DiagramPointCollection)?.ToList().ForEach(t => args.NewPoints.Add(new Position(t.X, t.Y)));

                // RaiseShapeMovedPointsChanged
                ShapeMovedPointsChanged?.Invoke(this, args);
            }
            else
            {
                // Clearing the flag here, for example when an item is missing or nothing relevant
                // is selected, stops a stale flag from swallowing a later real reshape.
                _bPointsChanged = false;
            }

            // The value is returned unchanged, because this coercion only observes point changes
            // and never alters them.
            return value;
        }

        /// <summary>
        /// Handle errors
        /// </summary>
        /// <param name="message"></param>
        private void HandleErrors(string message)
        {
            // An empty message means the connector is removed silently. Only a non-empty message
            // is reported through ViewModelHelper.
            if (!string.IsNullOrEmpty(message))
            {
                ViewModelHelper.HandleErrors(message);
            }

            // Cancel draw
            if (_diagramControl != null)
            {
                // Both actions are queued rather than run at once, because this runs inside a
                // property coercion. The dispatcher runs the cancel first, then removes this
                // connector from Items.
                Dispatcher.BeginInvoke(new Action(() => _diagramControl.Commands.Cancel.Execute(null)));
                Dispatcher.BeginInvoke(new Action(() => _diagramControl.Items.Remove(this)));
            }
        }

        /// <summary>
        /// Initializes a new instance of the connector
        /// </summary>
        public NwDiagramConnectorEx()
        {
            // Starting with the flag set means the first reshape-style Points coercion after
            // creation does not raise PointsChanged.
            _bPointsChanged = true;
        }
    }
}
