/*
 * Keeps a table of memory usage for each schematic. Memory detail events from the SDK facade
 * become DataTables, with one MemoryWindowViewEntry per schematic uid, and each entry's "processor
 * - schematic" display key is added to AvailableSchematics. The selected key picks which table is
 * copied to the clipboard as DataSet XML, or written to a file once the view's save dialog
 * returns. Project changes, a switch to design state and clear-all memory events empty both
 * collections and the message text. Each change to the two collections is made under its matching
 * lock object. Messages from memory events are appended to MemWindowMessage, and whether that text
 * is empty decides IsVisible.
 */
namespace DortaTor.SigmaStudio.ViewModel.Memory
{
    using DortaTor.Components.Sdk;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using System;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// Implements the MemoryWindowViewModel class
    /// </summary>
    public class MemoryWindowViewModel : ViewModelBase, IViewModel
    {
        #region Fields

        /// <summary>
        /// Source of the project, state and memory events, and of the shape lookups that turn a
        /// schematic uid into display names.
        /// </summary>
        private ISdkFacade sdkFacade;
        /// <summary>
        /// Display key of the form processor label, " - ", schematic name; it is compared against
        /// each entry to pick the table for copy and save.
        /// </summary>
        private string selectedSchematic;
        private ICommand saveCommand;
        private ICommand copyCommand;
        /// <summary>
        /// Bound flag for enabling the controls, set to false in design state and to true in every
        /// other state.
        /// </summary>
        private bool controlsActive;
        /// <summary>
        /// Lock objects given to BindingOperations.EnableCollectionSynchronization; every Add,
        /// Remove and Clear on the matching collection in this class happens inside a lock on the
        /// same object.
        /// </summary>
        private readonly object syncLockTables;
        private readonly object syncLockItems;
        private Visibility isControlVisible;
        private string memWindowMessage;
        /// <summary>
        /// One entry per schematic uid, each holding the DataTable built from that uid's latest
        /// memory event.
        /// </summary>
        private readonly ObservableCollection<MemoryWindowViewEntry> memoryTables;
        private readonly ObservableCollection<string> schematicList;
        #endregion

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public MemoryWindowViewModel()
        {
            // Starts empty, so the end of the first memory event handler selects the first
            // available schematic.
            this.selectedSchematic = string.Empty;
            this.controlsActive = true;
            this.syncLockTables = new object();
            this.syncLockItems = new object();
            // Hidden until a non-empty message is set.
            this.isControlVisible = Visibility.Collapsed;
            this.memoryTables = new ObservableCollection<MemoryWindowViewEntry>();
            this.schematicList = new ObservableCollection<string>();
            // The collections are created before the handlers are attached because the handlers
            // write to them.
            this.sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            this.sdkFacade.ProjectChangedEvent += this.OnProjectChanged;
            this.sdkFacade.MemoryDetailsEvent += this.OnMemoryDetails;
            this.sdkFacade.ProjectStateChangedEvent += this.OnProjectStateChanged;
            // Lets WPF bindings observe these collections when events arrive on another thread, as
            // long as the changes are made under the same lock objects.
            BindingOperations.EnableCollectionSynchronization(this.MemoryTables, this.syncLockTables);
            BindingOperations.EnableCollectionSynchronization(this.AvailableSchematics, this.syncLockItems);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="MemoryWindowViewModel"/> class
        /// </summary>
        /// <param name="sdkFacade">The SdkFacade</param>
        public MemoryWindowViewModel(ISdkFacade sdkFacade)
        {
            this.selectedSchematic = string.Empty;
            this.controlsActive = true;
            this.syncLockTables = new object();
            this.syncLockItems = new object();
            this.isControlVisible = Visibility.Collapsed;
            this.memoryTables = new ObservableCollection<MemoryWindowViewEntry>();
            this.schematicList = new ObservableCollection<string>();
            // This overload attaches only the project-change and memory handlers and does not
            // enable collection synchronization, so IsControlsActive stays true unless it is set
            // through the property.
            this.sdkFacade = sdkFacade;
            this.sdkFacade.ProjectChangedEvent += this.OnProjectChanged;
            this.sdkFacade.MemoryDetailsEvent += this.OnMemoryDetails;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets memory table entries
        /// </summary>
        public ObservableCollection<MemoryWindowViewEntry> MemoryTables
        {
            get { return this.memoryTables; }
        }

        /// <summary>
        /// Gets available schematic list
        /// </summary>
        public ObservableCollection<string> AvailableSchematics
        {
            get { return this.schematicList; }
        }

        /// <summary>
        /// Gets or sets a value indicating to save the memory entries
        /// </summary>
        public ICommand SaveEntries
        {
            get
            {
                // Created on first read and reused, so bindings always get the same command;
                // saving is enabled as soon as any table exists.
                return this.saveCommand ?? (this.saveCommand = new RelayCommand(
                    param => this.ExecuteShowSaveFileDialogEvent(),
                    param => this.CanSaveEntriesToFile()));
            }
        }

        private bool CanSaveEntriesToFile()
        {
            return this.MemoryTables.Any();
        }

        private void ExecuteShowSaveFileDialogEvent()
        {
            // Only raises the event; the file is written by ProcessShowSaveFileDialogResult, which
            // takes the dialog result and the chosen path.
            this.ShowSaveFileDialogEvent?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Gets or sets a value indicating to copy the memory entries
        /// </summary>
        public ICommand CopyAllToClipBoard
        {
            get
            {
                // Same lazy pattern as SaveEntries; copying is enabled only when some entry's
                // display key matches SelectedSchematic.
                return this.copyCommand ?? (this.copyCommand = new RelayCommand(
                    param => this.ExecuteCopyAllToClipBoard(),
                    param => this.CanCopyAllToClipBoard()));
            }
        }

        private bool CanCopyAllToClipBoard()
        {
            // Rebuilds the key the same way OnMemoryDetails builds AvailableSchematics entries:
            // processor "IC 1" and schematic "Main" give "IC 1 - Main".
            return !string.IsNullOrEmpty(this.SelectedSchematic) && this.MemoryTables.Any(c => c.ProcessorName + " - " + c.SchematicName == this.SelectedSchematic);
        }

        private void ExecuteCopyAllToClipBoard()
        {
            // Wraps the selected entry's table in a temporary DataSet so GetXml can serialise the
            // table with its rows.
            var dSet = new DataSet { Tables = { this.MemoryTables.FirstOrDefault(c => (c.ProcessorName + " - " + c.SchematicName) == this.SelectedSchematic).Table }};
            Clipboard.SetText(dSet.GetXml());
            // Detaches the table from the temporary DataSet; a DataTable can belong to only one
            // DataSet, so leaving it attached would make the next copy or save throw when the
            // table is added to a new set.
            dSet.Tables.Remove(this.MemoryTables.FirstOrDefault(c => (c.ProcessorName + " - " + c.SchematicName) == this.SelectedSchematic).Table);
        }

        /// <summary>
        /// Event is raised on show Save File Dialog
        /// </summary>
        public event EventHandler ShowSaveFileDialogEvent;

        /// <summary>
        /// Gets or sets the memory window message
        /// </summary>
        public string MemWindowMessage
        {
            get
            {
                return this.memWindowMessage;
            }

            set
            {
                // Visibility is recomputed only when the text actually changes; null and empty
                // text both collapse the message area.
                if (this.memWindowMessage != value)
                {
                    this.memWindowMessage = value;
                    if (string.IsNullOrEmpty(this.memWindowMessage))
                    {
                        this.IsVisible = Visibility.Collapsed;
                    }
                    else
                    {
                        this.IsVisible = Visibility.Visible;
                    }

                    this.NotifyPropertyChanged("MemWindowMessage");
                }
            }
        }
        /// <summary>
        /// Gets or sets a visibility value for control messages
        /// </summary>
        public Visibility IsVisible
        {
            get
            {
                return this.isControlVisible;
            }

            set
            {
                // Notifies on every assignment, even when the value is unchanged.
                this.isControlVisible = value;
                this.NotifyPropertyChanged("IsVisible");
            }
        }

        /// <summary>
        /// Gets or sets a selected schematic 
        /// </summary>
        public string SelectedSchematic
        {
            get
            {
                return this.selectedSchematic;
            }

            set
            {
                // Skips notification when the same key is set again.
                if (this.selectedSchematic != value)
                {
                    this.selectedSchematic = value;
                    this.NotifyPropertyChanged("SelectedSchematic");
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the controls are active
        /// </summary>
        public bool IsControlsActive
        {
            get
            {
                return this.controlsActive;
            }

            set
            {
                if (this.controlsActive != value)
                {
                    this.controlsActive = value;
                    // The notified name is this property's name.
                    this.NotifyPropertyChanged("IsControlsActive");
                }
            }
        }
        #endregion

        /// <summary>
        /// Process the result of the show save file dialog event on the view.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        /// <param name="path">
        /// The path of the file to save.
        /// </param>
        public void ProcessShowSaveFileDialogResult(bool? result, string path)
        {
            // Requires a nullable true; false or null writes nothing.
            if (result == true)
            {
                // Same attach, write and detach order as the clipboard copy, so the table can be
                // added to a DataSet again later.
                DataSet dSet = new DataSet { Tables = { this.MemoryTables.FirstOrDefault(c => (c.ProcessorName + " - " + c.SchematicName) == this.SelectedSchematic).Table }};
                dSet.WriteXml(path);
                dSet.Tables.Remove(this.MemoryTables.FirstOrDefault(c => (c.ProcessorName + " - " + c.SchematicName) == this.SelectedSchematic).Table);
            }
        }

        #region EventHandlers

        /// <summary>
        /// Event is called on project changed event
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Event args</param>
        private void OnProjectChanged(object sender, EventArgs e)
        {
            // Both collections are cleared under their own locks, then the message is reset, which
            // also sets IsVisible to Collapsed through the MemWindowMessage setter.
            lock (this.syncLockTables)
            {
                this.MemoryTables.Clear();
            }

            lock (this.syncLockItems)
            {
                this.AvailableSchematics.Clear();
            }

            this.MemWindowMessage = null;
        }

        /// <summary>
        /// Event is raised when the project state has been changed.
        /// </summary>
        /// <param name="sender"> The sender</param>
        /// <param name="e">The state change</param>
        private void OnProjectStateChanged(object sender, ProjectStateChangedEventArgs e)
        {
            // Design state clears everything, as a project change does, and disables the controls;
            // any other state re-enables them without restoring any data.
            if (e.State == EProjectState.Design)
            {
                lock (this.syncLockTables)
                {
                    this.MemoryTables.Clear();
                }

                lock (this.syncLockItems)
                {
                    this.AvailableSchematics.Clear();
                }

                this.MemWindowMessage = null;
                this.IsControlsActive = false;
            }
            else
            {
                this.IsControlsActive = true;
            }
        }

        /// <summary>
        /// Event is called on memory details event
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">Event args</param>
        private void OnMemoryDetails(object sender, MemoryEventArgs e)
        {
            // A clear request with a blank uid empties all tables, names and the message; a clear
            // request naming a uid changes nothing here, though the selection step at the end
            // still runs.
            if (e.ClearEntries)
            {
                if (string.IsNullOrWhiteSpace(e.SchematicUid))
                {
                    lock (this.syncLockTables)
                    {
                        this.MemoryTables.Clear();
                    }

                    lock (this.syncLockItems)
                    {
                        this.AvailableSchematics.Clear();
                    }

                    this.MemWindowMessage = null;
                }
            }
            else
            {
                // Entries are matched on SchematicUid against the incoming uid.
                if (this.MemoryTables.Any(t => t.SchematicUid == e.SchematicUid))
                {
                    // Any existing table for this uid is removed before the new one is built,
                    // which keeps at most one entry per uid.
                    lock (this.syncLockTables)
                    {
                        this.MemoryTables.Remove(this.MemoryTables.FirstOrDefault(t => t.SchematicUid == e.SchematicUid));
                    }
                }

                // A Label column is added only if at least one module has a non-blank label; the
                // other modules then put their own label value, blank or null, into that column.
                bool hasLabel = false;
                foreach (ModuleMemory mem in e.MemoryResults)
                {
                    if (!string.IsNullOrWhiteSpace(mem.ModuleLabel))
                    {
                        hasLabel = true;
                        break;
                    }
                }

                // Column order is the optional Label column, then Name and UID, then one string
                // column per memory key; every cell holds a string.
                DataTable table = new DataTable();

                ModuleMemory moduleMemory = e.MemoryResults.FirstOrDefault();

                if (hasLabel)
                {
                    table.Columns.Add(new DataColumn("Label", Type.GetType("System.String")));
                }

                table.Columns.Add(new DataColumn("Name", Type.GetType("System.String")));
                table.Columns.Add(new DataColumn("UID", Type.GetType("System.String")));

                // Column set comes only from the first result's MemorySizes keys; a later module
                // with a key absent here makes the indexer throw when its row is filled. An empty
                // MemoryResults leaves moduleMemory null, so no memory columns are added.
                if (moduleMemory != null)
                {
                    foreach (var memory in moduleMemory.MemorySizes)
                    {
                        table.Columns.Add(new DataColumn(memory.Key, Type.GetType("System.String")));
                    }
                }

                foreach (ModuleMemory mem in e.MemoryResults)
                {
                    DataRow memory = table.NewRow();
                    if (hasLabel)
                    {
                        memory["Label"] = mem.ModuleLabel;
                    }

                    memory["Name"] = mem.ModuleName;
                    memory["UID"] = mem.ModuleUid;
                    
                    foreach (var property in mem.MemorySizes)
                    {
                        // Value mapping: 512 becomes "512" with invariant formatting, -1 becomes
                        // "N/A", and any other negative value, such as -2, gives an empty cell.
                        if (property.Value >= 0)
                        {
                            memory[property.Key] = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                        }
                        else if (property.Value == -1)
                        {
                            memory[property.Key] = "N/A";
                        }
                        else
                        {
                            memory[property.Key] = string.Empty;
                        }
                    }

                    table.Rows.Add(memory);
                }

                // Messages are appended to the existing text rather than replacing it, so text
                // builds up across events until a clear; each append goes through the setter,
                // which notifies and sets IsVisible to Visible.
                if (e.MemWindowMessages != null)
                {
                    foreach (var message in e.MemWindowMessages)
                    {
                        this.MemWindowMessage += message;
                    }
                }

                // The display name comes from the shape with this uid: if it has property keys
                // containing "Parent Name" and "Label (Folder)", the name is "[folder label]
                // parent name", otherwise it is the shape's Label.
                string uid = e.SchematicUid;
                string schematicName = string.Empty;
                IShapeModel schematic = this.sdkFacade.GetShape(uid) as IShapeModel;

                if (schematic != null)
                {
                    if (schematic.GetProperties().Any(c => c.Key.Contains("Parent Name")) && schematic.GetProperties().Any(c => c.Key.Contains("Label (Folder)")))
                    {
                        string processorName = schematic.GetProperties().FirstOrDefault(c => c.Key.Contains("Parent Name")).Value.ToString();
                        string subFolderName = schematic.GetProperties().FirstOrDefault(c => c.Key.Contains("Label (Folder)")).Value.ToString();
                        schematicName = "[" + subFolderName + "] " + processorName;
                    }
                    else
                    {
                        schematicName = schematic.Label;
                    }
                }
                else
                {
                    // When no shape has the uid as given, the "(Folder)" text is removed and the
                    // lookup repeated; for example "abc(Folder)" becomes "abc", and the name built
                    // from that shape gets "(Folder)" appended.
                    uid = uid.Replace("(Folder)", string.Empty);
                    schematic = this.sdkFacade.GetShape(uid) as IShapeModel;

                    if (schematic != null)
                    {
                        if (schematic.GetProperties().Any(c => c.Key.Contains("Parent Name")) && schematic.GetProperties().Any(c => c.Key.Contains("Label (Folder)")))
                        {
                            string folderPath = schematic.GetProperties().FirstOrDefault(c => c.Key.Contains("Parent Name")).Value.ToString();
                            string subFolderName = schematic.GetProperties().FirstOrDefault(c => c.Key.Contains("Label (Folder)")).Value.ToString();
                            schematicName = "[" + subFolderName + "] " + folderPath + "(Folder)";
                        }
                        else
                        {
                            schematicName = schematic.Label + "(Folder)";
                        }
                    }
                }

                // An empty name means neither lookup found a shape, and the new table is
                // discarded; it is also discarded when the parent or grandparent is not an
                // IShapeModel, even though any earlier table for this uid was already removed.
                if (!string.IsNullOrEmpty(schematicName))
                {
                    // The parent lookup uses the uid after any "(Folder)" removal, while the
                    // stored entry keeps the original e.SchematicUid so later events for that uid
                    // find and replace it.
                    IShapeModel parent = this.sdkFacade.GetParentShape(uid) as IShapeModel;

                    if (parent != null)
                    {
                        // The grandparent's Label becomes ProcessorName, which is the first part
                        // of the display key.
                        IBaseShapeModel grandParent = this.sdkFacade.GetParentShape(parent.Uid);
                        IShapeModel processorSchematic = grandParent as IShapeModel;

                        if (processorSchematic != null)
                        {
                            lock (this.syncLockTables)
                            {
                                this.MemoryTables.Add(new MemoryWindowViewEntry() { SchematicUid = e.SchematicUid, SchematicName = schematicName, ProcessorName = processorSchematic.Label, Table = table });
                            }

                            // The key is added only if it is not already listed, so a repeated
                            // event for the same schematic does not list it twice.
                            if (!this.AvailableSchematics.Any(t => t == (processorSchematic.Label + " - " + schematicName)))
                            {
                                lock (this.syncLockItems)
                                {
                                    this.AvailableSchematics.Add(processorSchematic.Label + " - " + schematicName);
                                }
                            }
                        }
                    }
                }
            }

            // When nothing is selected yet, the first listed key is chosen, or null if the list is
            // empty; this runs after every memory event, including clear requests.
            if (string.IsNullOrEmpty(this.SelectedSchematic))
            {
                this.SelectedSchematic = this.AvailableSchematics.FirstOrDefault();
            }
        }

        #endregion

        #region IViewModel

        /// <summary>
        /// Event is raised on a VM Event
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// The invoked method on Event arg
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="args">The event args</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
        }
        #endregion
    }
}
