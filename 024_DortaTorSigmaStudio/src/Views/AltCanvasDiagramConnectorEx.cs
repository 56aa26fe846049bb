/*
 * Validates every change to a DevExpress WPF diagram connector's endpoints and reports edits of
 * its route points as events. The static constructor routes the begin/end item and pin-index
 * properties through coerce callbacks. Those callbacks look up the attached canvas object in the
 * view model's Diagram by Uid, then check pin bounds, pin direction, pin type and existing
 * connections. A rejected value comes back as null or -1, and DisplayLogError shows the message
 * and queues a cancel plus removal of this connector. An accepted pin index sets _isFromModel,
 * which suppresses the next route change from being raised as PointsChanged.
 */
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using Point = System.Windows.Point;

namespace DortaTor.SigmaStudio.Views
{
    using DortaTor.TypeDefinitions;


    /// <summary>
    /// Callers must supply the control and view model through SetDiagramControl and SetViewModel;
    /// without the control, rejected edits are only logged and the connector stays in the diagram.
    /// </summary>
    public sealed class AltCanvasDiagramConnectorEx : DiagramConnector
    {
        /// <summary>
        /// Target of the queued cancel command and of this connector's removal in DisplayLogError;
        /// stays null until SetDiagramControl is called.
        /// </summary>
        private DiagramControl _diagramControl;
        /// <summary>
        /// Supplies the Diagram objects looked up by Uid and the Connectors records used to detect
        /// a pin that is already in use.
        /// </summary>
        private AlternateCanvasPageViewModel _viewModel;
        /// <summary>
        /// True from construction and after each accepted pin index. OnPointsChanging consumes it,
        /// so the first route change of a selected connector after a model-driven assignment is not
        /// raised as PointsChanged.
        /// </summary>
        private bool _isFromModel;
        /// <summary>
        /// Raised only when the connector itself is selected and neither end item is, with the
        /// route points before and after the change.
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> PointsChanged;
        /// <summary>
        /// Raised when the begin or end item is selected, so the route is changing because a shape
        /// moved; the _isFromModel flag does not gate it.
        /// </summary>
        public event EventHandler<PointsChangedEventArgs> ShapeMovedPointsChanged;
        static AltCanvasDiagramConnectorEx()
        {
            // Registers this subclass with the diagram's item type registry so the diagram control
            // knows this connector type.
            DiagramControl.ItemTypeRegistrator.Register(new[] { typeof(AltCanvasDiagramConnectorEx) });
            // Each override keeps the default (null or -1) and adds only a coerce callback, so
            // every assignment passes through the matching On...Changing method and its return
            // value becomes the effective value.
            BeginItemProperty.OverrideMetadata(typeof(AltCanvasDiagramConnectorEx), new FrameworkPropertyMetadata((object)null, (PropertyChangedCallback)null, (CoerceValueCallback)((d, v) => ((AltCanvasDiagramConnectorEx)d).OnBeginItemChanging(v))));
            BeginItemPointIndexProperty.OverrideMetadata(typeof(AltCanvasDiagramConnectorEx), new FrameworkPropertyMetadata((object)(-1), (PropertyChangedCallback)null, (CoerceValueCallback)((d, v) => ((AltCanvasDiagramConnectorEx)d).OnBeginItemPointIndexChanging(v))));
            EndItemProperty.OverrideMetadata(typeof(AltCanvasDiagramConnectorEx), new FrameworkPropertyMetadata((object)null, (PropertyChangedCallback)null, (CoerceValueCallback)((d, v) => ((AltCanvasDiagramConnectorEx)d).OnEndItemChanging(v))));
            EndItemPointIndexProperty.OverrideMetadata(typeof(AltCanvasDiagramConnectorEx), new FrameworkPropertyMetadata((object)(-1), (PropertyChangedCallback)null, (CoerceValueCallback)((d, v) => ((AltCanvasDiagramConnectorEx)d).OnEndItemPointIndexChanging(v))));
            PointsProperty.OverrideMetadata(typeof(AltCanvasDiagramConnectorEx), new FrameworkPropertyMetadata((object)null, (PropertyChangedCallback)null, (CoerceValueCallback)((d, v) => ((AltCanvasDiagramConnectorEx)d).OnPointsChanging(v))));
        }

