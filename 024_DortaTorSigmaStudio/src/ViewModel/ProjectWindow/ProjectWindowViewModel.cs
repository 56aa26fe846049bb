/*
 * Keeps a tree of NodeEntry items in step with the SDK project and turns clicks in that tree into
 * view-model events for other views. A project change rebuilds the whole tree from the project's
 * diagram, or empties it when no project is open. Shape, link, property and name modifications are
 * sent to the UI thread and patch only the affected part of the tree. Each shape's entry gets leaf
 * entries for configuration, network ports, alternate canvases and labels. These leaves carry the
 * owner's uid, so a click on a leaf resolves back to that shape. ProjectWindowItems is shared with
 * WPF through a lock registered for collection synchronization, and typed search text passes
 * through a timer before it becomes the applied filter.
 */
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Dom.SsprjDom.Internals;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Timers;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio.ViewModel.ProjectWindow
{
    /// <summary>
    /// Exposes ProjectWindowItems as the data source of the project tree and raises VMEvent to ask
    /// other view models to switch, open or close tabs. Requests from those view models arrive
    /// through HandleEvent, which reuses the same lookup and tab-switching helpers as tree clicks.
    /// </summary>
    public class ProjectWindowViewModel : ViewModelBase, IViewModel
    {
        #region Class Variables

        /// <summary>
        /// Created once through ViewModelGlobals.Manager in the constructor. Every query about
        /// shapes, channels, networks and config views, and every model change this class requests,
        /// goes through this facade.
        /// </summary>
        private ISdkFacade _sdkFacade;

        private bool _makeNew;
        /// <summary>
        /// Guards ProjectWindowItems. The constructor registers this object with BindingOperations,
        /// so the top-level Clear and Add calls in ProjectChanged and CreateProjectWindowItems take
        /// it to stay consistent with WPF reading the collection.
        /// </summary>
        private readonly object _lock;

        /// <summary>
        /// _searchString is the filter actually applied, _searchUserString is the text as typed,
        /// and _searchWatermark is the hint shown while the search box is empty.
        /// </summary>
        private string _searchString;
        private string _searchUserString;
        private string _searchWatermark;

        private ICommand _moveShapeUpCommand;
        private ICommand _moveShapeDownCommand;

        /// <summary>
        /// Uid of the selected tree entry. The move commands act on it, ReorderTreeItems restores
        /// selection from it, and its setter keeps _selectedUidUrl in step.
        /// </summary>
        private string _selectedICUid;
        private string _selectedUidUrl;
        private bool _isRenameEnabled;
        private bool _isDownloadEnabled;
        /// <summary>
        /// Starts true and is set false only while the SDK reports the Processing project state.
        /// </summary>
        private bool _isControlsActive;
        /// <summary>
        /// A 500 ms debounce timer. SearchUserString restarts it on each change, and its Elapsed
        /// handler stops it, so it fires once per pause in typing.
        /// </summary>
        private Timer _searchFilterTimer;

        #endregion Class Variables

        #region Class Members

        /// <summary>
        /// Holds the tree's top-level entries. After CreateProjectWindowItems it holds exactly one
        /// root entry, and after a project is closed it is empty.
        /// </summary>
        private readonly ObservableCollection<NodeEntry> _projectWindowItems;
        /// <summary>
        /// Backing delegate for VMEvent. It is null while nobody is subscribed, which is why every
        /// raise in this class uses ?.Invoke.
        /// </summary>
        private EventHandler<ViewModelEventArgs> _vmEvent;

        #endregion Class Members

        #region Event Handlers

        #region Window Events

        /// <summary>
        /// Class constructor
        /// </summary>
        public ProjectWindowViewModel()
        {
            // The lock object must exist before EnableCollectionSynchronization is called at the
            // end of the constructor.
            _lock = new object();
            _searchString = string.Empty;
            _searchUserString = string.Empty;
            _searchWatermark = string.Empty;
            _isControlsActive = true;
            _selectedUidUrl = string.Empty;
            _projectWindowItems = new ObservableCollection<NodeEntry>();
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            // ProjectChanged rebuilds or clears the tree, ReloadSelectedShapes patches it after
            // modifications, and This_ProjectStateChanged toggles IsControlsActive.
            _sdkFacade.ProjectChangedEvent += ProjectChanged;
            _sdkFacade.ProjectModifiedPostEvent += ReloadSelectedShapes;
            _sdkFacade.ProjectStateChangedEvent += This_ProjectStateChanged;
            // System.Timers.Timer raises Elapsed on a thread-pool thread. The timer is not started
            // here, only by the SearchUserString setter.
            _searchFilterTimer = new Timer(500);
            _searchFilterTimer.Elapsed += SearchFilterTimer_Elapsed;

            // Lets WPF read and observe ProjectWindowItems while it is changed from a non-UI
            // thread, as long as every writer holds _lock.
            BindingOperations.EnableCollectionSynchronization(ProjectWindowItems, _lock);
        }

        /// <summary>
        /// Every state other than Processing re-enables the controls, so the UI is locked only
        /// while processing lasts.
        /// </summary>
        private void This_ProjectStateChanged(object sender, ProjectStateChangedEventArgs e)
        {
            if (e.State == EProjectState.Processing)
            {
                IsControlsActive = false;
            }
            else
            {
                IsControlsActive = true;
            }
        }

        #endregion Window Events

        #region Project Events

        /// <summary>
        /// This will handle the project changes
        /// </summary>
        private void ProjectChanged(object sender, EventArgs e)
        {
            // Popups are closed on the UI thread with a synchronous Invoke, so none stays open
            // over shapes of the previous project while the tree is rebuilt.
            Application.Current.Dispatcher.Invoke(() => ViewModelBase.CloseAllActivePopups());
            // Cached control plugin instances are cleared before the tree is rebuilt from the new
            // project.
            ViewModelGlobals.Helper.ClearControlPluginInstances();

            // A null Project means no project is open, so the tree is emptied instead of rebuilt.
            if (_sdkFacade.Project != null)
            {
                CreateProjectWindowItems();
            }
            else
            {
                lock (_lock)
                {
                    ProjectWindowItems.Clear();
                }
            }

            // Search and selection are reset after the tree changes. Clearing SearchUserString
            // also restarts the debounce timer, so SearchString is assigned the empty text once
            // more about 500 ms later. Clearing SelectedICUid empties SelectedUidUrl through its
            // setter.
            this.SearchString = string.Empty;
            this.SearchUserString = string.Empty;
            this.SelectedICUid = string.Empty;
        }

        /// <summary>
        /// Handles the Project modified post event (add/remove shapes/links)
        /// </summary>
        private void ReloadSelectedShapes(object sender, ShapeModifiedEventArgs e)
        {
            // The SDK may raise this event off the UI thread, so each tree update is marshalled to
            // the dispatcher. Invoke is synchronous, so the handlers always run in the order
            // shapes, links, properties, name.
            Dispatcher uiDispatcher = Application.Current.Dispatcher;

            if (e.ShapesChanged)
            {
                // sender is the modified parent shape. When it is not an IBaseShapeModel, the
                // handlers receive null.
                uiDispatcher.Invoke(() => ShapesChanged(sender as IBaseShapeModel, e));
            }

            if (e.LinksChanged)
            {
                uiDispatcher.Invoke(() => LinksChanged(sender as IBaseShapeModel, e));
            }

            if (e.PropertiesChanged)
            {
                uiDispatcher.Invoke(() => PropertyChanges(sender as IBaseShapeModel, e));
            }

            if (e.NameChanged)
            {
                uiDispatcher.Invoke(() => NameChanged(sender as IBaseShapeModel, e));
            }

            // Raised after every modification event, whichever flags were set, with Name left
            // null.
            _vmEvent?.Invoke(this, new ViewModelEventArgs { VMEventType = EViewModelEventType.ProjectNameUpdate, Name = null });
        }

        #endregion Project Events

        #region ComboBox Events

        /// <summary>
        /// Overloaded command for MoveShapeUp command
        /// </summary>
        public ICommand MoveShapeUpList
        {
            get
            {
                // The RelayCommand is created on first access and then cached, so every binding
                // gets the same instance. WPF calls CanMoveShapeUp again whenever it re-queries
                // the command to enable or disable the bound control.
                return _moveShapeUpCommand ?? (_moveShapeUpCommand = new RelayCommand(
                    param => MoveShapeUp(),
                    param => CanMoveShapeUp()));
            }
        }

        /// <summary>
        /// Moves a shape or channel up one place in its
        /// parent's shape list; called from _moveShapeUpCommand
        /// </summary>
        private void MoveShapeUp()
        {
            // Only the model is reordered here. The tree follows when the SDK reports
            // ShapesReordered, which reaches ReorderTreeItems through ReloadSelectedShapes and
            // ShapesChanged.
            this._sdkFacade.ReorderShapeList(this.SelectedICUid, EShapeListReorder.MoveShapeUp);
        }

        /// <summary>
        /// Whether or not it is possible to move the selected
        /// shape or channel up one place in its parent's shape list
        /// </summary>
        /// <returns>True if it is possible; false otherwise</returns>
        private bool CanMoveShapeUp()
        {
            // Walks the shapes the facade returns for the selected uid, counting positions and
            // noting where the selected uid sits.
            int currIndex = 0, selectedIndex = 0;
            string uid = this.SelectedICUid;
            if (_sdkFacade.GetShapesInHeirarchy(uid) != null)
            {
                foreach (IShapeModel shape in _sdkFacade.GetShapesInHeirarchy(uid))
                {
                    // Any shape in the list that is not a fade control, voltage control or
                    // hardware settings model disables the command. So only lists made entirely of
                    // those three interface types can be reordered. The type is compared by the
                    // text of its full interface name.
                    if (shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IFadeControlModel).ToString()
                        && shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IVoltageControlModel).ToString()
                        && shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IHardwareSettingsModel).ToString())
                    {
                        return false;
                    }

                    if (((IBaseShapeModel)shape).Uid == uid)
                    {
                        selectedIndex = currIndex;
                    }

                    currIndex++;
                }

                // Example: shapes [A, B, C] with B selected give selectedIndex 1, so moving up is
                // allowed. With A selected, or with a uid not in the list, selectedIndex stays 0
                // and the command is disabled.
                return selectedIndex != 0;
            }

            // A null list from the facade disables the command.
            return false;
        }

        /// <summary>
        /// Overloaded command for MoveShapeDown command
        /// </summary>
        public ICommand MoveShapeDownList
        {
            get
            {
                // Cached like MoveShapeUpList, with CanMoveShapeDown as the enable check.
                return _moveShapeDownCommand ?? (_moveShapeDownCommand = new RelayCommand(
                    param => MoveShapeDown(),
                    param => CanMoveShapeDown()));
            }
        }

        /// <summary>
        /// Moves a shape or channel down one place in its
        /// parent's shape list; called from _moveShapeDownCommand
        /// </summary>
        private void MoveShapeDown()
        {
            // As with moving up, the tree is updated later from the ShapesReordered notification.
            this._sdkFacade.ReorderShapeList(this.SelectedICUid, EShapeListReorder.MoveShapeDown);
        }

        /// <summary>
        /// Whether or not it is possible to move the selected
        /// shape or channel down one place in its parent's shape list
        /// </summary>
        /// <returns>True if it is possible; false otherwise</returns>
        private bool CanMoveShapeDown()
        {
            int currIndex = 0, selectedIndex = 0;
            string uid = this.SelectedICUid;
            if (_sdkFacade.GetShapesInHeirarchy(uid) != null)
            {
                foreach (IShapeModel shape in _sdkFacade.GetShapesInHeirarchy(uid))
                {
                    // Same type rule as CanMoveShapeUp: one shape of any other interface type
                    // disables the command for the whole list.
                    if (shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IFadeControlModel).ToString()
                        && shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IVoltageControlModel).ToString()
                        && shape.InterfaceType.ToString(CultureInfo.InvariantCulture) != typeof(IHardwareSettingsModel).ToString())
                    {
                        return false;
                    }

                    if (((IBaseShapeModel)shape).Uid == uid)
                    {
                        selectedIndex = currIndex;
                    }

                    currIndex++;
                }

                // After the loop currIndex equals the list length, so the last position is
                // currIndex - 1. With [A, B, C], selecting C gives 2 == 2 and disables moving
                // down, while A or B enables it.
                return selectedIndex != currIndex - 1;
            }

            return false;
        }

        #endregion ComboBox Events

        /// <summary>
        /// Called the corresponding user control when node is changed.
        /// </summary>
        /// <param name="sender"></param>
        public void InvokeSelectionChanged(object sender)
        {
            // Anything other than a NodeEntry, including null, is ignored.
            if (!(sender is NodeEntry node))
            {
                return;
            }

            // These four types are the leaf entries made by PopulateProjectWindowConfigViewData. A
            // leaf carries its owning shape's uid, so the owner's entry is looked up and opened,
            // and the leaf's type decides which flags TriggerEvent sets.
            if (node.Type == PluginNames.ProjectTreeType || node.Type == PluginNames.CommChannel ||
                node.Type == PluginNames.NetworkItem || node.Type == PluginNames.AlterCanvasItem)
            {
                node.IsSelected = true;
                foreach (NodeEntry nodeItem in ProjectWindowItems)
                {
                    NodeEntry selectedNode = nodeItem.FindParentEntry(node.Uid);
                    if (selectedNode != null)
                    {
                        // The leaf's caption is passed as the tab name. For an alternate canvas
                        // leaf, TriggerEvent uses that caption to find the matching alternate
                        // shape.
                        TriggerEvent(selectedNode, null, node.Type, EMessageType.Information, node.Caption);
                    }
                }
            }
            // Diagram and system shape entries are routed through HandleEvent's ActivateSelection
            // path, which opens the parent shape's tab with this shape's uid in the Shapes
            // collection. The Warning action is kept because that collection is not empty.
            if (node.Type == typeof(IDiagramModel).ToString() || node.Type == typeof(ISystemShapeModel).ToString())
            {
                ViewModelGlobals.IsDiagramHighlightRequired = true;
                node.IsSelected = true;
                HandleEvent(node, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ActivateSelection, Uid = node.Uid, ActionType = EMessageType.Warning });
            }
        }

        /// <summary>
        /// Method to enable rename of selected node
        /// </summary>
        /// <param name="uid">Uid of shape</param>
        /// <returns>Returns true if shape is renameable</returns>
        public bool EnableNodeRenaming(string uid)
        {
            // With no project open there is no tree entry to edit.
            if (_sdkFacade.Project == null)
            {
                return false;
            }

            NodeEntry selectedNode = GetIndividualShapeEntry(uid, ProjectWindowItems);

            // The entry becomes editable only when the uid resolves to an IShapeModel. The return
            // value is IsReadOnlyMode itself, so it is true when the entry was left read-only.
            selectedNode.IsReadOnlyMode = !(_sdkFacade.GetShape(uid) is IShapeModel);
            return selectedNode.IsReadOnlyMode;
        }

        /// <summary>
        /// Download specific shape
        /// </summary>
        /// <param name="uid">Uid of shape</param>
        public void Download(string uid)
        {
            // Passing the shape uid limits the link, compile and download step to that shape. The
            // leading false and the trailing null are passed to the facade as they are.
            _sdkFacade.LinkCompileDownload(false, uid, EApplicationEventType.LinkCompileDownload, null);
        }

        /// <summary>
        /// Returns the label shown for a shape, or its uid if the label cannot be used
        /// </summary>
        public string GetShapeLabel(string shapeUid)
        {
            if (_sdkFacade.GetShape(shapeUid) is IShapeModel shape)
            {
                // An empty label, or one matching either Constants.AlphaMatch or
                // Constants.ArabicMatch, falls back to the shape's uid.
                if (string.IsNullOrEmpty(shape.Label) || Regex.IsMatch(shape.Label, Constants.AlphaMatch) || Regex.IsMatch(shape.Label, Constants.ArabicMatch))
                {
                    return ((IBaseShapeModel)shape).Uid;
                }
                else
                {
                    return shape.Label;
                }
            }
            // A uid that does not resolve to an IShapeModel is returned unchanged.
            return shapeUid;
        }

        /// <summary>
        /// Applies a rename. The label argument is only compared with the shape's current label,
        /// and nothing happens when they are equal. The text written to the model is the tree
        /// entry's Caption.
        /// </summary>
        public void UpdateShapeLabel(string shapeUid, string label)
        {
            if (_sdkFacade.GetShape(shapeUid) is IShapeModel shape)
            {
                if (shape.Label != label)
                {
                    NodeEntry node = GetIndividualShapeEntry(shapeUid, ProjectWindowItems);
                    // The entry goes back to read-only mode before the model is updated.
                    node.IsReadOnlyMode = true;
                    _sdkFacade.UpdateLabel(_sdkFacade.GetShape(shapeUid) as IShapeModel, node.Caption);
                }
            }
            else
            {
                // Reported to the user when the uid does not name an IShapeModel.
                ViewModelHelper.HandleErrorNotification("Failed to udpate the label!");
            }
        }

        /// <summary>
        /// The explicit accessors forward subscriptions to _vmEvent, which every raise in this
        /// class reads.
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent
        {
            add { _vmEvent += value; }
            remove { _vmEvent -= value; }
        }

        /// <summary>
        /// Method to handle event in ProjectWindow from other viewmodels
        /// </summary>
        /// <param name="sender">Object that triggered the event</param>
        /// <param name="args">Event argument providing information regarding the event type</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            // Each event type is tested on its own, so one call handles one of the four types it
            // understands. Other types and null args do nothing.
            if (args != null && args.VMEventType == EViewModelEventType.ActivateSelection)
            {
                NodeEntry node = GetIndividualShapeEntry(args.Uid, ProjectWindowItems);
                if (node != null)
                {
                    // A port shape opens its own tab as a plain project tree item with no shape
                    // collection, so TriggerEvent reports the Information action.
                    if (node.Type == typeof(IPortShapeModel).ToString())
                    {
                        TriggerEvent(node, null, PluginNames.ProjectTreeType, args.ActionType);
                    }
                    else
                    {
                        // Any other shape opens its parent's tab and passes its own uid in the
                        // Shapes collection, so the caller's action type is kept. If the parent
                        // shape or its entry is missing, no event is raised.
                        var parentShape = _sdkFacade.GetParentShape(node.Uid);
                        if (parentShape != null)
                        {
                            NodeEntry parentNode = GetIndividualShapeEntry(parentShape.Uid, ProjectWindowItems);
                            if (parentNode != null)
                            {
                                TriggerEvent(parentNode, new Collection<string>() { args.Uid }, PluginNames.ProjectTreeType, args.ActionType);
                            }
                        }
                    }
                }
            }

            if (args != null && args.VMEventType == EViewModelEventType.SearchShape)
            {
                // Only the first top-level entry is used, which is the root built by
                // CreateProjectWindowItems.
                NodeEntry node = ProjectWindowItems.Count > 0 ? ProjectWindowItems[0] : null;

                // The root's type is IRootSystemModel, so the check passes for it. The event then
                // reports the root as clicked, with its uid also placed in Label.
                if (node != null && node.Type != typeof(IDiagramModel).ToString())
                {
                    var searchEvent = new ViewModelEventArgs
                    {
                        VMEventType = EViewModelEventType.ItemClicked,
                        Name = node.Caption,
                        Uid = node.Uid,
                        Label = node.Uid,
                        Type = node.Type,
                        IsEditable = node.IsEditable,
                        IsRemovable = node.IsRemovable,
                        IsViewable = node.IsViewable,
                        IsConfigurable = node.IsConfigurable
                    };

                    _vmEvent?.Invoke(this, searchEvent);
                }
            }

            // Locking collapses the entry and stops it from being expanded. Unlocking only allows
            // expansion again and leaves the entry collapsed.
            if (args != null && args.VMEventType == EViewModelEventType.ProjectWindowNodeLock)
            {
                NodeEntry node = GetIndividualShapeEntry(args.Uid, ProjectWindowItems);
                node.IsExpanded = false;
                node.CanExpand = false;
            }

            if (args != null && args.VMEventType == EViewModelEventType.ProjectWindowNodeUnlock)
            {
                NodeEntry node = GetIndividualShapeEntry(args.Uid, ProjectWindowItems);
                node.CanExpand = true;
            }
        }

        #endregion Event Handlers

        #region Class Methods

        /// <summary>
        /// Updates the documentation url of the selected shape
        /// </summary>
        private void SelectedIConUidChangedEvent()
        {
            // The plugin instance for the selected uid supplies the documentation url. Any other
            // kind of instance, or none, clears the url.
            if (_sdkFacade.GetPluginInstance(SelectedICUid) is IDiagramPlugin diagramControl)
            {
                SelectedUidUrl = diagramControl.Documentation;
            }
            else
            {
                SelectedUidUrl = string.Empty;
            }
        }

        private void SearchFilterTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Stopping first makes the auto-resetting timer fire only once. The typed text then
            // becomes the applied filter on this thread-pool thread.
            _searchFilterTimer.Stop();
            SearchString = SearchUserString;
        }

        /// <summary>
        /// Method to actually trigger an event to the associated CustomUserControl
        /// </summary>
        /// <param name="node">Node which was selected</param>
        /// <param name="col">Collection of individual shape within a DSP plugin that was selected</param>
        /// <param name="type">Type of the control associated with this node</param>
        private void TriggerEvent(NodeEntry node, ICollection<string> col, string type, EMessageType action, string n = "")
        {
            // Any open popup is closed before another tab is requested.
            ViewModelBase.CloseAllActivePopups();
            if (node != null)
            {
                // The type argument gates the flags: IsEditable only for ProjectTreeType,
                // IsNetwork only for NetworkItem, IsConfigurable only for CommChannel, and
                // IsAlternateCanvas whenever the type is AlterCanvasItem. For example, a
                // CommChannel leaf of a configurable channel gives IsConfigurable true and
                // IsEditable false. ActionType is Information unless col holds at least one uid,
                // in which case the caller's action is kept.
                var selectedEvent = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.SwitchTab,
                    Name = string.IsNullOrEmpty(n) ? node.Caption : n,
                    Uid = node.Uid,
                    Label = node.Caption,
                    Type = node.Type,
                    IsEditable = node.IsEditable && type == PluginNames.ProjectTreeType,
                    IsRemovable = node.IsRemovable,
                    IsViewable = node.IsViewable,
                    IsNetwork = node.IsNetwork && type == PluginNames.NetworkItem,
                    IsAlternateCanvas = type == PluginNames.AlterCanvasItem,
                    IsConfigurable = node.IsConfigurable && type == PluginNames.CommChannel,
                    ActionType = col == null || col.Count == 0 ? EMessageType.Information : action,
                    Shapes = col
                };

                // For an alternate canvas, Name holds the leaf caption, which is an alternate
                // shape's Name. The first alternate shape with that name supplies
                // AlternateCanvasUid, and if none matches the property stays unset.
                if (selectedEvent.IsAlternateCanvas)
                {
                    IShapeModel selectedShape = _sdkFacade.GetShape(node.Uid) as IShapeModel;
                    if (selectedShape != null)
                    {
                        IShapeModel alternateShape = ((IBaseShapeModel)selectedShape).GetAlternateShapes().FirstOrDefault(t => t.Name == selectedEvent.Name);
                        if (alternateShape != null)
                        {
                            selectedEvent.AlternateCanvasUid = ((IBaseShapeModel)alternateShape).Uid;
                        }
                    }
                }

                // No event is raised for a null node.
                _vmEvent?.Invoke(this, selectedEvent);
            }
        }

        /// <summary>
        /// Given a shape uid, get the ProjectTreeItem that holds
        /// a reference to that shape
        /// </summary>
        /// <param name="shapeUid">Uid of the shape to search for</param>
        /// <param name="items">Items in which to search</param>
        /// <returns>ProjectTreeItem that holds a reference to shapeUid, if found</returns>
        private NodeEntry GetIndividualShapeEntry(string shapeUid, ObservableCollection<NodeEntry> items)
        {
            // Searches each top-level entry depth first and returns the first match, or null when
            // no entry holds the uid.
            NodeEntry node = null;
            foreach (var item in items)
            {
                node = GetIndividualEntry(item, shapeUid);

                if (node != null)
                {
                    break;
                }
            }

            return node;
        }

        #endregion Class Methods

        #region Properties

        /// <summary>
        /// NodeEntry object to store Project Tree entries
        /// </summary>

        public ObservableCollection<NodeEntry> ProjectWindowItems
        {
            get { return _projectWindowItems; }
        }

        /// <summary>
        /// Search text typed by the user; applied to SearchString after a short delay
        /// </summary>
        public string SearchUserString
        {
            get { return _searchUserString; }
            set
            {
                // The watermark is shown only for an empty search over a non-empty tree, so no
                // hint appears while no project is loaded.
                if (string.IsNullOrEmpty(value) && ProjectWindowItems.Count != 0)
                {
                    SearchWatermark = Constants.SearchString;
                }
                else
                {
                    SearchWatermark = string.Empty;
                }

                SetProperty(ref _searchUserString, value, "SearchUserString");
                // Stop then Start restarts the 500 ms interval. Example: keys typed 200 ms apart
                // keep resetting it, and SearchString changes once, 500 ms after the last key.
                _searchFilterTimer.Stop();
                _searchFilterTimer.Start();
            }
        }

        public bool MakeNew
        {
            get { return _makeNew; }
            set { SetProperty(ref _makeNew, value, "MakeNew"); }
        }

        /// <summary>
        /// Search text used to filter the project tree
        /// </summary>
        public string SearchString
        {
            get { return _searchString; }
            set { SetProperty(ref _searchString, value, "SearchString"); }
        }

        /// <summary>
        /// Watermark shown in the search box
        /// </summary>
        public string SearchWatermark
        {
            get { return _searchWatermark; }
            set { SetProperty(ref _searchWatermark, value, "SearchWatermark"); }
        }

        public bool IsControlsActive
        {
            get => _isControlsActive;

            set
            {
                // Notifies only when the value really changes.
                if (_isControlsActive != value)
                {
                    _isControlsActive = value;
                    NotifyPropertyChanged("IsControlsActive");
                }
            }
        }

        /// <summary>
        /// Uid of the selected shape
        /// </summary>
        public string SelectedICUid
        {
            get => _selectedICUid;

            set
            {
                // The url is refreshed before SelectedICUid is announced, so handlers of that
                // notification already see the matching SelectedUidUrl.
                if (_selectedICUid != value)
                {
                    _selectedICUid = value;
                    SelectedIConUidChangedEvent();
                    NotifyPropertyChanged("SelectedICUid");
                }
            }
        }

        /// <summary>
        /// Documentation url of the selected shape
        /// </summary>
        public string SelectedUidUrl
        {
            get => _selectedUidUrl;

            set
            {
                if (_selectedUidUrl != value)
                {
                    _selectedUidUrl = value;
                    NotifyPropertyChanged("SelectedUidUrl");
                }
            }
        }

        public bool IsRenameEnabled
        {
            get => _isRenameEnabled;
            set
            {
                // Notifies on every set, even when the value is unchanged.
                _isRenameEnabled = value;
                NotifyPropertyChanged("IsRenameEnabled");
            }
        }

        public bool IsDownloadEnabled
        {
            get => _isDownloadEnabled;
            set
            {
                // Notifies on every set, even when the value is unchanged.
                _isDownloadEnabled = value;
                NotifyPropertyChanged("IsDownloadEnabled");
            }
        }

        #endregion Properties

        #region Private Functions

        #region Events

        private NodeEntry GetIndividualEntry(NodeEntry node, string uid)
        {
            // Group entries named ProcessingModel or SystemModel reuse the uid of the shape that
            // owns them, so they never match. A node is tested before its children, so a shape's
            // own entry is found before any leaf or group under it that shares its uid.
            if (node.Uid == uid && node.Name != Constants.ProcessingModel && node.Name != Constants.SystemModel)
            {
                return node;
            }

            // Recursion follows SubItems in order and returns at the first hit.
            foreach (var item in node.SubItems)
            {
                NodeEntry result = GetIndividualEntry(item, uid);
                if (result != null)
                {
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the whole tree from the project's diagram. The root is filled outside the lock
        /// and added in one step, so the collection goes from empty straight to holding the
        /// finished root.
        /// </summary>
        private void CreateProjectWindowItems()
        {
            lock (_lock)
            {
                _projectWindowItems.Clear();
            }
            // The root uses the diagram uid and is editable, so
            // PopulateProjectWindowConfigViewData gives it a Label leaf before any shape entries
            // are added.
            NodeEntry root = new NodeEntry()
            {
                Name = Constants.DiagramModel,
                Caption = Constants.DiagramModel,
                Uid = _sdkFacade.Project.Diagram.Uid,
                Type = typeof(IRootSystemModel).ToString(),
                IsEditable = true,
                IsViewable = false,
                IsRemovable = false,
                IsConfigurable = false,
                IsRenameEnabled = false,
                IsDownloadEnabled = false,
                CanExpand = true,
                IsExpanded = true
            };
            PopulateProjectWindowConfigViewData(root);

            // Children are added in this order: shape entries, then the system and network groups
            // from CreateNetworkActualData, then the networks from AddNetworkEntries.
            foreach (var shape in _sdkFacade.Project.Diagram.GetShapes())
            {
                root.AddChildItem(this.AddShapeEntry(shape));
            }

            foreach (var entry in CreateNetworkActualData(_sdkFacade.Project.Diagram))
            {
                root.AddChildItem(entry);
            }

            foreach (var entry in AddNetworkEntries(_sdkFacade.Project.Diagram))
            {
                root.AddChildItem(entry);
            }

            lock (_lock)
            {
                _projectWindowItems.Add(root);
            }
            // Assigning the current text again refreshes the watermark for the now non-empty tree
            // and restarts the debounce timer, so the filter is applied to the new entries.
            SearchUserString = _searchUserString;
        }

        private void LinksChanged(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            // Deleting first lets AddLinks see the groups as they are after pruning, so a group
            // that was emptied and removed can be created again for a newly linked channel.
            DeleteLinks(selectedShape, e);
            AddLinks(selectedShape, e);
        }

        private void DeleteLinks(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            // For each deleted link the pruning below runs against the shape's current channels,
            // so the result does not depend on which link was removed.
            if (e.LinksDeleted != null)
            {
                foreach (var link in e.LinksDeleted)
                {
                    foreach (NodeEntry item in _projectWindowItems)
                    {
                        // Each top-level entry is searched for the modified shape, and a root
                        // where FindParentEntry returns null is left alone.
                        NodeEntry parentItem = item.FindParentEntry(selectedShape.Uid);
                        if (parentItem != null)
                        {
                            #region Communication Channels

                            // Entries in the SystemModel group whose uids are no longer among the
                            // shape's comm channels or channels are collected first. They are
                            // removed after the loop because changing SubItems while enumerating
                            // it throws.
                            if (parentItem.SubItems.Any(t => t.Name == Constants.SystemModel))
                            {
                                NodeEntry systemModel = parentItem.SubItems.FirstOrDefault(t => t.Name == Constants.SystemModel);

                                if (systemModel != null)
                                {
                                    ICollection<NodeEntry> channelsToBeRemoved = new Collection<NodeEntry>();

                                    foreach (NodeEntry node in systemModel.SubItems)
                                    {
                                        if (node.Type == typeof(ICommChannelModel).ToString() && !(selectedShape as ISystemShapeModel).GetCommChannels().Any(x => x.Uid == node.Uid))
                                        {
                                            channelsToBeRemoved.Add(node);
                                        }

                                        if (node.Type == typeof(IChannelModel).ToString() && !selectedShape.GetChannels().Any(x => x.Uid == node.Uid))
                                        {
                                            channelsToBeRemoved.Add(node);
                                        }
                                    }

                                    foreach (NodeEntry nodeToBeRemoved in channelsToBeRemoved)
                                    {
                                        systemModel.SubItems.Remove(nodeToBeRemoved);
                                    }

                                    // A SystemModel group with no entries left is removed from the
                                    // shape entry.
                                    if (!systemModel.SubItems.Any())
                                    {
                                        parentItem.SubItems.Remove(systemModel);
                                    }
                                }
                            }

                            #endregion Communication Channels

                            #region Channels

                            // Under the NetwrokModel group, each network entry drops channel
                            // entries the shape no longer has. A network left with no channel
                            // entries is itself removed.
                            if (parentItem.SubItems.Any(t => t.Name == Constants.NetwrokModel))
                            {
                                NodeEntry networkModel = parentItem.SubItems.FirstOrDefault(t => t.Name == Constants.NetwrokModel);

                                if (networkModel != null)
                                {
                                    ICollection<NodeEntry> channelsToBeRemoved = new Collection<NodeEntry>();

                                    foreach (NodeEntry networkItem in networkModel.SubItems)
                                    {
                                        if (networkItem.Type == typeof(INetworkModel).ToString())
                                        {
                                            ICollection<NodeEntry> deviceChannels = new Collection<NodeEntry>();
                                            foreach (NodeEntry deviceItem in networkItem.SubItems)
                                            {
                                                if (deviceItem.Type == typeof(IChannelModel).ToString() && !selectedShape.GetChannels().Any(x => x.Uid == deviceItem.Uid))
                                                {
                                                    deviceChannels.Add(deviceItem);
                                                }
                                            }

                                            foreach (var deviceChannel in deviceChannels)
                                            {
                                                deviceChannel.SubItems.Clear();
                                                networkItem.SubItems.Remove(deviceChannel);
                                            }

                                            if (!networkItem.SubItems.Any(t => t.Type == typeof(IChannelModel).ToString()))
                                            {
                                                channelsToBeRemoved.Add(networkItem);
                                            }
                                        }
                                    }

                                    foreach (NodeEntry nodeToBeRemoved in channelsToBeRemoved)
                                    {
                                        nodeToBeRemoved.SubItems.Clear();
                                        networkModel.SubItems.Remove(nodeToBeRemoved);
                                    }

                                    // The whole network group is removed once the diagram reports
                                    // no networks, even if some entries survived the pruning
                                    // above.
                                    if (!_sdkFacade.Project.Diagram.GetNetworks().Any())
                                    {
                                        networkModel.SubItems.Clear();
                                        parentItem.SubItems.Remove(networkModel);
                                    }
                                }
                            }

                            #endregion Channels
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds tree entries for the channels that newly added links reference. The group an entry
        /// goes into depends on whether it is a comm channel, whether it has a network reference,
        /// and whether it is an A2B channel.
        /// </summary>
        private void AddLinks(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            if (e.LinksAdded != null)
            {
                foreach (var link in e.LinksAdded)
                {
                    #region Communication Channels

                    foreach (NodeEntry item in _projectWindowItems)
                    {
                        NodeEntry parentItem = item.FindParentEntry(selectedShape.Uid);
                        // Existing group entries are looked up once per root.
                        // PopulateNonA2BChannels and PopulateDeviceChannels receive them by ref,
                        // so a group they create is stored back into these variables.
                        NodeEntry systemModel = parentItem.SubItems.FirstOrDefault(t => t.Name == Constants.SystemModel);
                        NodeEntry networkModel = parentItem.SubItems.FirstOrDefault(t => t.Name == Constants.NetwrokModel);

                        // Comm channels are checked only on system shapes. One whose LinkReference
                        // contains the link uid gets an entry in the SystemModel group, and the
                        // first such match ends the search over roots.
                        if ((selectedShape as ISystemShapeModel) is ISystemShapeModel )
                        {
                            if ((selectedShape as ISystemShapeModel).GetCommChannels().Any(x => x.LinkReference.Contains(link.Uid)))
                            {
                                ICommChannelModel channelModel = (selectedShape as ISystemShapeModel).GetCommChannels().First(x => x.LinkReference.Contains(link.Uid));
                                // If an entry for this comm channel already exists, the search
                                // ends without adding a duplicate.
                                if (systemModel != null && systemModel.SubItems.Any(t => t.Uid == channelModel.Uid))
                                {
                                    break;
                                }

                                if (systemModel == null)
                                {
                                    // The group takes the shape's uid, like the SystemModel group
                                    // built by CreateNetworkActualData.
                                    systemModel = new NodeEntry()
                                    {
                                        Name = Constants.SystemModel,
                                        Caption = Constants.SystemModel,
                                        Uid = selectedShape.Uid,
                                        Type = typeof(IChannelModel).ToString(),
                                        IsEditable = false,
                                        IsRemovable = false,
                                        IsViewable = false,
                                        IsConfigurable = false
                                    };

                                    parentItem.SubItems.Add(systemModel);
                                }

                                NodeEntry childNode = new NodeEntry()
                                {
                                    Name = channelModel.Name,
                                    Caption = channelModel.Uid,
                                    Type = typeof(ICommChannelModel).ToString(),
                                    Uid = channelModel.Uid,
                                    IsEditable = _sdkFacade.IsChannelEditable(channelModel),
                                    IsRemovable = _sdkFacade.IsChannelRemovable(channelModel),
                                    IsConfigurable = _sdkFacade.IsChannelConfigurable(channelModel),
                                    IsViewable = false
                                };

                                systemModel.SubItems.Add(childNode);

                                // After the comm channel entry is added the root loop ends, so the
                                // channel branch below does not run for this link.
                                break;
                            }
                        }

                        #region Channels / Device Channels

                        // Only the first channel whose LinkReference contains the link uid is
                        // handled for each link.
                        if ((selectedShape as IBaseShapeModel).GetChannels().Any(x => x.LinkReference.Contains(link.Uid)))
                        {
                            //Get the network to which the device is connected
                            string networkReference = null;
                            IChannelModel tempChannelModel = (selectedShape as IBaseShapeModel).GetChannels().First(x => x.LinkReference.Contains(link.Uid));
                            // The network reference comes from the channel's plugin instance. If
                            // that instance is not an IChannel, the reference stays null and the
                            // channel is treated as having no network.
                            IChannel channel = _sdkFacade.GetPluginInstance(tempChannelModel.Uid) as IChannel;
                            if (channel != null)
                            {
                                networkReference = channel.NetworkReference;
                            }

                            // Three cases: no network and not A2B goes to the SystemModel group,
                            // no network and A2B goes to the NetwrokModel group, and a network
                            // reference goes under that network's entry. A return of -1 ends the
                            // loop over roots, and any other value moves on to the next root.
                            if (string.IsNullOrEmpty(networkReference) && !tempChannelModel.PluginName.Contains(PluginNames.A2BChannel))
                            {
                                if (PopulateNonA2BChannels(ref systemModel, tempChannelModel, selectedShape as IBaseShapeModel, parentItem) != -1)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else if (string.IsNullOrEmpty(networkReference) && tempChannelModel.PluginName.Contains(PluginNames.A2BChannel))
                            {
                                if (PopulateA2BChannels(tempChannelModel, selectedShape as IBaseShapeModel, parentItem) != -1)
                                {
                                    continue;
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else if (PopulateDeviceChannels(ref networkModel, tempChannelModel, selectedShape as IBaseShapeModel, parentItem) == -1)
                            {
                                break;
                            }
                        }

                        #endregion Channels / Device Channels
                    }

                    #endregion Communication Channels
                }
            }
        }

        /// <summary>
        /// Adds a linked channel that has no network to the system node,
        /// creating the system node if needed
        /// </summary>
        /// <param name="systemNode">Reference of a parent where system model will be added</param>
        /// <param name="channelModel">Linked port to NodeEntry</param>
        /// <param name="shapeModel">Shape that has channel</param>
        /// <param name="root">node which is going to modify</param>
        /// <returns>-1 to exit from loop. 0 to continue from loop</returns>
        private int PopulateNonA2BChannels(ref NodeEntry systemNode, IChannelModel channelModel, IBaseShapeModel shapeModel, NodeEntry root)
        {
            // A channel already listed in the group is not added again. -1 is returned on both
            // paths, so the caller stops after one attempt.
            if (systemNode != null && systemNode.SubItems.Any(t => t.Uid == channelModel.Uid))
            {
                return -1;
            }

            // A missing group is created under root and written back through the ref parameter.
            if (systemNode == null)
            {
                systemNode = new NodeEntry()
                {
                    Name = Constants.SystemModel,
                    Caption = Constants.SystemModel,
                    Uid = shapeModel.Uid,
                    Type = typeof(IChannelModel).ToString(),
                    IsEditable = false,
                    IsRemovable = false,
                    IsConfigurable = false,
                    IsViewable = false
                };

                root.SubItems.Add(systemNode);
            }

            NodeEntry childNode = new NodeEntry()
            {
                Name = channelModel.Name,
                Caption = channelModel.Uid,
                Type = typeof(IChannelModel).ToString(),
                Uid = channelModel.Uid,
                IsEditable = _sdkFacade.IsChannelEditable(channelModel),
                IsRemovable = _sdkFacade.IsChannelRemovable(channelModel),
                IsConfigurable = _sdkFacade.IsChannelConfigurable(channelModel),
                IsViewable = false,
                ConfigView = _sdkFacade.GetConfigView(channelModel)
            };

            // Config captions are copied before PopulateProjectWindowConfigViewData, which turns
            // each caption into a configuration leaf under the channel entry.
            _sdkFacade.GetConfigViewCaptions(channelModel).ToList().ForEach(t => childNode.ConfigurableEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(childNode);

            systemNode.SubItems.Add(childNode);

            return -1;
        }

        /// <summary>
        /// Adds a linked A2B channel that has no network to the network node,
        /// creating the network node if no network exists
        /// </summary>
        /// <param name="channelModel">Linked port to NodeEntry</param>
        /// <param name="shapeModel">Shape that has channel</param>
        /// <param name="root">node which is going to modify</param>
        /// <returns>-1 to exit from loop. 0 to continue from loop</returns>
        private int PopulateA2BChannels(IChannelModel channelModel, IBaseShapeModel shapeModel, NodeEntry root)
        {
            #region Finding Networks

            // The NetwrokModel group is looked up directly under root, and a channel already
            // listed under it is not added twice.
            NodeEntry networkNode = root.SubItems.FirstOrDefault(t => t.Name == Constants.NetwrokModel);

            if (networkNode != null && networkNode.SubItems.Any(t => t.Uid == channelModel.Uid))
            {
                return -1;
            }

            // A group is created only when root has none and the diagram has no networks at all.
            // When networks exist and there is no group, the entry built below is thrown away.
            if (networkNode == null && !_sdkFacade.Project.Diagram.GetNetworks().Any())
            {
                networkNode = new NodeEntry()
                {
                    Name = Constants.NetwrokModel,
                    Caption = Constants.NetwrokModel,
                    Uid = shapeModel.Uid,
                    Type = typeof(IChannelModel).ToString(),
                    IsEditable = false,
                    IsRemovable = false,
                    IsConfigurable = false,
                    IsViewable = false
                };

                root.SubItems.Add(networkNode);
            }

            NodeEntry node = new NodeEntry()
            {
                Name = channelModel.Name,
                Caption = channelModel.Uid,
                Type = typeof(IChannelModel).ToString(),
                Uid = channelModel.Uid,
                IsEditable = _sdkFacade.IsChannelEditable(channelModel),
                IsRemovable = _sdkFacade.IsChannelRemovable(channelModel),
                IsConfigurable = _sdkFacade.IsChannelConfigurable(channelModel),
                IsViewable = false,
                ConfigView = _sdkFacade.GetConfigView(channelModel)
            };

            // Returning here skips the config captions, so the discarded entry gets no leaves.
            if (networkNode == null)
            {
                return -1;
            }

            _sdkFacade.GetConfigViewCaptions(channelModel).ToList().ForEach(t => node.ConfigurableEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(node);
            networkNode.SubItems.Add(node);

            #endregion Finding Networks

            return -1;
        }

        private int PopulateDeviceChannels(ref NodeEntry deviceNode, IChannelModel itemChannel, IBaseShapeModel shapeModel, NodeEntry root)
        {
            // The network is matched by name: the channel's Name followed by
            // Constants.NetworkNameSuffix. When several networks share that name, the last one is
            // taken.
            INetworkModel latestNetworkModel = _sdkFacade.Project.Diagram.GetNetworks().LastOrDefault(x => x.Name == itemChannel.Name + Constants.NetworkNameSuffix);

            if (deviceNode == null)
            {
                // A missing group is created with the shape's uid and stored back through the ref
                // parameter.
                deviceNode = new NodeEntry()
                {
                    Name = Constants.NetwrokModel,
                    Caption = Constants.NetwrokModel,
                    Uid = shapeModel.Uid,
                    Type = typeof(INetworkModel).ToString(),
                    IsEditable = false,
                    IsRemovable = false,
                    IsConfigurable = false,
                    IsViewable = false
                };
                root.SubItems.Add(deviceNode);
            }

            // The network's entry is found by network uid. On first use it is created, and since
            // IsNetwork is true, PopulateProjectWindowConfigViewData also gives it a Network ports
            // leaf.
            NodeEntry parentDeviceNode = deviceNode.SubItems.FirstOrDefault(t => t.Uid == latestNetworkModel.Uid);

            if (parentDeviceNode == null)
            {
                parentDeviceNode = new NodeEntry()
                {
                    Name = latestNetworkModel.Name,
                    Caption = latestNetworkModel.Name,
                    Uid = latestNetworkModel.Uid,
                    Type = typeof(INetworkModel).ToString(),
                    IsEditable = _sdkFacade.IsNetworkEditable(latestNetworkModel),
                    IsRemovable = false,
                    IsConfigurable = _sdkFacade.IsNetworkConfigurable(latestNetworkModel),
                    IsViewable = false,
                    IsNetwork = true,
                    ConfigView = _sdkFacade.GetConfigView(latestNetworkModel)
                };
                _sdkFacade.GetConfigViewCaptions(latestNetworkModel).ToList().ForEach(t => parentDeviceNode.ConfigurableEntries.Add(t));
                this.PopulateProjectWindowConfigViewData(parentDeviceNode);

                deviceNode.SubItems.Add(parentDeviceNode);
            }

            // Device channel entries are keyed by a Name that holds the channel uid, which matches
            // how AddNetworkEntries names chain entries after the channel reference.
            NodeEntry deviceNodeItem = parentDeviceNode.SubItems.FirstOrDefault(t => t.Name == itemChannel.Uid);

            if (deviceNodeItem == null)
            {
                deviceNodeItem = new NodeEntry()
                {
                    Name = itemChannel.Uid,
                    Caption = itemChannel.Uid,
                    Uid = itemChannel.Uid,
                    Type = typeof(IChannelModel).ToString(),
                    IsEditable = _sdkFacade.IsChannelEditable(itemChannel),
                    IsRemovable = _sdkFacade.IsChannelRemovable(itemChannel),
                    IsConfigurable = _sdkFacade.IsChannelConfigurable(itemChannel),
                    IsViewable = false,
                    ConfigView = _sdkFacade.GetConfigView(itemChannel)
                };

                _sdkFacade.GetConfigViewCaptions(itemChannel).ToList().ForEach(t => deviceNodeItem.ConfigurableEntries.Add(t));
                this.PopulateProjectWindowConfigViewData(deviceNodeItem);
                parentDeviceNode.SubItems.Add(deviceNodeItem);
            }

            return -1;
        }

        /// <summary>
        /// Builds the entry for one shape and, recursively, the entries for every shape it
        /// contains, together with its leaves, channel groups and alternate canvas group.
        /// </summary>
        private NodeEntry AddShapeEntry(IShapeModel node)
        {
            NodeEntry newProjectTreeItem = new NodeEntry()
            {
                Name = node.Name,
                Caption = ViewCaptionManager(((IBaseShapeModel)node).Uid),
                Uid = ((IBaseShapeModel)node).Uid,
                Type = node.InterfaceType,
                IsEditable = _sdkFacade.IsShapeEditable(node),
                IsRemovable = _sdkFacade.IsShapeRemovable(node),
                IsConfigurable = _sdkFacade.IsShapeConfigurable(node),
                IsViewable = _sdkFacade.IsShapeViewable(node),
                IsDownloadEnabled = IsChanged(node),
                ConfigView = _sdkFacade.GetConfigView(node)
            };

            // A port shape whose uid contains Constants.PortShape and whose RoutePort writable
            // property converts to true is shown collapsed and cannot be expanded. The writable
            // properties are read through the BaseShapeModel instance.
            if (((IBaseShapeModel)node).Uid.Contains(Constants.PortShape))
            {
                if ((((((IBaseShapeModel)node as BaseShapeModel)).WritableProperties).Any(t => t.Key == Constants.RoutePort)))
                {
                    // The stored value is converted with the current culture.
                    if (Convert.ToBoolean((((((IBaseShapeModel)node as BaseShapeModel)).WritableProperties).Single(t => t.Key == Constants.RoutePort)).Value, CultureInfo.CurrentCulture))
                    {
                        newProjectTreeItem.IsExpanded = false;
                        newProjectTreeItem.CanExpand = false;
                    }
                }
            }

            string shapeName = node.InterfaceType;
            // These five container types allow renaming, and every other type does not.
            if (shapeName == typeof(ISubSystemShapeModel).ToString()
                || shapeName == typeof(IMasterShapeModel).ToString()
                || shapeName == typeof(IDiagramModel).ToString()
                || shapeName == typeof(ISystemShapeModel).ToString()
                || shapeName == typeof(IUnitContainerShapeModel).ToString())
            {
                newProjectTreeItem.IsRenameEnabled = true;
            }
            else
            {
                newProjectTreeItem.IsRenameEnabled = false;
            }

            // These four types start expanded and expandable.
            if (shapeName == typeof(IMasterShapeModel).ToString()
                || shapeName == typeof(IFadeControlModel).ToString()
                || shapeName == typeof(IVoltageControlModel).ToString()
                || shapeName == typeof(IMemoryControllerShapeModel).ToString())
            {
                newProjectTreeItem.CanExpand = true;
                newProjectTreeItem.IsExpanded = true;
            }

            // Leaves are added before child shapes, so the configuration and label leaves are
            // listed first under the shape.
            _sdkFacade.GetConfigViewCaptions(node).ToList().ForEach(t => newProjectTreeItem.ConfigurableEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(newProjectTreeItem);

            NodeEntry subItem = new NodeEntry()
            {
                Name = Constants.ProcessingModel,
                Caption = Constants.ProcessingModel,
                Uid = ((IBaseShapeModel)node).Uid,
                Type = typeof(IDiagramModel).ToString(),
                IsEditable = false,
                IsRemovable = false,
                IsViewable = false,
                IsConfigurable = false,
                IsRenameEnabled = false
            };

            foreach (IShapeModel item in ((IBaseShapeModel)node).GetShapes())
            {
                // Because && binds tighter than ||, this reads: any diagram model, or a system
                // shape that is not editable. Such children go into the ProcessingModel group, and
                // having one makes the parent entry read-only and not renameable.
                if ((item.InterfaceType == typeof(IDiagramModel).ToString()) || (item.InterfaceType == typeof(ISystemShapeModel).ToString()) && !_sdkFacade.IsShapeEditable(item))
                {
                    newProjectTreeItem.IsReadOnlyMode = true;
                    newProjectTreeItem.IsRenameEnabled = false;
                    subItem.AddChildItem(this.AddShapeEntry(item));
                }
                else
                {
                    newProjectTreeItem.AddChildItem(this.AddShapeEntry(item));
                }
            }

            // The group is attached only if it received a child, and it comes after the regular
            // children.
            if (subItem.SubItems.Any())
            {
                newProjectTreeItem.AddChildItem(subItem);
            }

            // The channel groups for this shape come after the child shapes.
            foreach (NodeEntry entry in this.CreateNetworkActualData((IBaseShapeModel)node))
            {
                newProjectTreeItem.AddChildItem(entry);
            }

            NodeEntry alternateCanvasItem = new NodeEntry
            {
                Name = Constants.AlternateCanvasModel,
                Caption = Constants.ProcessingModelCaption,
                Uid = ((IBaseShapeModel)node).Uid,
                Type = typeof(IAlternateRootModel).ToString(),
                IsEditable = false,
                IsRemovable = false,
                IsConfigurable = false,
                IsRenameEnabled = false,
                IsViewable = false,
                IsAltCanvas = true
            };

            // Distinct alternate shape names become entries, and because the group has IsAltCanvas
            // set, PopulateProjectWindowConfigViewData adds one AlterCanvasItem leaf per name.
            // Example: alternate shapes named X, X and Y give two leaves.
            this.AlternateCanvasEntry(((IBaseShapeModel)node).GetAlternateShapes()).ForEach(t => alternateCanvasItem.AlternateCanvasEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(alternateCanvasItem);

            // With no alternate shapes no leaves are made, so the group is dropped.
            if (alternateCanvasItem.SubItems.Any())
            {
                newProjectTreeItem.AddChildItem(alternateCanvasItem);
            }

            return newProjectTreeItem;
        }

        /// <summary>
        /// Builds the caption shown in the tree for a shape
        /// </summary>
        /// <param name="shapemodel">Uid of the shape</param>
        /// <returns>Caption of the shape</returns>
        private string ViewCaptionManager(string shapemodel)
        {
            // The uid itself is the default caption. It is kept for editable shapes of other types
            // and for uids that do not resolve to an IShapeModel.
            string result = shapemodel;

            var shape = _sdkFacade.GetShape(shapemodel) as IShapeModel;
            if (shape != null)
            {
                if (shape.InterfaceType == typeof(IPortShapeModel).ToString())
                {
                    // Ports need both a PortCaption and a DriverName property. Keys are matched by
                    // containment and the first match is used. Example: DriverName value D1 and
                    // PortCaption value Out give <D1> Out.
                    if (shape.GetProperties().Any(t => t.Key.Contains(Constants.PortCaption)))
                    {
                        if (shape.GetProperties().Any(t => t.Key.Contains(Constants.DriverName)))
                        {
                            string caption = shape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.PortCaption)).Value.ToString();
                            string driverName = shape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.DriverName)).Value.ToString();
                            result = "<" + driverName + ">" + " " + caption;
                        }
                    }
                }
                else if (shape.InterfaceType == typeof(IMemoryControllerShapeModel).ToString())
                {
                    // Memory controllers show their name and driver. For example, Name M with
                    // driver value D gives M - D.
                    if (shape.GetProperties().Any(t => t.Key.Contains(Constants.DriverName)))
                    {
                        result = shape.Name + " - " + shape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.DriverName)).Value.ToString();
                    }
                }
                else if (!_sdkFacade.IsShapeEditable(shape) && shape.InterfaceType != typeof(IMemoryControllerShapeModel).ToString())
                {
                    // Non-editable shapes show their label, or the uid when the label is null.
                    // PropertyChanges builds the same port and memory controller formats, so the
                    // two must be changed together.
                    if (shape.Label != null)
                    {
                        result = shape.Label;
                    }
                    else
                    {
                        result = shapemodel;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Whether the shape can be downloaded on its own
        /// </summary>
        /// <param name="shapeModel">shapemodel</param>
        /// <returns>True if the shape can be downloaded</returns>
        private static bool IsChanged(IShapeModel shapeModel)
        {
            // True for exactly six interface types. The result becomes the entry's
            // IsDownloadEnabled.
            string s = shapeModel.InterfaceType;
            if (s == typeof(IMasterShapeModel).ToString()
                || s == typeof(IFadeControlModel).ToString()
                || s == typeof(IVoltageControlModel).ToString()
                || s == typeof(IDeviceShapeModel).ToString()
                || s == typeof(IMemoryControllerShapeModel).ToString()
                || s == typeof(IHardwareSettingsModel).ToString())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns up to two group entries for a shape: a SystemModel group of non-A2B channels
        /// without a network plus any comm channels, and a NetwrokModel group of A2B channels
        /// without a network. Empty groups are left out.
        /// </summary>
        private List<NodeEntry> CreateNetworkActualData(IBaseShapeModel shapeModel)
        {
            List<NodeEntry> networkList = new List<NodeEntry>();
            NodeEntry networkItem = null;

            NodeEntry parentTreeItem = new NodeEntry
            {
                Name = Constants.SystemModel,
                Caption = Constants.SystemModel,
                Uid = shapeModel.Uid,
                Type = typeof(IChannelModel).ToString(),
                IsEditable = false,
                IsRemovable = false,
                IsViewable = false,
                IsConfigurable = false,
                IsRenameEnabled = true
            };

            foreach (IChannelModel itemChannel in shapeModel.GetChannels())
            {
                IChannel channel = _sdkFacade.GetPluginInstance(itemChannel.Uid) as IChannel;
                // Only channels whose plugin instance is an IChannel are listed here. Those with a
                // NetworkReference are left to AddNetworkEntries and PopulateDeviceChannels.
                if (channel != null && channel.NetworkReference == null && !itemChannel.PluginName.Contains(PluginNames.A2BChannel))
                {
                    NodeEntry childTreeItem = new NodeEntry()
                    {
                        Name = itemChannel.Name,
                        Caption = itemChannel.Uid,
                        Uid = itemChannel.Uid,
                        Type = itemChannel.InterfaceType,
                        IsEditable = _sdkFacade.IsChannelEditable(itemChannel),
                        IsRemovable = _sdkFacade.IsChannelRemovable(itemChannel),
                        IsConfigurable = _sdkFacade.IsChannelConfigurable(itemChannel),
                        IsViewable = false,
                        IsRenameEnabled = true,
                        ConfigView = _sdkFacade.GetConfigView(itemChannel)
                    };

                    _sdkFacade.GetConfigViewCaptions(itemChannel).ToList().ForEach(t => childTreeItem.ConfigurableEntries.Add(t));
                    this.PopulateProjectWindowConfigViewData(childTreeItem);

                    parentTreeItem.SubItems.Add(childTreeItem);
                }
                else if (channel != null && channel.NetworkReference == null && itemChannel.PluginName.Contains(PluginNames.A2BChannel))
                {
                    // The A2B group is created only while the diagram has no networks. Once any
                    // network exists, A2B channels without a network are not listed here.
                    if (!_sdkFacade.Project.Diagram.GetNetworks().Any())
                    {
                        if (networkItem == null)
                        {
                            networkItem = new NodeEntry
                            {
                                Name = Constants.NetwrokModel,
                                Caption = Constants.NetwrokModel,
                                Uid = shapeModel.Uid,
                                Type = typeof(IChannelModel).ToString(),
                                IsEditable = false,
                                IsRemovable = false,
                                IsConfigurable = false,
                                IsViewable = false
                            };
                        }
                    }
                    if (networkItem != null)
                    {
                        NodeEntry childTreeItem = new NodeEntry()
                        {
                            Name = itemChannel.Name,
                            Caption = itemChannel.Uid,
                            Uid = itemChannel.Uid,
                            Type = itemChannel.InterfaceType,
                            IsEditable = _sdkFacade.IsChannelEditable(itemChannel),
                            IsRemovable = _sdkFacade.IsChannelRemovable(itemChannel),
                            IsConfigurable = _sdkFacade.IsChannelConfigurable(itemChannel),
                            IsViewable = false,
                            IsRenameEnabled = true,
                            ConfigView = _sdkFacade.GetConfigView(itemChannel)
                        };

                        _sdkFacade.GetConfigViewCaptions(itemChannel).ToList().ForEach(t => childTreeItem.ConfigurableEntries.Add(t));
                        this.PopulateProjectWindowConfigViewData(childTreeItem);

                        networkItem.SubItems.Add(childTreeItem);
                    }
                }
            }

            // Every comm channel of a system shape goes into the SystemModel group, whatever its
            // plugin instance.
            if (shapeModel is ISystemShapeModel systemShape)
            {
                foreach (ICommChannelModel commChannel in systemShape.GetCommChannels())
                {
                    NodeEntry commTreeItem = new NodeEntry()
                    {
                        Name = commChannel.Name,
                        Caption = commChannel.Uid,
                        Uid = commChannel.Uid,
                        Type = commChannel.InterfaceType,
                        IsEditable = _sdkFacade.IsChannelEditable(commChannel),
                        IsRemovable = _sdkFacade.IsChannelRemovable(commChannel),
                        IsConfigurable = _sdkFacade.IsChannelConfigurable(commChannel),
                        IsViewable = false,
                        IsRenameEnabled = true,
                        ConfigView = _sdkFacade.GetConfigView(commChannel)
                    };

                    _sdkFacade.GetConfigViewCaptions(commChannel).ToList().ForEach(t => commTreeItem.ConfigurableEntries.Add(t));
                    this.PopulateProjectWindowConfigViewData(commTreeItem);

                    parentTreeItem.SubItems.Add(commTreeItem);
                }
            }

            // The SystemModel group comes before the NetwrokModel group in the returned list.
            if (parentTreeItem.SubItems.Any())
            {
                networkList.Add(parentTreeItem);
            }

            if (networkItem != null && networkItem.SubItems.Any())
            {
                networkList.Add(networkItem);
            }

            return networkList;
        }

        /// <summary>
        /// Builds the NetwrokModel group, listing each network of the shape and, under each
        /// network, the shape's channels named by that network's chains.
        /// </summary>
        private List<NodeEntry> AddNetworkEntries(ISystemShapeModel shapeModel)
        {
            List<NodeEntry> networkList = new List<NodeEntry>();
            NodeEntry parentNetworkItem = null;

            // The group exists only when GetNetworks has a non-null last element. Once created, it
            // is returned even if none of its networks lists a channel.
            if (shapeModel.GetNetworks().LastOrDefault() != null)
            {
                parentNetworkItem = new NodeEntry
                {
                    Name = Constants.NetwrokModel,
                    Caption = Constants.NetwrokModel,
                    Uid = ((IBaseShapeModel)shapeModel).Uid,
                    Type = typeof(IChannelModel).ToString(),
                    IsEditable = false,
                    IsRemovable = false,
                    IsViewable = false,
                    IsConfigurable = false,
                    IsRenameEnabled = false
                };
            }

            if (parentNetworkItem != null)
            {
                foreach (INetworkModel network in shapeModel.GetNetworks())
                {
                    // IsNetwork is set, so PopulateProjectWindowConfigViewData gives each network
                    // entry a Network ports leaf, which comes before its channel entries.
                    if (network is INetworkModel deviceModel)
                    {
                        NodeEntry networkItem = new NodeEntry()
                        {
                            Name = network.Name,
                            Caption = network.Name,
                            Uid = network.Uid,
                            Type = typeof(INetworkModel).ToString(),
                            IsEditable = _sdkFacade.IsNetworkEditable(network),
                            IsRemovable = false,
                            IsConfigurable = _sdkFacade.IsNetworkConfigurable(network),
                            IsViewable = false,
                            IsNetwork = true,
                            ConfigView = _sdkFacade.GetConfigView(network)
                        };
                        _sdkFacade.GetConfigViewCaptions(network).ToList().ForEach(t => networkItem.ConfigurableEntries.Add(t));
                        this.PopulateProjectWindowConfigViewData(networkItem);

                        foreach (IChainModel chain in deviceModel.Chains)
                        {
                            // Each chain names a channel by uid. The last shape channel with that
                            // uid is used, and chains naming no channel of this shape are skipped.
                            IChannelModel channel = ((IBaseShapeModel)shapeModel).GetChannels().LastOrDefault(t => t.Uid == chain.ChannelReference);

                            if (channel != null)
                            {
                                NodeEntry childItem = new NodeEntry()
                                {
                                    Name = chain.ChannelReference,
                                    Caption = chain.ChannelReference,
                                    Uid = channel.Uid,
                                    Type = typeof(IChannelModel).ToString(),
                                    IsEditable = _sdkFacade.IsChannelEditable(channel),
                                    IsRemovable = _sdkFacade.IsChannelRemovable(channel),
                                    IsConfigurable = _sdkFacade.IsChannelConfigurable(channel),
                                    IsViewable = false,
                                    ConfigView = _sdkFacade.GetConfigView(channel)
                                };
                                _sdkFacade.GetConfigViewCaptions(channel).ToList().ForEach(t => childItem.ConfigurableEntries.Add(t));
                                this.PopulateProjectWindowConfigViewData(childItem);

                                networkItem.SubItems.Add(childItem);
                            }
                        }

                        parentNetworkItem.SubItems.Add(networkItem);
                    }
                }

                networkList.Add(parentNetworkItem);
            }

            return networkList;
        }

        /// <summary>
        /// Adds a node's leaf entries in a fixed order: configuration leaves, a Network ports leaf,
        /// alternate canvas leaves, then a Label or WriteView leaf. Every leaf carries the node's
        /// uid and a PluginNames type, which InvokeSelectionChanged and TriggerEvent use to open
        /// the owner's tab with the right flags.
        /// </summary>
        private void PopulateProjectWindowConfigViewData(NodeEntry node)
        {
            if (node.IsConfigurable)
            {
                // A configurable node with a ConfigView gets one general configuration leaf. Each
                // caption in ConfigurableEntries then gets its own leaf, which is marked
                // configurable.
                if (!string.IsNullOrEmpty(node.ConfigView))
                {
                    NodeEntry configViewNode = new NodeEntry()
                    {
                        Name = Constants.ConfigProcessingModel,
                        Caption = Constants.ConfigProcessingModel,
                        Type = PluginNames.CommChannel,
                        Uid = node.Uid,
                        ImageUrl = new Uri(Constants.ConfigItemBitmap),
                        IsRenameEnabled = false
                    };

                    node.AddChildItem(configViewNode);
                }

                foreach (string entry in node.ConfigurableEntries)
                {
                    NodeEntry configViewItem = new NodeEntry()
                    {
                        Name = Constants.ConfigProcessingModel,
                        Caption = entry,
                        Type = PluginNames.CommChannel,
                        Uid = node.Uid,
                        ImageUrl = new Uri(Constants.ConfigItemBitmap),
                        IsConfigurable = true
                    };
                    node.AddChildItem(configViewItem);
                }
            }

            if (node.IsNetwork)
            {
                NodeEntry networkPort = new NodeEntry()
                {
                    Name = Constants.NetworkPorts,
                    Caption = Constants.NetworkPortsCaption,
                    Type = PluginNames.NetworkItem,
                    Uid = node.Uid,
                    ImageUrl = new Uri(Constants.NetworkItemBitmap),
                    IsRenameEnabled = false,
                    IsNetwork = true
                };
                node.AddChildItem(networkPort);
            }

            // One leaf per name in AlternateCanvasEntries. These leaf captions are what
            // TriggerEvent and RemoveTreeAlternateCanvasItem match against alternate shape names.
            if (node.IsAltCanvas)
            {
                foreach (string entry in node.AlternateCanvasEntries)
                {
                    NodeEntry treeItem = new NodeEntry()
                    {
                        Name = Constants.Label,
                        Caption = entry,
                        Type = PluginNames.AlterCanvasItem,
                        Uid = node.Uid,
                        ImageUrl = new Uri(Constants.NetworkItemBitmap),
                        IsRenameEnabled = false,
                        IsAltCanvas = true
                    };

                    node.AddChildItem(treeItem);
                }
            }

            // Editable comes first: an editable node gets a Label leaf, a viewable but not
            // editable node gets a WriteView leaf, and any other node gets neither.
            if (node.IsEditable)
            {
                NodeEntry entry = new NodeEntry()
                {
                    Name = Constants.Label,
                    Caption = Constants.Label,
                    Type = PluginNames.ProjectTreeType,
                    Uid = node.Uid,
                    ImageUrl = new Uri(Constants.NetworkItemBitmap),
                    IsRenameEnabled = false
                };
                node.AddChildItem(entry);
            }
            else if (node.IsViewable)
            {
                NodeEntry entry = new NodeEntry()
                {
                    Name = Constants.Label,
                    Caption = Constants.WriteView,
                    Type = PluginNames.ProjectTreeType,
                    Uid = node.Uid,
                    ImageUrl = new Uri(Constants.NetworkItemBitmap),
                    IsRenameEnabled = false
                };
                node.AddChildItem(entry);
            }
        }

        /// <summary>
        /// Method to handle when NameChanged is set true; updates the caption to the shape label
        /// </summary>
        /// <param name="selectedShape">Shape whose name changed</param>
        /// <param name="e">Modification details</param>
        private void NameChanged(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            var shape = selectedShape as IShapeModel;

            // Senders that are not IShapeModel are ignored. In every root, the matching entry
            // takes the shape's Label as its caption.
            if (shape != null)
            {
                foreach (NodeEntry item in ProjectWindowItems)
                {
                    NodeEntry treeItem = item.FindEntry(selectedShape.Uid);

                    if (treeItem != null)
                    {
                        treeItem.Caption = shape.Label;
                    }
                }
            }
        }

        /// <summary>
        /// Method to add the newly added shape to the tree
        /// </summary>
        /// <param name="treeItem">Tree item of the parent shape</param>
        /// <param name="e">Updated shape shared by sdk</param>
        private void AddTreeItemShapeItem(NodeEntry treeItem, ShapeModifiedEventArgs e)
        {
            // Only one added shape is handled per event. SingleOrDefault throws when the
            // collection holds more than one.
            IShapeModel shape = e.ShapesAdded.SingleOrDefault();

            // Same precedence as in AddShapeEntry: diagram models and non-editable system shapes
            // belong in the ProcessingModel group, which is created here, with the added shape's
            // uid, if it is missing.
            if (shape.InterfaceType == typeof(IDiagramModel).ToString() || shape.InterfaceType == typeof(ISystemShapeModel).ToString() && !_sdkFacade.IsShapeEditable(shape))
            {
                if (!treeItem.SubItems.Any(t => t.Name == Constants.ProcessingModel))
                {
                    NodeEntry subChildItem = new NodeEntry()
                    {
                        Name = Constants.ProcessingModel,
                        Caption = Constants.ProcessingModel,
                        Uid = ((IBaseShapeModel)shape).Uid,
                        Type = typeof(IDiagramModel).ToString(),
                        IsEditable = false,
                        IsRemovable = false,
                        IsViewable = false,
                        IsConfigurable = false,
                        IsRenameEnabled = false
                    };

                    treeItem.SubItems.Add(subChildItem);
                }
            }

            NodeEntry childItem = new NodeEntry()
            {
                Name = shape.Name,
                Caption = this.ViewCaptionManager(((IBaseShapeModel)shape).Uid),
                Type = shape.InterfaceType,
                Uid = ((IBaseShapeModel)shape).Uid,
                IsEditable = _sdkFacade.IsShapeEditable(shape),
                IsConfigurable = _sdkFacade.IsShapeConfigurable(shape),
                IsRemovable = _sdkFacade.IsShapeRemovable(shape),
                IsViewable = _sdkFacade.IsShapeViewable(shape),
                IsDownloadEnabled = IsChanged(shape),
                ConfigView = _sdkFacade.GetConfigView(shape)
            };

            string s = shape.InterfaceType;

            if (s == typeof(ISubSystemShapeModel).ToString()
                || s == typeof(IMasterShapeModel).ToString()
                || s == typeof(IDiagramModel).ToString()
                || s == typeof(ISystemShapeModel).ToString()
                || s == typeof(IUnitContainerShapeModel).ToString())
            {
                childItem.IsRenameEnabled = true;
            }
            else
            {
                childItem.IsRenameEnabled = false;
            }

            _sdkFacade.GetConfigViewCaptions(shape).ToList().ForEach(t => childItem.ConfigurableEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(childItem);

            if (shape.InterfaceType == typeof(IDiagramModel).ToString() || shape.InterfaceType == typeof(ISystemShapeModel).ToString() && !_sdkFacade.IsShapeEditable(shape))
            {
                NodeEntry tempTreeItem = treeItem.SubItems.FirstOrDefault(t => t.Name == Constants.ProcessingModel);

                // A shape whose Name and uid already appear in the target list is not added again.
                // Otherwise AddShapeEntry builds its full subtree.
                if (!tempTreeItem.SubItems.Any(x => x.Name == shape.Name && x.Uid == ((IBaseShapeModel)shape).Uid))
                {
                    tempTreeItem.AddChildItem(this.AddShapeEntry(shape));
                }
            }
            else
            {
                if (!treeItem.SubItems.Any(x => x.Name == shape.Name && x.Uid == ((IBaseShapeModel)shape).Uid))
                {
                    treeItem.AddChildItem(this.AddShapeEntry(shape));
                }
            }
        }

        /// <summary>
        /// Method to remove the deleted shape from the tree
        /// </summary>
        /// <param name="tvItem">Tree item of the parent shape</param>
        /// <param name="e">Updated collection sent from sdk</param>
        private void RemoveTreeItemShapeItem(NodeEntry tvItem, ShapeModifiedEventArgs e)
        {
            // Only one deleted shape per event is handled.
            IShapeModel shape = e.ShapesDeleted.SingleOrDefault();

            if (shape.InterfaceType == typeof(IDiagramModel).ToString() || shape.InterfaceType == typeof(ISystemShapeModel).ToString() && !_sdkFacade.IsShapeEditable(shape))
            {
                // Grouped shapes are removed from the ProcessingModel group, and the group goes
                // once it is empty. No CloseTab event is raised for them.
                NodeEntry treeItem = tvItem.SubItems.FirstOrDefault(t => t.Name == Constants.ProcessingModel);

                if (treeItem != null)
                {
                    NodeEntry itemToBeremoved = treeItem.SubItems.FirstOrDefault(t => t.Uid == ((IBaseShapeModel)shape).Uid);

                    if (itemToBeremoved != null)
                    {
                        treeItem.SubItems.Remove(itemToBeremoved);

                        if (!treeItem.SubItems.Any())
                        {
                            tvItem.SubItems.Remove(treeItem);
                        }
                    }
                }
            }
            else
            {
                NodeEntry itemToBeremoved = tvItem.SubItems.FirstOrDefault(t => t.Uid == ((IBaseShapeModel)shape).Uid);

                if (itemToBeremoved != null)
                {
                    // Removing a direct child also raises a CloseTab event carrying that shape's
                    // uid.
                    tvItem.SubItems.Remove(itemToBeremoved);

                    var eventArgs = new ViewModelEventArgs
                    {
                        VMEventType = EViewModelEventType.CloseTab,
                        Uid = ((IBaseShapeModel)shape).Uid
                    };

                    _vmEvent?.Invoke(this, eventArgs);
                }
            }
        }

        /// <summary>
        /// Method to update the caption of an updated shape
        /// </summary>
        /// <param name="e">Updated shape shared by sdk</param>
        private void UpdateTreeItemCaption(ShapeModifiedEventArgs e)
        {
            // Only one updated shape per event. Its caption is recomputed with the same rules used
            // when the tree was built.
            IShapeModel shape = e.ShapesUpdated.SingleOrDefault();

            NodeEntry entry = GetIndividualShapeEntry(((IBaseShapeModel)shape).Uid, ProjectWindowItems);

            if (entry != null)
            {
                entry.Caption = this.ViewCaptionManager(((IBaseShapeModel)shape).Uid);
            }
        }

        /// <summary>
        /// Rebuilds the children of a tree item after its shapes were reordered
        /// </summary>
        /// <param name="treeItem">Tree item of the parent shape</param>
        /// <param name="e">Reordered shapes shared by sdk</param>
        private void ReorderTreeItems(NodeEntry treeItem, ShapeModifiedEventArgs e)
        {
            // The parent is taken from the first reordered shape, and the rebuild runs only for
            // the entry whose uid is that parent's.
            string parentshapeuid = _sdkFacade.GetParentShape(((IBaseShapeModel)e.ShapesReordered.First()).Uid).Uid;
            if (treeItem.Uid == parentshapeuid)
            {
                // All children are rebuilt. Leaf entries are regenerated first, then the shapes in
                // the new order, then the existing group entries are put back; shapes that were in
                // the processing group go back into it. Selection is restored by comparing each uid
                // to SelectedICUid.
                List<NodeEntry> groupItems = treeItem.SubItems.Where(t => t.Name == Constants.ProcessingModel
                    || t.Name == Constants.SystemModel
                    || t.Name == Constants.NetwrokModel
                    || t.Name == Constants.AlternateCanvasModel).ToList();
                NodeEntry processingItem = groupItems.FirstOrDefault(t => t.Name == Constants.ProcessingModel);
                List<string> processingUids = processingItem?.SubItems.Select(t => t.Uid).ToList() ?? new List<string>();
                // The processing group is emptied but kept in groupItems. Example: with processing
                // uids [P] and reordered shapes [A, P, B], the entry ends with its leaves, then A,
                // B, then the groups, and the ProcessingModel group again holds P.
                processingItem?.SubItems.Clear();
                treeItem.SubItems.Clear();
                this.PopulateProjectWindowConfigViewData(treeItem);
                foreach (IShapeModel shape in e.ShapesReordered)
                {
                    NodeEntry tmpItem = this.AddShapeEntry(shape);
                    (processingUids.Contains(tmpItem.Uid) ? processingItem : treeItem).SubItems.Add(tmpItem);
                    // The rebuilt entries replace the old ones, so selection is carried over by
                    // comparing uids.
                    if (tmpItem.Uid == SelectedICUid)
                    {
                        tmpItem.IsSelected = true;
                    }
                    else
                    {
                        tmpItem.IsSelected = false;
                    }
                }

                foreach (NodeEntry groupItem in groupItems)
                {
                    treeItem.SubItems.Add(groupItem);
                }
            }
        }

        /// <summary>
        /// Method that gets called when shapes were added/deleted
        /// </summary>
        /// <param name="selectedShape">Parent shape which was modified</param>
        /// <param name="e">Updated shape shared by sdk</param>
        private void ShapesChanged(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            // Only one kind of change is applied per event, in this order of precedence: added,
            // deleted, renamed, reordered, alternate shapes added, alternate shapes deleted.
            foreach (NodeEntry item in _projectWindowItems)
            {
                // Each root is searched for the modified parent shape, and the change is applied
                // in every root where it is found.
                NodeEntry treeItem = item.FindParentEntry(selectedShape.Uid);

                if (treeItem != null)
                {
                    if (e.ShapesAdded != null && (e.ShapesAdded.Count) != 0)
                    {
                        this.AddTreeItemShapeItem(treeItem, e);
                    }
                    else if (e.ShapesDeleted != null && (e.ShapesDeleted.Count) != 0)
                    {
                        this.RemoveTreeItemShapeItem(treeItem, e);
                    }
                    else if (e.NameChanged && e.ShapesUpdated != null)
                    {
                        this.UpdateTreeItemCaption(e);
                    }
                    else if (e.ShapesReordered != null && e.ShapesReordered.Any())
                    {
                        this.ReorderTreeItems(treeItem, e);
                    }
                    else if (e.AlternateShapesAdded != null && e.AlternateShapesAdded.Count != 0)
                    {
                        this.AddTreeAlternateCanvasItem(treeItem, e);
                    }
                    else if (e.AlternateShapesDeleted != null && e.AlternateShapesDeleted.Count != 0)
                    {
                        this.RemoveTreeAlternateCanvasItem(treeItem, e);
                    }
                }
            }
        }

        /// <summary>
        /// Method to update header based on changed properties
        /// </summary>
        /// <param name="selectedShape">Shape whose properties changed</param>
        /// <param name="e">Modification details</param>
        private void PropertyChanges(IBaseShapeModel selectedShape, ShapeModifiedEventArgs e)
        {
            if (e.PropertiesChanged)
            {
                // Only updates to keys containing PortCaption or DriverName change a caption.
                // Other property changes leave the tree unchanged.
                if (e.PropertiesUpdated.Any(t => t.Key.Contains(Constants.PortCaption)) || e.PropertiesUpdated.Any(t => t.Key.Contains(Constants.DriverName)))
                {
                    string uid = selectedShape.Uid;
                    NodeEntry treeItem = GetIndividualShapeEntry(uid, ProjectWindowItems);

                    // Exit out if the property being set doesn't
                    // belong to any node in the tree
                    if (treeItem == null)
                    {
                        return;
                    }
                    if (_sdkFacade.GetShape(uid) is IShapeModel editedShape)
                    {
                        if (editedShape.InterfaceType == typeof(IPortShapeModel).ToString())
                        {
                            if (editedShape.GetProperties().Any(t => t.Key.Contains(Constants.PortCaption)))
                            {
                                if (editedShape.GetProperties().Any(t => t.Key.Contains(Constants.DriverName)))
                                {
                                    string caption = editedShape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.PortCaption)).Value.ToString();
                                    string driverName = editedShape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.DriverName)).Value.ToString();
                                    // Same <driver> caption format as ViewCaptionManager.
                                    treeItem.Caption = "<" + driverName + ">" + " " + caption;
                                }
                            }
                        }
                        else if (editedShape.InterfaceType == typeof(IMemoryControllerShapeModel).ToString())
                        {
                            if (editedShape.GetProperties().Any(t => t.Key.Contains(Constants.DriverName)))
                            {
                                string captionVal = editedShape.GetProperties().FirstOrDefault(t => t.Key.Contains(Constants.DriverName)).Value.ToString();
                                // Same name - driver format as ViewCaptionManager.
                                treeItem.Caption = editedShape.Name + " - " + captionVal;
                            }
                        }
                    }
                }
            }
        }

        private void AddTreeAlternateCanvasItem(NodeEntry treeItem, ShapeModifiedEventArgs e)
        {
            // The group is created on first use with the entry's uid and added after the existing
            // children.
            NodeEntry alternateRoot = treeItem.SubItems.FirstOrDefault(t => t.Name == Constants.AlternateCanvasModel);

            if (alternateRoot == null)
            {
                alternateRoot = new NodeEntry
                {
                    Name = Constants.AlternateCanvasModel,
                    Caption = Constants.ProcessingModelCaption,
                    Uid = treeItem.Uid,
                    Type = typeof(IAlternateRootModel).ToString(),
                    IsEditable = false,
                    IsRemovable = false,
                    IsConfigurable = false,
                    IsRenameEnabled = false,
                    IsViewable = false,
                    IsAltCanvas = true
                };

                treeItem.SubItems.Add(alternateRoot);
            }

            // Old leaves are cleared, then regenerated by PopulateProjectWindowConfigViewData from
            // AlternateCanvasEntries after the new names are appended.
            alternateRoot.SubItems.Clear();
            this.AlternateCanvasEntry(e.AlternateShapesAdded).ForEach(t => alternateRoot.AlternateCanvasEntries.Add(t));
            this.PopulateProjectWindowConfigViewData(alternateRoot);
        }

        private void RemoveTreeAlternateCanvasItem(NodeEntry treeItem, ShapeModifiedEventArgs e)
        {
            // Only one deleted alternate shape per event. Its leaf is found by caption, because
            // leaves are captioned with the alternate shape's name.
            IShapeModel shape = e.AlternateShapesDeleted.SingleOrDefault();
            NodeEntry alternateRoot = treeItem.SubItems.FirstOrDefault(t => t.Name == Constants.AlternateCanvasModel);

            if (alternateRoot != null)
            {
                NodeEntry alternateItem = alternateRoot.SubItems.FirstOrDefault(t => t.Caption == shape.Name);

                if (alternateItem != null)
                {
                    alternateRoot.SubItems.Remove(alternateItem);
                    alternateRoot.AlternateCanvasEntries.Remove(shape.Name);

                    // The group is removed once its last leaf is gone.
                    if (!alternateRoot.SubItems.Any())
                    {
                        treeItem.SubItems.Remove(alternateRoot);
                    }
                }
            }
        }

        private List<string> AlternateCanvasEntry(IReadOnlyCollection<IShapeModel> alternateShapesAdded)
        {
            List<string> alternateEntry = new List<string>();

            // Keeps the first occurrence of each name, in input order. Example: names X, Y, X give
            // [X, Y], and an empty input gives an empty list.
            foreach (IShapeModel addedShape in alternateShapesAdded)
            {
                if (!alternateEntry.Contains(addedShape.Name))
                {
                    alternateEntry.Add(addedShape.Name);
                }
            }

            return alternateEntry;
        }

        #endregion Events

        #endregion Private Functions
    }
}
