using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using DortaTor.SigmaStudio.ViewModel;

namespace DortaTor.SigmaStudio.ViewModel.PluginToolBox
{
    /// <summary>
    /// Represents the view model for toolbox and its functionalities.
    /// </summary>
    public sealed class ToolboxViewModel : ToolBoxBase, IViewModel
    {
        #region fields
        private ISdkFacade _sdkFacade;
        private IDiagramPlugin _activeTab;
        private IDiagramPlugin _childTab;
        private readonly object _locker;
        private Visibility radiobuttonVisibility;
        private bool compBlk;
        private bool compSmp;
        private ICommand blockcmd;
        private ICommand sampcmd;
        private string _SearchString;
        /// <summary>
        /// Holds collection of node entries that used for filtering purpose.
        /// </summary>
        private readonly ObservableCollection<NodeEntry> listItems;
        #endregion fields

        #region ctors
        /// <summary>
        /// Initializes a new instance of the ToolboxViewModel class.
        /// </summary>
        public ToolboxViewModel()
        {
            // The lock is shared with WPF through EnableCollectionSynchronization, so ListItems
            // must only be changed while holding it when updated off the UI thread.
            this._locker = new object();
            this.radiobuttonVisibility = Visibility.Hidden;
            this._SearchString = string.Empty;
            this.listItems = new ObservableCollection<NodeEntry>();

            this._sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            // Registering the collection with the lock lets WPF bind to ListItems even when it is
            // cleared or filled from another thread.
            BindingOperations.EnableCollectionSynchronization(ListItems, this._locker);
            // Subscribed once here and never removed, so the facade keeps this view model alive
            // for as long as the facade lives.
            this._sdkFacade.ProjectChangedEvent += this.ProjectChangedEventHandler;
        }
        #endregion ctors

        /// <summary>
        /// Gets or sets the search criteria for filtering purpose. Attached to indexer.
        /// </summary>
        public string SearchString
        {
            get
            {
                return this._SearchString;
            }

            set
            {
                SetProperty(ref this._SearchString, value, ConstantStrings.SearchString);
            }
        }

        /// <summary>
        /// Gets the collection of <see cref="NodeEntry"/> which is the source of the list of item.
        /// </summary>
        public ObservableCollection<NodeEntry> ListItems
        {
            get
            {
                return this.listItems;
            }
        }

        public Visibility RadioButtonVisibility
        {
            get
            {
                return this.radiobuttonVisibility;
            }

            set
            {
                SetProperty(ref this.radiobuttonVisibility, value, ConstantStrings.RadioButtonVisibility);
            }
        }

        public bool IsSample
        {
            get
            {
                return this.compSmp;
            }

            set
            {
                SetProperty(ref this.compSmp, value, ConstantStrings.Sample);
            }
        }

        public bool IsBlock
        {
            get
            {
                return this.compBlk;
            }

            set
            {
                SetProperty(ref this.compBlk, value, ConstantStrings.Block);
            }
        }

        /// <summary>
        /// Gets the handler to handled the RadioButton for changing the filtering
        /// list of item.
        /// </summary>
        public ICommand BlockChecked
        {
            get
            {
                if (this.blockcmd == null)
                {
                    bool status = true;
                    bool isChecked = false;
                    this.blockcmd = new RelayCommand(param => this.CheckedCommand(status, isChecked));
                }

                return this.blockcmd;
            }
        }

        /// <summary>
        /// It Handles the RadioButton for changing the filtering list of item.
        /// </summary>
        public ICommand SampleChecked
        {
            get
            {
                if (this.sampcmd == null)
                {
                    bool status = false;
                    bool isChecked = true;
                    this.sampcmd = new RelayCommand(param => this.CheckedCommand(status, isChecked));
                }

                return this.sampcmd;
            }
        }

        /// <summary>
        /// To trigger ViewModel events.
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        #region Method
        /// <summary>
        /// Event handler method to update the list item every the change in current tab.
        /// </summary>
        /// <param name="sender">Object invoking this method.</param>
        /// <param name="args">Contains values of property changed event args.</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            // Events without a type carry no node to show blocks for, so the current list is left
            // untouched.
            if (args.Type == null)
            {
                return;
            }

            if (args.VMEventType == EViewModelEventType.SwitchTab ||
                args.VMEventType == EViewModelEventType.ItemClicked ||
                args.VMEventType == EViewModelEventType.DoubleClick ||
                args.VMEventType == EViewModelEventType.DoubleClickConfigure)
            {
                // The list is cleared for every listed event, even when the node is not editable,
                // so a read-only selection leaves the toolbox empty.
                this.ResetList();
                if (args.IsEditable == true)
                {
                    // Must run before HandleEvents, because it sets the active tab, the child tab
                    // and the sample or block flags that filtering reads.
                    this.ShowNodeEntriesForUid(args.Uid);
                    ICollection<Type> childTypes;
                    // A type with no registered child types gives an empty collection, so nothing
                    // is added to the list.
                    if (!this._sdkFacade.FindChildType.ContainsKey(args.Type))
                    {
                        childTypes = new Collection<Type>();
                    }
                    else
                    {
                        childTypes = this._sdkFacade.FindChildType[args.Type];
                    }

                    foreach (Type item in childTypes)
                    {
                        this.HandleEvents(item);
                    }
                }
            }
        }