        /// <summary>
        /// A null begin item is allowed. A value that is not a DiagramContentItem is rejected with
        /// a cancel and removal when the connector has no Uid yet; a connector that already has a
        /// Uid keeps its current BeginItem instead.
        /// </summary>
        private object OnBeginItemChanging(object c)
        {
            if (c == null)
            {
                return null;
            }

            var content = c as DiagramContentItem;
            if (content == null)
            {
                if (string.IsNullOrEmpty(this.Uid))
                {
                    this.DisplayLogError(null);
                    return null;
                }
                else
                {
                    return this.BeginItem;
                }
            }
            return content;
        }

        /// <summary>
        /// Accepts a begin pin index only if the begin object exists in the view model, the index
        /// is within its connection points, the pin is not already in use, and its type equals the
        /// end pin's type when an end pin is set.
        /// </summary>
        private object OnBeginItemPointIndexChanging(object c)
        {
            if (this.BeginItem == null)
            {
                this.DisplayLogError(null);
                return -1;
            }

            var beginItemUid = (this.BeginItem as DiagramContentItem).Uid;
            if (this._viewModel == null || this._viewModel.Diagram == null || !this._viewModel.Diagram.Any(t => t.Uid == beginItemUid))
            {
                this.DisplayLogError(null);
                return -1;
            }

            // Single expects exactly one object with this Uid; the Any check above guarantees at
            // least one.
            var bo = this._viewModel.Diagram.Single(t => t.Uid == beginItemUid);
            var i = (int)c;

            // -1 means no pin. For a connector without a Uid this is rejected; a connector with a
            // Uid keeps its present begin index.
            if (i == -1)
            {
                if (string.IsNullOrEmpty(this.Uid))
                {
                    this.DisplayLogError(null);
                    return -1;
                }
                else
                {
                    return this.BeginItemPointIndex;
                }
            }

            // Bounds check: index 3 on an object with 3 connection points (valid 0 to 2) is
            // rejected.
            if (i >= bo.ConnectionPoints.Count)
            {
                this.DisplayLogError(null);
                return -1;
            }

            var pin = bo.ConnectionPoints[i];
            // Returns -1 when the pin already carries a connection, in which case DisplayLogError
            // has already run and the old state is not touched.
            var retVal = this.DoesListContainValidConnection(pin, bo, i, beginItemUid);
            if (retVal == -1)
            {
                return retVal;
            }

            // Unlike the end-side check, this comparison has no Analog exception: the begin pin
            // type must equal the end pin type exactly.
            if (this.EndItem != null && this.EndItemPointIndex != -1)
            {
                var endItemUid = (this.EndItem as DiagramContentItem).Uid;
                if (this._viewModel.Diagram.Any(t => t.Uid == endItemUid))
                {
                    var eldObject = this._viewModel.Diagram.Single(t => t.Uid == endItemUid);
                    if (eldObject != null && eldObject.ConnectionPoints[this.EndItemPointIndex].Type != pin.Type)
                    {
                        if (string.IsNullOrEmpty(this.Uid))
                        {
                            this.DisplayLogError(null);
                            return -1;
                        }
                        else
                        {
                            return this.BeginItemPointIndex;
                        }
                    }
                }
            }

            // Marks the coming route update as model-driven so OnPointsChanging does not report it
            // as a user edit.
            this._isFromModel = true;
            return c;
        }

        /// <summary>
        /// Returns 0 to allow or -1 to reject the begin pin. A pin is rejected when a connector of
        /// BeginItem already uses this index and the view model's Connectors list also has a record
        /// with this Uid and index as source or target.
        /// </summary>
        private int DoesListContainValidConnection(CanvasConnectionPoint o, CanvasObject bo, int index, string uid)
        {
            // Non-source pins that are not Analog are always checked, with the manual-deletion
            // message.
            if (!o.IsSource && o.Type != EPinType.Analog.ToString())
            {
                // Pin being connect to dst of existing connection
                var dstofExisting = (this.BeginItem as DiagramContentItem).IncomingConnectors;
                dstofExisting.ToList();
                if (dstofExisting.Any(t => t.EndItemPointIndex == index))
                {
                    // Alrealy connected to a destination pin. But, its not this pin
                    if (this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index) || this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index))
                    {
                        // The connection exists from this block to another block
                        this.DisplayLogError($"Items must be deleted manually");
                        return -1;
                    }
                }

