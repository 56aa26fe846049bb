/*
 * Backs a diagram page that shows one network of the project, selected by the uid passed to the
 * constructor. The constructor walks that network's chains in the project diagram to decide which
 * inner shapes belong on the page, lays each one out as a CanvasObject in Diagram, and removes
 * from the project any shape whose plugin or view cannot be resolved. Links become CanvasConnector
 * items through OnConnectionChanged, which is always invoked on the UI dispatcher. Label and
 * connection edits from the view go through the undo manager, resizes go straight to the SDK, and
 * Open*Page methods raise VMEvent SwitchTab requests. SDK events keep settings, read-only state
 * and the current diagram in step until Dispose detaches them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;

using DortaTor.Components.Sdk;
using DortaTor.SigmaStudio.Commands;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;

using DevExpress.Diagram.Core;

using Size = System.Windows.Size;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    /// <summary>
    /// One instance serves one network page identified by VMUid. The layout cursor fields below
    /// make the placement of each canvas object depend on the order in which shapes were loaded
    /// before it.
    /// </summary>
    public class NetworkPageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Private Members
        /// </summary>
        private ISdkFacade m_sdk;

        /// <summary>
        /// The UI loader.
        /// </summary>
        private readonly IUiLoader m_uiLoader;

        /// <summary>
        /// Backing fields for the bindable view properties below; each setter raises
        /// PropertyChanged only when the value actually changes.
        /// </summary>
        private DiagramTool m_activeTool;
        private bool m_canvasEnabled;
        private Size m_canvasSize;
        private double m_height;
        private double m_width;

        /// <summary>
        /// Diagram of the current project, used for every shape, link and network lookup;
        /// OnProjectNewEvent replaces it when the project changes.
        /// </summary>
        private ISystemShapeModel m_dom;
        /// <summary>
        /// Lock registered with WPF for the Connectors collection in the constructor; m_mutexCanvas
        /// plays the same role for Diagram.
        /// </summary>
        private readonly object m_mutex = new object();

        /// <summary>
        /// mutex
        /// </summary>
        private readonly object m_mutexCanvas = new object();

        /// <summary>
        /// Flag indicating is the object is disposing
        /// </summary>
        private bool m_isDisposing;

        private readonly ICollection<string> m_shapeCollection = new Collection<string>();
        private bool m_isMimMapVisible;
        private bool m_resizeEnable = true;
        private bool m_showRulers = true;

        /// <summary>
        /// Background color setting for the design space.
        /// </summary>
        private string m_canvasBackground;

        private bool m_isControlsInActive;

        /// <summary>
        /// Canvas objects for rendering
        /// </summary>
        private readonly ObservableCollection<CanvasObject> m_diagram = new ObservableCollection<CanvasObject>();

        /// <summary>
        /// Layout cursor shared by successive LoadPlugin calls: left and top advance along a row,
        /// row and prevTop step down by 500 per root, and previousType records whether the last
        /// placed shape was not an ISddc.
        /// </summary>
        private int left;
        private readonly ObservableCollection<CanvasConnector> m_connectors = new ObservableCollection<CanvasConnector>();
        private int row = 200;
        private int top;
        private int prevTop;
        private string previousType = String.Empty;
        /// <summary>
        /// Maps each shape shown on the page to a uid: either its chain's Master, or the uid of the
        /// ISddc it is attached to. Filled by GetNetworkPluginUids and read by the constructor's
        /// loading loop.
        /// </summary>
        private Dictionary<IShapeModel, string> m_nsDict = new Dictionary<IShapeModel, string>();
        /// <summary>
        /// Links shown on this page as built by GetConnectors; UpdateConnectionPoints and
        /// GetChannelUid only act on links found here.
        /// </summary>
        private ICollection<ILinkModel> m_ConnectorsLines = new Collection<ILinkModel>();
        /// <summary>
        /// Hidden by default; the constructor makes it Visible for read-only pages.
        /// </summary>
        private Visibility m_readOnlyVisibility = Visibility.Hidden;
        private bool m_isReadOnly = true;
        /// <summary>
        /// Container for plugin ids and their menu handler
        /// </summary>
        private IDictionary<PluginMenuActionArgs, EventHandler> m_toolbarHandlers = new Dictionary<PluginMenuActionArgs, EventHandler>();

        private IDictionary<PluginMenuActionArgs, EventHandler> ToolbarHandlers
        {
            get { return m_toolbarHandlers; }
            set { m_toolbarHandlers = value; }
        }

        /// <summary>
        /// Raised by OpenAdditionalConfigPage, OpenSettingsPage and OpenCanvasPage with a SwitchTab
        /// request for the host to act on.
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// to update the canvas background
        /// </summary>
        public event EventHandler UpdateCanvasBackground;

        /// <summary>
        /// Created in the constructor; every label and connection change made through this page is
        /// executed as a command on it.
        /// </summary>
        private IUndoManager m_undoManager;
        /// <summary>
        /// Call back for used by dev express diagram for add plugins
        /// </summary>
        public IDictionary<string, Point> DragItemsAddList
        {
            // Hands out the same dictionary instance each time, so callers fill and read it
            // through this reference.
            get { return m_dragItemsDict; }
        }

        private Position m_sourceshapePosition;
        private readonly IDictionary<string, Point> m_dragItemsDict = new Dictionary<string, Point>();
        /// <summary>
        /// Property to retieve source shape position
        /// </summary>
        public Position SourceShapePosition
        {
            get { return m_sourceshapePosition; }
            set { m_sourceshapePosition = value; }
        }

        #region IViewModel Members

        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
        }
        #endregion IViewModel Members

        /// <summary>
        /// Construction order matters: m_dom has to be set before GetNetworkPluginUids and
        /// GetConnectors read it, and the collections have to be registered for synchronization
        /// before shapes are loaded into them. Page-level connectors and the canvas background are
        /// applied later by FinishUpdates, not here.
        /// </summary>
        public NetworkPageViewModel(string uid, bool readOnly = true)
        {
            // Services come from the shared ViewModelGlobals.Manager rather than being passed in.
            UndoManager = ViewModelGlobals.Manager.Create<IUndoManager>();
            m_sdk = ViewModelGlobals.Manager.Create<ISdkFacade>();
            m_uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();
            // These subscriptions are removed again in Dispose.
            m_sdk.ProjectChangedEvent += OnProjectNewEvent;
            m_sdk.AppSettingsModifiedEvent += OnAppSettingsModified;
            m_sdk.ProjectStateChangedEvent += OnProjectStateChangedEvent;

            m_dom = m_sdk.Project.Diagram;
            VMUid = uid;
            // A read-only page starts with its controls inactive; OnProjectStateChangedEvent never
            // reactivates them while IsReadOnly is true.
            IsReadOnly = readOnly;
            IsControlsInActive = readOnly;
            if (readOnly)
            {
                ReadOnlyIndicatorVisibility = Visibility.Visible;
            }
            // Lets WPF bindings read Connectors and Diagram while they are changed under the
            // registered locks from another thread.
            BindingOperations.EnableCollectionSynchronization(Connectors, m_mutex);
            BindingOperations.EnableCollectionSynchronization(Diagram, m_mutexCanvas);

            m_sdk = ViewModelGlobals.Manager.Create<ISdkFacade>();
            m_uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();

            // Shapes that UpdatePluginLoading could not show; they are removed from the project
            // after the loop so the dictionary is not altered while it is being enumerated.
            var nswithoutPlugins = new Collection<IShapeModel>();
            // Each entry pairs a shape with its root uid; LoadPlugin treats a shape whose uid
            // equals that value as the start of a new row.
            m_nsDict = GetNetworkPluginUids(m_dom, uid);
            m_ConnectorsLines = GetConnectors(m_dom, uid);
            //Load all plugins from domtree
            if (m_nsDict.Any())
            {
                foreach (var shape in m_nsDict)
                {
                    // A shape that loads has its own links drawn right away by
                    // FinishPluginUpdates, so later shapes in the loop can see the earlier ones'
                    // connectors.
                    if (!UpdatePluginLoading(shape.Key, shape.Value))
                    {
                        nswithoutPlugins.Add(shape.Key);
                    }
                    else
                    {
                        FinishPluginUpdates(shape.Key);
                    }
                }
            }

            if (nswithoutPlugins.Any())
            {
                foreach (var ns in nswithoutPlugins)
                {
                    // The parent is taken as the last top-level shape that directly contains a
                    // child with the failed shape's uid; it may be null if no such parent exists.
                    var lastShape = ((IBaseShapeModel)m_dom).GetShapes().LastOrDefault(t => t.GetShapes().Any(s => s.Uid == ns.Uid));
                    m_sdk.RemoveShape(lastShape, ns);
                }
            }

            // Applies the ruler and resize settings once at start; later changes arrive through
            // OnAppSettingsModified.
            UpdateSettingsChanged();
        }

        /// <summary>
        /// For some plugins, the connection related updates should not be started called in plugin loading time, So this following function will be called at the first time 
        /// of page initialization and upon plugin loading so the changes will be applied afterwards
        /// </summary>
        /// <param name="root">The root shape</param>
        public void FinishPluginUpdates(IShapeModel root)
        {
            // Turns the given shape's own links into connectors. The links are first copied into a
            // separate collection so the event args hold a fixed set independent of later changes
            // to the shape.
            if (root.GetLinks().Any())
            {
                ICollection<ILinkModel> links = new Collection<ILinkModel>();
                foreach (var item in root.GetLinks())
                {
                    links.Add(item);
                }
                // Dispatcher.Invoke runs synchronously, so the connectors exist when this method
                // returns, and the bound Connectors collection is only changed on the UI thread.
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {

                    OnConnectionChanged(new ShapeModifiedEventArgs(links, null, null));
                });
            }

        }

        /// <summary>
        /// To finish the updates after adding plugins
        /// </summary>
        public void FinishUpdates()
        {
            // Draws every link collected by GetConnectors for this page. OnConnectionChanged skips
            // uids already present, so links already drawn by FinishPluginUpdates are not
            // duplicated.
            if (m_ConnectorsLines.Any())
            {
                System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    OnConnectionChanged(new ShapeModifiedEventArgs(m_ConnectorsLines, null, null));
                });
            }
            // Background is read from settings here rather than in the constructor, so the
            // UpdateCanvasBackground event reaches a view that has already attached to it.
            UpdateDiagramBackground();
        }

        /// <summary>
        /// To get the iseditable flag of this diagram view
        /// </summary>
        public bool IsReadOnly
        {
            get { return m_isReadOnly; }
            set { m_isReadOnly = value; }
        }

        /// <summary>
        /// Gets or set the visibility of readonly indicator.
        /// </summary>
        public Visibility ReadOnlyIndicatorVisibility
        {
            get { return m_readOnlyVisibility; }
            set
            {
                // Only a real change raises PropertyChanged, which avoids redundant binding
                // refreshes.
                if (m_readOnlyVisibility != value)
                {
                    m_readOnlyVisibility = value;
                    NotifyPropertyChanged(nameof(ReadOnlyIndicatorVisibility));
                }
            }
        }

        /// <summary>
        /// To get the uid of this diagram view
        /// </summary>
        public string VMUid { get; set; } = string.Empty;

        /// <summary>
        /// To verify whether this is from model or from project.
        /// </summary>
        public bool IsFromModel { get; set; }

        public double WindowHeight
        {
            get => m_height;

            set
            {
                if (m_height != value)
                {
                    m_height = value;
                    NotifyPropertyChanged(nameof(WindowHeight));
                }
            }
        }

        public double WindowWidth
        {
            get => m_width;

            set
            {
                if (m_width != value)
                {
                    m_width = value;
                    NotifyPropertyChanged(nameof(WindowWidth));
                }
            }
        }

        /// <summary>
        /// Gets or sets the diagram's active tool.
        /// </summary>
        /// <value>The diagram's active tool.</value>
        public DiagramTool ActiveTool
        {
            get { return m_activeTool; }
            set
            {
                // Compares identity rather than value, so assigning a different tool instance of
                // the same kind still notifies.
                if (!ReferenceEquals(m_activeTool, value))
                {
                    m_activeTool = value;
                    NotifyPropertyChanged(nameof(ActiveTool));
                }
            }
        }

        public bool CanvasEnabled
        {
            get { return m_canvasEnabled; }
            set
            {
                if (m_canvasEnabled != value)
                {
                    m_canvasEnabled = value;
                    NotifyPropertyChanged(nameof(CanvasEnabled));
                }
            }
        }

        public Size CanvasSize
        {
            get { return m_canvasSize; }
            set
            {
                // Size is compared by width and height so that assigning an equal size does not
                // notify.
                if ((m_canvasSize.Width != value.Width) || (m_canvasSize.Height != value.Height))
                {
                    m_canvasSize = value;
                    NotifyPropertyChanged(nameof(CanvasSize));
                }
            }
        }

        public bool ShowRulers
        {
            get { return m_showRulers; }
            set
            {
                if (m_showRulers != value)
                {
                    m_showRulers = value;
                    NotifyPropertyChanged(nameof(ShowRulers));
                }
            }
        }

        public string CanvasBackground
        {
            get => m_canvasBackground;

            // Set only from application settings, in OnAppSettingsModified and
            // UpdateDiagramBackground, each of which then raises UpdateCanvasBackground.
            private set => m_canvasBackground = value;
        }

        /// <summary>
        /// To get the controls enabled/disabled status
        /// </summary>
        /// <remarks>If it is projec open, set this flag to false</remarks>
        public bool IsControlsInActive
        {
            get { return m_isControlsInActive; }
            set
            {
                // True while the project is initializing, and always true for read-only pages; see
                // OnProjectStateChangedEvent.
                if (m_isControlsInActive != value)
                {
                    m_isControlsInActive = value;
                    NotifyPropertyChanged(nameof(IsControlsInActive));
                }
            }
        }

        /// <summary>
        /// The canvas objects.
        /// </summary>
        public ObservableCollection<CanvasObject> Diagram
        {
            get { return m_diagram; }
        }

        /// <summary>
        /// The canvas connectors.
        /// </summary>
        public ObservableCollection<CanvasConnector> Connectors
        {
            get { return m_connectors; }
        }

        /// <summary>
        /// The undo manager.
        /// </summary>
        public IUndoManager UndoManager
        {
            get => m_undoManager;

            private set => m_undoManager = value;
        }

        public bool MiniMapVisibility
        {
            get { return m_isMimMapVisible; }
            // Unlike the guarded setters above, this one and ResizeEnable raise PropertyChanged on
            // every assignment, even when the value is unchanged.
            set { m_isMimMapVisible = value; NotifyPropertyChanged(nameof(MiniMapVisibility)); }
        }

        public bool ResizeEnable
        {
            get { return m_resizeEnable; }
            set { m_resizeEnable = value; NotifyPropertyChanged(nameof(ResizeEnable)); }
        }
        /// <summary>
        /// Get the plugin children ids.
        /// </summary>
        /// <param name="uid">The parent Id.</param>
        /// <returns>returns the list of children</returns>
        public ICollection<string> GetChildPlugins(string uid)
        {
            // Collects the uids of the direct children of the shape with the given uid;
            // grandchildren are not included.
            ICollection<string> pluginIds = new Collection<string>();
            ((IBaseShapeModel)(m_sdk.GetShape(uid) as IShapeModel)).GetShapes().ToList().ForEach(t => pluginIds.Add(t.Uid));
            return pluginIds;
        }

        /// <summary>
        /// OpenAdditionalConfigPage this method will open the Additional configuration page
        /// or Control configuration page of a plugin.
        /// </summary>
        /// <param name="uid">This is unique id of a shape</param>
        /// <param name="caption">This is name of the page</param>
        public void OpenAdditionalConfigPage(string uid, string caption)
        {
            ViewModelEventArgs args;
            // The uid is tried as a shape first and then as a channel; if it is neither, no event
            // is raised.
            IShapeModel shape = m_sdk.GetShape(uid) as IShapeModel;
            if (shape != null)
            {
                args = new ViewModelEventArgs()
                {
                    Name = caption,
                    Uid = ((IBaseShapeModel)shape).Uid,
                    Label = caption,
                    VMEventType = EViewModelEventType.SwitchTab,
                    Type = shape.InterfaceType,
                    IsEditable = false,
                    IsConfigurable = true,
                    IsViewable = false
                };
                // The caption serves as both tab name and label, and the page opens as
                // configurable but neither editable nor viewable.
                VMEvent?.Invoke(this, args);
            }
            else
            {
                // Channels open the same kind of tab, using the channel's uid and interface type.
                IChannelModel channel = m_sdk.GetChannel(uid);
                if (channel != null)
                {
                    args = new ViewModelEventArgs()
                    {
                        Name = caption,
                        Uid = channel.Uid,
                        Label = caption,
                        VMEventType = EViewModelEventType.SwitchTab,
                        Type = channel.InterfaceType,
                        IsEditable = false,
                        IsConfigurable = true,
                        IsViewable = false
                    };
                    VMEvent?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// Method to Open the Settings Page of a Plugin
        /// </summary>
        /// <param name="uid">This is unique id of a shape</param>
        public void OpenSettingsPage(string uid)
        {
            ViewModelEventArgs args;
            IShapeModel shape = m_sdk.GetShape(uid) as IShapeModel;
            if (shape != null)
            {
                // Fixed tab name; the label comes from the shape's Label, or from the channel's
                // Name in the branch below.
                args = new ViewModelEventArgs()
                {
                    Name = "Settings Page",
                    Uid = ((IBaseShapeModel)shape).Uid,
                    Label = shape.Label,
                    VMEventType = EViewModelEventType.SwitchTab,
                    Type = shape.InterfaceType,
                    IsEditable = false,
                    IsConfigurable = true,
                    IsViewable = false
                };
                VMEvent?.Invoke(this, args);
            }
            else
            {
                IChannelModel channel = m_sdk.GetChannel(uid);
                if (channel != null)
                {
                    args = new ViewModelEventArgs()
                    {
                        Name = "Settings Page",
                        Uid = channel.Uid,
                        Label = channel.Name,
                        VMEventType = EViewModelEventType.SwitchTab,
                        Type = channel.InterfaceType,
                        IsEditable = false,
                        IsConfigurable = true,
                        IsViewable = false
                    };
                    VMEvent?.Invoke(this, args);
                }
            }
        }

        /// <summary>
        /// Method to Open Canvas Page
        /// </summary>
        /// <param name="uid">Inputs the plugin instance id.</param>
        public void OpenCanvasPage(string uid)
        {
            ViewModelEventArgs args;
            // Only shapes can open a canvas page; channels are ignored. This is the only request
            // raised with IsEditable true.
            IShapeModel shape = m_sdk.GetShape(uid) as IShapeModel;
            if (shape != null)
            {
                args = new ViewModelEventArgs()
                {
                    Name = "DiagramEditor",
                    Uid = ((IBaseShapeModel)shape).Uid,
                    Label = shape.Label,
                    VMEventType = EViewModelEventType.SwitchTab,
                    Type = shape.InterfaceType,
                    IsEditable = true,
                    IsConfigurable = false,
                    IsViewable = false
                };
                VMEvent?.Invoke(this, args);
            }
        }

        /// <summary>
        /// Updates the connections between plugins.
        /// </summary>
        /// <param name="connectorUid">The link id </param>
        /// <param name="points">The pins used</param>
        /// <param name="isAppend">Indicates whether to execute or append</param>
        public void UpdateConnectionPoints(string connectorUid, IList<Position> points, bool isAppend)
        {
            // An empty point list is ignored entirely, so no undo entry is recorded for it.
            if (points.Count == 0)
            {
                return; //While initializing diagram,dropping will happen with 0 point, just return and dont update anything in plugin level
            }
            // Only links that belong to this page are updated. The page may hold the same link
            // more than once.
            if (m_ConnectorsLines.Any(t => t.Uid == connectorUid))
            {
                // The owning shape is the last top-level shape that contains a link with this uid;
                // if none does, nothing happens.
                var dom = m_dom as IBaseShapeModel;
                var shape = dom.GetShapes().LastOrDefault(t => t.GetLinks().Any(l => l.Uid == connectorUid));
                if (shape != null)
                {
                    // The command carries VMUid so the undo manager can attribute the change to
                    // this page.
                    ICollection<IUndoCommand> cmd = new Collection<IUndoCommand>
                    {
                        new UpdateConnectionCommand(m_sdk, shape, connectorUid, points) { Uid = VMUid }
                    };
                    // With isAppend set, only the single command is passed to
                    // ExecuteAndAppendToLast; otherwise the collection goes through Execute.
                    // Errors in the returned result are reported, not thrown.
                    AdiError error = isAppend ? this.UndoManager.ExecuteAndAppendToLast(cmd.First()) : this.UndoManager.Execute(cmd);
                    if (error.Errors.Count > 0)
                    {
                        ViewModelHelper.HandleErrors(error);
                    }
                }
            }
        }

        /// <summary>
        /// update the plugin size and position after resize.
        /// </summary>
        /// <param name="uid">The unique id.</param>
        /// <param name="updatedSize">The updated size.</param>
        /// <param name="updatedPosition">The updated position.</param>
        public void UpdateShapeModelSize(string uid, Size updatedSize, Position updatedPosition)
        {
            // OnProjectModifiedEvent is detached during the resize and attached afterwards.
            // Removing a handler that is not attached does nothing, so exactly one subscription
            // remains after each call. The resize bypasses the undo manager.
            m_sdk.ProjectModifiedEvent -= OnProjectModifiedEvent;
            IBaseShapeModel shape = m_sdk.GetShape(uid);
            if (shape != null)
            {
                // Converts the WPF Size into the SDK's own Size type.
                var sz = new DortaTor.TypeDefinitions.Size(updatedSize.Width, updatedSize.Height);
                m_sdk.ResizeShape(shape as IShapeModel, updatedPosition, sz);
            }
            m_sdk.ProjectModifiedEvent += OnProjectModifiedEvent;
        }


        /// <summary>
        /// Set the label
        /// </summary>
        /// <param name="uid">Unique id</param>
        /// <param name="label">Labelname</param>
        public void UpdateShapeLabel(string uid, string label)
        {
            var shape = m_sdk.GetShape(uid) as IShapeModel;
            // A command is issued only when the label really changes, so confirming an unchanged
            // label leaves the undo history untouched.
            if (shape.Label != label)
            {
                RenameLabelCommand renameLabelCmd = new RenameLabelCommand(m_sdk, shape, label) { Uid = VMUid };
                ICollection<IUndoCommand> cmd = new Collection<IUndoCommand> { renameLabelCmd };
                this.UndoManager.Execute(cmd);
            }
        }

        /// <summary>
        /// Function to get the label for the given uid
        /// </summary>
        /// <param name="uid">Unique Id</param>
        /// <returns>Label</returns>
        public string GetShapeLabel(string uid)
        {
            var shape = m_sdk.GetShape(uid) as IShapeModel;
            // The uid stands in for empty labels and for labels that start with a digit. For
            // example, "3Band" returns the uid, while "EQ1" is returned as it is.
            if (string.IsNullOrEmpty(shape.Label) || Regex.IsMatch(shape.Label, "^[0-9]"))
            {
                return ((IBaseShapeModel)shape).Uid;
            }

            return shape.Label;
        }

        /// <summary>
        /// Function to let application know whether plugin is locked or not. If plugin is locked, application would not give user permission to sself the plugin
        /// but drawing the link from other plugin to the locked plugin would be allowe
        /// </summary>
        /// <param name="shapeUid">Unique id</param>
        /// <returns>True if the shape is locked</returns>
        public bool IsShapeLocked(string shapeUid)
        {
            // A shape counts as locked when its plugin has an "IsRoot" property whose value
            // converts to true, for example the string "True". A missing plugin or a missing
            // property gives false.
            var plugin = m_sdk.GetPluginInstance(shapeUid) as IPlugin;
            if (plugin != null)
            {
                if (plugin.PluginProperties.Any(x => x.Name == "IsRoot"))
                {
                    return Convert.ToBoolean(plugin.PluginProperties.First(x => x.Name == "IsRoot").Value);
                }
            }

            return false;
        }

        private void OnAppSettingsModified(object sender, AppSettingsEventArgs appSettingArgs)
        {
            // Handles only the three keys below; any other updated setting is ignored.
            if (appSettingArgs != null)
            {
                if (appSettingArgs.AppSettingsModified)
                {
                    foreach (var item in appSettingArgs.AppSettingsUpdated)
                    {
                        if (item.Key == "ShowRulers")
                        {
                            ShowRulers = Convert.ToBoolean(item.Value, CultureInfo.CurrentCulture);
                        }
                        else if (item.Key == "DiagramCanvasBackground")
                        {
                            // The view is told through UpdateCanvasBackground to repaint with the
                            // new value.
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
        }

        private void OnProjectStateChangedEvent(object sender, ProjectStateChangedEventArgs projectArgs)
        {
            // While the project is initializing, controls are inactive. In any other state they
            // are reactivated only on editable pages, so read-only pages stay inactive.
            if (projectArgs.State == EProjectState.Initialized)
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

        private void UpdateSettingsChanged()
        {
            // Both settings are read with a default of true, and a null result leaves the current
            // value in place.
            var val = m_sdk.GetAppSettings("DiagramEditor", "ShowRulers", true);
            if (val != null)
            {
                ShowRulers = Convert.ToBoolean(val, CultureInfo.InvariantCulture);
            }

            var enabled = m_sdk.GetAppSettings("DiagramEditor", "ResizeEnable", true);
            if (enabled != null)
            {
                ResizeEnable = Convert.ToBoolean(enabled, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Clears the undo and clears the redo
        /// </summary>
        private void ClearUndo()
        {
            this.UndoManager.UndoClear();
        }

        /// <summary>    
        /// Clears the redo
        /// </summary>
        private void ClearRedo()
        {
            this.UndoManager.RedoClear();
        }
        /// <summary>
        /// Raises when project opened
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnProjectNewEvent(object sender, EventArgs e)
        {
            // Undo and redo history are cleared on every project change, before the disposing
            // check.
            ClearUndo();
            ClearRedo();
            if (m_isDisposing)
            {
                return;
            }

            if (m_sdk.Project == null)
            {
                return;
            }
            // Only the diagram reference is switched to the new project; Diagram and Connectors
            // are not rebuilt here.
            m_dom = m_sdk.Project.Diagram;
        }

        /// <summary>
        /// Connection Changed
        /// </summary>
        /// <param name="args">The shape modified event args</param>
        private void OnConnectionChanged(ShapeModifiedEventArgs args)
        {
            if (args.LinksAdded != null)
            {
                // Added links are converted against the current canvas objects. Only a connector
                // that reports IsValid and whose uid is not already shown is added, so the same
                // link arriving twice yields one connector.
                foreach (var c in args.LinksAdded)
                {
                    LogToFile(c);

                    var connectorObject = new CanvasConnector(this.Diagram, c);
                    if (connectorObject.IsValid && (!Connectors.Any(t => t.Uid == c.Uid)))
                    {
                        Connectors.Add(connectorObject);
                    }
                }
            }

            if (args.LinksDeleted != null)
            {
                foreach (var c in args.LinksDeleted)
                {
                    // Single requires exactly one connector with that uid; the uid check on the
                    // add path keeps it from being present more than once.
                    var connectorObject = Connectors.Single(t => t.Uid == c.Uid);
                    Connectors.Remove(connectorObject);
                }
            }

            if (args.LinksUpdated != null)
            {
                foreach (var c in args.LinksUpdated)
                {
                    // An update replaces the connector with a fresh one built from the new link
                    // data, so the binding sees a remove followed by an add.
                    var connectorObject = Connectors.Single(t => t.Uid == c.Uid);
                    Connectors.Remove(connectorObject);

                    connectorObject = new CanvasConnector(this.Diagram, c);
                    Connectors.Add(connectorObject);
                }
            }
        }

        /// <summary>
        /// Builds the inter-plugin messages for the pins of the given link.
        /// </summary>
        /// <param name="link">The link.</param>
        private void LogToFile(ILinkModel link)
        {
            // One message object and one list are reused for both pins: after the clears,
            // messageInfo holds a single message carrying the target pin name and the
            // NewLinkConnected value.
            var messageInfo = new InterPlugInMessageEventArgs();

            // Log for source pin
            var msg = new InterPlugInMessage { Name = "Message from CanvasEditorViewModel" };
            msg.MessageInfo.Add("PinName", link.SourcePinName);
            var val = EPinLinkChange.NewLinkConnected;
            msg.MessageInfo.Add("Test", val);
            messageInfo.Messages.Add(msg);

            // Log for Target pin
            msg.MessageInfo.Clear();
            messageInfo.Messages.Clear();
            msg.MessageInfo.Add("PinName", link.TargetPinName);
            msg.MessageInfo.Add("Test", val);
            messageInfo.Messages.Add(msg);
        }

        private void CanvasObjectOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Forwards a canvas object's change under a composite property name, so that a
            // Position change on uid "A1" is raised as "Obj.Uid.A1.Position" and listeners can
            // filter by object and property.
            var obj = sender as CanvasObject;

            // raise pub-sub event
            this.NotifyPropertyChanged("Obj.Uid." + obj.Uid + "." + e.PropertyName);
        }

        /// <summary>
        /// Updates the canvas background from the application settings.
        /// </summary>
        private void UpdateDiagramBackground()
        {
            // When the setting is missing, both the background value and the event are left alone.
            var val1 = m_sdk.GetAppSettings("DiagramEditor", "DiagramCanvasBackground");
            if (val1 != null)
            {
                CanvasBackground = Convert.ToString(val1);
                UpdateCanvasBackground?.Invoke(this, new EventArgs());
            }
        }

        /// <summary>
        /// Loads the Plugin dom ad show the plugin.
        /// </summary>
        /// <param name="plugin">The plugin .</param>
        /// <param name="view">The view.</param>
        /// <param name="shape">The shape.</param>
        /// <param name="rootId">The Root shape Id</param>
        private void LoadPlugin(IDiagramPlugin plugin, ISigmaStudioControl view, IShapeModel shape, string rootId)
        {
            // Placement is decided from the layout cursor fields, so the position depends on which
            // shapes were loaded earlier in this page.
            view.Uid = shape.Uid;
            var itemPosition = new Point();
            // A root starts a new row 500 lower. From the initial row of 200, the first root lands
            // at (0, 700) and sets prevTop to 500.
            if (shape.Uid == rootId)
            {
                left = 0;
                row += 500;
                top = 0;
                prevTop += 500;
                itemPosition.X = left;
                itemPosition.Y = row;
                previousType = String.Empty;
            }
            else if (shape.InterfaceType == typeof(ISddc).ToString())
            {
                if (previousType == String.Empty)
                {
                    left += 300;
                    top += 300;
                }
                else
                {
                    left += 100;
                    top += 100;
                }

                itemPosition.X = left;
                itemPosition.Y = row;
                previousType = String.Empty;
            }
            else
            {
                // Any other shape uses top as X and prevTop as Y, then advances both counters by
                // 200. Following the example above, it lands at (300, 500) and moves left and top
                // to 500, so a following ISddc is placed at (600, 700).
                itemPosition.X = top;
                itemPosition.Y = prevTop;
                left += 200;
                top += 200;
                previousType = typeof(IBiQuadFrequencyResponse).ToString();
            }

            // The canvas object wraps the shape, the plugin's view and the plugin itself. Its
            // property changes are re-raised by CanvasObjectOnPropertyChanged.
            var dragObj = new CanvasObject(shape, view.GetView(null), plugin);
            dragObj.UpdatePosition(itemPosition);
            dragObj.PropertyChanged += CanvasObjectOnPropertyChanged;
            this.Diagram.Add(dragObj);
        }

        private bool UpdatePluginLoading(IShapeModel t, string s)
        {
            // Both the plugin instance and its network view control must be resolved; only then is
            // the shape placed on the canvas and true returned.
            var a = ViewModelGlobals.Helper.GetPluginInstance(((IBaseShapeModel)t).Uid) as IDiagramPlugin;
            if (a != null)
            {
                var v = ViewModelGlobals.Helper.GetNetwotkViewControlPluginInstance(((IBaseShapeModel)t).Uid) as ISigmaStudioControl;
                if (v != null)
                {
                    LoadPlugin(a, v, t, s);
                }
                else
                {
                    // The view could not be resolved: the error is reported with the plugin's UI
                    // reference and false is returned, which makes the constructor remove the
                    // shape.
                    ViewModelHelper.HandleErrorNotification("Following Plugin status is wrong");
                    ViewModelHelper.HandleErrors(t.Name
                                               + " UID: " + ((IBaseShapeModel)t).Uid + " is having a problem with View");
                    ViewModelHelper.HandleErrors("  UIRef:" + a.UiReference);
                    return false;
                }
            }
            else
            {
                // The plugin instance itself is missing, so the plugin name is reported instead of
                // a UI reference.
                ViewModelHelper.HandleErrorNotification("Following Plugin status is wrong");
                ViewModelHelper.HandleErrors(t.Name
                                           + " UID: " + ((IBaseShapeModel)t).Uid + " is having a problem with View");
                ViewModelHelper.HandleErrors("  UIRef:" + t.PluginName);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gets the network plugian uids.
        /// </summary>
        /// <param name="dom">The dom.</param>
        /// <returns>Returns the dictionary having Uid and its Root</returns>
        private Dictionary<IShapeModel, string> GetNetworkPluginUids(ISystemShapeModel dom, string id)
        {
            // Only the first network whose uid matches is read. For each link referenced by its
            // chains, the top-level source and target shapes are inspected for inner shapes to
            // show.
            Dictionary<IShapeModel, string> dict = new Dictionary<IShapeModel, string>();
            var temp = dom.GetNetworks().FirstOrDefault(t => t.Uid == id);
            if (temp != null)
            {
                foreach (var chain in temp.Chains)
                {
                    if (chain != null)
                    {
                        foreach (var id1 in chain.LinkReference)
                        {
                            // When several links share a uid, the last one in the diagram is used;
                            // references that match no link are skipped.
                            var link = ((IBaseShapeModel)dom).GetLinks().LastOrDefault(t => t.Uid == id1);
                            if (link != null)
                            {
                                var sourceUid = ((IBaseShapeModel)dom).GetShapes().LastOrDefault(s => s.Uid == link.SourceUid);
                                if (sourceUid != null)
                                {
                                    // The source pin name decides which inner ISddc of the source
                                    // shape belongs to this chain, and that ISddc is mapped to the
                                    // chain's Master.
                                    GetRootId(sourceUid, dict, chain.Master, link.SourcePinName);
                                }

                                var targetUid = ((IBaseShapeModel)dom).GetShapes().LastOrDefault(s => s.Uid == link.TargetUid);
                                if (targetUid != null)
                                {
                                    GetRootId(targetUid, dict, chain.Master, link.TargetPinName);
                                }
                            }
                        }
                    }
                }
            }

            return dict;
        }

        /// <summary>
        /// Gets the root id.
        /// </summary>
        /// <param name="shape">The shape.</param>
        /// <param name="dict">The dictionary added after function.</param>
        /// <param name="id">The identifier of root id.</param>
        /// <param name="s">To verify whether it is source or not.</param>
        private void GetRootId(IShapeModel shape, IDictionary<IShapeModel, string> dict, string id, string s)
        {
            // Holds the ISddc uids matched during this call; it is the fallback reference for
            // attached shapes that have no direct link to an ISddc.
            ICollection<string> shapesTemp = new Collection<string>();
            // Only ISddc children that are not yet mapped are considered, so a shape reached
            // through several links is mapped once, to the first chain that reaches it.
            foreach (var item in ((IBaseShapeModel)shape).GetShapes().Where(t => t.InterfaceType == typeof(ISddc).ToString()))
            {
                if (!dict.ContainsKey(item))
                {
                    // A match is made when the ISddc's uid appears anywhere inside the pin name,
                    // which is a substring test rather than an equality test.
                    if (s.Contains(((IBaseShapeModel)item).Uid))
                    {
                        shapesTemp.Add(((IBaseShapeModel)item).Uid);
                        dict.Add(item, id);
                        // After a match, sibling control, view, crosspoint and mux shapes are
                        // attached to that ISddc; the ContainsKey checks keep Add from throwing on
                        // duplicates.
                        foreach (var val in ((IBaseShapeModel)shape).GetShapes())
                        {
                            if (!dict.ContainsKey(val))
                            {
                                if (val.InterfaceType == typeof(IControl).ToString() ||
                                                       val.InterfaceType == typeof(IView).ToString() ||
                                                       val.InterfaceType == typeof(ICrosspointSmall).ToString() ||
                                                       val.InterfaceType == typeof(IMux).ToString())
                                {
                                    // An attached shape goes with the ISddc it is directly linked
                                    // to inside the parent. Without such a link it falls back to
                                    // the first ISddc matched in this call. It is added only when
                                    // that reference is the ISddc currently being processed.
                                    var shapeRef = GetReferenceUid(val, shape);
                                    if (string.IsNullOrEmpty(shapeRef))
                                    {
                                        shapeRef = shapesTemp.First();
                                    }

                                    if (shapeRef == ((IBaseShapeModel)item).Uid)
                                    {
                                        dict.Add(val, shapeRef);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private string GetReferenceUid(IShapeModel val, IShapeModel shape)
        {
            // The parent's links are scanned in order and the first ISddc directly linked to val
            // is returned, whether val is the link's source or its target. An empty string means
            // no such ISddc exists.
            foreach (var item in ((IBaseShapeModel)shape).GetLinks())
            {
                if (item.SourceUid == ((IBaseShapeModel)val).Uid)
                {
                    var temp1 = ((IBaseShapeModel)shape).GetShapes()
                        .FirstOrDefault(t => ((IBaseShapeModel)t).Uid == item.TargetUid && t.InterfaceType == typeof(ISddc).ToString());
                    // A link from val to something that is not an ISddc does not stop the search;
                    // later links are still checked.
                    if (temp1 == null)
                    {
                        continue;
                    }

                    return ((IBaseShapeModel)temp1).Uid;
                }
                else if (item.TargetUid == ((IBaseShapeModel)val).Uid)
                {
                    var temp1 = ((IBaseShapeModel)shape).GetShapes()
                        .FirstOrDefault(t => ((IBaseShapeModel)t).Uid == item.SourceUid && t.InterfaceType == typeof(ISddc).ToString());
                    if (temp1 != null)
                    {
                        return ((IBaseShapeModel)temp1).Uid;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// returns the list of connectors.
        /// </summary>
        /// <param name="dom">system shape model</param>
        /// <param name="id">network shape model</param>
        /// <returns>ICollection of Link Model</returns>
        private ICollection<ILinkModel> GetConnectors(ISystemShapeModel dom, string id)
        {
            // Reset for each link so that an unresolved end stays null instead of carrying over
            // the previous link's value.
            string sourceUid = null, targetUid = null;
            ICollection<ILinkModel> links = new Collection<ILinkModel>();
            if (dom.GetNetworks().Any())
            {
                foreach (var networkItem in dom.GetNetworks())
                {
                    if (networkItem != null)
                    {
                        // Every network with this uid is processed, not just the first one.
                        if (networkItem.Uid == id)
                        {
                            foreach (var chain in networkItem.Chains)
                            {
                                if (chain != null)
                                {
                                    foreach (var id1 in chain.LinkReference)
                                    {
                                        var link = ((IBaseShapeModel)dom).GetLinks().LastOrDefault(t => t.Uid == id1);

                                        if (link != null)
                                        {
                                            sourceUid = null;
                                            targetUid = null;
                                            var sourceUid2 = ((IBaseShapeModel)dom).GetShapes().LastOrDefault(s => s.Uid == link.SourceUid);
                                            var targetUid2 = ((IBaseShapeModel)dom).GetShapes().LastOrDefault(s => s.Uid == link.TargetUid);

                                            if (sourceUid2 != null)
                                            {
                                                // A link is taken only when both its source and
                                                // target resolve to top-level shapes.
                                                if (sourceUid2 != null && targetUid2 != null)
                                                {
                                                    // The inner child whose plugin is an IDiagramPlugin
                                                    // and whose uid appears in the pin name becomes the
                                                    // link end. If several match, the last one wins; if
                                                    // none does, the end stays null.
                                                    foreach (var item in ((IBaseShapeModel)sourceUid2).GetShapes())
                                                    {
                                                        if (m_sdk.GetPluginInstance(((IBaseShapeModel)item).Uid) as IDiagramPlugin != null)
                                                        {
                                                            if (link.SourcePinName.Contains(((IBaseShapeModel)item).Uid))
                                                            {
                                                                sourceUid = ((IBaseShapeModel)item).Uid;
                                                            }
                                                        }
                                                    }

                                                    foreach (var item in ((IBaseShapeModel)targetUid2).GetShapes())
                                                    {
                                                        if (m_sdk.GetPluginInstance(((IBaseShapeModel)item).Uid) as IDiagramPlugin != null)
                                                        {
                                                            if (link.TargetPinName.Contains(((IBaseShapeModel)item).Uid))
                                                            {
                                                                targetUid = ((IBaseShapeModel)item).Uid;
                                                            }
                                                        }
                                                    }

                                                    // A copy of the chain link with the ends replaced by
                                                    // inner plugin uids, so it connects canvas objects
                                                    // rather than top-level shapes. GetChannelUid
                                                    // matches against these inner uids.
                                                    var link2 = new LinkModel()
                                                    {
                                                        Uid = link.Uid,
                                                        SourceUid = sourceUid,
                                                        SourcePinName = link.SourcePinName,
                                                        TargetUid = targetUid,
                                                        TargetPinName = link.TargetPinName,
                                                        LinkType = link.LinkType
                                                    };

                                                    links.Add(link2);
                                                    // The internal links of both end shapes are added
                                                    // too, so a shape shared by several chain links
                                                    // contributes its links more than once;
                                                    // OnConnectionChanged drops the repeats by uid.
                                                    foreach (var item in ((IBaseShapeModel)sourceUid2).GetLinks())
                                                    {
                                                        links.Add(item);
                                                    }

                                                    foreach (var item in ((IBaseShapeModel)targetUid2).GetLinks())
                                                    {
                                                        links.Add(item);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return links;
        }

        /// <summary>
        /// Gets the channel uid based given connection type, begin and end shape/plugin id
        /// </summary>
        /// <param name="connectionType">Connection type</param>
        /// <param name="beginItemUid">Connecting Begin shape/plugin uid</param>
        /// <param name="endItemUid">Connecting end shape/plugin uid</param>
        /// <returns>Returns the channel uid</returns>
        public string GetChannelUid(string connectionType, string beginItemUid, string endItemUid)
        {
            IChainModel chain = null;
            // Only when some network of the given type exists is the last page link from
            // beginItemUid to endItemUid looked up.
            if (m_sdk.Project.Diagram.GetNetworks().Any(t => t.Type == connectionType))
            {
                var link = m_ConnectorsLines.LastOrDefault(t => t.SourceUid == beginItemUid && t.TargetUid == endItemUid);
                if (link != null)
                {
                    // The chain comes from the last network of that type, using its last chain
                    // that references the link. If no chain matches, an empty string is returned.
                    chain =
                        m_sdk.Project.Diagram.GetNetworks().Last(t => t.Type == connectionType).Chains.LastOrDefault(t => t.LinkReference.Contains(link.Uid));
                }
            }

            if (chain != null)
            {
                return chain.ChannelReference;
            }

            return string.Empty;
        }

        /// <summary>
        /// Dispose any managed resources associated with the view model
        /// </summary>
        /// <param name="disposing">True if disposing</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls do nothing. SDK handlers are detached only on
            // the managed path, while the flag is set on both paths.
            if (!m_isDisposing)
            {
                if (disposing)
                {
                    m_sdk.ProjectModifiedEvent -= OnProjectModifiedEvent;
                    m_sdk.ProjectChangedEvent -= OnProjectNewEvent;
                    m_sdk.AppSettingsModifiedEvent -= OnAppSettingsModified;
                    m_sdk.ProjectStateChangedEvent -= OnProjectStateChangedEvent;
                }

                m_isDisposing = true;
            }
        }

        /// <summary>
        /// Has no body; it is attached and detached by UpdateShapeModelSize and detached in
        /// Dispose.
        /// </summary>
        private void OnProjectModifiedEvent(object sender, ShapeModifiedEventArgs args)
        {
        }
    }
}