        /// <summary>
        /// On project load or unload the sample and block choice is hidden and the list emptied, so
        /// no blocks from the previous project stay draggable.
        /// </summary>
        public override void ProjectChangedEventHandler(object sender, EventArgs e)
        {
            this.RadioButtonVisibility = Visibility.Hidden;
            this.ResetList();
        }

        /// <summary>
        /// Method to begin node entry drag-n-drop operation. Adds nodeEntry to sender.
        /// It is drag and drop subscriber of ColumnListData.
        /// </summary>
        /// <param name="sender">Depenedency object.</param>
        /// <param name="item">Node entry for dependency object.</param>
        public static void DragStart(DependencyObject sender, NodeEntry item)
        {
            // The data is keyed by the NodeEntry type, so a drop target must ask for that exact
            // type to get the entry back.
            DataObject data = new DataObject(typeof(NodeEntry), item);
            DragDrop.DoDragDrop(sender, data, DragDropEffects.Copy);
        }

        /// <summary>
        /// It reset the filter list.
        /// </summary>
        private void ResetList()
        {
            this.ListItems.Clear();
        }

        /// <summary>
        /// From uid of a node, obtains the parent uid from which it is created. Using it obtains the
        /// interface type as persisted in the plugin xml file. Use that interface to get the plugin instance
        /// </summary>
        /// <param name="uid">Uid of the node.</param>
        private void ShowNodeEntriesForUid(string uid)
        {
            // Both tabs are cleared first so a failed or empty walk cannot leave values from an
            // earlier selection.
            this._activeTab = null;
            this._childTab = null;
            try
            {
                IShapeModel temp = null;
                // Walks up the parent chain until a shape whose interface type is the diagram
                // plugin is found, or until the top is reached, where temp ends as null.
                do
                {
                    IBaseShapeModel parentUidMapper = this._sdkFacade.GetParentShape(uid);
                    // A parent that is not an IShapeModel ends the walk.
                    temp = parentUidMapper is IShapeModel ? parentUidMapper as IShapeModel : null;
                    if (temp != null)
                    {
                        uid = temp.Uid;
                        // Interface types are compared as strings because the shape keeps the type
                        // name as text, as written in the plugin file.
                        if (temp.InterfaceType == typeof(IDiagramPlugin).ToString())
                        {
                            this._activeTab = this._sdkFacade.GetPlugin(temp.PluginName) as IDiagramPlugin;
                        }
                    }
                }
                while (temp != null && temp.InterfaceType != typeof(IDiagramPlugin).ToString());

                // temp is non-null here only when the walk stopped on a diagram-plugin shape; its
                // own parent then gives the child tab.
                if (temp != null)
                {
                    IBaseShapeModel parShape = this._sdkFacade.GetParentShape(temp.Uid);
                    this._childTab = ViewModelGlobals.Helper.GetPluginInstance(parShape.Uid) as IDiagramPlugin;

                    // Assumes the child tab is an IProcessor; otherwise the cast yields null and
                    // the exception goes to the catch below.
                    if ((this._childTab as IProcessor).DefaultDataProcessingType == EProcessingType.Sample)
                    {
                        // Sample and block are set as a pair so exactly one radio button stays
                        // checked.
                        this.IsSample = true;
                        this.IsBlock = false;
                    }
                    else
                    {
                        this.IsBlock = true;
                        this.IsSample = false;
                    }
                }

                // The radio buttons show only when a diagram plugin was found, whether or not the
                // child tab could be resolved.
                this.RadioButtonVisibility = this._activeTab != null ? Visibility.Visible : Visibility.Hidden;
            }
            catch (Exception ex)
            {
                // Any failure in the walk is reported instead of thrown, so the event handler that
                // called this keeps running.
                ViewModelHelper.HandleErrors(ex);
            }
        }