                // Pin being connected to src of existing connections
                var srcOfExisting = (this.BeginItem as DiagramContentItem).OutgoingConnectors;
                srcOfExisting.ToList();
                if (srcOfExisting.Any(t => t.BeginItemPointIndex == index))
                {
                    if (this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index) || this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index))
                    {
                        this.DisplayLogError($"Items must be deleted manually");
                        return -1;
                    }
                }

                return 0;
            }

            // Source or Analog pins are checked only when the block's plugin is an
            // ISigma300Algorithm whose processing type is Block, with the execution-order message;
            // all other cases pass.
            var p = ViewModelHelper.Instance.GetPluginInstance(bo.Uid) as IDiagramPlugin;
            if (p != null && p is ISigma300Algorithm)
            {
                if (((BaseAlgorithm)p).ProcessingType == EProcessingType.Block || (((BaseAlgorithm)p).ProcessingType == EProcessingType.Block && p.PinDefinitions.Any(t => t.IsSource && t.PinType == EPinType.Control)))
                {
                    // Pin being connect to dst of existing connection
                    var dstofExisting = (this.BeginItem as DiagramContentItem).IncomingConnectors;
                    dstofExisting.ToList();
                    if (dstofExisting.Any(t => t.EndItemPointIndex == index))
                    {
                        // Alrealy connected to a destination pin. But, its not this pin
                        if (this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index) || this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index))
                        {
                            // The connection exists from this block to another block
                            this.DisplayLogError($"Same Cell Execution order cannot be applied with output Pin as Destination");
                            return -1;
                        }
                    }

                    // Pin being connected to src of existing connections
                    var srcOfExisting = (this.BeginItem as DiagramContentItem).OutgoingConnectors;
                    srcOfExisting.ToList();
                    if (srcOfExisting.Any(t => t.BeginItemPointIndex == index))
                    {
                        if (this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index) || this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index))
                        {
                            this.DisplayLogError($"Same Cell Execution order cannot be applied with output Pin as Destination");
                            return -1;
                        }
                    }
                }
            }            

            // Reached for source or Analog pins on blocks that are not Block-processing Sigma300
            // algorithms, so no check applies.
            return 0;
        }

        /// <summary>
        /// Mirrors DoesListContainValidConnection for the end side: the same rules and messages,
        /// but applied to the EndItem's incoming and outgoing connectors.
        /// </summary>
        private int DoesEndItemListContainValidConnection(CanvasConnectionPoint o, CanvasObject bo, int index, string uid)
        {
            var endContent = this.EndItem as DiagramContentItem;
            if (!o.IsSource && o.Type != EPinType.Analog.ToString())
            {
                // Pin being connect to dst of existing connection
                var incoming = endContent.IncomingConnectors;
                incoming.ToList();
                if (incoming.Any(t => t.EndItemPointIndex == index))
                {
                    if (this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index) || this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index))
                    {
                        this.DisplayLogError($"Items must be deleted manually");
                        return -1;
                    }
                }

                // Pin being connected to src of existing connections
                var outgoing = endContent.OutgoingConnectors;
                outgoing.ToList();
                if (outgoing.Any(t => t.BeginItemPointIndex == index))
                {
                    if (this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index) || this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index))
                    {
                        this.DisplayLogError($"Items must be deleted manually");
                        return -1;
                    }
                }

                // A non-source, non-Analog end pin that passed both checks is accepted without
                // consulting the plugin.
                return 0;
            }

            // Source or Analog end pins are checked only when the plugin is a Block-processing
            // Sigma300 algorithm.
            var plugin = ViewModelHelper.Instance.GetPluginInstance(bo.Uid) as IDiagramPlugin;
            if (plugin != null && plugin is ISigma300Algorithm)
            {
                var algorithm = (BaseAlgorithm)plugin;
                if (algorithm.ProcessingType == EProcessingType.Block || (algorithm.ProcessingType == EProcessingType.Block && plugin.PinDefinitions.Any(t => t.IsSource && t.PinType == EPinType.Control)))
                {
                    var incoming = endContent.IncomingConnectors;
                    incoming.ToList();
                    if (incoming.Any(t => t.EndItemPointIndex == index))
                    {
                        if (this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index) || this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index))
                        {
                            this.DisplayLogError($"Same Cell Execution order cannot be applied with output Pin as Destination");
                            return -1;
                        }
                    }

                    var outgoing = endContent.OutgoingConnectors;
                    outgoing.ToList();
                    if (outgoing.Any(t => t.BeginItemPointIndex == index))
                    {
                        if (this._viewModel.Connectors.Any(t => t.SourceUid == uid && t.SourceIndex == index) || this._viewModel.Connectors.Any(t => t.TargetUid == uid && t.TargetIndex == index))
                        {
                            this.DisplayLogError($"Same Cell Execution order cannot be applied with output Pin as Destination");
                            return -1;
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// A null end item is allowed. Any other non-DiagramContentItem is always rejected, with no
        /// keep-current fallback as on the begin side.
        /// </summary>
        private object OnEndItemChanging(object c)
        {
            if (c == null)
            {
                return null;
            }

            // While the left mouse button is held and the view model is not applying model data,
            // the end is coerced to null. The connector does not attach mid-drag, and no error is
            // logged.
            if (!this._viewModel.IsFromModel && (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                return null;
            }

            var content = c as DiagramContentItem;
            if (content == null)
            {
                this.DisplayLogError(null);
                return null;
            }
            return content;
        }

        /// <summary>
        /// Applies the same mouse-drag rule as OnEndItemChanging, then checks the end pin. Here -1
        /// is always an error and deletes the connection.
        /// </summary>
        private object OnEndItemPointIndexChanging(object c)
        {
            if (!this._viewModel.IsFromModel && (Mouse.LeftButton == MouseButtonState.Pressed))
            {
                return -1;
            }

            if (this.EndItem == null || this.BeginItem == null)
            {
                this.DisplayLogError(null);
                return -1;
            }

            // Both Uids are read before the lookup because they are needed for both the
            // self-connection check and the begin-pin comparison.
            var endItemUid = (this.EndItem as DiagramContentItem).Uid;
            var beginItemUid = (this.BeginItem as DiagramContentItem).Uid;
            if (this._viewModel == null || this._viewModel.Diagram == null || !this._viewModel.Diagram.Any(t => t.Uid == endItemUid))
            {
                this.DisplayLogError(null);
                return -1;
            }
            var bo = this._viewModel.Diagram.Single(t => t.Uid == endItemUid);

            var i = (int)c;
            if (i == -1)
            {
                this.DisplayLogError($"Pin {c} is not valid{Environment.NewLine}Connection will be deleted");
                return -1;
            }

            if (i >= bo.ConnectionPoints.Count)
            {
                this.DisplayLogError(null);
                return -1;
            }

            var pin = bo.ConnectionPoints[i];
            // The existing-connection check runs before the self-connection check, so a reused pin
            // on the same object reports the reuse message.
            var retVal = this.DoesEndItemListContainValidConnection(pin, bo, i, endItemUid);
            if (retVal == -1)
            {
                return retVal;
            }

            // Rejects a connector whose two ends sit on the same canvas object.
            if (endItemUid == beginItemUid)
            {
                this.DisplayLogError($"Items with be deleted manually");
                return -1;
            }

            if (this.BeginItem != null && this.BeginItemPointIndex != -1)
            {
                var bod = this._viewModel.Diagram.Single(t => t.Uid == beginItemUid);
                var psPoint = bod.ConnectionPoints[this.BeginItemPointIndex];


                // Both ends must differ in direction: two pins with IsTarget false (two sources)
                // are rejected.
                if (psPoint.IsTarget == pin.IsTarget)
                {
                    this.DisplayLogError($"Source Pin {psPoint.Type} cannot be connect to Source Pin {pin.Type}.{Environment.NewLine}Please Connect SourcePin to TargetPin");
                    return -1;
                }

                // Differing types pass only when either side is Analog. For example, Analog to
                // Control is accepted, while two different non-Analog types are rejected.
                if (pin.Type != psPoint.Type)
                {
                    if (pin.Type != EPinType.Analog.ToString())
                    {
                        if (psPoint.Type != EPinType.Analog.ToString())
                        {
                            this.DisplayLogError($"Cannot connect {pin.Type} to {psPoint.Type}");
                            return -1;
                        }
                    }
                }
            }

            // A fully validated end pin also marks the next route update as model-driven.
            this._isFromModel = true;

            return c;
        }

        /// <summary>
        /// Never alters the points and always returns c; it only reports the change, which is why
        /// the old points can still be read from Points.
        /// </summary>
        private object OnPointsChanging(object c)
        {
            // First branch: the connector alone is selected, which is treated as a user editing
            // its route.
            if (c != null &&
                this.Points != null &&
                this.BeginItem != null &&
                this.EndItem != null &&
                (this.IsSelected && (!this.BeginItem.IsSelected && !this.EndItem.IsSelected)))
            {
                var pointsEvent = new PointsChangedEventArgs();
                // Coercion runs before the new value is stored, so Points still holds the old
                // route here and both lists can be captured side by side.
                this.Points.ToList().ForEach(t => pointsEvent.OldPoints.Add(new Position(t.X, t.Y)));

                (c as DiagramPointCollection).ToList().ForEach(t => pointsEvent.NewPoints.Add(new Position(t.X, t.Y)));

                // The flag swallows exactly one such change and is then cleared, so later route
                // edits are raised again.
                if (this._isFromModel)
                {
                    this._isFromModel = false;
                }
                else
                {
                    this.PointsChanged?.Invoke(this, pointsEvent);
                }
            }
            else if (c != null &&
                    this.Points != null &&
                    this.BeginItem != null &&
                    this.EndItem != null &&
                    (this.BeginItem.IsSelected || this.EndItem.IsSelected))
            {
                // Second branch: an attached shape is selected, so the route is being recomputed
                // by a move; this event is raised even when _isFromModel is set.
                var pointsEvent = new PointsChangedEventArgs();
                this.Points.ToList().ForEach(t => pointsEvent.OldPoints.Add(new Position(t.X, t.Y)));

                (c as DiagramPointCollection).ToList().ForEach(t => pointsEvent.NewPoints.Add(new Position(t.X, t.Y)));

                // Update Point Collections
                ShapeMovedPointsChanged?.Invoke(this, pointsEvent);
            }
            else
            {
                // Any other update, such as one before both ends are attached, clears the flag so
                // a stale model mark cannot hide a later user edit.
                this._isFromModel = false;
            }

            return c;
        }

        /// <summary>
        /// Also switches the given control to absolute connector separation before keeping a
        /// reference for cancellation and removal.
        /// </summary>
        public void SetDiagramControl(DiagramControl value)
        {
            value.ConnectorsSeparationMode = DevExpress.Diagram.Core.DiagramConnectorsSeparationMode.Absolute;
            this._diagramControl = value;
        }

        /// <summary>
        /// Needed before any pin index is coerced; until then, begin-index checks reject the value
        /// as invalid.
        /// </summary>
        public void SetViewModel(AlternateCanvasPageViewModel value)
        {
            this._viewModel = value;
        }

        /// <summary>
        /// A null or empty message skips the error handler but still cancels and removes the
        /// connector. This is how the silent rejections above delete a bad connector.
        /// </summary>
        private void DisplayLogError(string error)
        {
            if (!string.IsNullOrEmpty(error))
            {
                ViewModelHelper.HandleErrors(error);
            }

            if (this._diagramControl != null)
            {
                // Both actions are queued rather than run inside the coerce callback, so they
                // execute after the current property change completes; queued at the same
                // priority, the cancel runs before the removal.
                this.Dispatcher.BeginInvoke(new Action(CancelDiagramCommand), null);
                this.Dispatcher.BeginInvoke(new Action(RemoveFromDiagram), null);
            }
        }

        private void CancelDiagramCommand()
        {
            this._diagramControl.Commands.Cancel.Execute(null);
        }

        private void RemoveFromDiagram()
        {
            // Removes this connector itself from the control's items, discarding the connection
            // that failed validation.
            this._diagramControl.Items.Remove(this);
        }

        /// <summary>
        /// Starting with _isFromModel set means the first route change of a newly created, selected
        /// connector is not raised as PointsChanged.
        /// </summary>
        public AltCanvasDiagramConnectorEx()
        {
            this._isFromModel = true;
        }
    }
}
