using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Threading;

namespace DortaTor.SigmaStudio.ViewModel.SchematicWindow
{
    /// <summary>
    ///     Schematic ViewModel which holds the schematic window items
    /// </summary>
    public class SchematicViewModel : ViewModelBase, IViewModel
    {
        #region Private Member variables
        /// <summary>
        /// Current IsDisposed state
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// SDK Facade reference object
        /// </summary>
        private ISdkFacade _sdkFacade;

        /// <summary>
        /// Object collection synchronization context.
        /// </summary>
        private readonly object _syncLockCollection;

        /// <summary>
        /// SchematicWindow viewModel instance reference.
        /// </summary>
        /// <remarks>This is not disposable, make sure whoever sets the value and disposes it.</remarks>
        private ViewModelEventArgs _schematicVmInstance;

        /// <summary>
        /// A observable collection of schematic window items to show in the window.
        /// </summary>
        private readonly ObservableCollection<NodeEntry> _schematicWindowItems;
        #endregion

        #region Constructor and init
        /// <summary>
        /// Default constructor
        /// </summary>
        public SchematicViewModel()
        {
            _syncLockCollection = new object();
            _schematicWindowItems = new ObservableCollection<NodeEntry>();
            _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            _sdkFacade.ProjectChangedEvent += OnProjectChanged;
            _sdkFacade.ProjectModifiedPostEvent += OnProjectModified;

            // Lets WPF bindings read the collection under _syncLockCollection while it changes.
            // The shape handlers still marshal their edits to the UI thread.
            BindingOperations.EnableCollectionSynchronization(SchematicWindowItems, _syncLockCollection);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Schematic window item collection
        /// </summary>
        public ObservableCollection<NodeEntry> SchematicWindowItems => _schematicWindowItems;
        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised when the view model class wants to inform the view model manager for some user action.
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Handle the Event from other views. 
        /// </summary>
        /// <param name="sender">Sender object - most probably another view model</param>
        /// <param name="args">Arguments for the Event.</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
        }    
        
        /// <summary>
        /// Schematic view modal will request to load either schematic or property window.
        /// </summary>
        /// <param name="sender">Source which raised this event.</param>
        /// <param name="e">unused event arguments</param>
        public void InvokeSelectionChanged(object sender, EventArgs e)
        {
            // Double click event is raised from Button.
            if (sender is System.Windows.Controls.Button btn && btn.DataContext is NodeEntry)
            {
                // Edit Property will get triggered here.
                if (btn.Name.Contains("GoToEditPropertiesButton"))
                {
                    // Property-editor buttons are checked before the generic GoTo button, so each
                    // click maps to exactly one window type.
                    OpenViewModelWindow(btn.DataContext as NodeEntry, StringConstants.EDITABLE_UID);
                    return;
                }
                // Editor will get triggered here.
                else if (btn.Name.Contains("GoToButton"))
                {
                    OpenViewModelWindow(btn.DataContext as NodeEntry, StringConstants.CHILD_UID);
                    return;
                }
                // We are not monitoring Delete and Add shapes here since schematic window will get triggered with Shape Changed event. 
                return;
            }

            // Selection changed event will be raised here when a new Design/Editor window gets activated.
            if (sender is System.Windows.Controls.TextBlock tb && tb.DataContext is NodeEntry)
            {
                // Selecting a text entry opens that node's property editor, the same as the
                // edit-properties button.
                OpenViewModelWindow(tb.DataContext as NodeEntry, StringConstants.EDITABLE_UID);
            }
        }

        /// <summary>
        /// To Open Child Editor and Editable property windows.
        /// </summary>
        /// <param name="nodeEntry">NodeEntry clicked to Open.</param>
        /// <param name="windowType">Window type.</param>
        private void OpenViewModelWindow(NodeEntry nodeEntry, string windowType)
        {
            // Open popups are closed before the tab switch so none stay above the newly opened
            // window.
            ViewModelBase.CloseAllActivePopups();
            if (nodeEntry != null)
            {
                _schematicVmInstance = new ViewModelEventArgs
                {
                    VMEventType = EViewModelEventType.SwitchTab,
                    Name = windowType == StringConstants.CHILD_UID ? StringConstants.EDITOR : StringConstants.PROPERTYEDITOR,
                    Uid = nodeEntry.Uid,
                    Label = nodeEntry.Caption,
                    Type = nodeEntry.Type,
                    IsEditable = nodeEntry.IsEditable && (windowType == StringConstants.EDITABLE_UID),
                    IsRemovable = nodeEntry.IsRemovable,
                    IsConfigurable = nodeEntry.IsConfigurable && (windowType == StringConstants.CHILD_UID),
                    ActionType = default(EMessageType),
                    Shapes = null
                };
                // Handlers run synchronously and must not keep the args, because they are disposed
                // right after this call.
                VMEvent?.Invoke(this, _schematicVmInstance);
                _schematicVmInstance.Dispose();
            }
        }

