/*
 * Hosts a DevExpress diagram control (_canvas) for an EditablePageViewModel and keeps the two in
 * step. The constructor fills the canvas from the model's existing elements and connectors. It
 * then subscribes to the model's collection changes and to model events (zoom, scroll, highlight,
 * print, export, alignment, background, size, lock, routing), turning each into a canvas
 * operation. Collection and property changes are sent through the application dispatcher, so the
 * model may raise them from a worker thread. Dragging NodeEntry data onto the canvas goes back
 * into the model through AddElement.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Specialized;
using System.Collections.ObjectModel;
using DortaTor.SigmaStudio.ViewModel.DiagramControl;
using DortaTor.SigmaStudio.ViewModel;
using System.ComponentModel;
using System.Windows.Threading;
using DevExpress.Xpf.Diagram;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using DortaTor.TypeDefinitions.Events;
using System.Windows.Data;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Core;

namespace DortaTor.SigmaStudio.Views
{
    /// <summary>
    /// Interaction logic for EditablePageView.xaml
    /// </summary>
    public partial class EditablePageView : UserControl
    {
        #region Fields

        /// <summary>
        /// Lock object handed to EnableCollectionSynchronization, so WPF can coordinate access to
        /// _canvas.Items from threads other than the UI thread under this lock.
        /// </summary>
        private object _canvasManagerLock;
        private EditablePageViewModel _viewModel;
        private SolidColorBrush _highlightColorBrush;
        private Brush _highlightBorderBrush;
        private Thickness _highlightBorderThickness;
        private bool _isAutoScrolling;
        private Point _lastMousePosition;
        private Window _parentWindow;
        private Window _floatingWindow;
        private string _highlightedShapeUid;
        private string _exportFormatString;
        /// <summary>
        /// Makes the work in CanvasLoaded run on the first Loaded event only, since a WPF element
        /// can raise Loaded more than once.
        /// </summary>
        private bool _IsCanvasLoaded;
        private Dictionary<string, int> HighlightedElementUids;
        private RoutedEventHandler _itemLoadedHandler;
        private RoutedEventHandler _itemUnloadedHandler;

        #endregion

        #region Constructor

        /// <summary>
        /// Order matters here: _canvas is created by InitializeComponent, so every use of it,
        /// including SubscribeCanvasEvents and SetViewModel, must come after that call.
        /// </summary>
        public EditablePageView(EditablePageViewModel viewModel)
        {
            _canvasManagerLock = new object();
            _highlightColorBrush = new SolidColorBrush();

            _highlightBorderBrush = new SolidColorBrush(Colors.Transparent);
            _highlightedShapeUid = string.Empty;
            _exportFormatString = string.Empty;

            HighlightedElementUids = new Dictionary<string, int>();

            this._viewModel = viewModel;
            this.InitializeComponent();

            this.SubscribeCanvasEvents();

            this.DataContext = this._viewModel;
            this._canvas.SetViewModel(_viewModel);

            // Registers the lock for the canvas item collection before any item is added below.
            BindingOperations.EnableCollectionSynchronization(_canvas.Items, _canvasManagerLock);

            // Invoke is synchronous, so each element is placed on the canvas before the next one
            // is handled and before connectors are added.
            Dispatcher AppDispatcher = Application.Current.Dispatcher;

            //Adding Elements and Connectors From Model on Canvas on starting
            if (_viewModel.Diagram.Any())
            {
                foreach (CanvasObject element in _viewModel.Diagram)
                {
                    AppDispatcher.Invoke(() => AddingElementControlToCanvasControl(element));
                }
            }

            if (_viewModel.Connectors.Any())
            {
                // IsFromModel is true only while model-sourced connectors are being placed and is
                // lowered again after the loop; ConnectorsChanged wraps its adds the same way.
                _viewModel.IsFromModel = true;

                foreach (CanvasConnector connector in _viewModel.Connectors)
                {
                    AppDispatcher.Invoke(() => this.AddConnectorUnAvailableInDiagram(connector));
                }

                _viewModel.IsFromModel = false;
            }

            // Only changes made after construction reach DiagramChanged and ConnectorsChanged;
            // items already present were placed by the loops above.
            this._viewModel.Diagram.CollectionChanged += new NotifyCollectionChangedEventHandler(DiagramChanged);
            this._viewModel.Connectors.CollectionChanged += new NotifyCollectionChangedEventHandler(ConnectorsChanged);

            _viewModel.ScrollToCenterEvent += new EventHandler(ScrollToCenter);
            _viewModel.ZoomInEvent += new EventHandler(ZoomInEventHandler);
            _viewModel.ZoomOutEvent += new EventHandler(ZoomOutEventHandler);
            _viewModel.FitToItemsEvent += new EventHandler(FitToItemsEvent);
            _viewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModelPropertyChanged);
            _viewModel.ShapeModifiedOnUndoRedo += new EventHandler(ShapeModifiedHandler);
            _viewModel.SetCanvasItemHighlight += new EventHandler(HighlightCanvasItem);
            _viewModel.ResetCanvasItemHighlight += new EventHandler(ResetCanvasItemHighlight);
            _viewModel.PrintEvent += new EventHandler(PrintEventHandler);
            _viewModel.ExportImageEvent += new EventHandler(ExportImageEventHandler);
            _viewModel.ControlSizeModified += new EventHandler<DortaTor.SigmaStudio.ViewModel.SizeChangedEventArgs>(ControlSizeModifiedHandler);

            _viewModel.LeftAlignEvent += new EventHandler(LeftAlignHandler);
            _viewModel.RightAlignEvent += new EventHandler(RightAlignHandler);
            _viewModel.TopAlignEvent += new EventHandler(TopAlignHandler);
            _viewModel.BottomAlignEvent += new EventHandler(BottomAlignHandler);
            _viewModel.UpdateCanvasBackground += new EventHandler(UpdateCanvasBackgroundHandler);
            _viewModel.ShapeLockEvent += new EventHandler(ShapeLock);
            _viewModel.UpdateConnectionRoute += new EventHandler(UpdateRoute);

        }

        #endregion

        /// <summary>
        /// Finds the canvas item whose Uid equals RefDiagramItemUid and copies the new height and
        /// width onto it. SingleOrDefault throws if two items share that uid. A missing item, or
        /// one that is not a DiagramContentItem, leaves the canvas unchanged.
        /// </summary>
        private void ControlSizeModifiedHandler(object sender, DortaTor.SigmaStudio.ViewModel.SizeChangedEventArgs e)
        {
            if (e != null)
            {
                var diagramItem = _canvas.Items.SingleOrDefault(x => x.Uid.Equals(e.RefDiagramItemUid)) as DiagramContentItem;

                if (diagramItem != null)
                {
                    diagramItem.Height = e.Size.Height;
                    diagramItem.Width = e.Size.Width;
                }
            }


        }

        #region Event Handlers

        private void ScrollToCenter(object sender, EventArgs e)
        {
            // Scrolls to the middle of the page, not of the items: for a 2000 by 1000 page the
            // view centres on (1000, 500).
            this._canvas.ScrollToPoint(new Point(_canvas.PageSize.Width / 2, _canvas.PageSize.Height / 2), HorizontalAlignment.Center, VerticalAlignment.Center);
        }

        private void ZoomInEventHandler(object sender, EventArgs e)
        {
            // Each step multiplies by 1.1 and ZoomOut divides by the same amount, so one in and
            // one out step returns to the start, for example 1.0 to 1.1 and back to 1.0.
            this._canvas.ZoomFactor = _canvas.ZoomFactor * 1.1;
        }
        private void ZoomOutEventHandler(object sender, EventArgs e)
        {
            this._canvas.ZoomFactor = _canvas.ZoomFactor / 1.1;
        }

        private void FitToItemsEvent(object sender, EventArgs e)
        {
            this._canvas.FitToItems(_canvas.Items);
        }

        /// <summary>
        /// Tells the model its updates are finished and applies CanvasChanged once the canvas is in
        /// the visual tree, then sets the flag so repeated Loaded events do nothing.
        /// </summary>
        private void CanvasLoaded(object sender, RoutedEventArgs e)
        {
            if (!_IsCanvasLoaded)
            {
                this._viewModel.FinishUpdates();
                this.CanvasChanged();
                _IsCanvasLoaded = true;
            }
        }

        /// <summary>
        /// Maps each change of the model's element collection to a canvas operation run
        /// synchronously on the dispatcher, passing the whole change args along. Throws if the
        /// sender is not an ObservableCollection of CanvasObject; Move is ignored because canvas
        /// items are positioned by coordinates, not by list order.
        /// </summary>
        private void DiagramChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!(sender is ObservableCollection<CanvasObject>))
            {
                throw new System.ArgumentNullException("IgnoredSender");
            }

            var dispatcher = Application.Current.Dispatcher;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    dispatcher.Invoke(() => AddingElementControlToCanvasControl(e));
                    break;

                case NotifyCollectionChangedAction.Remove:
                    dispatcher.Invoke(() => RemovingElementControlFromCanvasControl(e));
                    break;

                case NotifyCollectionChangedAction.Replace:
                    dispatcher.Invoke(() => ReplacingElementControlInCanvasControl(e));
                    break;

                case NotifyCollectionChangedAction.Reset:
                    dispatcher.Invoke(() => CleaningElementControlFromCanvasControl(e));
                    break;
                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Maps changes of the model's connector collection to canvas connectors. Add and Remove
        /// read only the first entry of NewItems or OldItems. Replace throws NotSupportedException,
        /// Move is ignored, and Reset clears the canvas connectors.
        /// </summary>
        private void ConnectorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!(sender is ObservableCollection<CanvasConnector>))
            {
                throw new System.ArgumentNullException("IgnoredSender");
            }

            var dispatcher = Application.Current.Dispatcher;

            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    _viewModel.IsFromModel = true;
                    dispatcher.Invoke(() => AddingConnectorControlToCanvasControl(e.NewItems[0] as CanvasConnector));
                    _viewModel.IsFromModel = false;
                    break;

                case NotifyCollectionChangedAction.Remove:
                    dispatcher.Invoke(() => RemovingConnectorControlToCanvasControl(e.OldItems[0] as CanvasConnector));
                    break;

                case NotifyCollectionChangedAction.Replace:
                    throw new NotSupportedException();

                case NotifyCollectionChangedAction.Reset:
                    dispatcher.Invoke(() => CleaningConnectorControlOnCanvasControl(e));
                    break;

                case NotifyCollectionChangedAction.Move:
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Runs the property change handling on the UI thread whatever thread raised
        /// PropertyChanged; Invoke blocks the caller until it finishes.
        /// </summary>
        private void ViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Dispatcher dispatcher = Application.Current.Dispatcher;
            dispatcher.Invoke(() => ViewModelPropertyChangedOnUIThread(e));
        }

        /// <summary>
        /// Reroutes every canvas connector whose source or target uid equals the given uid, so
        /// lines attached to a moved or resized item follow it. A connector with both ends on that
        /// uid is rerouted twice, and any exception is swallowed.
        /// </summary>
        private void UpdateRoute(string changedConnUID)
        {
            try
            {
                var connectorSource = _canvas.Items.Where(x => x.GetType() == typeof(DiagramConnectorEx) && (x as DiagramConnectorEx).ConnectorSourceUid == changedConnUID);
                var connectorTarget = _canvas.Items.Where(x => x.GetType() == typeof(DiagramConnectorEx) && (x as DiagramConnectorEx).ConnectorTargetUid == changedConnUID);
                foreach (DiagramConnectorEx connector in connectorSource)
                {
                    connector.UpdateRoute();
                }
                foreach (DiagramConnectorEx connector in connectorTarget)
                {
                    connector.UpdateRoute();
                }

            }
            catch { }
        }

        /// <summary>
        /// The sender is cast to DiagramContentInfo; a sender of another type arrives at the
        /// undo/redo handler as null.
        /// </summary>
        private void ShapeModifiedHandler(object sender, EventArgs e)
        {
            // Perform processing on the UI thread
            Dispatcher AppDispatcher = Application.Current.Dispatcher;
            AppDispatcher.Invoke(() => ShapeModifiedHandlerOnUndoRedo(sender as DiagramContentInfo));

        }

        /// <summary>
        /// Clearing ContentStringFormat before setting it makes the property change even when the
        /// new format equals the old one, so the content is formatted again.
        /// </summary>
        private void UpdateContentStringFormat(string stringFormat, DiagramItem diagramItem)
        {
            var control = ((diagramItem as DiagramContentItem).Content as DiagramContentInfo).Control as UserControl;
            var contentControl = control.Content as ContentControl;
            if (contentControl != null && control.GetType().FullName.Contains(""))
            {
                contentControl.ContentStringFormat = string.Empty;
                contentControl.ContentStringFormat = stringFormat;
            }
        }

        /// <summary>
        /// When the item's control wraps another UserControl, the name goes on that inner control's
        /// ContentControl; otherwise it goes on the outer control's content. The name is only
        /// rewritten when it differs.
        /// </summary>
        private void UpdateContentControlName(DiagramItem diagramItem, string name)
        {
            var control = ((diagramItem as DiagramContentItem).Content as DiagramContentInfo).Control as UserControl;
            var innerControl = control.Content as UserControl;
            var contentControl = innerControl != null ? innerControl.Content as ContentControl : control.Content as ContentControl;

            if (contentControl.Name != name)
            {
                contentControl.Name = string.Empty;
                contentControl.Name = name;
            }
        }

        /// <summary>
        /// The sender carries the module name; null or empty returns at once. Earlier highlights
        /// are cleared when the args are not SetHighLightEventArgs, when IsHighlight is false, or
        /// when a find-in-diagram request is pending. With IsHighlight true and no request, earlier
        /// highlights remain, so several items can stay highlighted together.
        /// </summary>
        private void HighlightCanvasItem(object sender, EventArgs e)
        {
            var moduleName = sender as string;
            if (string.IsNullOrEmpty(moduleName))
            {
                return;
            }

            if (e as SetHighLightEventArgs != null)
            {
                if (!(e as SetHighLightEventArgs).IsHighlight)
                {
                    this.ResetCanvasItemHighlight();
                }
            }
            else
            {
                this.ResetCanvasItemHighlight();
            }

            if (ViewModelGlobals.IsDiagramHighlightRequired)
            {
                this.ResetCanvasItemHighlight();
            }

            // The module name is matched after trimming. A connector also matches when either of
            // its end modules has that name. When several items match, for example a block and a
            // connector attached to it, the block is preferred.
            var diagramItem = _canvas.Items.OrderBy(y => y.Data is CanvasObject ? 0 : 1).FirstOrDefault(y => y.Data != null && (
            (y.Data is CanvasObject && (y.Data as CanvasObject).Name == moduleName?.Trim())
            || (y.Data is CanvasConnector && ((y.Data as CanvasConnector).ConnectorSourceModuleName == moduleName?.Trim() || (y.Data as CanvasConnector).ConnectorTargetModuleName == moduleName?.Trim()))));
            if (diagramItem != null)
            {
                // The canvas error mark is switched on only when the args are
                // SetHighLightEventArgs with IsErrorInfo set, and off in every other case.
                if (!(e is SetHighLightEventArgs) || !(e as SetHighLightEventArgs).IsErrorInfo)
                {
                    ToggleErrorMarkOnCanvas(false);

                }
                else if ((e as SetHighLightEventArgs).IsErrorInfo)
                {
                    ToggleErrorMarkOnCanvas(true);
                }
                ((diagramItem as DiagramContentItem).Content as DiagramContentInfo).Border = _highlightColorBrush;

                {
                    // Scroll Canvas to the location of the highlighted item if 'Find In Diagram' option is enabled

                    if (ViewModelGlobals.IsDiagramHighlightRequired)
                    {
                        // Clearing the global flag after scrolling means later highlights do not
                        // move the view until a new find request sets it again.
                        this._canvas.ScrollToPoint(diagramItem.Position, HorizontalAlignment.Center, VerticalAlignment.Center);
                        ViewModelGlobals.IsDiagramHighlightRequired = false;
                    }
                }

            }
        }

        /// <summary>
        /// Bridges the model's ResetCanvasItemHighlight event to the parameterless reset.
        /// </summary>
        private void ResetCanvasItemHighlight(object sender, EventArgs e)
        {
            this.ResetCanvasItemHighlight();
        }

        /// <summary>
        /// Previews a clone of the canvas rather than the live control, and removes the background
        /// template so the preview shows only the diagram items.
        /// </summary>
        private void PrintEventHandler(object sender, EventArgs e)
        {
            var printControl = new DiagramControlEx();
            printControl = this._canvas.Clone() as DiagramControlEx;
            printControl.BackgroundTemplate = null;
            printControl.ShowPrintPreview();
        }

        /// <summary>
        /// Builds a Border background from the model's CanvasBackground value; any value other than
        /// the two named ones gets the same brush as DARK. Stroke colours are refreshed for each
        /// model connector found on the canvas by uid, so lines can be recoloured to suit the new
        /// background.
        /// </summary>
        private void UpdateCanvasBackgroundHandler(object sender, EventArgs d)
        {
            var canvasLinesPanel = new FrameworkElementFactory(typeof(Border));
            switch (this._viewModel.CanvasBackground)
            {
                case "DARK":
                    canvasLinesPanel.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 17, 17, 24)));
                    break;

                case "WHITE":
                    canvasLinesPanel.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 245, 245, 245)));
                    break;

                default:
                    canvasLinesPanel.SetValue(Border.BackgroundProperty, new SolidColorBrush(Color.FromArgb(255, 17, 17, 24)));
                    break;
            }

            foreach (var connector in _viewModel.Connectors)
            {
                var canvasConnector = _canvas.Items.FirstOrDefault(x => x.Uid == connector.Uid) as DiagramConnector;
                if (canvasConnector != null)
                {
                    this.SetStrokeColor(canvasConnector, connector.Uid);
                }
            }

            canvasLinesPanel.SetValue(Border.BorderBrushProperty, new SolidColorBrush(Colors.Transparent));

            // A new DataTemplate whose visual tree is the Border factory replaces the previous
            // background on every call.
            this._canvas.BackgroundTemplate = new DataTemplate() { VisualTree = canvasLinesPanel };
        }

        private void ExportImageEventHandler(object sender, EventArgs e)
        {
            this._canvas.ExportDiagram();
        }

        /// <summary>
        /// Passes the pointer position relative to the diagram control on each drag-over so
        /// ProcessCanvasAutoScroll can scroll the canvas while an item is dragged near its edge.
        /// </summary>
        private void _canvas_PreviewDragOver(object sender, DragEventArgs e)
        {
            Point ptCurrent = e.GetPosition(sender as DiagramControlEx);
            this.ProcessCanvasAutoScroll(ptCurrent, -40, 20, sender as DiagramControlEx);
        }

        /// <summary>
        /// The drag shows Copy only for NodeEntry data with a non-null Type that the model reports
        /// as a supported child type; anything else gets None, and the cursor refuses the drop.
        /// </summary>
        private void CanvasDragOver(object sender, DragEventArgs e)
        {
            DragDropEffects finalEffects = DragDropEffects.None;

            IDataObject iData = e.Data;

            if (iData.GetDataPresent(typeof(NodeEntry)))
            {
                var elementAdded = iData.GetData(typeof(NodeEntry)) as NodeEntry;
                if (elementAdded.Type != null && _viewModel.IsChildTypeSupported(elementAdded.Type))
                {
                    finalEffects = DragDropEffects.Copy;
                }
            }

            e.Effects = finalEffects;
        }

        /// <summary>
        /// The drop position is converted with PointToDocument from control coordinates to diagram
        /// coordinates, so zoom and scroll do not shift where the new element is placed.
        /// </summary>
        private void CanvasDrop(object sender, DragEventArgs e)
        {
            IDataObject iData = e.Data;
            var point = _canvas.PointToDocument(e.GetPosition(_canvas));

            if (iData.GetDataPresent(typeof(NodeEntry)))
            {
                var elementAdded = iData.GetData(typeof(NodeEntry)) as NodeEntry;

                if (elementAdded.Type != null)
                {
                    // The element is created in the model, and the canvas control appears through
                    // DiagramChanged when the model's Diagram collection raises Add.
                    _viewModel.AddElement(point, elementAdded.Name, elementAdded.Type, true, false, true);
                }
            }
        }

        #endregion
    }
}