        /// <summary>
        /// For a input type (PluginEntry, row item, column list), look for all plugins implementing the input type interface.
        /// Save necessary attributes from selected plugins into node entries and add them to the browsable list.
        /// </summary>
        /// <param name="childInterface">Child interface type for which plugins need to be searched.</param>
        private void HandleEvents(Type childInterface)
        {
            IEnumerable<IPlugin> result = this._sdkFacade.GetLatestPlugins(childInterface);
            IList<IPlugin> removePlugins = new List<IPlugin>();

            // Mode-based removal needs the child tab, so it only applies when a diagram plugin was
            // found above the selection.
            if (this._activeTab != null)
            {
                // GetSpecialModulesForAlgorithm reads the child tab from ShowNodeEntriesForUid, so
                // it must run only after that.
                removePlugins = this.GetSpecialModulesForAlgorithm(result);
            }

            // Find plugins which are not in the above list and add it to a list
            result = result.Except<IPlugin>(removePlugins);

            // For every plugin in query result, get the registered name, caption(never empty) and add the information as a node entry from nodes
            this.UpdateList(result, this._activeTab);
        }

        /// <summary>
        /// Updates listItems using results after filtration based on active tab and tabbing state.
        /// </summary>
        /// <param name="result">All plugins from which plugins for current context has to be filtered.</param>
        /// <param name="selectedTab">Plugin of active tab.</param>
        private void UpdateList(IEnumerable<IPlugin> result, IDiagramPlugin selectedTab)
        {
            {
                // The foreach casts each plugin to IDiagramPlugin, so any other plugin type in the
                // result raises an InvalidCastException.
                foreach (IDiagramPlugin plugin in result)
                {
                    // Outside a core tab every plugin is listed; inside one only plugins of the
                    // core's algorithm interface, plus visual and board elements.
                    if (!(selectedTab is ICore) || (selectedTab as ICore).AlgorithmInterfaceType.IsAssignableFrom(plugin.GetType()) ||
                        typeof(IVisual).IsAssignableFrom(plugin.GetType()) ||
                        typeof(IBoardElement).IsAssignableFrom(plugin.GetType()))
                    {
                        NodeEntry newNodeEntry = new NodeEntry
                        {
                            Name = PluginHelper.RegisterName(plugin),
                            Caption = plugin.Caption,
                            IsEditable = plugin.IsEditable,
                        };

                        // Heading is also set here as a side effect, so the heading shown comes
                        // from the last plugin added to the list.
                        this.SetNodeProperties(newNodeEntry, plugin);
                        this.ListItems.Add(newNodeEntry);
                    }
                }
            }
        }

        /// <summary>
        /// for a given plugin, based on its interface type, populate properties to node entry to
        /// flicker accordingly. 
        /// </summary>
        /// <param name="newNodeEntry">Object for the plugin which need to be filled.</param>
        /// <param name="plugin">The plugin using which entry need to be filled.</param>
        private void SetNodeProperties(NodeEntry newNodeEntry, IDiagramPlugin plugin)
        {
            // Checks run in order and only the first match applies, so a plugin that is both an
            // IAlgorithm and an IVisual gets the algorithm icon.
            if (plugin is IAlgorithm)
            {
                this.SetAlgorithmNodeProperties(newNodeEntry);
            }
            else if (plugin is IPlatform)
            {
                this.SetAdapterNodeProperties(newNodeEntry);
            }
            else if (plugin is ICommunication)
            {
                this.SetDelayNodeProperties(newNodeEntry);
            }
            else if (plugin is IVisual)
            {
                this.SetMemoryNodeProperties(newNodeEntry);
            }
            else if (plugin is IBoardElement)
            {
                this.SetDeckNodeProperties(newNodeEntry);
            }
        }

        /// <summary>
        /// Register node entry property for the Deck item.
        /// </summary>
        /// <param name="newNodeEntry">The node entry instance fo the Deck.</param>
        private void SetDeckNodeProperties(NodeEntry newNodeEntry)
        {
            // Heading belongs to the whole toolbox, so each call replaces the value written by the
            // one before.
            this.Heading = ConstantStrings.ProcessingBlocks;
            newNodeEntry.Type = typeof(IBoardElement).ToString();
            newNodeEntry.ImageUrl = new Uri(ConstantStrings.ShapeCoordinate);
            newNodeEntry.SelectedImageUrl = new Uri(ConstantStrings.ShapeCoordinate);
        }

        /// <summary>
        /// Register node entry property for the parameter control item.
        /// </summary>
        /// <param name="newNodeEntry">The node entry instance fo the parameter control.</param>
        private void SetMemoryNodeProperties(NodeEntry newNodeEntry)
        {
            this.Heading = ConstantStrings.ProcessingBlocks;
            newNodeEntry.Type = typeof(IVisual).ToString();
            newNodeEntry.ImageUrl = new Uri(ConstantStrings.ShapeCoordinate);
            newNodeEntry.SelectedImageUrl = new Uri(ConstantStrings.ShapeCoordinate);
        }

