/*
 * Backs a WPF toolbox tree that lists the plugins that may be placed under the diagram node the
 * user last clicked. On construction it builds MasterList from every plugin of a fixed list of
 * interface types and subscribes to SDK project and plugin events. HandleEvent then records the
 * clicked node, and RefreshTreeData rebuilds TreeItems: it walks up to the enclosing algorithm
 * provider, picks Block or Sample mode, and inserts each allowed plugin of the node's child
 * interface types in folder-first, caption-sorted order, followed by matching downloadable
 * add-ins. MasterList doubles as the store for expand and select flags, which are copied into it
 * by caption before TreeItems is cleared or a search starts, and copied back afterwards. Typing in
 * the search box restarts a 500 ms timer whose expiry publishes the text as SearchString on the UI
 * dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using Timer = System.Timers.Timer;

namespace DortaTor.SigmaStudio.ViewModel.PluginToolBox
{
    /// <summary>
    /// TreeItems is never edited in place. Each refresh clears it and refills it, and MasterList
    /// keeps the expand and select flags across those rebuilds.
    /// </summary>
    public sealed class TreeToolboxViewModel : ToolBoxBase, IViewModel
    {
        /// <summary>
        /// Interface types whose plugins make up MasterList. They are read only once, by
        /// MakeMasterList in the constructor.
        /// </summary>
        private readonly ICollection<Type> _interfaceTypesForView;
        private ISdkFacade _sdkHandle;
        /// <summary>
        /// Plugin of the nearest ancestor shape whose InterfaceType is IInterfaceAlgorithmProvider,
        /// or null when no ancestor qualifies. When it is set, the radio buttons are shown and
        /// plugins are filtered by processing mode.
        /// </summary>
        private IDiagramPlugin _ssParentPlugIn;
        /// <summary>
        /// Plugin of the shape directly above that provider. It is used as an IProcessor to read
        /// the default processing type and whether both Block and Sample may be mixed.
        /// </summary>
        private IDiagramPlugin _rootPlugin;
        /// <summary>
        /// Lock handed to EnableCollectionSynchronization; the WPF binding engine takes it when it
        /// reads TreeItems.
        /// </summary>
        private readonly Object _collectionLock;
        private Visibility _radioButtonVisibility = Visibility.Collapsed;
        private bool _makeNew;
        private bool _isSample;
        private bool _isBlock;
        private bool _isControlsActive = true;
        /// <summary>
        /// Both commands are created lazily by their property getters. The first read also sets the
        /// Block/Sample flags.
        /// </summary>
        private ICommand _blockChecked = null, _sampleChecked = null;
        /// <summary>
        /// Search text that is actually applied. It changes only through the SearchString setter.
        /// </summary>
        private string _searchString;
        /// <summary>
        /// Text as the user types it. It reaches _searchString only after the debounce timer
        /// expires.
        /// </summary>
        private string _relaySearchString;
        private string _watermarkSearch;
        /// <summary>
        /// Type, UID, editability and configurability of the node named by the last click,
        /// switch-tab or double-click event. RefreshTreeData reads them.
        /// </summary>
        private string _currentNodepluginType;
        private string _currentNodePluginUID;
        private bool _currentNodeEditableState;
        private bool _currentNodeIsConfigurable;
        /// <summary>
        /// Block (true) or Sample (false) choice per node UID. It is saved when the selection moves
        /// off a node and restored by GetParentPlugIn when that node is selected again.
        /// </summary>
        private Dictionary<string, bool> _isParametericSelectedDict;
        /// <summary>
        /// Debounce timer for the search box. TimerElapsed stops it, so it fires once per burst of
        /// typing.
        /// </summary>
        private readonly Timer _keyTimeOut;
        /// <summary>
        /// Target IsExpanded value used by ExpandCollapse and its recursion.
        /// </summary>
        private bool _expandAllRequest;
        private string _itemUrl;
        private readonly ObservableCollection<NodeEntry> _treeItems;
        /// <summary>
        /// This holds the list of all nodes to the complete feature
        /// </summary>
        private readonly ICollection<NodeEntry> _masterList;

        /// <summary>
        /// Add-ins that can be downloaded. The list is replaced on LoadAvailablePlugIns and read by
        /// SetToolboxViewMasterList for the current mode and DSP.
        /// </summary>
        public ICollection<DownloadablePlugInInfo> DownloadablePIs;

        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TreeToolboxViewModel()
        {
            // Fixing Defect #4410
            // Can't follow the list Structure in Core project (they may be more than what we want to display in toolbox view
            // Am expecting the list to be unique
            // Due not use hashset - we want the order to be preserved
            _interfaceTypesForView = new Collection<Type>()
            {
                typeof(IInterfaceAlgorithmDetectorComputation),
                typeof(IInterfaceAlgorithmDetectorComputationProvider),
                typeof(IInterfaceAlgorithmDetectorLimitApplication),
                typeof(IInterfaceAlgorithmDetectorLimitApplicationProvider),
                typeof(IInterfaceAlgorithmRelationshipCoupling),
                typeof(IInterfaceAlgorithmRelationshipCouplingProvider),
                typeof(IInterfaceAlgorithmToolboxSelection),
                typeof(IInterfaceAlgorithmProvider),
                typeof(IInterfaceControlSet),
                typeof(IInterfaceDiagramPlugIn),
                typeof(IInterfaceDspCore),
                typeof(IInterfaceSignalProcessingObjectToSchematicBlockSelection),
            };
            // Every string field starts empty rather than null, so the IsNullOrEmpty checks in the
            // search logic see a defined start.
            _collectionLock = new Object();
            _searchString = string.Empty;
            _relaySearchString = string.Empty;
            _watermarkSearch = string.Empty;
            _currentNodepluginType = string.Empty;
            _currentNodePluginUID = string.Empty;

            _isParametericSelectedDict = new Dictionary<string, bool>();
            // Default documentation URL; ProjectChangedEventHandler restores it.
            _itemUrl = Resources.TreeToolboxViewModel_DefautlBlankUrl;
            _treeItems = new ObservableCollection<NodeEntry>();
            _masterList = new Collection<NodeEntry>();
            DownloadablePIs = new Collection<DownloadablePlugInInfo>();
            // _sdkHandle must exist before MakeMasterList, which queries it for plugins.
            _sdkHandle = ViewModelGlobals.Manager.Create<ISdkFacade>();

            // Runs once, so MasterList holds the plugins known at construction time.
            MakeMasterList();

            // A keystroke starts a 500 ms countdown, and each further keystroke restarts it.
            _keyTimeOut = new Timer(500); // #3262
            _keyTimeOut.Elapsed += TimerElapsed;

            // Lets WPF bindings observe TreeItems changes made off the UI thread, using
            // _collectionLock.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(TreeItems, _collectionLock);
            // Subscriptions for project open, processing state and plugin load or unload. Each of
            // them resets or rebuilds the tree.
            _sdkHandle.ProjectChangedEvent += ProjectChangedEventHandler;
            _sdkHandle.ProjectStateChangedEvent += OnProjectStateChangedEventHandler;
            _sdkHandle.LoadUnLoadPlugIn += OnLoadUnLoadPlugIn;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This is the main property to exposing all the information
        /// </summary>
        public ObservableCollection<NodeEntry> TreeItems
        {
            // Collection the tree view binds to. It holds only the nodes for the current
            // selection.
            get { return _treeItems; }
        }

        /// <summary>
        /// This is the main list that holds all the nodes
        /// </summary>
        public ICollection<NodeEntry> MasterList
        {
            // Full plugin tree and the store of remembered IsExpanded and IsSelected flags,
            // matched to TreeItems by caption.
            get { return _masterList; }
        }

        #region Tree Search Control

        /// <summary>
        /// Bound to the search box. Each set updates the watermark and restarts the countdown. For
        /// example, typing "f" then "fi" within 500 ms publishes only "fi", 500 ms after the last
        /// key.
        /// </summary>
        public string SearchUserString
        {
            get { return _relaySearchString; }
            set
            {
                // The watermark shows only when the box is empty and the tree has something to
                // search.
                if (string.IsNullOrEmpty(value) && TreeItems.Count != 0)
                {
                    SearchWatermark = "Search...";
                }
                else
                {
                    SearchWatermark = string.Empty;
                }
                SetProperty(ref _relaySearchString, value, "SearchUserString");
                // Stop followed by Start resets the countdown instead of letting an earlier one
                // finish.
                _keyTimeOut.Stop();
                _keyTimeOut.Start(); // starts the search string after 500ms of timer ended (dont start/search if user is typing)
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread. The update is therefore
        /// queued to the UI dispatcher, and the timer is stopped so it does not repeat.
        /// </summary>
        void TimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            _keyTimeOut.Stop();
            Application.Current.Dispatcher.BeginInvoke(new Action(() => SearchString = SearchUserString));
        }

        /// <summary>
        /// Applied search text. Going from empty to non-empty snapshots the expand state into
        /// MasterList first. Going from non-empty to empty restores it after the change is
        /// published. A change from one non-empty text to another does neither.
        /// </summary>
        public string SearchString
        {
            get
            {
                return _searchString;
            }

            set
            {
                // The old value is captured here because SetProperty overwrites the field before
                // the restore check runs.
                string currentVal = _searchString;
                if (string.IsNullOrEmpty(_searchString) && !(string.IsNullOrEmpty(value)))
                {
                    RememberExpandedState();
                }
                SetProperty(ref _searchString, value, "SearchString");
                if (!string.IsNullOrEmpty(currentVal) && string.IsNullOrEmpty(value))
                {
                    ReApplyExpandedState();
                }
            }
        }

        public string SearchWatermark
        {
            get { return _watermarkSearch; }
            set { SetProperty(ref _watermarkSearch, value, "SearchWatermark"); }
        }

        #endregion

        public Visibility RadioButtonVisibility
        {
            get { return _radioButtonVisibility; }
            set { SetProperty(ref _radioButtonVisibility, value, "RadioButtonVisibility"); }
        }

        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged.
        /// </summary>
        public bool MakeNew
        {
            get { return _makeNew; }
            set
            {
                _makeNew = value;
                NotifyPropertyChanged("MakeNew");
            }
        }

        public bool IsSample
        {
            get { return _isSample; }
            set
            {
                if (_isSample != value)
                {
                    _isSample = value;
                    NotifyPropertyChanged("IsSample");
                }
            }
        }

        public bool IsBlock
        {
            get { return _isBlock; }
            set
            {
                if (_isBlock != value)
                {
                    _isBlock = value;
                    NotifyPropertyChanged("IsBlock");
                }
            }
        }

        public bool IsControlsActive
        {
            get { return _isControlsActive; }
            set
            {
                if (_isControlsActive != value)
                {
                    _isControlsActive = value;
                    NotifyPropertyChanged("IsControlsActive");
                }
            }
        }

        public string SelectedItemUrl
        {
            get
            {
                return _itemUrl;
            }
            set
            {
                if (_itemUrl != value)
                {
                    _itemUrl = value;
                    NotifyPropertyChanged("SelectedItemUrl");
                }
            }
        }

        /// <summary>
        /// The first read sets Block mode. SampleChecked's first read sets Sample mode, so the
        /// initial mode depends on which getter the view reads last.
        /// </summary>
        public ICommand BlockChecked
        {
            get
            {
                if (_blockChecked == null)
                {
                    IsBlock = true;
                    IsSample = false;
                    // The command parameter is ignored. BlockCheckedExecute applies whatever
                    // IsBlock and IsSample hold when it runs.
                    _blockChecked = new RelayCommand(param => BlockCheckedExecute(param));
                }
                return _blockChecked;
            }
        }

        /// <summary>
        /// Mirror of BlockChecked. The first read sets Sample mode.
        /// </summary>
        public ICommand SampleChecked
        {
            get
            {
                if (_sampleChecked == null)
                {
                    IsBlock = false;
                    IsSample = true;
                    _sampleChecked = new RelayCommand(param => SampleCheckedExecute(param));
                }
                return _sampleChecked;
            }
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// New project is opened
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The event arguments</param>
        public override void ProjectChangedEventHandler(object sender, EventArgs e)
        {
            // On a new project, the radio buttons are hidden, the tree is emptied and the per-node
            // Block/Sample memory is dropped. MasterList is left unchanged.
            RadioButtonVisibility = Visibility.Hidden;
            ClearNodes();
            _isParametericSelectedDict.Clear();
            SelectedItemUrl = Resources.TreeToolboxViewModel_DefautlBlankUrl;
        }

        /// <summary>
        /// Controls are disabled only while the project is in the Processing state. Every other
        /// state re-enables them.
        /// </summary>
        void OnProjectStateChangedEventHandler(object sender, ProjectStateChangedEventArgs e)
        {
            if (e.State == EProjectState.Processing)
            {
                IsControlsActive = false;
                return;
            }
            IsControlsActive = true;
        }

        #endregion

        #region IViewModel Members

        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Handles all the events
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="args">event args</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            // Only these four event kinds, and only with a non-null Type, change the current node
            // and rebuild the tree. The checks below cover other event kinds, so they never match
            // in the same call.
            if (args.Type != null
                && (args.VMEventType == EViewModelEventType.SwitchTab || args.VMEventType == EViewModelEventType.ItemClicked || args.VMEventType == EViewModelEventType.DoubleClick ||
                    args.VMEventType == EViewModelEventType.DoubleClickConfigure))
            {
                // Saves the mode of the node being left under its UID before the fields are
                // overwritten. It is skipped on the first selection, when no UID is set yet.
                if (!string.IsNullOrEmpty(_currentNodePluginUID))
                {
                    _isParametericSelectedDict[_currentNodePluginUID] = IsBlock;
                }
                _currentNodepluginType = args.Type;
                _currentNodePluginUID = args.Uid;
                _currentNodeEditableState = args.IsEditable;
                _currentNodeIsConfigurable = args.IsConfigurable;
                RefreshTreeData();
            }
            if (args.VMEventType == EViewModelEventType.LoadAvailablePlugIns)
            {
                // Only stores the list. Downloadable entries appear at the next tree rebuild.
                DownloadablePIs = args.AvailablePlugInsForDownload;
                return;
            }
            if (args.VMEventType == EViewModelEventType.ExpandTreeToolbarView)
            {
                _expandAllRequest = true;
                ExpandCollapse();
                return;
            }
            if (args.VMEventType == EViewModelEventType.CollapseTreeToolbarView)
            {
                _expandAllRequest = false;
                ExpandCollapse();
                return;
            }
        }

        /// <summary>
        /// Sets every expandable top-level node to _expandAllRequest and recurses into it. A node
        /// with CanExpand false is not descended, so its children keep their own state.
        /// </summary>
        void ExpandCollapse()
        {
            foreach (NodeEntry item in TreeItems)
            {
                if (item.CanExpand)
                {
                    item.IsExpanded = _expandAllRequest;
                    if (item.SubItems.Any())
                    {
                        ExpandCollapseChildren(item);
                    }
                }
            }
        }

        /// <summary>
        /// Same rule one level down, applied recursively through the whole subtree.
        /// </summary>
        void ExpandCollapseChildren(NodeEntry node)
        {
            foreach (NodeEntry item in node.SubItems)
            {
                if (item.CanExpand)
                {
                    item.IsExpanded = _expandAllRequest;
                    if (item.SubItems.Any())
                    {
                        ExpandCollapseChildren(item);
                    }
                }
            }
        }

        /// <summary>
        /// Drag Drop helper
        /// </summary>
        /// <param name="sender">Source obj</param>
        /// <param name="item"></param>
        public static void DragStart(DependencyObject sender, NodeEntry item)
        {
            // Only draggable nodes start a drag. Downloadable add-in leaves have IsDraggable set
            // to false, so they never start one. The NodeEntry itself travels as the payload,
            // keyed by its type, with the Copy effect.
            if (item.IsDraggable)
            {
                var dragObject = new DataObject(typeof(NodeEntry), item);
                DragDrop.DoDragDrop(sender, dragObject, DragDropEffects.Copy);
            }
        }

        public void LaunchAddinsManager()
        {
            // Raises the downloadable add-in command with no parameter and no target.
            ViewModelCommands.DownloadableAddin.Execute(null, null);
        }

        #endregion

        #region Helper Methods for Logic

        /// <summary>
        /// Rebuilds TreeItems for the current node. The order is: snapshot, clear, find the
        /// provider and mode, fill for each child interface type, reset the search, then restore
        /// the expand state.
        /// </summary>
        void RefreshTreeData()
        {
            // During an active search, the snapshot was already taken when the search began.
            // Taking it again would store the search-driven expansion.
            if (string.IsNullOrEmpty(_searchString))
            {
                RememberExpandedState();
            }
            ClearNodes();

            // #2663 - Radio buttons are not visible by default
            RadioButtonVisibility = Visibility.Hidden;

            // A non-editable node gets an empty tree and hidden radio buttons.
            if (_currentNodeEditableState)
            {
                GetParentPlugIn(_currentNodePluginUID);
                ICollection<Type> algorithmTypesForView;

                // A node type missing from FindChildType yields no child types, so the tree stays
                // empty.
                if (!_sdkHandle.FindChildType.ContainsKey(_currentNodepluginType))
                {
                    var newDic = new Collection<Type>();

                    algorithmTypesForView = newDic;
                }
                else
                {
                    algorithmTypesForView = _sdkHandle.FindChildType[_currentNodepluginType];
                }

                foreach (Type algorithmInterfaceType in algorithmTypesForView)
                {
                    FillTreeView(algorithmInterfaceType);
                }
            }
            // If a search was active, this setter restores the expand state. The next line also
            // restarts the timer, which later re-sets the same empty value, and that second set
            // changes nothing.
            SearchString = string.Empty;
            SearchUserString = string.Empty; // Clear the relay string
            // Applies the MasterList flags to the nodes just built, matched by caption.
            ReApplyExpandedState();
        }

        /// <summary>
        /// Asks listeners to reload the downloadable list, then rebuilds the tree for the current
        /// node with the SDK's updated plugins.
        /// </summary>
        void OnLoadUnLoadPlugIn(object sender, EventArgs e)
        {
            ViewModelEventArgs viewModelEventArgs = new ViewModelEventArgs { VMEventType = EViewModelEventType.ReloadAvailablePlugIns };
            VMEvent?.Invoke(this, viewModelEventArgs);
            RefreshTreeData();
        }

        /// <summary>
        /// Clears all the nodes from the Big List
        /// </summary>
        private void ClearNodes()
        {
            // Clearing the tree also turns MakeNew off.
            TreeItems.Clear();
            MakeNew = false;
        }


        /// <summary>
        /// Walks up from parentID until a shape's InterfaceType equals IInterfaceAlgorithmProvider,
        /// or the parent is not an IShapeModel. For example, for clicked C under B under provider
        /// A: B is passed, A is found and taken as _ssParentPlugIn, and A's parent supplies
        /// _rootPlugin.
        /// </summary>
        private void GetParentPlugIn(string parentID)
        {
            _ssParentPlugIn = null;
            _rootPlugin = null;

            // Broke this done to get the root so that we can use to figure out algorithm input or output or both
            IShapeModel rootShape = null;
            do
            {
                // Find the parent of the clocked item and go up hierarchy until you reach the Algorithm you are trying to couple
                var uid = parentID;

                IBaseShapeModel parent = _sdkHandle.GetParentShape(uid);
                rootShape = parent as IShapeModel;

                if (rootShape != null)
                {
                    parentID = rootShape.Uid;
                    // Shapes store their interface type as a string, so the provider check
                    // compares it with the type's full name.
                    if (rootShape.InterfaceType == typeof(IInterfaceAlgorithmProvider).ToString())
                    {
                        _ssParentPlugIn = _sdkHandle.GetPlugin(rootShape.PluginName) as IDiagramPlugin;
                    }
                }
            }
            while (rootShape != null && (rootShape.InterfaceType != typeof(IInterfaceAlgorithmProvider).ToString()));

            // rootShape is non-null here only when the loop stopped on a provider.
            if (rootShape != null)
            {
                try
                {
                    IBaseShapeModel root = _sdkHandle.GetParentShape(rootShape.Uid);
                    // Any exception in this block, such as a null root or a root plugin that is
                    // not IProcessor, goes to HandleErrors and leaves the mode flags as they were.
                    _rootPlugin = ViewModelGlobals.Helper.GetPluginInstance(root.Uid) as IDiagramPlugin;

                    // A choice the user made earlier for this node wins over the processor
                    // default. With no saved choice, a Sample default selects Sample, and anything
                    // else selects Block.
                    if (_isParametericSelectedDict.ContainsKey(_currentNodePluginUID))
                    {
                        IsBlock = _isParametericSelectedDict[_currentNodePluginUID];
                        IsSample = !_isParametericSelectedDict[_currentNodePluginUID];
                    }
                    else if ((_rootPlugin as IProcessor).DefaultDataProcessingType == EProcessingType.Sample)
                    {
                        IsSample = true;
                        IsBlock = false;
                    }
                    else
                    {
                        IsBlock = true;
                        IsSample = false;
                    }
                }
                catch (Exception ex)
                {
                    ViewModelHelper.HandleErrors(ex);
                }
            }

            // The radio buttons are visible only when a provider ancestor was found.
            RadioButtonVisibility = _ssParentPlugIn != null ? Visibility.Visible : Visibility.Hidden;
        }

        /// <summary>
        /// Adds one child interface type's plugins to TreeItems, then the downloadable add-ins for
        /// the current mode. It is called once per type, so nodes accumulate across calls.
        /// </summary>
        private void FillTreeView(Type algorithmInterfaceType)
        {
            //both block nad sample processing blocks will be dynamically updated when Radio buttons are selected
            var plugins = _sdkHandle.GetLatestPlugins(algorithmInterfaceType);

            // With no provider ancestor nothing is filtered out, so every latest plugin of the
            // type is shown.
            IList<IPlugin> failedItems = new List<IPlugin>();
            if (_ssParentPlugIn != null)
                failedItems = GetPluginsForDeviceFamily(plugins);

            // Except is a set difference, so duplicates in plugins also collapse to one each.
            plugins = plugins.Except(failedItems);

            AddPluginsToTreeViewMasterList(plugins, _ssParentPlugIn);

            // Block takes precedence. Downloadable Block add-ins are added if any remaining
            // algorithm is Block. Sample add-ins are added only when none is Block and at least
            // one is Sample. In both cases the provider must be an ICore with an
            // AlgorithmInterfaceType.
            if (plugins.FirstOrDefault(t => t is IAlgorithm && (t as IAlgorithm).ProcessingType == EProcessingType.Block) is IAlgorithm)
            {
                if ((_ssParentPlugIn as ICore)?.AlgorithmInterfaceType != null)
                    SetToolboxViewMasterList(true, (_ssParentPlugIn as ICore).AlgorithmInterfaceType.Name);
            }
            else if (plugins.FirstOrDefault(t => t is IAlgorithm && (t as IAlgorithm).ProcessingType == EProcessingType.Sample) is IAlgorithm)
            {
                if ((_ssParentPlugIn as ICore)?.AlgorithmInterfaceType != null)
                    SetToolboxViewMasterList(false, (_ssParentPlugIn as ICore).AlgorithmInterfaceType.Name);
            }
            // Re-assigning the current text updates the watermark now that the tree may have
            // items, and restarts the countdown so the search is reapplied to the new nodes.
            SearchUserString = _relaySearchString;
        }

        /// <summary>
        /// visiblity true selects Block add-ins and false selects Sample ones. dspSupported must
        /// equal the add-in's DSPSupported exactly. Matching add-ins go under a top-level
        /// "DownloadablePlugIns" folder.
        /// </summary>
        private void SetToolboxViewMasterList(bool visiblity, string dspSupported)
        {
            NodeEntry Masterlist = new NodeEntry();

            // add the list to the toplist to retain the old list
            foreach (NodeEntry node in TreeItems)
            {
                // The existing top-level nodes are moved into a scratch node's SubItems. The
                // merged list is then built there and written back to TreeItems in one
                // clear-and-add pass.
                Masterlist.SubItems.Add(node);
            }

            foreach (DownloadablePlugInInfo info in DownloadablePIs)
            {
                // A fresh path list is needed for each add-in because RecurssiveTreeViewFill
                // consumes it with RemoveAt.
                List<String> treeHierarchy = new List<String> { "DownloadablePlugIns" };
                if (info.IsBlock == visiblity && info.DSPSupported == dspSupported)
                {
                    RecurssiveTreeViewFill(treeHierarchy, info.PluginName, Masterlist.SubItems);
                }
            }

            TreeItems.Clear();

            // Set the TreeNodes with Masterlist (with old List and new List)
            foreach (var node in Masterlist.SubItems)
            {
                // Plain Add keeps the order already set by InsertNodeInPlace in the scratch list.
                TreeItems.Add(node);
            }
        }

        /// <summary>
        /// Consumes pathList one segment at a time, reusing or creating a folder node per segment.
        /// When the path is empty it inserts a non-draggable leaf with a blank icon. For example,
        /// ["DownloadablePlugIns"] and "X" give folder "DownloadablePlugIns", created once and then
        /// reused, containing leaf "X". Equal names add a second leaf. Callers ignore the returned
        /// collection.
        /// </summary>
        private ObservableCollection<NodeEntry> RecurssiveTreeViewFill(List<string> pathList, string downloadedplugin, ObservableCollection<NodeEntry> collection)
        {
            NodeEntry item = new NodeEntry();

            if (pathList.Count > 0)
            {
                // The first node with that caption is reused, whether it is a folder or a leaf.
                item = collection.Where(x => x.Caption == pathList.FirstOrDefault()).FirstOrDefault();
                if (item == null)
                {
                    item = new NodeEntry { Caption = pathList.FirstOrDefault() };
                    InsertNodeInPlace(collection, item);
                }
                pathList.RemoveAt(0);

                RecurssiveTreeViewFill(pathList, downloadedplugin, item.SubItems);
            }
            else
            {
                item.Caption = downloadedplugin;
                // Downloadable entries are shown but cannot be dragged onto the diagram.
                item.IsDraggable = false;
                item.Description = "none";
                item.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-blank.png");
                item.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-blank.png");

                InsertNodeInPlace(collection, item);
            }

            return collection;
        }

        /// <summary>
        /// Merges plugins into TreeItems through the same scratch-node pattern as
        /// SetToolboxViewMasterList. The foreach casts each IPlugin to IDiagramPlugin, so every
        /// element must implement it, or the cast throws.
        /// </summary>
        private void AddPluginsToTreeViewMasterList(IEnumerable<IPlugin> plugins, IDiagramPlugin ssParentPlugIn)
        {
            NodeEntry Masterlist = new NodeEntry();

            // add the list to the toplist to retain the old list
            foreach (NodeEntry node in TreeItems)
            {
                Masterlist.SubItems.Add(node);
            }

            foreach (IDiagramPlugin info in plugins)
            {
                ICore core = ssParentPlugIn as ICore;

                // With no core, every plugin is added. With a core, a plugin is added if its
                // runtime type fits the core's AlgorithmInterfaceType, or if it is a diagram
                // plugin or a schematic-block-selection plugin.
                if (core == null || // Fixing 4756 - Issue with diagram plugins
                    core.AlgorithmInterfaceType.IsAssignableFrom(info.GetType()) || ((typeof(IInterfaceDiagramPlugIn).IsAssignableFrom(info.GetType())) || (typeof(IInterfaceSignalProcessingObjectToSchematicBlockSelection).IsAssignableFrom(info.GetType()))))  // Bug 3079 - DP Probe 2, Probe 1 cant be put on the right
                {
                    // A dotted hierarchy becomes nested folders. For example, "Filters.IIR" places
                    // the leaf under Filters > IIR, and an empty hierarchy places it at the top
                    // level.
                    List<String> treeHierarchy = string.IsNullOrEmpty(info.TreeHierarchy) ? new List<String>() : new List<String>(info.TreeHierarchy.Split('.'));
                    PopulateTreeViewTree(treeHierarchy, info, Masterlist.SubItems);
                }
            }

            TreeItems.Clear();

            // Set the TreeNodes with Masterlist (with old List and new List)
            foreach (NodeEntry node in Masterlist.SubItems)
            {
                // The top level is re-sorted while being copied back, unlike
                // SetToolboxViewMasterList, which uses Add.
                InsertNodeInPlace(TreeItems, node);
            }
            // MakeNew is true only when the radio buttons are visible and the tree has at least
            // one node.
            if (RadioButtonVisibility == Visibility.Visible && TreeItems.Any())
            {
                MakeNew = true;
            }
            else
            {
                MakeNew = false;
            }
        }

        /// <summary>
        /// Keeps a list ordered with folders (empty Type) first, then typed leaves, each group
        /// ascending by Caption in the current culture, with equal captions placed after existing
        /// ones. For example, [A, C | b, d] plus leaf c: offset passes A and C and then b, stops
        /// before d, and the result is [A, C, b, c, d]. Folder B instead goes before C.
        /// </summary>
        private static void InsertNodeInPlace(ObservableCollection<NodeEntry> node, NodeEntry item)
        {
            // Fixing 4488 - InBuilt blocks are gettting added inbetween Get OC5 components and Get parameters.
            // Masterlist structure is Subitems (imagine normal list) and sorted. Since we need the blocks added before
            // the List others, we are going brute force here.
            bool foundPlace = false;
            int offSet = 0;
            foreach (NodeEntry nodeitem in node)
            {
                // A typed item skips every folder by moving the offset past it.
                if (string.IsNullOrEmpty(nodeitem.Type) && !string.IsNullOrEmpty(item.Type))
                {
                    offSet = node.IndexOf(nodeitem) + 1;
                }
                else if (!string.IsNullOrEmpty(nodeitem.Type) && string.IsNullOrEmpty(item.Type))
                {
                    // A folder item goes before the first typed node, since all folders sort ahead
                    // of leaves.
                    node.Insert(node.IndexOf(nodeitem), item);
                    foundPlace = true;
                    // Every insert is followed by an immediate break, because changing the
                    // collection during foreach would throw on the next MoveNext.
                    break;
                }
                else if (string.Compare(item.Caption, nodeitem.Caption, StringComparison.CurrentCulture) >= 0)
                {
                    offSet = node.IndexOf(nodeitem) + 1;
                    continue;
                }
                else
                {
                    node.Insert(offSet, item);
                    foundPlace = true;
                    break;
                }
            }
            // The item sorts after everything else, or the list was empty.
            if (!foundPlace)
            {
                node.Add(item);
            }
        }

        /// <summary>
        /// Builds MasterList one interface type at a time, in list order, merging each type's
        /// plugins into the tree built so far.
        /// </summary>
        private void MakeMasterList()
        {
            foreach (Type findinterfaceType in _interfaceTypesForView)
            {

                // MasterList is a plain Collection, but PopulateTreeViewTree needs an
                // ObservableCollection. The merge is therefore done in a scratch node's SubItems
                // and copied back. This local shadows the property, which is why the property is
                // reached through this.
                NodeEntry MasterList = new NodeEntry(); // add the list to the toplist to retain the old list
                foreach (NodeEntry node in this.MasterList)
                {
                    MasterList.SubItems.Add(node);
                }

                // The foreach cast to IDiagramPlugin requires every plugin of these types to
                // implement it.
                foreach (IDiagramPlugin info in _sdkHandle.GetLatestPlugins(findinterfaceType))
                {
                    List<String> treeHierarchy = string.IsNullOrEmpty(info.TreeHierarchy) ? new List<String>() : new List<String>(info.TreeHierarchy.Split('.'));
                    PopulateTreeViewTree(treeHierarchy, info, MasterList.SubItems);

                }
                this.MasterList.Clear();

                // Set the TreeNodes with Masterlist (with old List and new List)
                foreach (var node in MasterList.SubItems)
                {
                    this.MasterList.Add(node);
                }
            }
        }

        //add to Masterlist
        private ObservableCollection<NodeEntry> PopulateTreeViewTree(List<string> pathList, IDiagramPlugin info, ObservableCollection<NodeEntry> collection)
        {
            var node = new NodeEntry();
            if (pathList.Count > 0)
            {
                // Matching is by Caption alone. A segment equal to an existing leaf's caption
                // descends into that leaf's SubItems.
                node = collection.Where(x => x.Caption == pathList.FirstOrDefault()).FirstOrDefault();
                //if this is a dir
                if (node == null)
                {
                    node = new NodeEntry { Caption = pathList.FirstOrDefault() };
                    InsertNodeInPlace(collection, node);
                }
                pathList.RemoveAt(0);

                PopulateTreeViewTree(pathList, info, node.SubItems);
            }
            else // Name will always be same
            {
                node.Name = PluginHelper.RegisterName(info);
                node.Caption = info.Caption;
                node.Description = info.Description;
                // Type is the string that the icon choice below and InsertNodeInPlace's
                // folder-or-leaf test both rely on.
                node.Type = _sdkHandle.GetPluginType(info);
                node.IsEditable = info.IsEditable;
                node.ItemUrl = info.Documentation;

                if (info.AlternateNames != null)
                {
                    foreach (string altCaption in info.AlternateNames)
                    {
                        node.AlternateCaptions.Add(altCaption);
                    }
                }

                // The icon is chosen by comparing Type with interface full names. Five interface
                // types map to four icon pairs, with the diagram and schematic-block types sharing
                // one, and any other type gets the blank icon.
                if (node.Type == typeof(IInterfaceAlgorithmDetectorComputationProvider).ToString()) // if provider
                {
                    node.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-AlgorithmProvider.png");
                    node.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-AlgorithmProvider-Sel.png");
                }
                else if (node.Type == typeof(IInterfaceAlgorithmDetectorComputation).ToString())  // if computation
                {
                    node.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-DetectorComputation.png");
                    node.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-DetectorComputation-Sel.png");
                }
                else if (node.Type == typeof(IInterfaceDspCore).ToString())
                {
                    node.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-DetectorComputationProvider.png");
                    node.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-DetectorComputationProvider-Sel.png");
                }
                else if (node.Type == typeof(IInterfaceDiagramPlugIn).ToString() || node.Type == typeof(IInterfaceSignalProcessingObjectToSchematicBlockSelection).ToString())
                {
                    node.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-WorkspaceFreedomSetting.png");
                    node.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-WorkspaceFreedomSetting-Sel.png");
                }
                else
                {
                    node.ImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-blank.png");
                    node.SelectedImageUrl = new Uri("pack://application:,,,/SigmaStudioPluginToolBox;component/Resources/Node-blank.png");
                }
                InsertNodeInPlace(collection, node);
            }
            return collection;
        }

        #region Block Sample Helper
        /// <summary>
        /// Rebuilds the tree for a Block/Sample switch. Unlike RefreshTreeData, it keeps the
        /// provider and root found at the last refresh, ignores editability, and leaves the search
        /// text alone.
        /// </summary>
        void OnParametericButtonChecked(bool isBlockChecked, bool isSampleChecked)
        {
            // The child types are copied before ClearNodes runs. A missing or empty node type
            // leaves the list empty, so the rebuilt tree is empty.
            var tempList = new Collection<Type>();

            if (!string.IsNullOrEmpty(_currentNodepluginType) && _sdkHandle.FindChildType.ContainsKey(_currentNodepluginType))
            {
                // As in RefreshTreeData, a type missing from FindChildType leaves the list
                // empty.
                foreach (Type item in _sdkHandle.FindChildType[_currentNodepluginType])
                {
                    tempList.Add(item);
                }
            }
            if (isBlockChecked)
            {
                IsBlock = true;
                IsSample = false;
            }
            // If both flags are passed as true, Sample wins because it is applied second. If
            // neither is true, the mode stays as it was.
            if (isSampleChecked)
            {
                IsBlock = false;
                IsSample = true;
            }

            // The snapshot is taken even during a search, so it can store search-driven expansion.
            RememberExpandedState();
            ClearNodes();

            foreach (Type item in tempList)
            {
                FillTreeView(item);
            }
            ReApplyExpandedState();
        }

        #region DeviceFamily Helpers
        /// <summary>
        /// Gets the items from plugin based on the Sample or block /*and Device Family*/
        /// Note: Even if the blocks have the same name - it is ok to have the filter in this manner, but if the 2 blocks are being displayed
        /// as duplicates in the Tree - double clicking will be an issue => Remove this filter, to check how it is behaving today (when
        /// writing ViewModel the underlying core is performing a similar filter)
        /// This is being correctly handled in ViewModel so that we dont have to have double block/sample
        /// </summary>
        /// <param name="plugins"></param>
        /// <param name="filterProcessingType"></param>
        /// <returns></returns>
        private IList<IPlugin> FilterPluginByProcessingType(IEnumerable<IPlugin> plugins, EProcessingType filterProcessingType)
        {
            // Returns the algorithms to drop: those whose processing type is neither the kept type
            // nor BlockSample. Non-algorithm plugins are never returned. For example, with Sample
            // kept, Block algorithms are dropped, and Sample and BlockSample ones stay. A List is
            // returned so the caller can append to it.
            return plugins.Where(t =>
            {
                var algo = t as IAlgorithm;
                return algo != null && algo.ProcessingType != filterProcessingType &&
                    algo.ProcessingType != EProcessingType.BlockSample;
            }).ToList();
        }

        /// <summary>
        /// Gets the plugins available for SharC device family and not in SoleraS device family
        /// Rule: IPlugin will be filtered, if it is Processor and if the user has selected F1970 device family, then we should not have SH mentioned items
        /// else, vice versa
        /// Also, if the processor does not allow having both sample and block processing in the same chip, then again eliminate the wrong items
        /// </summary>
        private IList<IPlugin> GetPluginsForDeviceFamily(IEnumerable<IPlugin> plugins)
        {
            // The kept type follows the current mode, Sample when IsSample is set and Block
            // otherwise. This requires _rootPlugin to be an IProcessor.
            var failedItems = FilterPluginByProcessingType(plugins, (IsSample ? EProcessingType.Sample : EProcessingType.Block));

            // When the processor cannot mix modes, any plugin whose Name contains the sample or
            // block label is also dropped. The same plugin may be added twice, which the caller's
            // Except absorbs.
            if (!(_rootPlugin as IProcessor).AllowBothSampleBlockProcessing)
            {
                foreach (IPlugin plugin in plugins)
                {
                    if (plugin.Name.Contains(Resources.TreeToolboxViewModel_SampleLabel) || plugin.Name.Contains(Resources.TreeToolboxViewModel_BlockLabel))
                    {
                        failedItems.Add(plugin);
                    }
                }
            }
            return failedItems;
        }
        #endregion

        /// <summary>
        /// On Parametric Mode change, we should set the Shapes in the Tree accordingly
        /// </summary>
        void RememberExpandedState()
        {
            // Copies IsExpanded and IsSelected from each top-level TreeItems node into the first
            // MasterList node with the same caption, then recurses. Nodes with no counterpart,
            // such as the downloadable folder, are skipped together with their whole subtree.
            using (IEnumerator<NodeEntry> thisItemEnumerator = TreeItems.GetEnumerator())
            {
                while (thisItemEnumerator.MoveNext())
                {
                    NodeEntry thisItem = thisItemEnumerator.Current;
                    NodeEntry masterItem = MasterList.FirstOrDefault(t => t.Caption == thisItem.Caption);
                    if (masterItem != null)
                    {
                        masterItem.IsExpanded = thisItem.IsExpanded;
                        masterItem.IsSelected = thisItem.IsSelected;
                        CopyExpandedStateRemember(thisItem, masterItem);
                    }
                }
            }
        }

        /// <summary>
        /// Recursive step of the snapshot. Children are matched by caption only within the matched
        /// parent, so the same caption under different parents stays distinct.
        /// </summary>
        void CopyExpandedStateRemember(NodeEntry thisItem, NodeEntry masterItem)
        {
            using (IEnumerator<NodeEntry> thisSubItems = thisItem.SubItems.GetEnumerator())
            {
                while (thisSubItems.MoveNext())
                {
                    NodeEntry thisSubitem = thisSubItems.Current;
                    NodeEntry masterSubItem = masterItem.SubItems.FirstOrDefault(t => t.Caption == thisSubitem.Caption);
                    if (masterSubItem != null)
                    {
                        masterSubItem.IsExpanded = thisSubitem.IsExpanded;
                        masterSubItem.IsSelected = thisSubitem.IsSelected;
                        CopyExpandedStateRemember(thisSubitem, masterSubItem);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of RememberExpandedState. It writes the stored flags from MasterList back onto
        /// the current nodes, matched by caption path, and leaves unmatched nodes as they are.
        /// </summary>
        void ReApplyExpandedState()
        {
            using (IEnumerator<NodeEntry> thisItemEnumerator = TreeItems.GetEnumerator())
            {
                while (thisItemEnumerator.MoveNext())
                {
                    NodeEntry thisItem = thisItemEnumerator.Current;
                    NodeEntry masterItem = MasterList.FirstOrDefault(t => t.Caption == thisItem.Caption);
                    if (masterItem != null)
                    {
                        thisItem.IsExpanded = masterItem.IsExpanded;
                        thisItem.IsSelected = masterItem.IsSelected;
                        CopyExpandedStateReApply(thisItem, masterItem);
                    }
                }
            }
        }

        /// <summary>
        /// Recursive step of the restore, with the same caption-within-parent matching as
        /// CopyExpandedStateRemember.
        /// </summary>
        void CopyExpandedStateReApply(NodeEntry thisItem, NodeEntry masterItem)
        {
            using (IEnumerator<NodeEntry> thisSubItems = thisItem.SubItems.GetEnumerator())
            {
                while (thisSubItems.MoveNext())
                {
                    NodeEntry thisSubitem = thisSubItems.Current;
                    NodeEntry masterSubItem = masterItem.SubItems.FirstOrDefault(t => t.Caption == thisSubitem.Caption);
                    if (masterSubItem != null)
                    {
                        thisSubitem.IsExpanded = masterSubItem.IsExpanded;
                        thisSubitem.IsSelected = masterSubItem.IsSelected;
                        CopyExpandedStateReApply(thisSubitem, masterSubItem);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region Parametric Block/Sample command

        /// <summary>
        /// Both commands pass the current flags, so the radio button bindings decide the mode, and
        /// the command parameter is never used.
        /// </summary>
        private void BlockCheckedExecute(object obj)
        {
            OnParametericButtonChecked(IsBlock, IsSample);
        }

        private void SampleCheckedExecute(object obj)
        {
            OnParametericButtonChecked(IsBlock, IsSample);
        }

        #endregion

    }
}
