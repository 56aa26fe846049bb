/*
 * Validates each attempt to attach this connector's ends to diagram items and pins, and reports
 * changes to its route. The static constructor installs coerce callbacks for the begin item, begin
 * pin index, end item, end pin index and points, so every proposed value passes through one of the
 * Constrain methods before it takes effect. The pin checks compare the proposed pin with the view
 * model's Diagram objects and Connectors records, looked up by Uid and pin index. A rejected value
 * goes through handleErrors, which can show a message and then queues a cancel of the current
 * diagram command and the removal of this connector. The connected flag links the pin callbacks to
 * the points callback: the first qualifying route change after a successful connection raises no
 * PointsChanged.
 */
namespace DortaTor.SigmaStudio.Views
{
    using DortaTor.SigmaStudio.ViewModel;
    using DortaTor.SigmaStudio.ViewModel.DiagramControl;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.Plugins;
    using DevExpress.Diagram.Core;
    using DevExpress.Xpf.Diagram;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    public sealed class DiagramConnectorEx : DiagramConnector
    {
        /// <summary>
        /// Raised when the connector itself is selected and neither end item is, meaning its route
        /// was edited or an end was moved. It is skipped once after each successful pin coercion.
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> PointsChanged;
        /// <summary>
        /// Raised whenever either end item is selected while the points change, so the route is
        /// following a moved shape. It carries the old and new points.
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> ShapeMovedPointsChanged;
        /// <summary>
        /// Target of the deferred cancel and removal in handleErrors; while it is null, a rejected
        /// connector stays in the diagram.
        /// </summary>
        private DiagramControl parentDiagramControl;
        private EditablePageViewModel viewModel;
        /// <summary>
        /// Set by the constructor and by each successful pin coercion; cleared by
        /// ConstrainSourcePoints, which uses it to swallow one PointsChanged.
        /// </summary>
        private bool connected;

        public DiagramConnectorEx()
        {
            // Starts true, so the first qualifying points change after construction does not raise
            // PointsChanged.
            this.connected = true;
        }

        public void SetDiagramControl(DiagramControl value)
        {
            // Changes a setting on the whole control passed in, not just on this connector:
            // overlapping connectors are no longer separated.
            value.ConnectorsSeparationMode = DiagramConnectorsSeparationMode.None;
            this.parentDiagramControl = value;
        }

        public void SetViewModel(EditablePageViewModel value)
        {
            this.viewModel = value;
        }

        static DiagramConnectorEx()
        {
            // Registers this subclass as an item type of the diagram control.
            DiagramControl.ItemTypeRegistrator.Register(typeof(DiagramConnectorEx));

            // The third argument of FrameworkPropertyMetadata is a CoerceValueCallback; whatever
            // it returns becomes the effective value. No change callback is given, and the default
            // stays null.
            BeginItemProperty.OverrideMetadata(typeof(DiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((DiagramConnectorEx)d).ConstrainSourceBeginItem(v)));
            // -1 is the default pin index and also the value the callbacks return to mean "no
            // pin".
            BeginItemPointIndexProperty.OverrideMetadata(typeof(DiagramConnectorEx), new FrameworkPropertyMetadata(-1, null, (d, v) => ((DiagramConnectorEx)d).ConstrainSourcePortIndex(v)));
            EndItemProperty.OverrideMetadata(typeof(DiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((DiagramConnectorEx)d).ConstrainSourceEndItem(v)));
            EndItemPointIndexProperty.OverrideMetadata(typeof(DiagramConnectorEx), new FrameworkPropertyMetadata(-1, null, (d, v) => ((DiagramConnectorEx)d).ConstrainSourceConnectPointIndex(v)));
            PointsProperty.OverrideMetadata(typeof(DiagramConnectorEx), new FrameworkPropertyMetadata(null, null, (d, v) => ((DiagramConnectorEx)d).ConstrainSourcePoints(v)));
        }

        /// <summary>
        /// Constrains the new value of the BeginItem property
        /// </summary>
        private object ConstrainSourceBeginItem(object newbeginItem)
        {
            // Clearing the begin item is always accepted, without any checks.
            if (newbeginItem == null)
            {
                return null;
            }

            DiagramContentItem dc = newbeginItem as DiagramContentItem;
            if (null == dc)
            {
                // A value that is not a DiagramContentItem is handled by the connector's Uid: with
                // an empty Uid the connector is rejected and removed, with a Uid it keeps its
                // current BeginItem.
                if (string.IsNullOrEmpty(this.Uid))
                {
                    this.handleErrors();
                    return null;
                }

                return this.BeginItem;
            }

            return dc;
        }

        /// <summary>
        /// Constrains the new value of the BeginItemPointIndex property
        /// </summary>
        private object ConstrainSourcePortIndex(object newIndex)
        {
            // A begin pin cannot be set before a begin item exists. The connector is rejected and
            // -1 is returned.
            if (this.BeginItem == null)
            {
                this.handleErrors();
                return -1;
            }

            var beginUid = (this.BeginItem as DiagramContentItem).Uid;

            // The begin item must have a matching CanvasObject in the view model's Diagram, found
            // by Uid, or the pin is rejected.
            if (this.viewModel == null || this.viewModel.Diagram == null || !this.viewModel.Diagram.Any<CanvasObject>(
                delegate (CanvasObject t)
                {
                    return t.Uid == beginUid;
                }))
            {
                this.handleErrors();
                return -1;
            }
            // Any confirmed at least one match. Single throws if more than one CanvasObject shares
            // the Uid.
            var co = this.viewModel.Diagram.Single(delegate (CanvasObject t) { return t.Uid == beginUid; });
            var index = Convert.ToInt32(newIndex);
            // -1 clears the pin. A connector with an empty Uid is removed, and one with a Uid
            // keeps its previous begin index.
            if (index == -1)
            {
                if (string.IsNullOrEmpty(this.Uid))
                {
                    this.handleErrors();
                    return -1;
                }

                return this.BeginItemPointIndex;
            }
            else if (index >= co.ConnectionPoints.Count)
            {
                // An index at or past the number of connection points is rejected. For example,
                // index 4 on an object with 4 points fails here.
                this.handleErrors();
                return -1;
            }
            var c = co.ConnectionPoints[index];

            // The helper returns -1 after it has already called handleErrors itself, and 0 when
            // the pin may be used.
            var pindex = this.checkConnectionType(c, co, index, beginUid);
            if (pindex == -1)
            {
                return pindex;
            }

            // When the end pin is already set, the pin type strings must match exactly. Here
            // Analog is not exempt, so Analog to any other type is refused, and a connector with a
            // Uid keeps its old begin index.
            if (this.EndItem != null && this.EndItemPointIndex != -1)
            {
                string endUid = (this.EndItem as DiagramContentItem).Uid;
                if (this.viewModel.Diagram.Any<CanvasObject>(delegate (CanvasObject t) { return t.Uid == endUid; }))
                {
                    var endNode = this.viewModel.Diagram.Single(delegate (CanvasObject t) { return t.Uid == endUid; });
                    if (null != endNode && endNode.ConnectionPoints[this.EndItemPointIndex].Type != c.Type)
                    {
                        if (string.IsNullOrEmpty(this.Uid))
                        {
                            this.handleErrors();
                            return -1;
                        }

                        return this.BeginItemPointIndex;
                    }
                }
            }

            // On success, connected is raised, so the next qualifying Points coercion raises no
            // event.
            this.connected = true;
            return newIndex;
        }

        /// <summary>
        /// Chooses the occupancy rule from the begin pin. A non-source pin that is not Analog must
        /// be free in both directions. A source Analog pin must not already have a recorded
        /// outgoing connector. Every other pin goes to the plugin-based check.
        /// </summary>
        private int checkConnectionType(CanvasConnectionPoint point, CanvasObject co, int index, string beginuid)
        {
            int result = 0;
            
            if (!point.IsSource && (point.Type != EPinType.Analog.ToString()))
            {
                result = this.checkSystemAllMuteConnections(point, co, index, beginuid);
                return result;
            }
            else if (point.IsSource && point.Type == EPinType.Analog.ToString())
            {
                var outgoing = (this.BeginItem as DiagramContentItem).OutgoingConnectors;
                outgoing.ToList();
                // Both sides must agree for a rejection: an outgoing diagram connector at this
                // index, and a view model connector at this Uid and index in either role. For
                // example, an outgoing connector at index 2 with no matching CanvasConnector is
                // allowed.
                if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                    (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == beginuid && t.TargetIndex == index; }) ||
                    this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == beginuid && t.SourceIndex == index; })))
                {
                    this.handleErrors("Connection(s) exist for given I/O pin(s).");
                    return -1;
                }

                // result is still 0 here, so a free source Analog pin is accepted.
                return result;
            }

            result = this.checkSystemOutputDoubleConnect(point, co, index, beginuid);
            return result;
        }

        /// <summary>
        /// Rejects when the begin item already has an incoming connector ending at index, or an
        /// outgoing connector starting at index. Each case counts only if a view model connector
        /// also records this Uid and index as source or target.
        /// </summary>
        private int checkSystemAllMuteConnections(CanvasConnectionPoint point, CanvasObject co, int index, string beginuid)
        {
            var incoming = (this.BeginItem as DiagramContentItem).IncomingConnectors;
            incoming.ToList();
            if (incoming.Any(delegate (IDiagramConnector t) { return t.EndItemPointIndex == index; }) &&
                (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == beginuid && t.TargetIndex == index; }) ||
                this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == beginuid && t.SourceIndex == index; })))
            {
                this.handleErrors("Connection(s) exist for given I/O pin(s).");
                return -1;
            }

            var outgoing = (this.BeginItem as DiagramContentItem).OutgoingConnectors;
            outgoing.ToList();
            if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == beginuid && t.SourceIndex == index; }) ||
                this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == beginuid && t.TargetIndex == index; })))
            {
                this.handleErrors("Connection(s) exist for given I/O pin(s).");
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Uses the plugin registered for the object's Uid. The occupancy checks apply only when
        /// the plugin is an ISigma300Algorithm whose BaseAlgorithm ProcessingType is Block; in
        /// every other case the result is 0.
        /// </summary>
        private int checkSystemOutputDoubleConnect(CanvasConnectionPoint point, CanvasObject co, int index, string beginuid)
        {
            IDiagramPlugin p = ViewModel.ViewModelHelper.Instance.GetPluginInstance(co.Uid) as IDiagramPlugin;

            if (null != p && p is ISigma300Algorithm)
            {
                if ((p as BaseAlgorithm).ProcessingType == EProcessingType.Block
                    || ((p as BaseAlgorithm).ProcessingType == EProcessingType.Block && p.PinDefinitions.Any(t => t.IsSource && t.PinType == EPinType.Analog)))
                {
                    // Same incoming and outgoing occupancy rule as checkSystemAllMuteConnections,
                    // limited to Block-processing algorithms.
                    var incoming = (this.BeginItem as DiagramContentItem).IncomingConnectors;
                    incoming.ToList();
                    if (incoming.Any(delegate (IDiagramConnector t) { return t.EndItemPointIndex == index; }) &&
                        (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == beginuid && t.TargetIndex == index; }) ||
                        this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == beginuid && t.SourceIndex == index; })))
                    {
                        this.handleErrors("Connection(s) exist for given I/O pin(s).");
                        return -1;
                    }

                    var outgoing = (this.BeginItem as DiagramContentItem).OutgoingConnectors;
                    outgoing.ToList();
                    if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                        (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == beginuid && t.SourceIndex == index; }) ||
                        this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == beginuid && t.TargetIndex == index; })))
                    {
                        this.handleErrors("Connection(s) exist for given I/O pin(s).");
                        return -1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Constrains the new value of the EndItem property
        /// </summary>
        private object ConstrainSourceEndItem(object newendItem)
        {
            // Clearing the end item is always accepted.
            if (newendItem == null)
            {
                return null;
            }

            // Restricts Mouse Events to Disturb the Pointer
            if (!this.viewModel.IsFromModel && Mouse.LeftButton == MouseButtonState.Pressed)
            {
                // The value is refused silently, without handleErrors, so the connector is neither
                // cancelled nor removed while the user drags it.
                return null;
            }

            DiagramContentItem dc = newendItem as DiagramContentItem;
            if (null == dc)
            {
                // Unlike the begin side, a non-content item is rejected here whatever the
                // connector's Uid is.
                this.handleErrors();
                return null;
            }
            else
            {
                return dc;
            }
        }

        /// <summary>
        /// Constrains the new value of the EndItemPointIndex property
        /// </summary>
        private object ConstrainSourceConnectPointIndex(object newIndex)
        {
            // Restricts Mouse Events to Disturb the Pointer
            if (!this.viewModel.IsFromModel && Mouse.LeftButton == MouseButtonState.Pressed)
            {
                // Same drag gate as for EndItem: -1 is returned with no message and the connector
                // is not removed.
                return -1;
            }

            // Both ends must be set before an end pin can be chosen.
            if (this.EndItem == null || this.BeginItem == null)
            {
                this.handleErrors();
                return -1;
            }

            string endUid = (this.EndItem as DiagramContentItem).Uid;
            string beginUid = (this.BeginItem as DiagramContentItem).Uid;

            // The end item must have a matching CanvasObject in the Diagram, found by Uid.
            if (this.viewModel == null || this.viewModel.Diagram == null || !this.viewModel.Diagram.Any<CanvasObject>(
                delegate (CanvasObject t)
                {
                    return t.Uid == endUid;
                }))
            {
                this.handleErrors();
                return -1;
            }

            var co = this.viewModel.Diagram.Single(delegate (CanvasObject t) { return t.Uid == endUid; });
            var index = Convert.ToInt32(newIndex);

            // Unlike the begin side, -1 here always rejects the connector, and a message is shown.
            if (index == -1)
            {
                this.handleErrors("Connected to the same path");
                return -1;
            }

            if (index >= co.ConnectionPoints.Count)
            {
                this.handleErrors();
                return -1;
            }

            // Stays null for the call below, which resolves its own copy of the begin pin. It is
            // filled in later, once the begin index is known.
            var beginItemPoint = (CanvasConnectionPoint)null;
            var endItemPoint = co.ConnectionPoints[index];

            // The network and occupancy checks run before the same-item check, so a
            // self-connection to an occupied pin reports the occupancy message.
            var pindex = this.checkAllowedConnections(beginItemPoint, endItemPoint, co, index, beginUid, endUid);
            if (pindex == -1)
            {
                return pindex;
            }

            // Both ends on the same item, compared by Uid, are refused.
            if (beginUid == endUid)
            {
                this.handleErrors("Connected to the same path");
                return -1;
            }

            if (this.BeginItem != null && this.BeginItemPointIndex != -1)
            {
                beginItemPoint = this.viewModel.Diagram.Single(t => t.Uid == this.BeginItem.Uid).ConnectionPoints[this.BeginItemPointIndex];
                // One pin must be a target and the other not; two targets or two non-targets are
                // refused.
                if (beginItemPoint.IsTarget == endItemPoint.IsTarget)
                {
                    this.handleErrors("Cannot make connection between same level pins.");
                    return -1;
                }
                else if (endItemPoint.Type != beginItemPoint.Type
                    && endItemPoint.Type != EPinType.Analog.ToString() && beginItemPoint.Type != EPinType.Analog.ToString())

                {
                    // Types may differ only if either pin is Analog. For example, Analog to any
                    // type passes, but two different non-Analog types fail.
                    this.handleErrors("Cannot make connections between different types items with non signal type.");
                    return -1;
                }
            }

            // Accepted: connected is set so that the route change that follows does not raise
            // PointsChanged.
            this.connected = true;
            return newIndex;
        }

        /// <summary>
        /// Looks up the begin pin when it is known and asks the view model whether the begin-to-end
        /// link is an invalid network connection. It then applies the same occupancy rules as
        /// checkConnectionType, but to the end pin and EndItem.
        /// </summary>
        private int checkAllowedConnections(CanvasConnectionPoint beginItemPoint, CanvasConnectionPoint endItemPoint, CanvasObject co, int index, string beginUid, string endUid)
        {
            int result = 0;

            if (this.BeginItem != null && this.BeginItemPointIndex != -1)
            {
                beginItemPoint = this.viewModel.Diagram.Single(t => t.Uid == beginUid).ConnectionPoints[this.BeginItemPointIndex];
            }

            // When no begin pin exists yet, the network check is skipped. Its failure uses
            // HandleErrorNotification instead of HandleErrors.
            if (null != beginItemPoint && this.viewModel.IsInvalidNetworkConnection(beginUid, beginItemPoint.Name, endUid, endItemPoint.Name, endItemPoint.Type))
            {
                this.handleErrors("Connection path already exist, which is not Allowed", true);
                return -1;
            }

            if (!endItemPoint.IsSource && (endItemPoint.Type != EPinType.Analog.ToString()))
            {
                // A non-source pin that is not Analog on the end item must be free in both
                // directions.
                result = this.checkSystemAllMuteConnections(beginItemPoint, endItemPoint, co, index, beginUid, endUid);
                return result;
            }
            else if (endItemPoint.IsSource && endItemPoint.Type == EPinType.Analog.ToString())
            {
                var outgoing = (this.EndItem as DiagramContentItem).OutgoingConnectors;
                outgoing.ToList();
                // Same two-sided rule as on the begin side: the diagram connector and the view
                // model record must both exist to reject.
                if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                    (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == endUid && t.TargetIndex == index; }) ||
                    this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == endUid && t.SourceIndex == index; })))
                {
                    this.handleErrors("Connection(s) exist for given I/O pin(s).");
                    return -1;
                }

                return result;
            }

            result = this.checkSystemOutputDoubleConnect(beginItemPoint, endItemPoint, co, index, beginUid, endUid);
            return result;
        }

        /// <summary>
        /// End-side counterpart of the begin-side overload. It checks EndItem's connectors and the
        /// view model records for endUid at index.
        /// </summary>
        private int checkSystemAllMuteConnections(CanvasConnectionPoint beginItemPoint, CanvasConnectionPoint endItemPoint, CanvasObject co, int index, string beginuid, string endUid)
        {
            var incoming = (this.EndItem as DiagramContentItem).IncomingConnectors;
            incoming.ToList();
            if (incoming.Any(delegate (IDiagramConnector t) { return t.EndItemPointIndex == index; }) &&
                (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == endUid && t.TargetIndex == index; }) ||
                this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == endUid && t.SourceIndex == index; })))
            {
                this.handleErrors("Connection(s) exist for given I/O pin(s).");
                return -1;
            }

            var outgoing = (this.EndItem as DiagramContentItem).OutgoingConnectors;
            outgoing.ToList();
            if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == endUid && t.SourceIndex == index; }) ||
                this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == endUid && t.TargetIndex == index; })))
            {
                this.handleErrors("Connection(s) exist for given I/O pin(s).");
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// End-side counterpart: the plugin of the end object decides whether the occupancy checks
        /// apply, only when its ProcessingType is Block.
        /// </summary>
        private int checkSystemOutputDoubleConnect(CanvasConnectionPoint beginItemPoint, CanvasConnectionPoint endItemPoint, CanvasObject co, int index, string beginuid, string endUid)
        {
            IDiagramPlugin p = ViewModel.ViewModelHelper.Instance.GetPluginInstance(co.Uid) as IDiagramPlugin;

            if (null != p && p is ISigma300Algorithm)
            {
                var pType = (p as BaseAlgorithm).ProcessingType;
                if (pType == EProcessingType.Block
                    || (pType == EProcessingType.Block && p.PinDefinitions.Any(t => t.IsSource && t.PinType == EPinType.Analog)))
                {
                    var incoming = (this.EndItem as DiagramContentItem).IncomingConnectors;
                    incoming.ToList();
                    if (incoming.Any(delegate (IDiagramConnector t) { return t.EndItemPointIndex == index; }) &&
                        (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == endUid && t.TargetIndex == index; }) ||
                        this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == endUid && t.SourceIndex == index; })))
                    {
                        this.handleErrors("Connection(s) exist for given I/O pin(s).");
                        return -1;
                    }

                    var outgoing = (this.EndItem as DiagramContentItem).OutgoingConnectors;
                    outgoing.ToList();
                    if (outgoing.Any(delegate (IDiagramConnector t) { return t.BeginItemPointIndex == index; }) &&
                        (this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.SourceUid == endUid && t.SourceIndex == index; }) ||
                        this.viewModel.Connectors.Any(delegate (CanvasConnector t) { return t.TargetUid == endUid && t.TargetIndex == index; })))
                    {
                        this.handleErrors("Connection(s) exist for given I/O pin(s).");
                        return -1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Constrains the new value of the Points property
        /// </summary>
        private object ConstrainSourcePoints(object value)
        {
            // This branch applies when the connector is selected and neither end is, after a
            // connection is created or moved to another item. Old and new points are copied into
            // Position lists for the event.
            if (null != value && null != this.Points && null != this.BeginItem && null != this.EndItem
                && this.IsSelected && !this.BeginItem.IsSelected && !this.EndItem.IsSelected)
            {//connect created or connection moved to another item
                PointsChangedEventArgs ea = new PointsChangedEventArgs();
                this.Points.ToList().ForEach(t => ea.OldPoints.Add(new Position(t.X, t.Y)));
                (value as DiagramPointCollection).ToList().ForEach(t => ea.NewPoints.Add(new Position(t.X, t.Y)));

                //to avoid calling draw function many times due to undo redo invoker
                if (this.connected)
                {
                    // Swallows one event per successful pin coercion. For example, pin accepted
                    // (connected true), first route update (cleared, no event), second update
                    // (PointsChanged raised).
                    this.connected = false;
                }
                else
                {
                    this.PointsChanged?.Invoke(this, ea);
                }
            }
            else if (null != value && null != this.Points && null != this.BeginItem && null != this.EndItem
                && (this.BeginItem.IsSelected || this.EndItem.IsSelected))
            {//moving shapes and updating connctor points
                // This branch applies when either end item is selected, so the shape is moving.
                // The event is raised every time and connected is left untouched.
                PointsChangedEventArgs ea = new PointsChangedEventArgs();
                this.Points.ToList().ForEach(t => ea.OldPoints.Add(new Position(t.X, t.Y)));
                (value as DiagramPointCollection).ToList().ForEach(t => ea.NewPoints.Add(new Position(t.X, t.Y)));
                this.ShapeMovedPointsChanged?.Invoke(this, ea);
            }
            else
            {
                // Any other case, such as a null value, missing ends or an unselected connector,
                // drops a pending skip.
                this.connected = false;
            }

            // The proposed points are always accepted unchanged; this callback only raises
            // notifications.
            return value;
        }

        /// <summary>
        /// Without a message nothing is shown. With isError the message goes to
        /// HandleErrorNotification, otherwise to HandleErrors.
        /// </summary>
        private void handleErrors(string message = null, bool isError = false)
        {
            if (!string.IsNullOrEmpty(message))
            {
                if (isError)
                {
                    //error 
                    ViewModel.ViewModelHelper.HandleErrorNotification(message);
                }
                else
                {                   
                    ViewModel.ViewModelHelper.HandleErrors(message);
                }
            }

            if (null != this.parentDiagramControl)
            {
                // Both actions are deferred through the dispatcher and run after the current
                // coercion returns. Since they are queued at the same priority, the cancel runs
                // before the removal.
                this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.parentDiagramControl.Commands.Cancel.Execute(null);                   
                }));
                this.Dispatcher.BeginInvoke(new Action(() =>
                {                    
                    this.parentDiagramControl.Items.Remove(this);
                }));
            }
        }
    }
}
