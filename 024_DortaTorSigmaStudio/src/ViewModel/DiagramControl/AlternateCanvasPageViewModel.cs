/*
 * Builds the view model for one alternate shape of a diagram shape, to be shown on its own canvas
 * page. The constructor looks up the named alternate shape, turns each of its inner shapes into a
 * CanvasObject in Diagram and each of its links into a CanvasConnector in Connectors. Links are
 * recorded in _models so that GetChannelUid can later map a source/target pair to a channel. The
 * page subscribes to SDK facade events for project, app-settings and project-state changes, and
 * these update rulers, background, resize and control activity. Dispose detaches those handlers,
 * and the project-changed handler checks _isDisposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Effects;
using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core;
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Diagram.ObjectModel;
using GroupShapeModel = DortaTor.TypeDefinitions.Dom.SsprjDom.GroupShapeModel;
using Size = System.Windows.Size;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public class AlternateCanvasPageViewModel : ViewModelBase
    {
        #region variables

        private readonly ISdkFacade _sdkFacade;

        private bool _isDisposed;

        private DiagramTool _activeTool;

        private Size _canvasSize;

        private double _windowWidth;

        private double _windowHeight;

        /// <summary>
        /// Starts as the open project's diagram and is re-pointed to the new project's diagram
        /// whenever the project changes.
        /// </summary>
        private ISystemShapeModel _systemShapeModel;

        private bool _bCanvasEnabled;

        private readonly object _connectorsLock = new object();

        private readonly object _diagramLock = new object();

        private bool _miniMapVisibility;

        private readonly IUiLoader _uiLoader;

        /// <summary>
        /// Never read or written in the code shown here.
        /// </summary>
        private ICollection<string> _connectionPoints = new System.Collections.ObjectModel.Collection<string>();

        private bool _showRulers = true;

        private bool _isReadOnly;

        private Visibility _readOnlyIndicatorVisibility = Visibility.Hidden;

        private bool _bIsControlsInActive;

        /// <summary>
        /// Every link added through AddLinksFromModel is kept here. GetChannelUid searches this
        /// list by source and target Uid.
        /// </summary>
        private ICollection<ILinkModel> _models = new System.Collections.ObjectModel.Collection<ILinkModel>();

        public event EventHandler UpdateCanvasBackground;

        private IDictionary<PluginMenuActionArgs, EventHandler> _handlers = new Dictionary<PluginMenuActionArgs, EventHandler>();

        private IDictionary<PluginMenuActionArgs, EventHandler> Handlers
        {
            get => _handlers;
            set => _handlers = value;
        }

        public IDictionary<string, Point> DragItemsAddList => _dragItemAddList;

        private readonly IDictionary<string, Point> _dragItemAddList = new Dictionary<string, Point>();

        public Position SourceShapePosition { get; set; }

        /// <summary>
        /// The constructor fills this with the alternate shape name. The same value tags each
        /// rename command issued from this page.
        /// </summary>
        private string _vmuid = string.Empty;

        private readonly ObservableCollection<CanvasObject> _diagram = new ObservableCollection<CanvasObject>();

        private readonly ObservableCollection<CanvasConnector> _collection = new ObservableCollection<CanvasConnector>();

        private string _canvasBackground;

        private string _selectedDiagramItemUid = string.Empty;

        private bool _isFromModel;
        private IUndoManager _undoManager;
        private string _partnerUid = string.Empty;
        private bool _resizeEnable = true;
        #endregion

        #region properties

        /// <summary>
        /// To notify to the property changed
        /// </summary>
        /// <param name="x"></param>
        #endregion
        private void OnPropertyChanged(Object sender, PropertyChangedEventArgs x)
        {
            // Forwards a block's change as one compound property name. For example, a block with
            // Uid "b1" raising "Label" notifies "DiagramViewModels.b1.Blocks.Label".
            var block = sender as CanvasObject;
            NotifyPropertyChanged("DiagramViewModels." + block.Uid + ".Blocks." + x.PropertyName);
        }

        /// <param name="shapeUid"></param>
        /// <param name="altShapeName"></param>
        /// <param name="readOnly"></param>
        public AlternateCanvasPageViewModel(string shapeUid, string altShapeName, bool readOnly = true)
        {
            // Services come from the global manager, so each page gets its own undo manager from
            // it. Handlers are attached before anything is loaded, so project or settings changes
            // during loading are not missed.
            UndoManager = ViewModelGlobals.Manager.Create<IUndoManager>();
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            _uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();

            _sdkFacade.ProjectChangedEvent += SdkFacade_ProjectChangedEvent;
            _sdkFacade.AppSettingsModifiedEvent += SdkFacade_AppSettingsModifiedEvent;
            _sdkFacade.ProjectStateChangedEvent += SdkFacade_ProjectStateChangedEvent;
            _systemShapeModel = _sdkFacade.Project.Diagram;
            VMUid = altShapeName;
            // Read-only starts the page with controls inactive and the read-only indicator shown.
            // Later project-state changes keep the controls inactive while IsReadOnly is true.
            IsReadOnly = readOnly;
            IsControlsInActive = readOnly;
            if (readOnly)
            {
                ReadOnlyIndicatorVisibility = Visibility.Visible;
            }

            // Registers lock objects with WPF so that bound views can read these collections when
            // they change off the UI thread.
            BindingOperations.EnableCollectionSynchronization(Connectors, _connectorsLock);
            BindingOperations.EnableCollectionSynchronization(Diagram, _diagramLock);

            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            _uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();
            // When several alternate shapes share the name, the last match is used. An unknown
            // shape Uid yields null through the conditional access, and the page then stays empty.
            var altShapeModel = ((IShapeModel) _sdkFacade.GetShape(shapeUid))?.GetAlternateShapes()
                .LastOrDefault(t => t.Name == altShapeName);
            if (altShapeModel != null && altShapeModel.GetShapes().Any())
            {
                // Blocks must be added before links, because CanvasConnector is built against
                // Diagram and needs its end blocks to be present.
                foreach (var s in altShapeModel.GetShapes())
                {
                    IsAddBlock(s);
                }

                AddLinksFromModel(altShapeModel);
            }

            // Reads the stored settings last, so that they override the field defaults for rulers
            // and resize.
            GetAppSettingsValues();
        }

        /// <summary>
        /// Records each link of the given shape in _models, then hands all of them to
        /// ProcessShapeModifiedEventArgs as one "links added" event. Dispatcher.Invoke runs that
        /// step synchronously on the UI thread, because it changes the bound Connectors collection.
        /// A shape with no links changes nothing.
        /// </summary>
        public void AddLinksFromModel(IShapeModel root)
        {
            if (root.GetLinks().Any())
            {
                //List of all added links
                var links = new System.Collections.ObjectModel.Collection<ILinkModel>();

                foreach (var link in root.GetLinks())
                {
                    _models.Add(link);
                    links.Add(link);
                }

                Application.Current.Dispatcher
                    .Invoke(() => ProcessShapeModifiedEventArgs(
                        new ShapeModifiedEventArgs(links, null, null)));
            }
        }

        #region Public methods

        /// <summary>
        /// Plain flag with no change notification. Bindings won't see later changes, but the
        /// project-state handler reads it on each state change.
        /// </summary>
        public bool IsReadOnly
        {
            get => _isReadOnly;
            set => _isReadOnly = value;
        }
        public Visibility ReadOnlyIndicatorVisibility
        {
            get => _readOnlyIndicatorVisibility;
            set
            {
                if (_readOnlyIndicatorVisibility != value)
                {
                    _readOnlyIndicatorVisibility = value;
                    NotifyPropertyChanged("ReadOnlyIndicatorVisibility");
                }
            }
        }

        /// <summary>
        /// Shapemodel Uid [GUID]
        /// </summary>
        public string VMUid
        {
            // The getter returns the alternate shape name, as set by the constructor.
            get => _vmuid;
            set => _vmuid = value;
        }
        public bool IsFromModel
        {
            get => _isFromModel;
            set => _isFromModel = value;
        }

        /// <summary>
        ///     Height of the active window
        /// </summary>
        public double WindowHeight
        {
            get => _windowHeight;
            set
            {
                if (_windowHeight != value)
                {
                    _windowHeight = value;
                    NotifyPropertyChanged("WindowHeight");
                }
            }
        }

        /// <summary>
        ///     Width of the active window
        /// </summary>
        public double WindowWidth
        {
            get => _windowWidth;
            set
            {
                if (_windowWidth != value)
                {
                    _windowWidth = value;
                    NotifyPropertyChanged("WindowWidth");
                }
            }
        }

        /// <summary>
        ///     Active tool in the canvas page
        /// </summary>
        public DiagramTool ActiveTool
        {
            get => _activeTool;
            set
            {
                if (_activeTool != value)
                {
                    _activeTool = value;
                    NotifyPropertyChanged("ActiveTool");
                }
            }
        }

        /// <summary>
        ///     Boolean value to set to canvas is enabled or not
        /// </summary>
        public bool CanvasEnabled
        {
            get => _bCanvasEnabled;
            set
            {
                if (_bCanvasEnabled != value)
                {
                    _bCanvasEnabled = value;
                    NotifyPropertyChanged("CanvasEnabled");
                }
            }
        }

        /// <summary>
        ///     Width and height of the canvas control
        /// </summary>
        public Size CanvasSize
        {
            get => _canvasSize;
            set
            {
                // Compares width and height separately, so that setting an equal size raises no
                // notification.
                if (_canvasSize.Width != value.Width || _canvasSize.Height != value.Height)
                {
                    _canvasSize = value;
                    NotifyPropertyChanged("CanvasSize");
                }
            }
        }

        /// <summary>
        ///     Boolean variable to show or hide the horizontal and vertical ruler
        /// </summary>
        public bool ShowRulers
        {
            get => _showRulers;
            set
            {
                if (_showRulers != value)
                {
                    _showRulers = value;
                    NotifyPropertyChanged("ShowRulers");
                }
            }
        }

        /// <summary>
        ///     Canvas page background color.
        /// </summary>
        public string CanvasBackground
        {
            get => _canvasBackground;
            // The setter raises no PropertyChanged. Instead the settings handler raises
            // UpdateCanvasBackground after each change, so listeners must use that event.
            private set => _canvasBackground = value;
        }

        /// <summary>
        ///     Boolean variable to disable/enable the canvas control
        /// </summary>
        public bool IsControlsInActive
        {
            get => _bIsControlsInActive;
            set
            {
                if (_bIsControlsInActive != value)
                {
                    _bIsControlsInActive = value;
                    NotifyPropertyChanged("IsControlsInActive");
                }
            }
        }

        /// <summary>
        ///     Observable Collection of all the plugins in canvas control
        /// </summary>
        public ObservableCollection<CanvasObject> Diagram => _diagram;

        /// <summary>
        ///     Observable collection of all connectors in the canvas control
        /// </summary>
        public ObservableCollection<CanvasConnector> Connectors => _collection;

        public string SelectedDiagramItemUid
        {
            get => _selectedDiagramItemUid;
            private set => _selectedDiagramItemUid = value;
        }

        public IUndoManager UndoManager
        {
            get => _undoManager;
            private set => _undoManager = value;
        }

        public string PartnerUid
        {
            get => _partnerUid;
            set => _partnerUid = value;
        }
        /// <summary>
        /// Unlike most properties here, this one and ResizeEnable notify on every set, even when
        /// the value is unchanged.
        /// </summary>
        public bool MiniMapVisibility
        {
            get => _miniMapVisibility;
            set
            {
                _miniMapVisibility = value;
                NotifyPropertyChanged("MiniMapVisibility");
            }
        }


        public bool ResizeEnable
        {
            get => _resizeEnable;
            set
            {
                _resizeEnable = value;
                NotifyPropertyChanged("ResizeEnable");

            }
        }
        /// <summary>
        ///     To update connection points to foundation project
        /// </summary>
        /// <param name="connectorUid">unique id of the connector</param>
        /// <param name="points">collection of all the connection points.</param>
        /// <param name="isAppend">To check if the connection need to be updated with new point or to be recreated</param>
        public void UpdateConnectionPoints(string connectorUid, IList<Position> points, bool isAppend)
        {
        }

        /// <summary>
        /// TO update the model size
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="updatedSize"></param>
        /// <param name="updatedPosition"></param>
        public void UpdateShapeModelSize(string uid, Size updatedSize, Position updatedPosition)
        {
            // The ProjectModifiedEvent handler is detached while the resize is applied and
            // attached again afterward. Once the call returns, the handler is attached. The new
            // size is converted from the WPF Size to the SDK's Size type. An unknown uid skips the
            // resize.
            _sdkFacade.ProjectModifiedEvent -= SdkFacade_ProjectModifiedEvent;

            var item = _sdkFacade.GetShape(uid);
            if (item != null)
            {
                var size = new DortaTor.TypeDefinitions.Size(updatedSize.Width, updatedSize.Height);

                _sdkFacade.ResizeShape(item as IShapeModel, updatedPosition, size);
            }

            _sdkFacade.ProjectModifiedEvent += SdkFacade_ProjectModifiedEvent;
        }

        /// <summary>
        /// Only issues a command when the label really changes. The RenameLabelCommand goes through
        /// UndoManager, wrapped in a one-item collection, so the rename can be undone. The lookup
        /// result is used without a null check, so uid must name an existing shape.
        /// </summary>
        public void UpdateShapeLabel(string uid, string label)
        {
            var item = _sdkFacade.GetShape(uid) as IShapeModel;
            if (item.Label != label)
            {
                var command = new RenameLabelCommand(_sdkFacade, item, label) { Uid = VMUid };

                // The undo manager takes a batch of commands. A single rename is sent as a batch
                // of one.
                ICollection<IUndoCommand> undoCmd = new System.Collections.ObjectModel.Collection<IUndoCommand>
                    {command};
                UndoManager.Execute(undoCmd);
            }
        }

        /// <summary>
        /// Falls back to the shape's Uid when the label is empty or starts with a digit. For
        /// example, a label "3Band" returns the Uid, while "EQ1" returns "EQ1". As with renaming,
        /// the uid must resolve to an IShapeModel.
        /// </summary>
        public string GetShapeLabel(string uid)
        {
            var item = _sdkFacade.GetShape(uid) as IShapeModel;
            if (string.IsNullOrEmpty(item.Label) || Regex.IsMatch(item.Label, "^[0-9]"))
            {
                return item.Uid;
            }
            else
            {
                return item.Label;
            }
        }
        /// <summary>
        /// A shape counts as locked only when its plugin exists and has a "Locked" property whose
        /// value converts to true. A missing plugin or a missing property gives false.
        /// </summary>
        public bool IsShapeLocked(string shapeUid)
        {
            var plugin = _sdkFacade.GetPluginInstance(shapeUid);
            if (plugin != null)
            {
                if (plugin.PluginProperties.Any(x => x.Name == @"Locked"))
                {
                    return Convert.ToBoolean(
                        plugin.PluginProperties.First(x => x.Name == @"Locked")
                            .Value);
                }
            }

            return false;
        }



        /// <summary>
        /// Applies only the three settings this page shows, and ignores other keys. A background
        /// change also raises UpdateCanvasBackground, because CanvasBackground itself does not
        /// notify. A null argument or an unmodified flag does nothing.
        /// </summary>
        private void SdkFacade_AppSettingsModifiedEvent(object sender, AppSettingsEventArgs e)
        {
            if (e != null && e.AppSettingsModified)
            {
                foreach (var item in e.AppSettingsUpdated)
                {
                    if (item.Key == "ShowRulers")
                    {
                        // Values here are converted with the current culture, whereas
                        // GetAppSettingsValues uses the invariant culture.
                        ShowRulers = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                    }
                    else if (item.Key == "CanvasBackground")
                    {
                        CanvasBackground = Convert.ToString(item.Value);
                        UpdateCanvasBackground?.Invoke(this, new EventArgs());
                    }
                    else if (item.Key == "ResizeEnable")
                    {
                        ResizeEnable = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                    }
                }
            }
        }

        /// <summary>
        /// Design state always makes the controls inactive. Any other state makes them active
        /// again, but only for an editable page, so a read-only page stays inactive in every state.
        /// </summary>
        private void SdkFacade_ProjectStateChangedEvent(object sender, ProjectStateChangedEventArgs e)
        {
            if (e.State == EProjectState.Design)
            {
                IsControlsInActive = true;
            }
            else
            {
                if (!IsReadOnly)
                {
                    IsControlsInActive = false;
                }
            }
        }


        /// <summary>
        /// Drops the undo history. The project-changed handler pairs this with ClearRedoManager, so
        /// that no command from the previous project can be replayed.
        /// </summary>
        private void ClearUndoRedo()
        {

            UndoManager.UndoClear();
        }

        private void ClearRedoManager()
        {
            UndoManager.RedoClear();
        }

        /// <summary>
        ///     SdkFacade_ProjectChangedEvent
        /// </summary>
        /// <param name="sender">Object Sender</param>
        /// <param name="e">EventArgs</param>
        private void SdkFacade_ProjectChangedEvent(object sender, EventArgs e)
        {
            // History is cleared before the disposed check, so that the undo manager is reset even
            // on a disposed page. The diagram reference is re-pointed only when a project is open.
            ClearUndoRedo();
            ClearRedoManager();


            if (_isDisposed)
            {
                return;
            }

            if (_sdkFacade.Project == null)
            {
                return;
            }

            //To register the new project created
            _systemShapeModel = _sdkFacade.Project.Diagram;
        }

        private void SdkFacade_ProjectModifiedEvent(object sender, ShapeModifiedEventArgs e)
        {
        }

        /// <summary>
        /// Applies link additions, deletions and updates to Connectors, in that order. A null list
        /// for a category is skipped.
        /// </summary>
        private void ProcessShapeModifiedEventArgs(ShapeModifiedEventArgs eventArg)
        {
            if (eventArg.LinksAdded != null)
            {
                foreach (var link in eventArg.LinksAdded)
                {
                    // Builds a connector for each added link. A link whose Uid is already shown is
                    // not added twice, and neither is a connector that reports itself invalid, for
                    // instance when an end block is not in Diagram.
                    SetPinLinkState(link);
                    var connector = new CanvasConnector(Diagram, link);
                    if (!Connectors.Any(t => t.Uid == link.Uid))
                    {
                        if (connector.IsValid)
                        {
                            Connectors.Add(connector);
                        }
                    }
                }
            }

            if (eventArg.LinksDeleted != null)
            {
                foreach (var link in eventArg.LinksDeleted)
                {
                    // Single expects exactly one connector with the link's Uid. It throws when
                    // there is none, or more than one.
                    Connectors.Remove(Connectors.Single(t => t.Uid == link.Uid));
                }
            }

            if (eventArg.LinksUpdated != null)
            {
                // An update rebuilds the connector: the old one is removed, and a new one is made
                // from the link against the current blocks.
                foreach (var link in eventArg.LinksUpdated)
                {
                    Connectors.Remove(Connectors.Single(t => t.Uid == link.Uid));
                    Connectors.Add(new CanvasConnector(Diagram, link));
                }
            }
        }

        /// <summary>
        /// Builds a "SetPinLinkState" message that marks a pin as NewLinkConnected. Both the
        /// message info and the message list are cleared between the source-pin and target-pin
        /// steps, so the args end up holding one message, for the target pin.
        /// </summary>
        private void SetPinLinkState(ILinkModel list)
        {
            var caPinState = new InterPlugInMessageEventArgs();
            var plugInMessage = new InterPlugInMessage { Name = @"SetPinLinkState" };
            plugInMessage.MessageInfo.Add("PinName", list.SourcePinName);
            var linkChange = EPinLinkChange.NewLinkConnected;
            plugInMessage.MessageInfo.Add("PinLinkChange", linkChange);
            caPinState.Messages.Add(plugInMessage);
            plugInMessage.MessageInfo.Clear();
            caPinState.Messages.Clear();
            plugInMessage.MessageInfo.Add("PinName", list.TargetPinName);
            plugInMessage.MessageInfo.Add("PinLinkChange", linkChange);
            caPinState.Messages.Add(plugInMessage);
        }

        /// <summary>
        /// Reads ShowRulers and ResizeEnable from the "KeyPair" settings. A null value leaves the
        /// field default, which is true for both.
        /// </summary>
        private void GetAppSettingsValues()
        {
            var data = _sdkFacade.GetAppSettings("KeyPair", "ShowRulers", true);
            if (data != null)
            {
                ShowRulers = Convert.ToBoolean(data, CultureInfo.InvariantCulture);
            }
            var data1 = _sdkFacade.GetAppSettings("KeyPair", "ResizeEnable", true);
            if (data1 != null)
            {
                ResizeEnable = Convert.ToBoolean(data1, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The control takes the shape's Uid before its view is fetched, so the block, its control
        /// and the shape model share one id. Block property changes are forwarded through
        /// OnPropertyChanged.
        /// </summary>
        private void AddBlock(IDiagramPlugin diagramItem, ISigmaStudioControl control, IShapeModel canvasmod)
        {
            control.Uid = canvasmod.Uid;
            CanvasObject block = new CanvasObject(canvasmod, control.GetView(), diagramItem);
            block.PropertyChanged += OnPropertyChanged;
            Diagram.Add(block);
        }

        /// <summary>
        /// Resolves both the diagram plugin and its control plugin for the shape. It then adds a
        /// block and returns true. It reports an error and returns false if either plugin is
        /// missing. Alias input and output blocks are then paired with their partner aliases
        /// already in Diagram.
        /// </summary>
        private bool IsAddBlock(IShapeModel item)
        {
            var data = ViewModelGlobals.Helper.GetPluginInstance(item.Uid) as IDiagramPlugin;
            if (data != null)
            {
                if (ViewModelGlobals.Helper.GetControlPluginInstance(item.Uid) is ISigmaStudioControl control2)
                {
                    AddBlock(data, control2, item);
                }
                else
                {
                    ViewModelHelper.HandleErrorNotification("Couldnt create Block");
                    ViewModelHelper.HandleErrors(item.Name + " GUID: " + item.Uid + "failed to intialize properly.");
                    ViewModelHelper.HandleErrors("Cause: Ui reference " + data.UiReference);
                    return false;
                }
                // An alias input reads its connected output alias Uids. Each partner that is
                // already on this page is added to both blocks' PartnerGroup, skipping duplicates.
                // Because the pairing goes both ways, the alias added second completes the pair,
                // as long as it lists the first.
                if (item.PluginName.Contains(PluginNames.AliasInput))
                {
                    if (Diagram.Any(t => t.Uid == data.Uid))
                    {
                        var block = Diagram.Single(t => t.Uid == data.Uid);
                        if (data.PluginProperties.Any(x => x.Name == PropertyNames.ConnectedOutputAliases))
                        {
                            var outputAliases =
                                data.PluginProperties.Single(x => x.Name == PropertyNames.ConnectedOutputAliases)
                                    .Value as List<string>;
                            foreach (var partner in outputAliases)
                            {
                                if (Diagram.Any(t => t.Uid == partner))
                                {
                                    var partnerBlock = Diagram.Single(t => t.Uid == partner);
                                    if (
                                        !block.PartnerGroup.Any(
                                            t => t.Uid == partnerBlock.Uid))
                                    {
                                        block.PartnerGroup.Add(partnerBlock);
                                    }

                                    if (
                                        !partnerBlock.PartnerGroup.Any(
                                            t => t.Uid == block.Uid))
                                    {
                                        partnerBlock.PartnerGroup.Add(block);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (item.PluginName.Contains(PluginNames.AliasOutput))
                {
                    if (Diagram.Any(t => t.Uid == data.Uid))
                    {
                        var block = Diagram.Single(t => t.Uid == data.Uid);
                        if (data.PluginProperties.Any(x => x.Name == PropertyNames.ConnectedInputAliases))
                        {
                            var inputAliases =
                                data.PluginProperties.Single(x => x.Name == PropertyNames.ConnectedInputAliases)
                                    .Value as List<string>;
                            foreach (var partner in inputAliases)
                            {
                                if (Diagram.Any(t => t.Uid == partner))
                                {
                                    var partnerBlock = Diagram.Single(t => t.Uid == partner);
                                    if (
                                        !block.PartnerGroup.Any(t => t.Uid == partnerBlock.Uid))
                                    {
                                        block.PartnerGroup.Add(partnerBlock);
                                    }

                                    if (
                                        !partnerBlock.PartnerGroup.Any(
                                            t => t.Uid == block.Uid))
                                    {
                                        partnerBlock.PartnerGroup.Add(block);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // No diagram plugin was found for the shape, so its plugin name is reported as the
                // cause instead of a UI reference.
                ViewModelHelper.HandleErrorNotification("Couldnt create Block");
                ViewModelHelper.HandleErrors(item.Name + " GUID: " + item.Uid + "failed to intialize properly.");
                ViewModelHelper.HandleErrors("Cause: Ui reference " + item.PluginName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a link to its channel. It takes the last recorded link from beginItemUid to
        /// endItemUid, the last network whose Type is connectionType, and the last chain in that
        /// network whose LinkReference contains the link's Uid. For example, link L1 from A to B,
        /// with a matching network holding a chain that references L1, returns that chain's
        /// ChannelReference. No such network, link or chain returns an empty string.
        /// </summary>
        public string GetChannelUid(string connectionType, string beginItemUid, string endItemUid)
        {
            IChainModel chain = null;
            if (_sdkFacade.Project.Diagram.GetNetworks().Any(t => t.Type == connectionType))
            {
                var link = _models.LastOrDefault(t => t.SourceUid == beginItemUid && t.TargetUid == endItemUid);
                if (link != null)
                {
                    chain = _sdkFacade.Project.Diagram.GetNetworks().Last(t => t.Type == connectionType).Chains
                        .LastOrDefault(t => t.LinkReference.Contains(link.Uid));
                }
            }

            if (chain != null)
            {
                return chain.ChannelReference;
            }
            return string.Empty;
        }
        #endregion

        #region Overrides

        /// <summary>
        ///     Dispose plugin specific resources
        /// </summary>
        /// <param name="disposing">Indicates whether called from dispose method or destructor</param>
        protected override void Dispose(bool disposing)
        {
            // Handlers are detached only on the disposing path, and the flag makes repeated calls
            // do nothing. Setting _isDisposed also makes a late project-changed event stop before
            // it touches the project.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    _sdkFacade.ProjectModifiedEvent -= SdkFacade_ProjectModifiedEvent;
                    _sdkFacade.ProjectChangedEvent -= SdkFacade_ProjectChangedEvent;
                    _sdkFacade.AppSettingsModifiedEvent -= SdkFacade_AppSettingsModifiedEvent;
                    _sdkFacade.ProjectStateChangedEvent -= SdkFacade_ProjectStateChangedEvent;
                }

                _isDisposed = true;
            }
        }
        #endregion
    }
}