        /// <summary>
        /// Register node entry property for the Parameter.
        /// </summary>
        /// <param name="newNodeEntry">The node entry instance fo the Parameter.</param>
        private void SetDelayNodeProperties(NodeEntry newNodeEntry)
        {
            this.Heading = ConstantStrings.IOControlBlocks;
            newNodeEntry.Type = typeof(ICommunication).ToString();
            newNodeEntry.ImageUrl = new Uri(ConstantStrings.ShapeGround);
            newNodeEntry.SelectedImageUrl = new Uri(ConstantStrings.ShapeGround);
        }

        /// <summary>
        /// Register node entry property for the Control.
        /// </summary>
        /// <param name="newNodeEntry">The node entry instance fo the Control.</param>
        private void SetAdapterNodeProperties(NodeEntry newNodeEntry)
        {
            this.Heading = ConstantStrings.IOControlBlocks;
            newNodeEntry.Type = typeof(IPlatform).ToString();
            newNodeEntry.ImageUrl = new Uri(ConstantStrings.ShapeInput);
            newNodeEntry.SelectedImageUrl = new Uri(ConstantStrings.ShapeInput);
        }

        /// <summary>
        /// Register node entry property for the Processing.
        /// </summary>
        /// <param name="newNodeEntry">The node entry instance for the algorithm Nodes.</param>
        private void SetAlgorithmNodeProperties(NodeEntry newNodeEntry)
        {
            this.Heading = ConstantStrings.ProcessingBlocks;
            newNodeEntry.Type = typeof(IAlgorithm).ToString();
            newNodeEntry.ImageUrl = new Uri(ConstantStrings.ShapeAlgorithm);
            newNodeEntry.SelectedImageUrl = new Uri(ConstantStrings.ShapeAlgorithm);
        }

        /// <summary>
        /// Switches the processing type according to the checked radio button and refreshes the list.
        /// </summary>
        /// <param name="processingRequired">Indicates status of block radio button.</param>
        /// <param name="isSampleChecked">Indicates status of sample radio button.</param>
        private void CheckedCommand(bool processingRequired, bool isSampleChecked)
        {
            // Only algorithms and visual elements are relisted when the mode changes; other child
            // types stay off until the next selection event.
            Collection<Type> nodesToDisplay = new Collection<Type>();
            nodesToDisplay.Add(typeof(IAlgorithm));
            nodesToDisplay.Add(typeof(IVisual));

            // The two flags come fixed from each command: the block command passes true and false,
            // the sample command false and true.
            if (processingRequired)
            {
                IsBlock = true;
                IsSample = false;
            }

            if (isSampleChecked)
            {
                IsBlock = false;
                IsSample = true;
            }

            // The flags must be set before relisting, because GetUnMatchedPlugin reads IsSample to
            // choose the processing type.
            this.ResetList();
            foreach (Type item in nodesToDisplay)
            {
                this.HandleEvents(item);
            }
        }

        /// <summary>
        /// It either add's or removes the Special module from selected algorithm's list.
        /// </summary>
        /// <param name="result">List result it contains the all plugin needs to be added.</param>
        /// <returns>Collection need to be removed in toolbox.</returns>
        private IList<IPlugin> GetSpecialModulesForAlgorithm(IEnumerable<IPlugin> result)
        {
            IList<IPlugin> removePlugins = this.GetUnMatchedPlugin(result);
            IProcessor plugin = this._childTab as IProcessor;
            // When the processor cannot mix sample and block processing, every plugin whose name
            // contains the time-stamp marker is removed too.
            if (plugin != null && !plugin.AllowBothSampleBlockProcessing)
            {
                foreach (IPlugin item in result)
                {
                    if (item.Name.Contains(ConstantStrings.TimeStampName))
                    {
                        // This may add a plugin already marked as unmatched; the duplicate does no
                        // harm because Except works as a set.
                        removePlugins.Add(item);
                    }
                }
            }

            return removePlugins;
        }

        /// <summary>
        /// It add's the Special module which are not match with selected algorithm's processing type.
        /// </summary>
        /// <param name="result">List result it contains the all plugin needs to be added.</param>
        /// <returns>Collection need to be removed in toolbox.</returns>
        private IList<IPlugin> GetUnMatchedPlugin(IEnumerable<IPlugin> result)
        {
            // With IsSample false, block processing is used, including before any mode has been
            // chosen.
            EProcessingType procType = this.IsSample ? EProcessingType.Sample : EProcessingType.Block;
            IList<IPlugin> removePlugin = new List<IPlugin>();
            // Algorithms marked Any are kept in both modes; only algorithms tied to the other mode
            // are removed.
            result.Where(t => (t is IAlgorithm) && (t as IAlgorithm).ProcessingType != procType && (t as IAlgorithm).ProcessingType != EProcessingType.BlockSample).ToList().ForEach(t => removePlugin.Add(t));
            return removePlugin;
        }
        #endregion Method
    }
}
