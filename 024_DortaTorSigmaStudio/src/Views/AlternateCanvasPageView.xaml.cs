/*
 * Mirrors a view model's Diagram (canvas objects) and Connectors collections onto the diagram
 * control `_canvas`, using each item's Uid as the key that ties a model object to its on-screen
 * item. The constructor builds items for whatever the model already holds, then subscribes to
 * collection and property changes; every handler marshals onto the application dispatcher and
 * creates, updates or removes a DiagramContentItem or AltCanvasDiagramConnectorEx. Pins are
 * derived from each connection point's relative X (0 is a left pin, 1 a right pin), with tooltips
 * taken from plugin pin definitions and colours chosen from the pin type. Highlighting works
 * through one shared border brush that SetErrorInfo and ResetErrorInfo replace and that is copied
 * onto item content. The rest are view commands: zoom, fit, keyboard scrolling, alignment with an
 * overlap test, background switching that recolours connectors, print preview and image export.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media.Effects;
using DevExpress.Xpf.Diagram;
using System.Collections.Specialized;
using DortaTor.SigmaStudio.ViewModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Media;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.SigmaStudio;
using System.Text.RegularExpressions;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core.Serializing;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DevExpress.Xpf.Diagram.Themes;
using System.Collections;
using DevExpress.Diagram.Core;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for AlternateCanvasPageView.xaml
    /// </summary>
    public partial class AlternateCanvasPageView : UserControl
    {
        #region Fields
        /// <summary>
        /// Lock handed to EnableCollectionSynchronization for `_canvas.Items`, so WPF bindings take
        /// it whenever they read that collection from another thread.
        /// </summary>
        object _objLock;
        /// <summary>
        /// Source of the Diagram and Connectors collections that drive every item on the canvas;
        /// assigned once in the constructor and never replaced.
        /// </summary>
        AlternateCanvasPageViewModel _viewModel;
        /// <summary>
        /// Brush copied onto DiagramContentInfo.Border when an item is highlighted. SetErrorInfo
        /// and ResetErrorInfo assign a new brush rather than changing this one, so items that
        /// already hold an earlier brush keep it until ResetChannelInfoToolTip assigns the current
        /// one again.
        /// </summary>
        SolidColorBrush _highlightBorder;
        Brush _transparentBrush;
        /// <summary>
        /// Written together with the highlight brush: 3 when a highlight colour is chosen, 0 when
        /// highlighting is reset.
        /// </summary>
        Thickness _highlightThickness;
        /// <summary>
        /// Set to true around ContentItem_ContentChanged's own Height and Width writes and cleared
        /// at the end of that handler; a call that finds it true clears it and returns without
        /// pushing a size to the model.
        /// </summary>
        bool _isInitialContentSize;
        /// <summary>
        /// Last document point seen by EnsurePointVisible; the next automatic scroll moves in the
        /// direction from this point to the new one.
        /// </summary>
        Point _scrollPoint;
        string _newConnectionUid = string.Empty;
        /// <summary>
        /// Loaded can fire each time the control re-enters the visual tree, so this flag keeps
        /// RegisterCommand to a single run per instance.
        /// </summary>
        bool _isAnimationSetup = false;
        #endregion
        /// <summary>
        /// Alternate Canvas Page View
        /// </summary>
        /// <param name="viewModel"></param>
        public AlternateCanvasPageView(AlternateCanvasPageViewModel viewModel)
        {
            // The lock and brushes are created before InitializeComponent so that nothing reached
            // during XAML loading finds them null.
            _objLock = new object();
            _highlightBorder = new SolidColorBrush();
            _transparentBrush = new SolidColorBrush(Colors.Transparent);
            _viewModel = viewModel;
            // Must run before any use of `_canvas`, which is created by the XAML.
            InitializeComponent();
            // Starts the shared highlight state as a transparent brush with zero thickness, so
            // newly created items show no highlight.
            ResetErrorInfo();
            DataContext = _viewModel;
            // The canvas gets the same view model as the DataContext so that its own logic works
            // on the same Diagram and Connectors collections.
            _canvas.SetViewModel(_viewModel);

            // Registers `_objLock` for `_canvas.Items`; without it, binding access from a non-UI
            // thread to a collection changed on the UI thread would fail.
            BindingOperations.EnableCollectionSynchronization(_canvas.Items, _objLock);

            // upon start up if the diagram is populated, then generate the DiagramItems for the canvas.
            Dispatcher dispatcher = Application.Current.Dispatcher;
            // Shapes are built before connectors because CreateDiagramConnector finds its begin
            // and end items by Uid in `_canvas.Items`; a connector built first would get no ends.
            if (_viewModel.Diagram.Any())
            {
                foreach (CanvasObject CanvasObj in _viewModel.Diagram)
                {
                    // Dispatcher.Invoke runs the delegate synchronously on the UI thread, and
                    // inline when the caller is already on it, so items are in place before the
                    // loop continues.
                    dispatcher.Invoke(() => CreateDiagramItem(CanvasObj));
                }
            }
            if (_viewModel.Connectors.Any())
            {
                // IsFromModel is raised for the whole loop and lowered afterwards, the same
                // bracket ConnectorsCollectionChanged uses around an Add, so connector code that
                // reads the flag can tell these from connectors drawn on the canvas.
                _viewModel.IsFromModel = true;
                foreach (CanvasConnector CanvasConnector in _viewModel.Connectors)
                {
                    dispatcher.Invoke(() => CreateDiagramConnector(CanvasConnector));
                }
                _viewModel.IsFromModel = false;
            }

            // Subscribing only after the initial build keeps the objects already present from
            // being created a second time by Add notifications. UpdateShapePosition detaches and
            // reattaches these two handlers, so both must stay subscribed here exactly once.
            _viewModel.Diagram.CollectionChanged += DiagramCollectionChanged;
            _viewModel.Connectors.CollectionChanged += ConnectorsCollectionChanged;
            _viewModel.PropertyChanged += HandleChange;
            _viewModel.UpdateCanvasBackground += UpdateCanvasBackground;
        }

        /// <summary>
        /// Applies the size carried by the event to the canvas item with the same Uid. A null event
        /// or an unknown Uid does nothing; SingleOrDefault throws if two items share the Uid.
        /// </summary>
        private void OnDShapeSizeChanged(object? sender, DortaTor.SigmaStudio.ViewModel.SizeChangedEventArgs e)
        {
            if (e != null)
            {
                DiagramContentItem? item = _canvas.Items.SingleOrDefault(x => x.Uid == e.Uid) as DiagramContentItem;
                if (item != null)
                {
                    item.Height = e.Size.Height;
                    item.Width = e.Size.Width;
                }
            }
        }

        #region CollectionEvents
        /// <summary>
        /// Translates each change of the Diagram collection into one canvas operation on the UI
        /// thread. Only NewItems[0] or OldItems[0] is read, matching ObservableCollection, which
        /// raises one item per Add, Remove and Replace.
        /// </summary>
        private void DiagramCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Any sender that is not an ObservableCollection<CanvasObject> is rejected with
            // ArgumentNullException before the switch runs.
            if (sender is not ObservableCollection<CanvasObject> canvasObjColl) throw new ArgumentNullException("canvasObjColl");

            Dispatcher dispatcher = Application.Current.Dispatcher;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    dispatcher.Invoke(() => CreateDiagramItem(e.NewItems[0] as CanvasObject));
                    break;
                case NotifyCollectionChangedAction.Remove:
                    dispatcher.Invoke(() => RemoveDiagramItem(e.OldItems[0] as CanvasObject));
                    break;
                case NotifyCollectionChangedAction.Replace:
                    // Replace keeps the existing canvas item, with its position, size and attached
                    // connectors, and only rebuilds its pins and connection points from the new
                    // object.
                    dispatcher.Invoke(() => UpdateDiagramItem(e.NewItems[0] as CanvasObject));
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset clears every canvas item, connectors included, not only the shapes.
                    dispatcher.Invoke(() => ResetDiagram());
                    break;
                // Moves within the model do not change the canvas, since items are matched by Uid
                // rather than by index.
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    // Any action value outside the five known ones throws NotSupportedException.
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// First Loaded only: routes the diagram's file and edit commands to the application
        /// commands.
        /// </summary>
        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            if (!_isAnimationSetup)
            {
                RegisterCommand();
                _isAnimationSetup = true;
            }
        }

        /// <summary>
        /// Mirrors Connectors changes on the canvas. Unlike the Diagram handler, Replace is refused
        /// with NotSupportedException, so a connector has to be changed by removing and re-adding
        /// it.
        /// </summary>
        private void ConnectorsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (sender is not ObservableCollection<CanvasConnector> canvasConnColl) throw new ArgumentNullException("canvasConnColl");

            Dispatcher dispatcher = Application.Current.Dispatcher;
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Same IsFromModel bracket as the constructor; the flag is lowered only after
                    // Invoke returns, so the new connector is fully built while it is set.
                    _viewModel.IsFromModel = true;
                    dispatcher.Invoke(() => CreateDiagramConnector(e.NewItems[0] as CanvasConnector));
                    _viewModel.IsFromModel = false;
                    break;
                case NotifyCollectionChangedAction.Remove:
                    dispatcher.Invoke(() => RemoveDiagramConnector(e.OldItems[0] as CanvasConnector));
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // Reset removes only connector items and leaves every shape on the canvas.
                    dispatcher.Invoke(() => ResetConnector());
                    break;
                case NotifyCollectionChangedAction.Replace:
                    throw new NotSupportedException();
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
        #endregion
        #region View Events
        private void OnFitToCenter(object sender, EventArgs e)
        {
            // Scrolls so the middle of the page, half its width and half its height, sits at the
            // centre of the view, without changing the zoom.
            _canvas.ScrollToPoint(new Point(_canvas.PageSize.Width / 2, _canvas.PageSize.Height / 2), HorizontalAlignment.Center, VerticalAlignment.Center);
        }

        /// <summary>
        /// This code is used to zoom in the designer space.
        /// </summary>
        private void OnZoomIn(object sender, EventArgs e)
        {
            // Each step multiplies the zoom by 1.1 and the zoom-out step divides by 1.1, so one in
            // and one out return to the same factor apart from rounding: 1.0 becomes 1.1 and then
            // 1.0 again.
            _canvas.ZoomFactor *= 1.1;
        }

        /// <summary>
        /// This code is used to zoom out the designer space.
        /// </summary>
        private void OnZoomOut(object sender, EventArgs e)
        {
            // Division undoes OnZoomIn's multiplication; e.g. 1.21 goes to 1.1 and then to 1.0.
            _canvas.ZoomFactor /= 1.1;
        }

        /// <summary>
        /// this code is used to fit all the shapes in the diagram control.
        /// </summary>
        private void OnFitToScreen(object sender, EventArgs e)
        {
            // Passes every canvas item, connectors included, so the fitted area also takes in
            // connector routes.
            _canvas.FitToItems(_canvas.Items);
        }

        /// <summary>
        /// Handle Initialize Change
        /// </summary>
        private void HandleChange(object sender, PropertyChangedEventArgs e)
        {

            // Only property names of the form "part.uid.ConnectionPoints" are handled.
            // "X.abc.ConnectionPoints" splits into three parts with the uid "abc" at index 1;
            // "a.b.c.ConnectionPoints" passes the first test but index 2 is "c", so the inner
            // block skips it.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (e.PropertyName.EndsWith(".ConnectionPoints") && e.PropertyName.Split('.').Length > 2)
                {
                    List<string> propertyList = e.PropertyName.Split('.').ToList();
                    // Single throws when the uid is missing from either Diagram or the canvas
                    // items, or appears twice in either, so the shape must be on the canvas before
                    // its pins change.
                    CanvasObject? dshape = _viewModel.Diagram.Single(t => t.Uid == propertyList[1]);
                    DiagramItem? item = _canvas.Items.Single(t => t.Uid == propertyList[1]);
                    if (propertyList[2] == "ConnectionPoints")
                    {
                        List<PinInfo> leftPins = new List<PinInfo>();
                        List<PinInfo> rightPins = new List<PinInfo>();
                        // The control already shown is reused, so the rebuilt DiagramContentInfo
                        // wraps the same control instance and its state survives the pin update.
                        UserControl control = (UserControl)((item as DiagramContentItem).Content as DiagramContentInfo).Control;
                        List<Point> points = new List<Point>();
                        foreach (CanvasConnectionPoint canvasConnectionPoint in dshape.ConnectionPoints)
                        {
                            string pinToolTip = GetPinToolTip(dshape, canvasConnectionPoint);
                            SolidColorBrush pinBrush = GetPinBrush(canvasConnectionPoint);
                            // A point at X 0 becomes a left pin and one at X 1 a right pin; a
                            // point at any other X gets a connection point below but no pin
                            // marker.
                            if (canvasConnectionPoint.RelativeLocation.X == 0)
                            {
                                leftPins.Add(new PinInfo
                                {
                                    Point = new Point(0, canvasConnectionPoint.RelativeLocation.Y),
                                    PointColor = pinBrush,
                                    PinToolTip = pinToolTip,
                                });
                            }
                            else if (canvasConnectionPoint.RelativeLocation.X == 1)
                            {
                                rightPins.Add(new PinInfo
                                {
                                    Point = new Point(1, canvasConnectionPoint.RelativeLocation.Y),
                                    PointColor = pinBrush,
                                    PinToolTip = pinToolTip,
                                });
                            }
                            // Points are added in the same order as ConnectionPoints, so a
                            // connector's point index still names the same model pin after the
                            // rebuild.
                            points.Add(new Point(canvasConnectionPoint.RelativeLocation.X, canvasConnectionPoint.RelativeLocation.Y));
                        }
                        // Minimum height is (larger pin count + 1) * 10 + 20; with 3 left and 5
                        // right pins that is (5 + 1) * 10 + 20 = 80.
                        int maximumpincount = Math.Max(leftPins.Count, rightPins.Count);
                        int height = (maximumpincount + 1) * 10 + 20;
                        // When the item is too short, width is scaled by the same ratio before the
                        // height is raised, because the width formula divides by the old height:
                        // 100 x 40 with a minimum of 80 becomes 200 x 80.
                        if ((item as DiagramContentItem).Height < height)
                        {
                            (item as DiagramContentItem).Width = (item as DiagramContentItem).Width * height / (item as DiagramContentItem).Height;
                            (item as DiagramContentItem).Height = height;
                        }
                        // This runs inside the outer Invoke on the UI thread, so it executes
                        // inline; the content is replaced before the connection points so both
                        // refer to the same pin list.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            DiagramContentItem deigramContentItem = (item as DiagramContentItem);
                            DiagramContentInfo info = new DiagramContentInfo(leftPins, rightPins, control);
                            return deigramContentItem.Content = info;
                        });
                        // A new DiagramPointCollection replaces the old one so the control sees
                        // the changed points, which connectors then attach to by index.
                        Application.Current.Dispatcher.Invoke(() => item.ConnectionPoints = new DiagramPointCollection(points));
                        // Connectors ending on this item are rerouted so they follow the moved
                        // points; a connector whose both ends are this item is rerouted here and
                        // again in the next loop.
                        foreach (DiagramItem diagramConnector in _canvas.Items.Where(t => t is AltCanvasDiagramConnectorEx
                            && (t as AltCanvasDiagramConnectorEx).EndItem is DiagramItem
                            && ((t as AltCanvasDiagramConnectorEx).EndItem as DiagramItem).Uid == propertyList[1]))
                        {
                            ((AltCanvasDiagramConnectorEx)diagramConnector).UpdateRoute();
                        }
                        // Same rerouting for connectors that start at this item.
                        foreach (DiagramItem diagramConnector in _canvas.Items.Where(t => t is AltCanvasDiagramConnectorEx
                            && (t as AltCanvasDiagramConnectorEx).BeginItem is DiagramItem
                            && ((t as AltCanvasDiagramConnectorEx).BeginItem as DiagramItem).Uid == propertyList[1]))
                        {
                            ((AltCanvasDiagramConnectorEx)diagramConnector).UpdateRoute();
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Update Label Handler
        /// </summary>
        private void OnUpdateLabel(object p, EventArgs e)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                // Senders that are not IShapeModel, or whose Uid has no canvas item, leave the
                // canvas unchanged.
                var shape = p as IShapeModel;
                if (shape != null)
                {
                    DiagramItem? item = _canvas.Items.FirstOrDefault(x => x.Uid == shape.Uid);
                    if (item != null)
                    {
                        // Position, angle and size are copied from the model each time, so the
                        // canvas item follows the model rather than the other way round.
                        item.Position = new Point(shape.Position.X, shape.Position.Y);
                        item.Angle = shape.Angle;
                        item.Height = shape.Size.Height;
                        item.Width = shape.Size.Width;
                        // A label that is null, empty or whitespace only (the regex matches such
                        // text) is shown as the Uid instead; a label of "  " therefore displays
                        // the uid.
                        string name = (string.IsNullOrEmpty(shape.Label) || Regex.IsMatch(shape.Label, "^\\s*$")) ? shape.Uid : shape.Label;
                        this.SetItemLabel(name, item);
                    }
                }
            });
        }

        /// <summary>
        /// Shows the label on the control of a diagram item.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="item">The diagram item.</param>
        private void SetItemLabel(string label, DiagramItem item)
        {
            // Requires a DiagramContentItem whose content is a DiagramContentInfo; any other item
            // ends in a null reference here.
            UserControl control = ((item as DiagramContentItem).Content as DiagramContentInfo).Control as UserControl;
            ContentControl? content = control.Content as ContentControl;
            // Only controls whose full type name contains "LabelControl" and whose Content is a
            // ContentControl show the label; all other controls are left alone.
            if (content != null && control.GetType().FullName.Contains("LabelControl"))
            {
                // Writing an empty value first makes the final write a real change of the
                // dependency property, so bindings are notified even when the label equals the
                // current one.
                content.ContentStringFormat = string.Empty;
                content.ContentStringFormat = label;
            }
        }

        /// <summary>
        /// Applies the label typed in a diagram item when the edit box loses focus.
        /// </summary>
        private void OnCanvasGridLostFocus(object sender, RoutedEventArgs e)
        {
            // Only focus leaving a TextBox named "LabelTextBox" inside a content item is handled;
            // all other lost-focus events pass through.
            if (e.Source is DiagramContentItem contentItem)
            {
                TextBox? textBox = e.OriginalSource as TextBox;
                if (textBox != null && textBox.Name == "LabelTextBox")
                {
                    string uid = contentItem.Uid;
                    string label = textBox.Text;
                    // A blank label is refused: an error notification is shown and the text box
                    // gets back the label stored in the view model, so nothing is saved.
                    if (string.IsNullOrWhiteSpace(label) || Regex.IsMatch(label, "^\\s*$"))
                    {
                        ViewModelHelper.HandleErrorNotification("messageBox_Content_InvalidLabel");
                        textBox.Text = _viewModel.GetShapeLabel(uid);
                        return;
                    }
                    // The model is updated before the on-canvas label, so the display always
                    // repeats what was saved.
                    _viewModel.UpdateShapeLabel(uid, label);
                    DiagramItem? item = _canvas.Items.FirstOrDefault(x => x.Uid == uid);
                    if (item != null)
                    {
                        SetItemLabel(label, item);
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the diagram item whose uid is given as sender.
        /// </summary>
        private void OnSetHighlight(object sender, EventArgs e)
        {
            // The sender carries the uid as a string; any other sender type throws on the cast,
            // and an empty uid does nothing at all.
            string uid = (string)sender;
            if (!string.IsNullOrEmpty(uid))
            {
                // Existing highlights are cleared unless the arguments are SetHighLightEventArgs
                // with IsHighlight true; in that case earlier highlights stay and several items
                // can be highlighted at once.
                if (e is SetHighLightEventArgs)
                {
                    if (!(e as SetHighLightEventArgs).IsHighlight)
                    {
                        ResetChannelInfoToolTip();
                    }
                }
                else
                {
                    ResetChannelInfoToolTip();
                }
                // A pending global highlight request clears every earlier highlight even when
                // IsHighlight is true.
                if (ViewModelGlobals.IsDiagramHighlightRequired)
                {
                    ResetChannelInfoToolTip();
                }
                // An unknown uid ends the handler after any clearing above, with no highlight
                // drawn.
                DiagramItem? item = _canvas.Items.SingleOrDefault(x => x.Uid == uid);
                if (item != null)
                {
                    // Error colour only when the arguments say so; absent or other argument types
                    // count as not an error. The brush is chosen before it is copied onto the
                    // item.
                    SetErrorInfo((e as SetHighLightEventArgs)?.IsErrorInfo ?? false);
                    ((item as DiagramContentItem).Content as DiagramContentInfo).Border = _highlightBorder;
                    // The view scrolls to the item only once per request: the global flag is
                    // cleared right after scrolling.
                    if (ViewModelGlobals.IsDiagramHighlightRequired)
                    {
                        _canvas.ScrollToPoint(item.Position, HorizontalAlignment.Center, VerticalAlignment.Center);
                        ViewModelGlobals.IsDiagramHighlightRequired = false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears the highlight of all diagram items.
        /// </summary>
        private void OnShowErrorInfoButtonClick(object sender, EventArgs e)
        {
            // Puts a transparent border on every content item, clearing all highlights at once.
            ResetChannelInfoToolTip();
        }
        #endregion
        #region Canvas Operation
        /// <summary>
        /// Creates the diagram item for a canvas object.
        /// </summary>
        private void CreateDiagramItem(CanvasObject item)
        {
            // A null object throws before anything is added to the canvas.
            if (item == null) throw new ArgumentNullException("CanvasObject");

            // Returns the shared highlight brush to transparent; borders already given to other
            // items keep their own brush.
            ResetErrorInfo();

            List<PinInfo> leftPins = new List<PinInfo>();
            List<PinInfo> rightPins = new List<PinInfo>();
            List<Point> points = new List<Point>();

            // Same pin split as HandleChange and UpdateDiagramItem: X 0 left, X 1 right, every
            // point kept in order for connector indices.
            foreach (CanvasConnectionPoint canvasConnectionPoint in item.ConnectionPoints)
            {
                var pinTooltip = GetPinToolTip(item, canvasConnectionPoint);
                var pinBrush = GetPinBrush(canvasConnectionPoint);
                if (canvasConnectionPoint.RelativeLocation.X == 0)
                {
                    leftPins.Add(new PinInfo
                    {
                        Point = new Point(0, canvasConnectionPoint.RelativeLocation.Y),
                        PointColor = pinBrush,
                        PinToolTip = pinTooltip,
                    });
                }
                else if (canvasConnectionPoint.RelativeLocation.X == 1)
                {
                    rightPins.Add(new PinInfo
                    {
                        Point = new Point(1, canvasConnectionPoint.RelativeLocation.Y),
                        PointColor = pinBrush,
                        PinToolTip = pinTooltip,
                    });
                }

                // Point order matches ConnectionPoints, so a CanvasConnector's SourceIndex or
                // TargetIndex names the same pin on the canvas.
                points.Add(new Point(canvasConnectionPoint.RelativeLocation.X, canvasConnectionPoint.RelativeLocation.Y));
            }
            // The model's control is shown inside the item, so it must be a UserControl or the
            // cast throws.
            var content = new DiagramContentInfo(leftPins, rightPins, (UserControl)item.Control);
            // Items can be resized but not copied or edited, and can be deleted only when the
            // model says so. The tooltip is "caption - uid", which becomes " - uid" when no plugin
            // caption is found.
            var diagramItem = new DiagramContentItem()
            {
                Content = content,
                Position = item.Position,
                Uid = item.Uid,
                Angle = item.Angle,
                CanResize = true,
                CanCopy = false,
                CanEdit = false,
                CanDelete = item.IsRemovable,
                BorderBrush = _transparentBrush,
                Background = _transparentBrush,
                ConnectionPoints = new DiagramPointCollection(points),
                ToolTip = $"{GetPluginCaption(item)} - {item.Uid}",
                ClipToBounds = false,
                Cursor = Cursors.Arrow
            };
            // A size component of 1 is treated as not set, and only one dimension is applied: 120
            // x 80 sets only Height 80, 120 x 1 sets only Width 120, and 1 x 1 leaves the item to
            // size itself.
            if (item.Size.Height != 1)
            {
                diagramItem.Height = item.Size.Height;
            }
            else if (item.Size.Width != 1)
            {
                diagramItem.Width = item.Size.Width;
            }
            // Size changes flow back to the model through ContentItem_ContentChanged, which also
            // enforces the minimum height for the pin count.
            diagramItem.SizeChanged += ContentItem_ContentChanged;
            // Shapes the view model reports as locked are added disabled.
            diagramItem.IsEnabled = !_viewModel.IsShapeLocked(item.Uid);

            // Adding to `_canvas.Items` makes the item visible; connectors can attach to it only
            // from this point on.
            _canvas.Items.Add(diagramItem);
        }

        /// <summary>
        /// Reset Function
        /// </summary>
        private void ResetDiagram()
        {
            // Removes shapes and connectors alike.
            _canvas.Items.Clear();
        }
        #endregion
        #region Diagram Item Operation
        /// <summary>
        /// Builds a connector from the model unless one already joins the same begin and end uids
        /// at the same point indices, so one link is never drawn twice.
        /// </summary>
        private void CreateDiagramConnector(CanvasConnector canvasConnector)
        {
            // The duplicate test matches any DiagramConnector, including ones drawn directly on
            // the canvas, not only ones built here.
            if (!_canvas.Items.Any(x => x is DiagramConnector c
                && (c.BeginItem as DiagramItem)?.Uid == canvasConnector.SourceUid
                && (c.EndItem as DiagramItem)?.Uid == canvasConnector.TargetUid
                && c.BeginItemPointIndex == canvasConnector.SourceIndex
                && c.EndItemPointIndex == canvasConnector.TargetIndex))
            {
                AltCanvasDiagramConnectorEx connector = new AltCanvasDiagramConnectorEx();
                connector.SetDiagramControl(_canvas);
                connector.SetViewModel(_viewModel);
                // Ends are looked up by Uid; if a shape is not on the canvas yet, FirstOrDefault
                // returns null and that end stays unattached.
                connector.BeginItem = _canvas.Items.FirstOrDefault(t => t.Uid == canvasConnector.SourceUid);
                connector.BeginItemPointIndex = canvasConnector.SourceIndex;
                connector.EndItem = _canvas.Items.FirstOrDefault(t => t.Uid == canvasConnector.TargetUid);
                connector.EndItemPointIndex = canvasConnector.TargetIndex;
                connector.Uid = canvasConnector.Uid;
                connector.CanCopy = false;
                connector.CanMove = false;
                // Stored route points are applied only when there are some; with none, the control
                // works out the route itself.
                if (canvasConnector.Points.Any())
                {
                    connector.Points = new DiagramPointCollection(canvasConnector.Points);
                }
                // Right-angle routing, filled-dot ends of size 2 and thickness 3 are the same
                // styling _handleNewConnectionAdded gives to connectors drawn by hand.
                connector.Type = DevExpress.Diagram.Core.ConnectorType.RightAngle;
                connector.BeginArrow = ArrowDescriptions.FilledDot;
                connector.EndArrow = ArrowDescriptions.FilledDot;
                connector.BeginArrowSize = new Size(2, 2);
                connector.EndArrowSize = new Size(2, 2);
                connector.StrokeThickness = 3;
                _canvas.Items.Add(connector);
            }
        }
        /// <summary>
        /// Remove a Diagram Item
        /// </summary>
        private void RemoveDiagramConnector(CanvasConnector canvasConnector)
        {
            // Looks up by Uid among all items; a connector not on the canvas is ignored.
            DiagramItem? item = _canvas.Items.FirstOrDefault(t => t.Uid == canvasConnector.Uid);
            if (item != null)
            {
                _canvas.Items.Remove(item);
            }
        }

        private void ResetConnector()
        {
            // ToList takes a snapshot first, since removing from Items while enumerating it would
            // break the enumerator.
            foreach (DiagramItem connecter in _canvas.Items.Where(t => t is DiagramConnector).ToList())
            {
                _canvas.Items.Remove(connecter);
            }
        }
        #endregion
        #region Highlight and Error info
        private void SetErrorInfo(bool isError)
        {
            // Error highlights use LightCoral and plain ones Aqua, both with thickness 3; a new
            // brush is built on every call.
            if (!isError)
            {
                _highlightBorder = new SolidColorBrush(Colors.Aqua);
            }
            else
            {
                _highlightBorder = new SolidColorBrush(Colors.LightCoral);
            }
            _highlightThickness = new Thickness(3);
        }
        private void ResetErrorInfo()
        {
            // Transparent with zero thickness is the cleared state used at start-up and before
            // each new shape is added.
            _highlightBorder = new SolidColorBrush(Colors.Transparent);
            _highlightThickness = new Thickness(0);
        }
        private void ResetChannelInfoToolTip()
        {
            // Does nothing when the canvas or its items are missing or empty; otherwise every
            // content item gets the cleared transparent brush, while connectors are skipped.
            if (_canvas != null && _canvas.Items != null && _canvas.Items.Any())
            {
                ResetErrorInfo();
                foreach (DiagramItem diagramItem in _canvas.Items)
                {
                    if (diagramItem is DiagramContentItem)
                    {
                        (((DiagramContentItem)diagramItem).Content as DiagramContentInfo).Border = _highlightBorder;
                    }
                }
            }
        }
        #endregion
        #region Utilites
        /// <summary>
        /// Get plugin caption.
        /// </summary>
        /// <param name="dshape">The Dshape.</param>
        /// <returns>Plugin caption.</returns>
        private static string GetPluginCaption(CanvasObject dshape)
        {
            // Plugin is found by the shape's uid; when none exists or it is not an IDiagramPlugin,
            // the caption is empty.
            var diagramPlugin = ViewModelGlobals.Helper.GetPluginInstance(dshape.Uid) as IDiagramPlugin;
            if (diagramPlugin != null)
            {
                return diagramPlugin.Caption;
            }

            return string.Empty;
        }
        /// <summary>
        /// Method to return the pin info about DShape object. The method is identified based on the pin index and relative location.
        /// </summary>
        /// <param name="item">the dshape.</param>
        /// <param name="connectionPoint">the connection point index.</param>
        /// <returns>the pin description.</returns>
        private static string GetPinToolTip(CanvasObject item, CanvasConnectionPoint connectionPoint)
        {
            // Returns the name of the first pin definition whose relative position equals the
            // connection point's location exactly in both X and Y, or an empty string when no
            // plugin or no definition matches.
            string pinToolTip = string.Empty;
            var pluginInstance = ViewModelGlobals.Helper.GetPluginInstance(item.Uid) as IDiagramPlugin;
            if (pluginInstance != null)
            {
                foreach (var pinDefintion in pluginInstance.PinDefinitions)
                {
                    // Positions are compared with ==, so a pin at 0.5 matches only a definition at
                    // 0.5 and not one at 0.4999.
                    if (pinDefintion.RelativePosition.X == connectionPoint.RelativeLocation.X)
                    {
                        if (pinDefintion.RelativePosition.Y == connectionPoint.RelativeLocation.Y)
                        {
                            pinToolTip = pinDefintion.Name;
                            break;
                        }
                    }
                }
            }
            return pinToolTip;
        }
        /// <summary>
        /// Method to update the color for each connection point
        /// </summary>
        /// <param name="connectionPoint">connection point detail.</param>
        private static SolidColorBrush GetPinBrush(CanvasConnectionPoint connectionPoint)
        {
            // Default colour depends only on direction: WhiteSmoke for a target pin, Cyan
            // otherwise. It stays when no branch below applies.
            SolidColorBrush pinBrush = connectionPoint.IsTarget ? Brushes.WhiteSmoke : Brushes.Cyan;
            // Type is compared with the enum's name as a string, and the first true branch
            // decides. "Analog" with DataType Control gives DarkOrange; "Analog" with another
            // DataType gives LightPink for a target and CornflowerBlue otherwise.
            if (connectionPoint.Type == EPinType.Analog.ToString())
            {
                if (connectionPoint.DataType == EDataType.Control)
                {
                    pinBrush = Brushes.DarkOrange;
                }
                else if (connectionPoint.DataType == EDataType.Control)
                {
                    pinBrush = Brushes.DarkOliveGreen;
                }
                else
                {
                    pinBrush = connectionPoint.IsTarget ? Brushes.LightPink : Brushes.CornflowerBlue;
                }
            }
            else if (connectionPoint.Type == EPinType.Analog.ToString())
            {
                pinBrush = connectionPoint.IsTarget ? Brushes.DarkMagenta : Brushes.DarkGreen;
            }
            else if (connectionPoint.Type == EPinType.Control.ToString())
            {
                // A pin whose Type is the Control name is BurlyWood whatever its direction.
                pinBrush = Brushes.BurlyWood;
            }
            else if (connectionPoint.Type == EPinType.Analog.ToString())
            {
                pinBrush = Brushes.Turquoise;
            }
            else if (connectionPoint.Type == EPinType.Control.ToString())
            {
                pinBrush = connectionPoint.IsTarget ? Brushes.Yellow : Brushes.LightCoral;
            }
            else if (connectionPoint.Type == EPinType.Control.ToString())
            {
                pinBrush = connectionPoint.IsTarget ? (SolidColorBrush)new BrushConverter().ConvertFrom("#FFAFE8F2") : (SolidColorBrush)new BrushConverter().ConvertFrom("#F5EFD4");
            }
            else if (connectionPoint.Type == EPinType.Analog.ToString())
            {
                pinBrush = (SolidColorBrush)new BrushConverter().ConvertFrom("#2cda9d");
            }
            else if (connectionPoint.Type == EPinType.Analog.ToString())
            {
                pinBrush = Brushes.Yellow;
            }
            else if (connectionPoint.DataType == EDataType.Control)
            {
                // A Type matching neither name falls to the DataType tests: Control gives
                // DarkOrange, otherwise the default brush is kept.
                pinBrush = Brushes.DarkOrange;
            }
            else if (connectionPoint.DataType == EDataType.Control)
            {
                pinBrush = Brushes.DarkOliveGreen;
            }
            return pinBrush;
        }
        /// <summary>
        /// To update the colours of the connector based on the source block and target block.
        /// </summary>
        /// <param name="item"></param>
        private void SetupColor(DiagramConnector item)
        {
            // Both ends must be DiagramContentItem; Single throws if either uid is missing from
            // Diagram or appears twice, and ElementAt throws if a point index is out of range.
            DiagramContentItem? sourceDiagramContentItem = item.BeginItem as DiagramContentItem;
            DiagramContentItem? targetDiagramContentItem = item.EndItem as DiagramContentItem;
            var sourceDshape = _viewModel.Diagram.Single(t => t.Uid == sourceDiagramContentItem.Uid);
            var targetDshape = _viewModel.Diagram.Single(t => t.Uid == targetDiagramContentItem.Uid);
            // The point types are read through the connector's point indices, which line up with
            // ConnectionPoints because items build their points in that order.
            string? sourceDshapeConnectionType = sourceDshape.ConnectionPoints.ElementAt(item.BeginItemPointIndex).Type;
            string? targetDshapeConnectionType = targetDshape.ConnectionPoints.ElementAt(item.EndItemPointIndex).Type;
            // Only the source pin's type chooses the colour; the target type matters only in the
            // IO_Audio case. A null or unlisted type leaves stroke and content as they were.
            if (sourceDshapeConnectionType != null)
            {
                switch (sourceDshapeConnectionType)
                {
                    // The type name is also written into Content, so the connector shows it as its
                    // label.
                    case "IO_Control":
                        item.Stroke = Brushes.BurlyWood;
                        item.Content = "IO_Control";
                        break;
                    case "IO_Data":
                        item.Stroke = Brushes.Turquoise;
                        item.Content = "IO_Data";
                        break;
                    case "IO_RALDARENLink":
                        item.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#2cda9d");
                        item.Content = "IO_RALDARENLink";
                        break;
                    case "GPIO":
                        // GPIO links show the channel uid from the view model when there is one,
                        // otherwise the text "GPIO".
                        string? uniqueChannelId = _viewModel.GetChannelUid("GPIO", sourceDiagramContentItem.Uid, targetDiagramContentItem.Uid);
                        item.Stroke = (SolidColorBrush)new BrushConverter().ConvertFrom("#FFAFE8F2");
                        if (!string.IsNullOrEmpty(uniqueChannelId))
                        {
                            item.Content = uniqueChannelId;
                        }
                        else
                        {
                            item.Content = "GPIO";
                        }
                        break;
                    case "ST_GPIO":
                        // ST_GPIO changes only the stroke, so any earlier Content stays on the
                        // connector.
                        item.Stroke = Brushes.PaleGreen;
                        break;
                    case "IO_Port":
                        // IO_Port stroke follows the background: RosyBrown on the classic
                        // background, WhiteSmoke on any other; UpdateCanvasBackground reapplies
                        // this when the background changes.
                        if (_viewModel.CanvasBackground == "ClassicBackground")
                        {
                            item.Stroke = Brushes.RosyBrown;
                        }
                        else
                        {
                            item.Stroke = Brushes.WhiteSmoke;
                        }
                        break;
                    case "IO_Audio":
                        // IO_Audio gets the background-dependent colour only when the target pin
                        // is IO_Port or IsChannelSwapShape returns true; otherwise its stroke is
                        // unchanged.
                        if (targetDshapeConnectionType == "IO_Port")
                        {
                            if (_viewModel.CanvasBackground == "ClassicBackground")
                            {
                                item.Stroke = Brushes.RosyBrown;
                            }
                            else
                            {
                                item.Stroke = Brushes.WhiteSmoke;
                            }
                        }
                        else if (IsChannelSwapShape())
                        {
                            if (_viewModel.CanvasBackground == "ClassicBackground")
                            {
                                item.Stroke = Brushes.RosyBrown;
                            }
                            else
                            {
                                item.Stroke = Brushes.WhiteSmoke;
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Update a diagram item
        /// </summary>
        private void UpdateDiagramItem(CanvasObject canvasObject)
        {
            // Null throws before the canvas is touched.
            if (canvasObject == null)
            {
                throw new ArgumentNullException("");
            }

            List<PinInfo> leftPins = new List<PinInfo>();
            List<PinInfo> rightPins = new List<PinInfo>();
            List<Point> points = new List<Point>();
            foreach (CanvasConnectionPoint canvasConnectionPoint in canvasObject.ConnectionPoints)
            {
                var pinTooltip = GetPinToolTip(canvasObject, canvasConnectionPoint);
                var pinBrush = GetPinBrush(canvasConnectionPoint);
                if (canvasConnectionPoint.RelativeLocation.X == 0)
                {
                    leftPins.Add(new PinInfo
                    {
                        Point = new Point(0, canvasConnectionPoint.RelativeLocation.Y),
                        PointColor = pinBrush,
                        PinToolTip = pinTooltip,
                    });
                }
                else if (canvasConnectionPoint.RelativeLocation.X == 1)
                {
                    rightPins.Add(new PinInfo
                    {
                        Point = new Point(1, canvasConnectionPoint.RelativeLocation.Y),
                        PointColor = pinBrush,
                        PinToolTip = pinTooltip,
                    });
                }

                points.Add(new Point(canvasConnectionPoint.RelativeLocation.X, canvasConnectionPoint.RelativeLocation.Y));
            }
            // Builds the same pin lists as CreateDiagramItem, so a replaced object looks exactly
            // as a newly added one would.
            var diagramContentInfo = new DiagramContentInfo(leftPins, rightPins, (UserControl)canvasObject.Control);

            (_canvas.Items.FirstOrDefault(t => t.Uid == canvasObject.Uid) as DiagramContentItem).Content = diagramContentInfo;
            ((DiagramItem)(_canvas.Items.FirstOrDefault(t => t.Uid == canvasObject.Uid) as DiagramContentItem)).ConnectionPoints = new DiagramPointCollection(points);
        }
        /// <summary>
        /// Remove a Diagram Item 
        /// </summary>
        /// <param name="CanvasObject"> the dshape whose diagram item should be removed.</param>
        private void RemoveDiagramItem(CanvasObject CanvasObject)
        {
            if (CanvasObject == null)
            {
                throw new ArgumentNullException("CanvasObject");
            }

            // A uid with no canvas item is ignored quietly rather than raising an error.
            DiagramItem? item = _canvas.Items.FirstOrDefault(x => x.Uid == CanvasObject.Uid);
            if (item == null)
            {
                return;
            }
            _canvas.Items.Remove(item);
        }
        /// <summary>
        /// Label Handler
        /// </summary>
        /// <param name="CanvasObject"></param>
        private void MModel_Labelt(object sender, EventArgs e)
        {
            // Reads the plugin property named "Visible"; Single throws unless exactly one such
            // property exists, and the canvas item must exist or setting IsEnabled throws.
            IShapeModel? CanvasObject = sender as IShapeModel;
            // The item is enabled when Visible is false: a value of "True" disables the item and
            // "False" enables it.
            bool status = Convert.ToBoolean(CanvasObject.GetPluginProperties().Single(t => t.Name == "Visible").Value);
            (_canvas.Items.FirstOrDefault(x => x.Uid == CanvasObject.Uid)).IsEnabled = ((bool)!status);
        }
        
        /// <summary>
        /// Updates the shape size when the diagram item size changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event.</param>
        private void ContentItem_ContentChanged(object sender, EventArgs e)
        {
            // A call that finds the flag set clears it and skips all model updates; a
            // non-DiagramContentItem sender also clears it.
            DiagramContentItem? diagramContentItem = sender as DiagramContentItem;
            if (diagramContentItem == null || _isInitialContentSize)
            {
                _isInitialContentSize = false;
                return;
            }

            // ActualWidth and ActualHeight give the rendered size, which is what the model
            // receives even when Height and Width are not set.
            Size contentSize = new Size(diagramContentItem.ActualWidth, diagramContentItem.ActualHeight);
            // When neither size is set explicitly and the rendered size exceeds 40 in both
            // directions, that size is fixed as explicit Height and Width, so later resizes start
            // from a known value.
            if (double.IsNaN(diagramContentItem.Height) && double.IsNaN(diagramContentItem.Width))
            {
                if (contentSize.Height > 40 && contentSize.Width > 40)
                {
                    _isInitialContentSize = true;

                    diagramContentItem.Height = contentSize.Height;
                    diagramContentItem.Width = contentSize.Width;
                }
            }
            // Position is sent with the size so that resizing from the top or left edge also
            // records where the item moved.
            var position = new DortaTor.TypeDefinitions.Position(diagramContentItem.Position.X, diagramContentItem.Position.Y);
            
            _viewModel.UpdateShapeModelSize(diagramContentItem.Uid, contentSize, position);

            // Single throws if the item's uid is not in Diagram, so the shape must still exist in
            // the model when its item is resized.
            var dshape = _viewModel.Diagram.Single(t => t.Uid == diagramContentItem.Uid);
            int leftPinCount = 0;
            int rightPinCount = 0;
            // Pins are counted here by direction, targets on one side and the rest on the other,
            // unlike the X-based split used when pins are drawn.
            foreach (CanvasConnectionPoint connectionPoint in dshape.ConnectionPoints)
            {
                if (connectionPoint.IsTarget)
                {
                    leftPinCount += 1;
                }
                else
                {
                    rightPinCount += 1;
                }
            }
            // With 2 target and 4 other pins the minimum is (4 + 1) * 10 + 20 = 70.
            int minheight = (Math.Max(leftPinCount, rightPinCount) + 1) * 10 + 20;
            if (diagramContentItem.Height < minheight)
            {
                // The width is scaled by the same ratio as the height, so 60 x 35 with a minimum
                // of 70 becomes 120 x 70; controls excluded by CheckHeight keep their height.
                if (CheckHeight(diagramContentItem))
                {
                    _isInitialContentSize = true;
                    diagramContentItem.Width = diagramContentItem.Width * minheight / diagramContentItem.Height;
                    diagramContentItem.Height = minheight;
                }
            }

            // Cleared at the end of every full pass, so the flag never outlives this call except
            // through the early return.
            _isInitialContentSize = false;
        }

        private bool CheckHeight(DiagramContentItem diagramContentItem)
        {
            // Returns false only for controls whose type name contains one of the two names
            // tested; anything else, including content that is not a DiagramContentInfo, may be
            // made taller.
            DiagramContentInfo? info = diagramContentItem.Content as DiagramContentInfo;
            if (info != null)
            {
                UserControl control = info.Control as UserControl;
                if (control != null && (
                    control.GetType().FullName.Contains("UIControls.GainControl.AddressGainProgress") ||
                    control.GetType().FullName.Contains("UIControls.AudioInfoControl.AudioInfoProgress")))
                {
                    return false;
                }
            }
            return true;
        }

        private void OnToggleMiniMap(object sender, System.Windows.RoutedEventArgs e)
        {
            // Flips the view model flag; the mini map itself is expected to be bound to it.
            _viewModel.MiniMapVisibility = !_viewModel.MiniMapVisibility;
        }

        /// <summary>
        /// Scrolls the diagram when the point leaves the visible area.
        /// </summary>
        private void EnsurePointVisible(Point point, double beltWidth, double scrollDelta, AltCanvasDiagramControlEx diagram)
        {
            // Compared in document coordinates, so the test holds at any zoom level.
            Point realPoint = diagram.PointToDocument(point);
            Rect visibleArea = diagram.Controller.LayersHost.Controller.VisibleArea;
            // Inflating grows the visible rectangle by beltWidth on every side, so a point just
            // outside the view still counts as visible and does not cause scrolling.
            visibleArea.Inflate(beltWidth, beltWidth);
            if (!visibleArea.Contains(realPoint))
            {

                // Direction of travel from the previous point: from (0, 0) to (30, 40) normalises
                // to (0.6, 0.8), and a scrollDelta of 50 moves the view centre by (30, 40).
                Vector averageMouseMoveVector = realPoint - _scrollPoint;

                // A zero-length vector is not normalised, so the scroll target stays at the
                // current centre.
                if (averageMouseMoveVector.Length > 0)
                    averageMouseMoveVector.Normalize();

                diagram.ScrollToPoint(GetCenter(visibleArea) + averageMouseMoveVector * scrollDelta, HorizontalAlignment.Center, VerticalAlignment.Center);

                // Forces layout at once so the next call sees the new visible area rather than the
                // old one.
                diagram.UpdateLayout();
            }
            // Stored after every call, scrolling or not, so the next direction is taken from this
            // point.
            _scrollPoint = realPoint;
        }
        private static Point GetCenter(Rect rect)
        {
            // An empty rectangle has no size, so its location is returned unchanged.
            if (rect.IsEmpty)
            {
                return rect.Location;
            }
            else
            {
                // Adds half the diagonal to the top-left corner: a rectangle at (10, 20) sized 100
                // x 50 gives (60, 45).
                return rect.Location + (rect.BottomRight - rect.TopLeft) / 2;
            }
        }
        /// <summary>
        /// Moves each selected content item so its left edge X equals that of the first selected
        /// content item, keeping its Y; for example, with the anchor at X 100, an item at X 250
        /// goes to X 100.
        /// </summary>
        private void OnMakeSameWidth(object sender, EventArgs e)
        {
            DiagramContentItem selectedItem = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;

            IList<DiagramContentItem> contentItemList = new List<DiagramContentItem>();
            foreach (DiagramItem item in _canvas.SelectedItems)
            {
                DiagramContentItem contentItem = item as DiagramContentItem;
                if (contentItem != null)
                {
                    contentItemList.Add(contentItem);
                }
            }
            ICollection<DiagramContentItem> processedLayer = new Collection<DiagramContentItem>();
            // At least two content items must be selected; with one, nothing moves.
            if (selectedItem != null && contentItemList != null && contentItemList.Count > 1)
            {
                double x = selectedItem.Position.X;
                foreach (DiagramContentItem layerItem in contentItemList.ToList())
                {
                    // Each item is added to the processed list before the test, so it is checked
                    // only against items that come earlier in selection order.
                    processedLayer.Add(layerItem);
                    if (layerItem.Position.X != x)
                    {
                        double position = layerItem.Position.X;
                        layerItem.Position = new Point(x, layerItem.Position.Y);
                        // An item that would overlap is put back at its old X; otherwise the move
                        // is passed on through UpdateShapePosition.
                        if (CheckOverlapping(layerItem, processedLayer))
                        {
                            layerItem.Position = new Point(position, layerItem.Position.Y);
                        }
                        else
                        {
                            UpdateShapePosition(layerItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aligns right edges to the first selected content item: anchor at X 100 with width 80
        /// gives an edge at 180, so an item 50 wide moves to X 130. Y stays unchanged.
        /// </summary>
        private void OnMakeSameHeight(object sender, EventArgs e)
        {
            DiagramContentItem selectedItem = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;

            IList<DiagramContentItem> contentItemList = new List<DiagramContentItem>();
            foreach (DiagramItem item in _canvas.SelectedItems)
            {
                DiagramContentItem contentItem = item as DiagramContentItem;
                if (contentItem != null)
                {
                    contentItemList.Add(contentItem);
                }
            }
            ICollection<DiagramContentItem> processedLayer = new Collection<DiagramContentItem>();
            if (selectedItem != null && contentItemList != null && contentItemList.Count > 1)
            {
                double right = selectedItem.Position.X + selectedItem.ActualWidth;
                foreach (DiagramContentItem layerItem in contentItemList.ToList())
                {
                    // Target X is computed from each item's own rendered width, so items of
                    // different widths end flush on the right.
                    double position = right - layerItem.ActualWidth;
                    processedLayer.Add(layerItem);
                    if (layerItem.Position.X != position)
                    {
                        double x = layerItem.Position.X;
                        layerItem.Position = new Point(position, layerItem.Position.Y);
                        if (CheckOverlapping(layerItem, processedLayer))
                        {
                            layerItem.Position = new Point(x, layerItem.Position.Y);
                        }
                        else
                        {
                            UpdateShapePosition(layerItem);
                        }
                    }
                }
            }
        }
        private void OnMakeSameTop(object sender, EventArgs e)
        {
            DiagramContentItem selectedItem = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;

            IList<DiagramContentItem> contentItemList = new List<DiagramContentItem>();
            foreach (DiagramItem item in _canvas.SelectedItems)
            {
                DiagramContentItem contentItem = item as DiagramContentItem;
                if (contentItem != null)
                {
                    contentItemList.Add(contentItem);
                }
            }
            ICollection<DiagramContentItem> processedLayer = new Collection<DiagramContentItem>();
            if (selectedItem != null && contentItemList != null && contentItemList.Count > 1)
            {
                // Sets each selected item's top Y to the anchor's Y, with the same
                // earlier-items-only overlap test and restore on overlap.
                double y = selectedItem.Position.Y;
                foreach (DiagramContentItem layerItem in contentItemList.ToList())
                {
                    processedLayer.Add(layerItem);
                    if (layerItem.Position.Y != y)
                    {
                        double position = layerItem.Position.Y;
                        layerItem.Position = new Point(layerItem.Position.X, y);
                        if (CheckOverlapping(layerItem, processedLayer))
                        {
                            layerItem.Position = new Point(layerItem.Position.X, position);
                        }
                        else
                        {
                            UpdateShapePosition(layerItem);
                        }
                    }
                }
            }
        }
        private void OnMakeSameBottom(object sender, EventArgs e)
        {
            DiagramContentItem selectedItem = _canvas.SelectedItems.FirstOrDefault(x => x is DiagramContentItem) as DiagramContentItem;

            IList<DiagramContentItem> contentItemList = new List<DiagramContentItem>();
            foreach (DiagramItem item in _canvas.SelectedItems)
            {
                DiagramContentItem contentItem = item as DiagramContentItem;
                if (contentItem != null)
                {
                    contentItemList.Add(contentItem);
                }
            }
            ICollection<DiagramContentItem> processedLayer = new Collection<DiagramContentItem>();
            if (selectedItem != null && contentItemList != null && contentItemList.Count > 1)
            {
                // Aligns bottom edges: an anchor at Y 200 and 60 tall gives a bottom of 260, so an
                // item 40 tall moves to Y 220.
                double bottom = selectedItem.Position.Y + selectedItem.ActualHeight;
                foreach (DiagramContentItem layerItem in contentItemList.ToList())
                {
                    double position = bottom - layerItem.ActualHeight;
                    processedLayer.Add(layerItem);
                    if (layerItem.Position.Y != position)
                    {
                        double y = layerItem.Position.Y;
                        layerItem.Position = new Point(layerItem.Position.X, position);
                        if (CheckOverlapping(layerItem, processedLayer))
                        {
                            layerItem.Position = new Point(layerItem.Position.X, y);
                        }
                        else
                        {
                            UpdateShapePosition(layerItem);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Move shape on canvas.
        /// </summary>
        /// <param name="item">The dshape.</param>
        private void UpdateShapePosition(DiagramItem item)
        {
            // Gathers the item's incoming and outgoing diagram connectors together, then pairs
            // each model connector touching this uid with its on-canvas connector's points.
            IList<DiagramConnector> outgingConnectorItems = new List<DiagramConnector>();
            IList<IList<Point>> OggingConnectorItems;
            foreach (IDiagramConnector connectorItem in item.IncomingConnectors)
            {
                outgingConnectorItems.Add(connectorItem as DiagramConnector);
            }
            foreach (IDiagramConnector connectorItem in item.OutgoingConnectors)
            {
                outgingConnectorItems.Add(connectorItem as DiagramConnector);
            }
            List<CanvasConnector> connectionList = _viewModel.Connectors.Where(t => t.SourceUid == item.Uid || t.TargetUid == item.Uid).ToList();
            OggingConnectorItems = new List<IList<Point>>();
            foreach (CanvasConnector connector in connectionList)
            {
                // FirstOrDefault returns null when a model connector has no matching diagram
                // connector, and reading Points from it then throws.
                OggingConnectorItems.Add(outgingConnectorItems.FirstOrDefault(t => t.Uid == connector.Uid).Points);
            }

            // Single throws when the uid is missing from Diagram.
            CanvasObject dShape = _viewModel.Diagram.Single(t => t.Uid == item.Uid);

            //To update the shape position in the diagram model and the to move the shape to the new location,
            //it should be moved from the diagram control and then updated in else it will trigger add and delete
            //causing the shape editor to appear and disappear.
            _viewModel.Diagram.CollectionChanged -= DiagramCollectionChanged;
            // Removing each handler before adding it again leaves exactly one subscription of
            // each, given that one was present before.
            _viewModel.Connectors.CollectionChanged -= ConnectorsCollectionChanged;
            _viewModel.Connectors.CollectionChanged += ConnectorsCollectionChanged;
            _viewModel.Diagram.CollectionChanged += DiagramCollectionChanged;
        }

        /// <summary>
        /// Check over lapping with other items.
        /// </summary>
        /// <param name="item">item to check if it is over lapping.</param>
        /// <param name="diagramItems">the over lapping diagram items.</param>
        /// <returns>over lapping or not</returns>
        private bool CheckOverlapping(DiagramItem item, ICollection<DiagramContentItem> diagramItems)
        {
            // Bounds come from position and rendered size, so an item that has not been laid out
            // yet has zero size.
            Rect sourceRect = new Rect()
            {
                X = item.Position.X,
                Y = item.Position.Y,
                Height = item.ActualHeight,
                Width = item.ActualWidth
            };

            // Null entries and the item itself, matched by uid, are skipped, so the item never
            // counts as overlapping itself.
            foreach (DiagramContentItem diagramContentItem in diagramItems)
            {
                if (diagramContentItem == null || diagramContentItem.Uid == item.Uid)
                {
                    continue;
                }
                Rect destinationRect = new Rect()
                {
                    X = diagramContentItem.Position.X,
                    Y = diagramContentItem.Position.Y,
                    Height = diagramContentItem.ActualHeight,
                    Width = diagramContentItem.ActualWidth
                };
                // Full containment either way is always an overlap. Rect.Contains includes edges.
                if (destinationRect.Contains(sourceRect))
                {
                    return true;
                }
                if (sourceRect.Contains(destinationRect))
                {
                    return true;
                }
                // A corner inside the other rectangle is tolerated only in limited cases, tested
                // by shifting a copy 40 units. Example: other at 0..100 by 0..100 and the item's
                // top-right at (80, 10); shifted to -40..60 it no longer contains x 80, so overlap
                // is reported.
                if (destinationRect.Contains(sourceRect.TopRight))
                {
                    destinationRect.Offset(-40, 0);
                    if (!destinationRect.Contains(sourceRect.TopRight) || destinationRect.Contains(sourceRect.TopLeft))
                    {
                        return true;
                    }
                    // The offset is undone because the same rectangle is tested again against
                    // later items.
                    destinationRect.Offset(40, 0);
                }
                else if (sourceRect.Contains(destinationRect.TopRight))
                {
                    // Mirror case, with the other item's top-right corner inside this item's
                    // rectangle and this rectangle shifted left.
                    sourceRect.Offset(-40, 0);
                    if (!sourceRect.Contains(destinationRect.TopRight) || sourceRect.Contains(destinationRect.TopLeft))
                    {
                        return true;
                    }
                    sourceRect.Offset(40, 0);
                }
                else if (destinationRect.Contains(sourceRect.TopLeft))
                {
                    // Top-left case shifts the rectangle right by 40; overlap is reported when the
                    // corner leaves the shifted rectangle or the opposite top corner falls inside
                    // it.
                    destinationRect.Offset(40, 0);
                    if (!destinationRect.Contains(sourceRect.TopLeft) || destinationRect.Contains(sourceRect.TopRight))
                    {
                        return true;
                    }
                    destinationRect.Offset(-40, 0);
                }
                else if (sourceRect.Contains(destinationRect.TopLeft))
                {
                    sourceRect.Offset(40, 0);
                    if (!sourceRect.Contains(destinationRect.TopLeft) || sourceRect.Contains(destinationRect.TopRight))
                    {
                        return true;
                    }
                    sourceRect.Offset(-40, 0);
                }
                else if (destinationRect.Contains(sourceRect.BottomLeft))
                {
                    // Bottom-left case shifts down by 40 and reports overlap when the corner
                    // leaves the shifted rectangle; only one corner branch is tested per pair.
                    destinationRect.Offset(0, 40);
                    if (!destinationRect.Contains(sourceRect.BottomLeft))
                    {
                        return true;
                    }
                    destinationRect.Offset(0, -40);
                }
                else if (sourceRect.Contains(destinationRect.BottomLeft))
                {
                    sourceRect.Offset(0, 40);
                    if (!sourceRect.Contains(destinationRect.BottomLeft))
                    {
                        return true;
                    }
                    sourceRect.Offset(0, -40);
                }
                else if (destinationRect.Contains(sourceRect.BottomRight))
                {
                    // Bottom-right case shifts up by 40 instead, with the same test.
                    destinationRect.Offset(0, -40);
                    if (!destinationRect.Contains(sourceRect.BottomRight))
                    {
                        return true;
                    }
                    destinationRect.Offset(0, 40);
                }
                else if (sourceRect.Contains(destinationRect.BottomRight))
                {
                    sourceRect.Offset(0, -40);
                    if (!sourceRect.Contains(destinationRect.BottomRight))
                    {
                        return true;
                    }
                    sourceRect.Offset(0, 40);
                }
            }
            // Reached only when no earlier item triggered any rule above.
            return false;
        }

        /// <summary>
        /// zooming with arrow keys
        /// </summary>
        private void Diagram_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Only keys arriving on the layers host itself scroll, so arrow keys typed into an
            // editing box inside an item are not taken.
            if (e.OriginalSource == _canvas.Controller.LayersHost)
            {
                Rect visibleArea = (sender as AltCanvasDiagramControlEx).Controller.LayersHost.Controller.VisibleArea;
                // Centre of the visible area in document coordinates, from the midpoints of its
                // top and left edges.
                double xC = (visibleArea.TopLeft.X + visibleArea.TopRight.X) / 2;
                double yC = (visibleArea.TopLeft.Y + visibleArea.BottomLeft.Y) / 2;
                // Step is 10 divided by the zoom factor, so each press covers about the same
                // screen distance: at zoom 2 it is 5 document units.
                double margin = 10 / _canvas.ZoomFactor;
                // Up adds the margin to Y, Down subtracts it, and Left and Right do the same on X;
                // the key is not marked handled, so it keeps routing.
                if (e.Key == System.Windows.Input.Key.Up)
                {
                    _canvas.ScrollToPoint(new Point(xC, yC + margin), HorizontalAlignment.Center, VerticalAlignment.Center);
                }
                else if (e.Key == System.Windows.Input.Key.Down)
                {
                    _canvas.ScrollToPoint(new Point(xC, yC - margin), HorizontalAlignment.Center, VerticalAlignment.Center);
                }
                else if (e.Key == System.Windows.Input.Key.Left)
                {
                    _canvas.ScrollToPoint(new Point(xC + margin, yC), HorizontalAlignment.Center, VerticalAlignment.Center);
                }
                else if (e.Key == System.Windows.Input.Key.Right)
                {
                    _canvas.ScrollToPoint(new Point(xC - margin, yC), HorizontalAlignment.Center, VerticalAlignment.Center);
                }
            }
        }

        #endregion
        /// <summary>
        /// Update Canvas Backround
        /// </summary>
        private void UpdateCanvasBackground(object sender, EventArgs e)
        {
            // A Border factory is built fresh each time and wrapped in a new DataTemplate, so the
            // canvas picks up the change when BackgroundTemplate is replaced.
            FrameworkElementFactory contentTemplate = new FrameworkElementFactory(typeof(Border));
            // Any value other than "ClassicBackground" gets the same colour as "DarkBackground".
            if (_viewModel.CanvasBackground == "DarkBackground")
            {
                contentTemplate.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 17, 17, 24)));
            }
            else if (_viewModel.CanvasBackground == "ClassicBackground")
            {
                contentTemplate.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 245, 245, 245)));
            }
            else
            {
                contentTemplate.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 17, 17, 24)));
            }

            // Connectors are recoloured because SetupColor picks IO_Port and IO_Audio strokes from
            // the current CanvasBackground; model connectors with no canvas item are skipped.
            foreach (var connectorGetter in _viewModel.Connectors)
            {
                var connector = _canvas.Items.FirstOrDefault(t => t.Uid == connectorGetter.Uid) as DiagramConnector;
                if(connector != null)
                {
                    SetupColor(connector);
                }
            }

            contentTemplate.SetValue(Border.BorderBrushProperty, new SolidColorBrush(Colors.Transparent));

            // Assigning a new template is what makes the canvas redraw its background.
            _canvas.BackgroundTemplate = new DataTemplate { VisualTree = contentTemplate };
        }        
        /// <summary>
        /// Shows the print preview of the diagram without its background.
        /// </summary>
        private void OnPrintPreviewButtonClick(object sender, EventArgs e)
        {
            // A clone is printed so that removing the background affects only the printout and not
            // the canvas on screen.
            AltCanvasDiagramControlEx? printDiagram = _canvas.Clone() as AltCanvasDiagramControlEx;
            printDiagram.BackgroundTemplate = null;
            printDiagram.ShowPrintPreview();
        }
        /// <summary>
        /// Export the diagram as an image.
        /// </summary>
        private void OnExportImageButtonClick(object sender, EventArgs e)
        {
            // Exports the whole canvas in JPEG format; where the file goes is left to the
            // control's export behaviour.
            _canvas.ExportDiagram(DiagramExportFormat.JPEG);
        }

        private void RegisterCommand()
        {
            // Each diagram command's execute and can-execute are redirected to the matching WPF
            // application command with a null target, so the element with keyboard focus and its
            // command bindings handle them.
            _canvas.Commands.RegisterHandlers(x =>
            {
                x.RegisterHandlerCore(DiagramCommandsBase.NewFileCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.New.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.New.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.OpenFileCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Open.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Open.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.SaveFileCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Save.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Save.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.SaveFileAsCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.SaveAs.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.SaveAs.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.UndoCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Undo.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Undo.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.RedoCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Redo.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Redo.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.CutCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Cut.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Cut.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.CopyCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Copy.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Copy.CanExecute(param, null));
                x.RegisterHandlerCore(DiagramCommandsBase.PasteCommand, (param, diagram, getArgs, baseHandler) => System.Windows.Input.ApplicationCommands.Paste.Execute(param, null), (param, diagram, baseCanExecute) => System.Windows.Input.ApplicationCommands.Paste.CanExecute(param, null));
            }, false);
        }

        // Channel Swap.
        private bool IsChannelSwapShape()
        {
            // Returns true only when the first count exceeds the second; both count the shapes in
            // Diagram that have at least one pin whose Type equals the Analog name.
            int expectChanncelCount = _viewModel.Diagram.Count(t => t.ConnectionPoints.Any(s => s.Type == EPinType.Analog.ToString()));
            int actualChannelCount = _viewModel.Diagram.Count(t => t.ConnectionPoints.Any(s => s.Type == EPinType.Analog.ToString()));
            if (expectChanncelCount > actualChannelCount)
            {
                return true;
            }
            return false;
        }
        private void _handleNewConnectionAdded(object sender, DiagramItemsChangedEventArgs e)
        {
            // Handles only connectors added to the canvas; other item changes pass through.
            if (e.Item is DiagramConnector diagramConnector)
            {
                // Both ends must be attached; -1 as a point index means that end is not on a pin,
                // and such connectors are left unstyled.
                if (diagramConnector.BeginItem != null && diagramConnector.BeginItemPointIndex != -1 && diagramConnector.EndItem != null && diagramConnector.EndItemPointIndex != -1)
                {
                    // Same styling as CreateDiagramConnector, applied before the checks so a
                    // connector drawn by hand looks like one built from the model.
                    diagramConnector.Type = DevExpress.Diagram.Core.ConnectorType.RightAngle;
                    diagramConnector.BeginArrow = ArrowDescriptions.FilledDot;
                    diagramConnector.EndArrow = ArrowDescriptions.FilledDot;
                    diagramConnector.BeginArrowSize = new Size(2, 2);
                    diagramConnector.EndArrowSize = new Size(2, 2);
                    diagramConnector.StrokeThickness = 3;
                    SetupColor(diagramConnector);

                    DiagramContentItem? sourceDiagramContentItem = diagramConnector.BeginItem as DiagramContentItem;
                    // Single throws when either end's uid is missing from Diagram or appears
                    // twice.
                    CanvasObject sourceCanvasObject = _viewModel.Diagram.Single(t => t.Uid == sourceDiagramContentItem.Uid);

                    DiagramContentItem? targetDiagramContentItem = diagramConnector.EndItem as DiagramContentItem;
                    CanvasObject targetCanvasObject = _viewModel.Diagram.Single(t => t.Uid == targetDiagramContentItem.Uid);

                    // make sure the Connection point does not exist
                    if (_viewModel.Connectors.Any(t => t.SourceIndex == diagramConnector.BeginItemPointIndex && t.TargetIndex == diagramConnector.EndItemPointIndex && t.SourceUid == sourceCanvasObject.Uid && t.TargetUid == targetCanvasObject.Uid))
                    {
                        // An identical model connector already exists for these ends and indices,
                        // so nothing more is done here.
                        return;
                    }
                    // Make sure Source and Target shape is different.
                    if (sourceCanvasObject.Uid == targetCanvasObject.Uid)
                    {
                        // A connector from a shape to itself is reported through the error helper;
                        // neither this case nor the one above changes the canvas or the model in
                        // this handler.
                        ViewModelHelper.HandleErrors("messageBox_Content_InvalidConnection");
                        return;
                    }
                }
            }
        }

        #region Connection Points Mouse Events
        /// <summary>
        /// This method is called when the Select All menu item is clicked in the parameter placement context menu.
        /// </summary>
        private void OnMenuItemSelectAllClick(object sender, RoutedEventArgs e)
        {
            // Select All passes true, so the connectors attached to the channel-side item are
            // rerouted.
            OnMenuItemSelectAllClick(sender, true);
        }

        private void OnMenuItemSelectAllClick(object sender, bool isSource)
        {
            // The menu item's Name holds the uid of the connector it belongs to; an unknown uid
            // makes the lookups below throw.
            var channelItem = sender as MenuItem;

            // Begin and end shapes are both looked up in Diagram by uid, and Single throws if
            // either is missing.
            var diagramConnectorItem = _canvas.Items.FirstOrDefault(x => x.Uid == channelItem.Name) as AltCanvasDiagramConnectorEx;
            var sourcePoint = diagramConnectorItem.ActualBeginPoint;
            var targetPoint = diagramConnectorItem.ActualEndPoint;

            var diagramContentItemLink = diagramConnectorItem.BeginItem as DiagramItem;
            var diagramContentItemLinkDshape = _viewModel.Diagram.Single(t => t.Uid == diagramContentItemLink.Uid);
            var diagramContentItemChannel = diagramConnectorItem.EndItem as DiagramItem;
            var diagramContentItemChannelDshape = _viewModel.Diagram.Single(t => t.Uid == diagramContentItemChannel.Uid);
            IList<Position> points = new List<Position>();
            diagramConnectorItem.Points.ToList().ForEach(p => points.Add(new Position(p.X, p.Y)));
             
            // When the begin pin is a target and the end pin a source, the connector runs opposite
            // to data flow, so the channel and link roles are swapped. The Count checks keep
            // ElementAt within range; otherwise no swap happens.
            if (diagramContentItemLinkDshape.ConnectionPoints.Count > diagramConnectorItem.BeginItemPointIndex
                    && diagramContentItemChannelDshape.ConnectionPoints.Count > diagramConnectorItem.EndItemPointIndex
                    && diagramContentItemLinkDshape.ConnectionPoints.ElementAt(diagramConnectorItem.BeginItemPointIndex).IsTarget
                    && diagramContentItemChannelDshape.ConnectionPoints.ElementAt(diagramConnectorItem.EndItemPointIndex).IsSource)
            {
                // Route points are reversed together with the swap, so the first point stays at
                // the source side.
                targetPoint = diagramConnectorItem.ActualBeginPoint;
                diagramContentItemChannel = diagramConnectorItem.BeginItem as DiagramItem;
                diagramContentItemLink = diagramConnectorItem.EndItem as DiagramItem;
                points = points.Reverse().ToList();
            }

            // True reroutes every connector attached to the channel-side item; false reroutes
            // those on the link-side item.
            if (isSource)
            {
                // ToList takes a snapshot of the connector lists, and each entry must be an
                // AltCanvasDiagramConnectorEx or the cast throws.
                foreach (var x in diagramContentItemChannel.IncomingConnectors.ToList())
                {
                    var diagramConnector = (AltCanvasDiagramConnectorEx)x;
                    UpdateDiagramCOnnectorsPoints(diagramConnector);
                }
                foreach (var x in diagramContentItemChannel.OutgoingConnectors.ToList())
                {
                    var diagramConnector = (AltCanvasDiagramConnectorEx)x;
                    UpdateDiagramCOnnectorsPoints(diagramConnector);
                }
            }
            else
            {
                foreach (var x in diagramContentItemLink.IncomingConnectors.ToList())
                {
                    var diagramConnector = (AltCanvasDiagramConnectorEx)x;
                    UpdateDiagramCOnnectorsPoints(diagramConnector);
                }
                foreach (var x in diagramContentItemLink.OutgoingConnectors.ToList())
                {
                    var diagramConnector = (AltCanvasDiagramConnectorEx)x;
                    UpdateDiagramCOnnectorsPoints(diagramConnector);
                }
            }
        }
        private void UpdateDiagramCOnnectorsPoints(AltCanvasDiagramConnectorEx diagramConnector)
        {
            var connectorPoints = new List <Position>();
            // The route is recomputed first so the points copied next describe the new path, not
            // the old one.
            diagramConnector.UpdateRoute();
            diagramConnector.Points.ToList().ForEach(p => connectorPoints.Add(new Position(p.X, p.Y)));
            // New points are stored in the view model under the connector's uid, so a later
            // rebuild from the model draws the same route.
            _viewModel.UpdateConnectionPoints(diagramConnector.Uid, connectorPoints, true);
        }

        /// <summary>
        /// This method is called when the Select Current menu item is clicked in the parameter placement context menu.
        /// </summary>
        private void OnMenuItemSelectCurrentClick(object sender, RoutedEventArgs e)
        {
            // Select Current passes false, so only connectors attached to the link-side item are
            // rerouted.
            OnMenuItemSelectAllClick(sender, false);
        }
        #endregion
    }
}