        /// <summary>
        /// Called when DesignEntrySdk class project is changed.
        /// Design must be changed, since Design window is selected now.
        /// </summary>
        /// <param name="sender">Object which raised this event.</param>
        /// <param name="e">Unused event arguments.</param>
        private void OnProjectChanged(object sender, EventArgs e)
        {
            // A newly loaded project rebuilds the whole list. A closed project (null) empties it.
            // This event may come off the UI thread, so the list is changed under the lock the
            // binding synchronizes on.
            lock (_syncLockCollection)
            {
                if (_sdkFacade.Project != null)
                {
                    AddControlsToSchematicWindow();
                }
                else
                {
                    SchematicWindowItems.Clear();
                }
            }
        }

        /// <summary>
        /// Called when DesignEntrySdk class's Project Graph is modified.
        /// Design must be changed, since Design window has the schematic view ready to update.
        /// </summary>
        /// <param name="sender">Object which raised this event.</param>
        /// <param name="shapeModifiedEventArgs">Shape Modified Event arguments.</param>
        private void OnProjectModified(object sender, ShapeModifiedEventArgs shapeModifiedEventArgs)
        {
            Dispatcher dispatcher = Application.Current.Dispatcher;
            if (shapeModifiedEventArgs.ShapesChanged)
            {
                // Invoke is synchronous, so collection edits finish on the UI thread before the
                // SDK event returns. When both flags are set, structural changes are applied
                // before caption updates.
                dispatcher.Invoke(() => OnShapeModified(sender as IBaseShapeModel, shapeModifiedEventArgs));
            }
            if (shapeModifiedEventArgs.PropertiesChanged || shapeModifiedEventArgs.NameChanged)
            {
                // This runs after any add or remove above, so a shape added and named in the same
                // event already has an entry to rename.
                dispatcher.Invoke(() => OnShapePropertyModified(sender as IBaseShapeModel, shapeModifiedEventArgs));
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Prepare the nodes to appear on schematic window
        /// </summary>
        private void AddControlsToSchematicWindow()
        {
            // Clearing first keeps entries from the previous project out of the list, since
            // AddShapeControls only skips Uids that are already present.
            SchematicWindowItems.Clear();
            foreach (IShapeModel shape in _sdkFacade.Project.Diagram.GetShapes())
            {
                AddShapeControls(shape);
            }
        }

        /// <summary>
        /// Prepare and add a node to the schematic window.
        /// </summary>
        /// <param name="shape">Parent shape.</param>
        private void AddShapeControls(IShapeModel shape)
        {
            // Interface types are compared as full type-name strings, not by type checks. The Any
            // guard keeps block Uids unique, and the Single call in
            // RemovedControlsFromSchematicWindow relies on that.
            if (shape.InterfaceType == typeof(IBlockModel).ToString() 
                && !SchematicWindowItems.Any(t => t.Uid == shape.Uid))
            {
                SchematicWindowItems.Add(new NodeEntry()
                {
                    Caption = GetDisplayName(shape.Uid),
                    Name = GetFQDN(shape.Uid),
                    Type = typeof(IBlockModel).ToString(),
                    Uid = shape.Uid,
                    IsEditable = _sdkFacade.IsShapeEditable(shape),
                    IsRemovable = _sdkFacade.IsShapeRemovable(shape),
                    IsConfigurable = _sdkFacade.IsShapeConfigurable(shape)
                });
            }
            else if (shape.InterfaceType == typeof(ICanvasModel).ToString() && _sdkFacade.IsShapeEditable(shape))
            {
                // A canvas is listed only under the nearest enclosing block. If that block has no
                // entry, or no block encloses it (id is null), the canvas is skipped. Because a
                // block is added before its children are walked, canvases inside a newly added
                // block find their parent entry.
                string id = GetBlockUid(shape);
                if (SchematicWindowItems.Any(t => t.Uid == id))
                {
                    SchematicWindowItems.First(t => t.Uid == id).SubItems.Add(new NodeEntry()
                    {
                        Caption = GetDisplayName(shape.Uid),
                        Name = GetFQDN(shape.Uid),
                        Type = typeof(ICanvasModel).ToString(),
                        Uid = shape.Uid,
                        IsEditable = _sdkFacade.IsShapeEditable(shape),
                        IsRemovable = _sdkFacade.IsShapeRemovable(shape),
                        IsConfigurable = _sdkFacade.IsShapeConfigurable(shape)
                    });
                }
            }

            // Recursively walk through Blocks and SubBlocks to find the Editable subshapes.
            foreach (IShapeModel subShape in shape.GetShapes())
            {
                // Recursion keeps going below blocks and canvases, so nested blocks and their
                // editable canvases are all collected. Nested blocks become top-level entries, not
                // sub-items.
                AddShapeControls(subShape);
            }
        }

        /// <summary>
        /// Gets BlockUid from given entry.
        /// </summary>
        /// <param name="shape">Shape whose corresponding block uid is needed.</param>
        /// <returns>GetBlockId or null.</returns>
        private string GetBlockUid(IShapeModel shape)
        {
            // To get Block Uid, choose block shape from its parents.
            string blockUid = null;
            // The walk starts from the SDK's copy of the shape, so parent lookups go through the
            // facade.
            IBaseShapeModel model = _sdkFacade.GetShape(shape.Uid);
            // Climbs parents until a block is reached or the chain leaves IShapeModel. When no
            // ancestor is a block, model ends as a non-shape and the method returns null.
            while (model is IShapeModel shapeModel && (shapeModel.InterfaceType != typeof(IBlockModel).ToString()))
            {
                model = _sdkFacade.GetParentShape(shapeModel.Uid);
            }

            if (model is IShapeModel blockModel)
            {
                blockUid = blockModel.Uid;
            }

            return blockUid;
        }

        /// <summary>
        /// Removed deleted node from schematic window.
        /// </summary>
        /// <param name="shape">Shape which got deleted.</param>
        private void RemovedControlsFromSchematicWindow(IShapeModel shape)
        {
            if (shape.InterfaceType == typeof(IBlockModel).ToString() 
                && SchematicWindowItems.Any(t => t.Uid == shape.Uid))
            {
                // Single is safe here because AddShapeControls never adds the same block Uid
                // twice.
                SchematicWindowItems.Remove(SchematicWindowItems.Single(t => t.Uid == shape.Uid));
            }
            else if (shape.InterfaceType == typeof(ICanvasModel).ToString() && _sdkFacade.IsShapeEditable(shape)
                     && SchematicWindowItems.Any(t => t.SubItems.Any(t1 => t1.Uid == shape.Uid)))
            {
                // Only the first block holding this canvas Uid is changed. Each canvas is attached
                // to exactly one block when added.
                NodeEntry item = SchematicWindowItems.First(t => t.SubItems.Any(t1 => t1.Uid == shape.Uid));

                item.SubItems.Remove(item.SubItems.First(t => t.Uid == shape.Uid));
            }

            // Recursively walk through Blocks and SubBlocks to find the Editable subshapes deleted.
            foreach (IShapeModel subShape in shape.GetShapes())
            {
                // Deleting a block also removes entries for nested blocks and canvases, because
                // their shapes are walked too.
                RemovedControlsFromSchematicWindow(subShape);
            }
        }

        /// <summary>
        /// Get Properties of type Label or Alias and set to the Schematic window entry id it is already added.
        /// </summary>
        /// <param name="shape">Shape in Diagram View.</param>
        /// <param name="shapeModifiedEventArgs">Shape Modified Event arguments.</param>
        private void OnShapePropertyModified(IBaseShapeModel shape, ShapeModifiedEventArgs shapeModifiedEventArgs)
        {
            // Change in Label or Alias.
            if ((shapeModifiedEventArgs.PropertiesChanged && (shapeModifiedEventArgs.PropertiesUpdated.Any(t => t.Key.Contains("Properties.Label")) 
                                                              || shapeModifiedEventArgs.PropertiesUpdated.Any(t => t.Key.Contains("Properties.Alias"))))
                || shapeModifiedEventArgs.NameChanged)
            {
                string id = shape.Uid;
                // Blocks are looked up first; only when no top-level entry matches are the canvas
                // sub-items searched.
                NodeEntry nodeEntry = SchematicWindowItems.FirstOrDefault(t => t.Uid == id);
                if (nodeEntry != null)
                {
                    nodeEntry.Caption = GetDisplayName(id);
                }
                else
                {
                    // The owning block is found first so the child can be searched within that
                    // block's sub-items only.
                    nodeEntry = SchematicWindowItems.FirstOrDefault(t => t.SubItems.Any(t1 => t1.Uid == id));
                    if (nodeEntry != null)
                    {
                        NodeEntry childEntry = nodeEntry.SubItems.FirstOrDefault(t => t.Uid == id);
                        if (childEntry != null)
                        {
                            childEntry.Caption = GetDisplayName(id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds or removes schematic window nodes for the shapes added to or deleted from the diagram.
        /// </summary>
        /// <param name="shape">Shape which raised the modification.</param>
        /// <param name="shapeModifiedEventArgs">Shape Modified Event arguments.</param>
        private void OnShapeModified(IBaseShapeModel shape, ShapeModifiedEventArgs shapeModifiedEventArgs)
        {
            // New shapes are added.
            if (shapeModifiedEventArgs.ShapesAdded != null && shapeModifiedEventArgs.ShapesAdded.Count > 0)
            {
                // Additions and deletions are exclusive here. If an event carries both, only the
                // added shapes are processed.
                foreach (IShapeModel addedShape in shapeModifiedEventArgs.ShapesAdded)
                {
                    AddShapeControls(addedShape);
                }
            }
            // Shapes are deleted.
            else if (shapeModifiedEventArgs.ShapesDeleted != null && shapeModifiedEventArgs.ShapesDeleted.Count > 0)
            {
                foreach (IShapeModel deletedShape in shapeModifiedEventArgs.ShapesDeleted)
                {
                    RemovedControlsFromSchematicWindow(deletedShape);
                }
            }
        }

        /// <summary>
        /// Get displayname from the upper most shape till this one
        /// </summary>
        /// <param name="uid">Shape whose uid needs to be added to the schematic window</param>
        /// <param name="qualifiedName">Fully qualified name</param>
        /// <returns>Displayname to be added to the schematic window</returns>
        private string GetFQDN(string uid, string qualifiedName = "")
        {
            if (_sdkFacade.GetShape(uid) is IShapeModel shapeModel)
            {
                // Builds the name from the leaf upward. For a shape "C" under "B" under top shape
                // "A", the result is "A" + separator + "B" + separator + "C". Recursion stops once
                // a Uid no longer resolves to an IShapeModel.
                qualifiedName = string.IsNullOrEmpty(qualifiedName) 
                                    ? uid 
                                    : uid + ViewConstants.CALIBRATION_DSP_SEPERATOR + qualifiedName;
                return GetFQDN(_sdkFacade.GetParentShape(uid).Uid, qualifiedName);
            }

            return qualifiedName;
        }

        /// <summary>
        /// Get displayname from the upper most shape till this one
        /// </summary>
        /// <param name="uid">Shape whose uid needs to be added to the schematic window</param>
        /// <returns>Displayname to be added to the schematic window</returns>
        private string GetDisplayName(string uid)
        {
            string displayName = uid;
            if ((_sdkFacade.GetShape(uid) is IShapeModel shapeModel))
            {
                if (shapeModel.InterfaceType == typeof(IBlockModel).ToString())
                {
                    if (shapeModel.GetProperties().Any(o => o.Key.Contains("Properties.Alias")))
                    {
                        if (shapeModel.GetProperties().Any(o => o.Key.Contains("Properties.Label")))
                        {
                            string schemDisplayName = shapeModel.GetProperties()
                                .FirstOrDefault(o => o.Key.Contains("Properties.Alias")).Value.ToString();
                            string schemLongDisplayName = shapeModel.GetProperties()
                                .FirstOrDefault(o => o.Key.Contains("Properties.Label")).Value.ToString();
                            // A block needs both Alias and Label to get a formatted name;
                            // otherwise it shows its Uid. For example, Alias "Gain1" and Label
                            // "Main" give " (Main) Gain1", with the leading space kept.
                            displayName = " (" + schemLongDisplayName + ") " + schemDisplayName;
                        }
                    }
                }
                else if (shapeModel.InterfaceType == typeof(IExternalPinModel).ToString())
                {
                    if (shapeModel.GetProperties().Any(o => o.Key.Contains("Properties.Label")))
                    {
                        // External pins show as Name + " : " + Label, but only when a Label
                        // property exists.
                        displayName = shapeModel.Name + " : " +
                                      shapeModel.GetProperties()
                                          .FirstOrDefault(o => o.Key.Contains("Properties.Label"))
                                          .Value.ToString();
                    }
                }
                else if (shapeModel.InterfaceType == typeof(ICanvasModel).ToString())
                {
                    // Canvases fall back to their Uid when they have no label.
                    displayName = shapeModel.Label ?? shapeModel.Uid;
                }
            }

            return displayName;
        }
        #endregion

        #region Implementation of Disposable
        /// <summary>
        /// Dispose method for this class.
        /// </summary>
        /// <param name="disposing">true when called from dispose.</param>
        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    // Only the last event args created by OpenViewModelWindow are held here.
                    _schematicVmInstance?.Dispose();
                }

                _isDisposed = true;
            }
        }
        #endregion
    }
}
