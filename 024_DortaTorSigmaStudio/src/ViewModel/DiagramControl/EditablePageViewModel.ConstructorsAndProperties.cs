/*
 * Builds the view model for one editable diagram page from the shape the SDK returns for a uid,
 * and mirrors that shape's children and links into the observable Diagram and Connectors
 * collections that a view binds to. The first constructor gets its services from
 * ViewModelGlobals.Manager, subscribes to SDK and helper events unless the page is auto-rendered,
 * and then loads the page. The second constructor takes the SDK and undo manager as arguments and
 * adds plugins and connectors itself. Both constructors finish with FinaliseInitLoad.
 * FinishUpdates and FinishPluginUpdates add connectors after loading and make the collection
 * changes through the UI dispatcher; the remaining members are notifying properties and the checks
 * used when dragging, deleting or closing child elements.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Components;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DevExpress.Diagram.Core;
using Newtonsoft.Json;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public partial class EditablePageViewModel : ViewModelBase, IViewModel
    {
        #region CONSTRUCTORS

        /// <summary>
        /// Constructor used when instantiating diagram to render sheet function
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="readOnly"></param>
        public EditablePageViewModel(string uid, bool readOnly = false, bool isAutoRendered = false)
        {
            // Services are resolved through the global manager here, while the second constructor
            // receives the SDK and undo manager from its caller instead.
            UndoManager = ViewModelGlobals.Manager.Create<IUndoManager>();
            _sDK = ViewModelGlobals.Manager.Create<ISdkFacade>();
            _uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();

            // An auto-rendered page subscribes to none of these SDK and helper events, so after
            // construction it does not react to project, settings, pin, plugin-menu or
            // transfer-function changes.
            if (!isAutoRendered)
            {
                _sDK.ProjectModifiedEvent += OnProjectModifiedEvent;
                ViewModelHelper.HelperEvent += this.HandleEvent;
                this._sDK.ProjectChangedEvent += this.OnProjectChangedEvent;
                _sDK.AppSettingsModifiedEvent += OnAppSettingsModifiedEvent;
                _sDK.ProjectStateChangedEvent += OnProjectStateChangedEvent;
                _sDK.RemovePluginMenuItems += OnRemovePluginMenuItemsEvent;
                _sDK.TransferFunctionReceiveDataEvent += OnTransferFunctionReceiveDataEvent;
                _sDK.PinChangedEvent += OnPinChangedEvent;
            }

            // The shape is fetched before loading because the load and the Finish methods read its
            // child shapes and links.
            this._sourceShape = this._sDK.GetShape(uid);
            // This subscription is made for every page, whether or not it is auto-rendered.
            ViewModelHelper.PropertyChangedEvent += OnP2012PropertyChangedEvent;

            this.VMUid = uid;
            this.IsReadOnly = readOnly;
            // A read-only page also starts with its controls marked inactive; the indicator is
            // only set visible for read-only pages, and otherwise keeps whatever value its field
            // already holds.
            this.IsControlsInActive = readOnly;
            if (readOnly)
            {
                this.ReadOnlyIndicatorVisibility = Visibility.Visible;
            }

            // EnableCollectionSynchronization lets WPF bindings read these collections while
            // another thread changes them, as long as writers take the same lock objects; it is
            // called before the load below fills the collections.
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(Connectors, _connectorsLock);
            System.Windows.Data.BindingOperations.EnableCollectionSynchronization(Diagram, _diagramLock);
            
            // Exactly one of the two load paths runs, and FinaliseInitLoad follows either one.
            if (isAutoRendered)
            {
                LoadAutoRenderedSheetPage();
            }
            else
            {
                LoadPage();
            }
            FinaliseInitLoad();
        }

        /// <summary>
        ///  Implement OnLoaded (not running LoadPage())
        /// </summary>
        /// <param name="root"></param>
        public void FinishPluginUpdates(IShapeModel root)
        {
            // The links of root, not of this page's own shape, are copied into a local collection
            // so the dispatcher delegate works on a fixed list; existing Connectors are kept and
            // the new ones are appended.
            if (root.GetLinks().Any())
            {
                ICollection<ILinkModel> links = new Collection<ILinkModel>();
                foreach (var link in root.GetLinks())
                {
                    links.Add(link);
                }

                // Dispatcher.Invoke blocks until the UI thread has created and added every
                // connector, so the caller continues only after Connectors is updated.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    foreach (var link in links)
                    {
                        this.Connectors.Add(new CanvasConnector(this.Diagram, link));
                    }
                });
            }
        }

        /// <summary>
        /// Implement OnLoaded for SdkFacade (not running LoadPage())
        /// </summary>
        public void FinishUpdates()
        {
            // Each link is tried as a CanvasConnector first; a link whose connector reports
            // IsValid false is queued for removal, and only valid links are added to Connectors.
            // The trial connector is discarded, and a new one is built inside the dispatcher call.
            if (this._sourceShape.GetLinks().Any())
            {
                ICollection<ILinkModel> toBeDeletedLinkModels = new Collection<ILinkModel>();

                ICollection<ILinkModel> links = new Collection<ILinkModel>();
                foreach (var link in this._sourceShape.GetLinks())
                {
                    var connector = new CanvasConnector(this.Diagram, link);

                    if (!connector.IsValid)
                    {
                        // delete invalid link
                        toBeDeletedLinkModels.Add(link);
                        continue;
                    }

                    links.Add(link);
                }

                Application.Current.Dispatcher.Invoke(() =>
                {
                    foreach (var link in links)
                    {
                        this.Connectors.Add(new CanvasConnector(this.Diagram, link));
                    }
                });

                // delete invalid links
                this._sDK.ProjectModifiedEvent -= this.OnProjectModifiedEvent;
                // The handler is detached while connections are removed, so OnProjectModifiedEvent
                // does not run for ProjectModifiedEvent raised during the removals; it is attached
                // again right after, even when nothing was removed.
                foreach (var toBeDeletedLink in toBeDeletedLinkModels)
                {
                    this._sDK.RemoveConnection(this._sourceShape, toBeDeletedLink);
                }
                this._sDK.ProjectModifiedEvent += this.OnProjectModifiedEvent;
            }

            // Update IO
            if (this.GetMenuActions().Any())
            {
                // The I/O update runs only when GetMenuActions returns at least one entry.
                HandlePluginMenuActionEvent();
            }

            // OnLoadFinished runs whether or not the shape had any links.
            OnLoadFinished();
        }

        /// <summary>
        /// This constructor subscribes only to the project modified and project changed events,
        /// leaves _uiLoader null, does not call EnableCollectionSynchronization, and does not set
        /// VMUid or any read-only state.
        /// </summary>
        public EditablePageViewModel(string uid, ISdkFacade sdkFacade, IUndoManager undoManager)
        {
            UndoManager = undoManager;
            _sDK = sdkFacade;
            _uiLoader = null;

            _sDK.ProjectModifiedEvent += OnProjectModifiedEvent;
            _sDK.ProjectChangedEvent += OnProjectChangedEvent;
            _sourceShape = _sDK.GetShape(uid);

            // Load all the plugins for this mem map
            if (_sourceShape.GetShapes().Any())
            {
                // Each direct child shape is added through AddPluginsRecursive with this page's
                // shape as the parent.
                foreach (var plugin in _sourceShape.GetShapes())
                {
                    AddPluginsRecursive(plugin, _sourceShape, false);
                }
            }

            // If this is a blank mem map page, place the DAC plugin
            if (_sourceShape.Uid.Contains(AD2525Plugins.MemMap) && !_sourceShape.GetShapes().Any())
            {
                // This runs only for a page whose uid contains MemMap and that had no child
                // shapes, so the loop above added nothing; the DAC plugin is then placed at (800,
                // 300) as a non-removable element.
                string pluginUid = GetPluginUid(PluginNames.PC, typeof(Components.SsSignalGenDac));
                if (string.IsNullOrEmpty(pluginUid))
                {
                    // Returning here skips both the connector load and FinaliseInitLoad for this
                    // page.
                    return;
                }

                AddElement(new System.Windows.Point(800, 300), pluginUid, typeof(Components.SsSignalGenDac).ToString(), false);
            }

            if (_sourceShape.GetLinks().Any())
            {
                foreach (var link in _sourceShape.GetLinks())
                {
                    // Unlike FinishUpdates, links are added here on the calling thread, with no
                    // IsValid check and no dispatcher.
                    Connectors.Add(new CanvasConnector(Diagram, link));
                }
            }

            FinaliseInitLoad();
        }
        #endregion
        
        #region PUBLIC PROPERTIES
        /// <summary>
        /// A plain property that raises no change notification.
        /// </summary>
        public bool IsReadOnly
        {
            get { return this._isReadOnly; }
            set { this._isReadOnly = value; }
        }

        /// <summary>
        /// Notification is raised only when the value actually changes.
        /// </summary>
        public Visibility ReadOnlyIndicatorVisibility
        {
            get { return this._readOnlyIndicatorVisibility; }
            set
            {
                if (this._readOnlyIndicatorVisibility != value)
                {
                    this._readOnlyIndicatorVisibility = value;
                    NotifyPropertyChanged(PropertyNames.ReadOnlyIndicatorVisibility);
                }
            }
        }

        /// <summary>
        /// Only the first constructor sets this; IsChildTypeSupported and IsA2BChannel look the
        /// page up by it.
        /// </summary>
        public string VMUid 
        { 
            get { return _vmUid; } 
            set { _vmUid = value; } 
        }

        public bool IsFromModel
        {
            get { return _isFromModel; }
            set { _isFromModel = value; }
        }

        /// <summary>
        /// Uses exact double comparison, so any different value, however small the difference,
        /// raises a notification.
        /// </summary>
        public double WindowHeight
        {
            get
            {
                return this._windowHeight;
            }

            set
            {
                if (this._windowHeight != value)
                {
                    this._windowHeight = value;
                    NotifyPropertyChanged(PropertyNames.WindowHeight);
                }
            }
        }

        public double WindowWidth
        {
            get
            {
                return this._windowWidth;
            }

            set
            {
                if (this._windowWidth != value)
                {
                    this._windowWidth = value;
                    NotifyPropertyChanged(PropertyNames.WindowWidth);
                }
            }
        }

        public DiagramTool ActiveTool
        {
            get
            {
                return this._activeTool;
            }

            set
            {
                if (this._activeTool != value)
                {
                    this._activeTool = value;
                    NotifyPropertyChanged(PropertyNames.ActiveTool);
                }
            }
        }

        public bool CanvasEnabled
        {
            get
            {
                return this._canvasEnabled;
            }

            set
            {
                if (this._canvasEnabled != value)
                {
                    this._canvasEnabled = value;
                    NotifyPropertyChanged(PropertyNames.CanvasEnabled);
                }
            }
        }

        public Size CanvasSize
        {
            get
            {
                return this._canvasSize;
            }

            set
            {
                // Width and Height are compared one by one, so a change to either one raises the
                // notification.
                if (this._canvasSize.Width != value.Width || 
                    this._canvasSize.Height != value.Height)
                {
                    this._canvasSize = value;
                    NotifyPropertyChanged(PropertyNames.CanvasSize);
                }
            }
        }

        public bool ShowRulers
        {
            get
            {
                return this._showRulers;
            }

            set
            {
                if (this._showRulers != value)
                {
                    this._showRulers = value;
                    NotifyPropertyChanged(PropertyNames.ShowRulers);
                }
            }
        }

        /// <summary>
        /// The setter is private and raises no notification.
        /// </summary>
        public string CanvasBackground
        {
            get
            {
                return this._canvasBackground;
            }
            private set
            {
                this._canvasBackground = value;
            }
        }

        public bool IsControlsInActive
        {
            get
            {
                return this._isControlsInActive;
            }

            set
            {
                if (this._isControlsInActive != value)
                {
                    this._isControlsInActive = value;
                    NotifyPropertyChanged(PropertyNames.IsControlsInActive);
                }
            }
        }

        /// <summary>
        /// Only a getter exists, so callers change the contents of this collection but cannot
        /// replace it.
        /// </summary>
        public ObservableCollection<CanvasObject> Diagram
        {
            get
            {
                return this._canvasItems;
            }
        }

        public ObservableCollection<CanvasConnector> Connectors
        {
            get
            {
                return this._canvasConnectors;
            }
        }

        public string SelectedDiagramItemUid
        {
            get
            {
                return this._selectedDiagramItemUid;
            }

            private set
            {
                this._selectedDiagramItemUid = value;
            }
        }

        public IUndoManager UndoManager
        {
            get 
            { 
                return this._undoManager; 
            }
            private set 
            { 
                this._undoManager = value; 
            }
        }

        public string PartnerUid
        {
            get { return this._partnerUid; }
            set { this._partnerUid = value; }
        }

        /// <summary>
        /// This property, ResizeEnable and RotateEnable notify on every set, even when the value is
        /// unchanged, and they pass literal names instead of PropertyNames constants.
        /// </summary>
        public bool MiniMapVisibility
        {
            get
            {
                return this._miniMapVisibility;
            }
            set
            {
                this._miniMapVisibility = value;
                NotifyPropertyChanged("MiniMapVisibility");
            }
        }

        public bool ResizeEnable
		{
            get
            {
                return this._resizeEnable;
            }
            set
            {
                this._resizeEnable = value;
                NotifyPropertyChanged("ResizeEnable");
            }
        }

        public bool RotateEnable
        {
            get
            {
                return this._rotateEnable;
            }
            set
            {
                this._rotateEnable = value;
                NotifyPropertyChanged("RotateEnable");
            }
        }
        #endregion

        #region PUBLIC MEMBER FUNCTIONS

        #region IViewModel INTERFACE

        /// <summary>
        /// Gets the child plugin uids
        /// </summary>
        /// <param name="uid">Parent Uid</param>
        /// <returns></returns>
        public ICollection<string> GetChildPlugins(string uid)
        {
            // Only direct children are listed, in the order GetShapes returns them; a shape with
            // no children gives an empty collection.
            ICollection<string> uids = new Collection<string>();

            ((this._sDK.GetShape(uid) as IShapeModel).GetShapes()).ToList().ForEach((IShapeModel shp) =>
            {
                uids.Add(shp.Uid);
            });

            return uids;
        }

        /// <summary>
        /// Check if child node is supported in the parent page
        /// </summary>
        /// <param name="draggedType">Child Control name</param>
        /// <returns></returns>
        public bool IsChildTypeSupported(string draggedType)
        {
            // The allowed child types are looked up by the page shape's InterfaceType, or by the
            // IBaseModel type name when the shape is not an IShapeModel.
            IBaseShapeModel shp = this._sDK.GetShape(VMUid);
            ICollection<System.Type> types = null;
            if (shp as IShapeModel != null)
            {
                types = _sDK.FindChildType[(shp as IShapeModel).InterfaceType];
            }
            else
            {
                types = _sDK.FindChildType[typeof(IBaseModel).ToString()];
            }

            // if no child types are found return false by default
            if (types == null)
            {
                return false;
            }

            foreach (System.Type t in types)
            {
                // draggedType is matched against the full type name that Type.ToString returns for
                // each allowed type.
                if (draggedType == t.ToString() ||
                    (draggedType == typeof(Components.SsSigChain).ToString() && t == typeof(Components.SsSigChain)))
                {
                    return true;
                }
            }

            return false;
        }

        public string AddElement(System.Windows.Point p, string name, string type, bool isRemoveable, bool isappendToStack = false, bool checkOverlap = true)
        {
            // When the created instance is not an IDiagramPlugin, nothing is added and an empty
            // string is returned; otherwise the result of AddNode is returned, with this page's
            // shape as the parent.
            IDiagramPlugin newPlugin = (_sDK.CreatePluginInstance(type, name) as IDiagramPlugin);
            if (newPlugin != null)
            {
                newPlugin.IsRemovable = isRemoveable;
                return AddNode(newPlugin, type, p, _sourceShape, true, isappendToStack, checkOverlap);
            }

            return string.Empty;
        }

        public string AddCopiedElement(System.Windows.Point p, string name, string type, bool isRemoveable, bool isAppend, IShapeModel shape)
        {
            IDiagramPlugin newPlugin = (_sDK.CreatePluginInstance(type, name) as IDiagramPlugin);
            if (newPlugin != null)
            {
                newPlugin.IsRemovable = isRemoveable;

                // A copy of a shape whose plugin name contains AliasInput has its Status property
                // set to a list holding only SignalPathStatus.External before the node is added.
                if (shape.PluginName.Contains(PluginNames.AliasInput))
                {
                    (newPlugin as BaseDiagramPlugin).PluginProperties.FirstOrDefault(x => x.ModelName == AliasInput.PropertyNames.Status).Value = new List<string> { SignalPathStatus.External };
                }

                return AddDuplicateNode(newPlugin, type, p, _sourceShape, isAppend);
            }

            return string.Empty;
        }

        private bool CheckSuperHarvardHardwareError(IShapeModel c)
        {
            var childShapes = c.GetShapes();

            // A page fails the check if any direct child is a SHARC plugin, or if more than five
            // children have the IShapeIndexModel interface type.
            // A single IShapeIndexModel child does not fail the check by itself; only the count
            // test decides for that type.
            if (childShapes.Any(x => x.PluginName == PluginNames.SHARC) ||
                childShapes.Count(x => x.InterfaceType == typeof(IShapeIndexModel).ToString()) > 5)
            {
                return true;
            }

            foreach (var child in c.GetShapes())
            {
                if (CheckSuperHarvardHardwareError(child))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The returned AdiError is empty when the check passes; callers look at Errors.Count, and
        /// the single error entry is keyed by the checked shape's uid.
        /// </summary>
        private AdiError ValidateSuperHarvardHardwareErrors(IShapeModel c)
        {
            AdiError error = new AdiError();
            if (CheckSuperHarvardHardwareError(c))
            {
                error.AddError(c.Uid, c.Uid + " has exceeded PC limits for this particular hardware");
            }

            return error;
        }

        private void AddChildSheetPage(IShapeModel c)
        {
            // A CloseTab event is raised for every shape except a coefficient sheet whose name is
            // not "Coefficient Sheet". For example, an SsCoeffSheet named "Gains" gets no event,
            // but its children are still visited by the recursion below.
            if (c.InterfaceType != typeof(Components.SsCoeffSheet).ToString() || c.Name == "Coefficient Sheet")
            {
                ViewModelEventArgs vmEventArgs = new ViewModelEventArgs()
                {
                    VMEventType = EViewModelEventType.CloseTab,
                    Uid = c.Uid
                };
                AVDuqVQUC5?.Invoke(this, vmEventArgs);
            }

            foreach (var shp in c.GetShapes())
            {
                AddChildSheetPage(shp);
            }
        }

        public bool ValidateDeleteElement(CanvasObject item)
        {
            // The child is found by checking whether its Uid contains item.UID; Single throws if
            // no child or more than one child matches, and this method does not catch that
            // exception.
            var figure = _sourceShape.GetShapes().Single(x => x.Uid.Contains(item.UID));

            AdiError adiError = ValidateSuperHarvardHardwareErrors(figure);

            // Any recorded error is reported and false is returned, which tells the caller not to
            // delete the item.
            if (adiError.Errors.Count != 0)
            {
                ViewModelHelper.HandleErrors(adiError);
                ViewModelHelper.HandleErrorNotification("Limits exceeded for SHARC Super Harvards. Please remove nodes to make space.");
                return false;
            }

            return true;
        }

        public void CloseChildElementTabs(CanvasObject item)
        {
            try
            {
                // Here a failed Single lookup or a failure in the recursion is caught and passed
                // to HandleErrors, so the caller gets no exception.
                var figure = _sourceShape.GetShapes().Single(x => x.Uid.Contains(item.UID));
                AddChildSheetPage(figure);
            }
            catch (Exception e)
            {
                ViewModelHelper.HandleErrors(e);
            }
        }

        public bool IsA2BChannel(string uid)
        {
            IBaseShapeModel shape = this._sDK.GetShape(this.VMUid);

            if (shape != null)
            {
                // The link is looked up by uid on the page shape; the result is true only when its
                // LinkType contains "A2B", and false when either the shape or the link is not
                // found.
                ILinkModel link = _sDK.GetLink(shape, uid);

                if (link != null)
                {
                    return link.LinkType.Contains("A2B");
                }
            }

            return false;
        }
        #endregion
        #endregion
    }
}
