/*
 * Backs an editor tab that holds an algorithm design's source code, header files and libraries,
 * and writes each change to two back ends: the design manager and the plugin configurator. The
 * constructor loads the stored headers and libraries from the manager and sets panel visibility
 * from the plugin type property; for the SigmaDSP type it also reads the raw source and rebuilds
 * the pin and parameter lists. Source text crosses the manager boundary as a JSON string literal:
 * JsonConvert.ToString encodes on write, and DeserializeObject then Convert.ToString decodes on
 * read. The syntax manager exists only after InitializeSyntaxManager runs, so every call that
 * parses or reads its output needs that call first. Each add or remove command unsubscribes the
 * project-modified handler around its manager and configurator calls, then subscribes it again.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.View;
using DortaTor.TypeDefinitions;

using ICSharpCode.AvalonEdit.Document;

using Newtonsoft.Json;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class SyntaxEditorViewModel : ViewModelBase
    {
        #region " Private Variables "
        /// <summary>
        /// Last source text read or written; Validate treats non-blank text here as a valid design
        /// even with no libraries.
        /// </summary>
        private string sourceCode = string.Empty;
        /// <summary>
        /// Last raw source read, written or defaulted; used only in SigmaDSP mode.
        /// </summary>
        private string rawSource = string.Empty;
        /// <summary>
        /// Backing field for LibraryPath, and the file that both add-library commands read and
        /// check.
        /// </summary>
        private string sourceLibraryPath = string.Empty;
        /// <summary>
        /// Backing field for HeaderPath, and the file that the add-header command reads and checks.
        /// </summary>
        private string headerFileNamePath = string.Empty;
        private Visibility pinsAddRemoveVisibility;
        private Visibility sourceEditorVisibility;
        private Visibility outputEditorVisibility;
        private Visibility headerFilesVisibility;
        private Visibility libraryPathVisibility;
        /// <summary>
        /// Starts as the plain source title key; LoadLibraries sets it again for either plugin
        /// type.
        /// </summary>
        private string sourceEditorTitle = "AlgorithmDesigner_SourceCode";
        /// <summary>
        /// Null until InitializeSyntaxManager; the constructor never sets it.
        /// </summary>
        private SigmaDSPSyntaxManager sigmaDspSyntaxManager;
        /// <summary>
        /// Raised by ExecuteNextStep before the base step runs.
        /// </summary>
        public event EventHandler SyncSourceEvent;
        /// <summary>
        /// Raised by LibraryOpenDialogCommand; SetLibraryPath is the public way to hand back the
        /// chosen path.
        /// </summary>
        public event EventHandler ShowLibraryOpenFileDialog;
        public event EventHandler ShowHeaderOpenFileDialog;
        /// <summary>
        /// Entries are matched by full Path; the can-execute checks keep a path out of both this
        /// list and the referenced list.
        /// </summary>
        private readonly ObservableCollection<SourceLibraryEntry> embebbedLibraries = new ObservableCollection<SourceLibraryEntry>();
        private readonly ObservableCollection<SourceLibraryEntry> referencedLibraries = new ObservableCollection<SourceLibraryEntry>();
        /// <summary>
        /// Entries are matched by file name only, not by folder.
        /// </summary>
        private readonly ObservableCollection<HeaderEntry> headerFiles = new ObservableCollection<HeaderEntry>();
        private readonly ObservableCollection<ModuleParameterEntry> moduleParameters = new ObservableCollection<ModuleParameterEntry>();
        private readonly ObservableCollection<PinEntry> parameterPins = new ObservableCollection<PinEntry>();
        #endregion

        #region " Constructors "
        /// <summary>
        /// The manager and configurator fields must be set before LoadLibraries, which reads them;
        /// the handler is subscribed last, after loading.
        /// </summary>
        public SyntaxEditorViewModel(IDesignerManager manager,IPluginConfigurator pluginConfigurator)
        {
            _designManager = manager;
            _pluginConfigurator  = pluginConfigurator;
            LoadLibraries();
            HookDesignProjectModifiedEvent();
        }
        #endregion

        #region " Properties "
        /// <summary>
        /// Returns a fixed resource key, not display text.
        /// </summary>
        public override string Header
        {
            get
            {
                return "AlgorithmDesigner_Tab1SyntaxEditor";
            }
        }
        public string HeaderPath
        {
            get
            {
                return this.headerFileNamePath;
            }
            set
            {
                this.SetProperty(ref this.headerFileNamePath, value, "HeaderPath");
            }
        }
        public string LibraryPath
        {
            get
            {
                return this.sourceLibraryPath;
            }
            set
            {
                this.SetProperty(ref this.sourceLibraryPath, value, "LibraryPath");
            }
        }
        public Visibility PinAddRemoveVisibility
        {
            get
            {
                return this.pinsAddRemoveVisibility;
            }
            set
            {
                this.SetProperty(ref this.pinsAddRemoveVisibility, value, "PinAddRemoveVisibility");
            }
        }
        public Visibility SourceVisibility
        {
            get
            {
                return this.sourceEditorVisibility;
            }
            set
            {
                this.SetProperty(ref this.sourceEditorVisibility, value, "SourceVisibility");
            }
        }
        public Visibility OutputEditorVisibility
        {
            get
            {
                return this.outputEditorVisibility;
            }
            set
            {
                this.SetProperty(ref this.outputEditorVisibility, value, "OutputEditorVisibility");
            }
        }
        public Visibility HeaderVisibility
        {
            get
            {
                return this.headerFilesVisibility;
            }
            set
            {
                this.SetProperty(ref this.headerFilesVisibility, value, "HeaderVisibility");
            }
        }
        public Visibility LibraryVisibility
        {
            get
            {
                return this.libraryPathVisibility;
            }
            set
            {
                this.SetProperty(ref this.libraryPathVisibility, value, "LibraryVisibility");
            }
        }
        public string SourceEditorTitle
        {
            get
            {
                return this.sourceEditorTitle;
            }
            set
            {
                this.SetProperty(ref this.sourceEditorTitle, value, "SourceEditorTitle");
            }
        }
        /// <summary>
        /// Recomputed on each read by comparing the plugin type property, as a string, with the
        /// SigmaDSP type name; a null property converts to an empty string and gives false.
        /// </summary>
        public bool IsSigmaDSP
        {
            get
            {
                return Convert.ToString(this._designManager.GetPluginProperty("AlgorithmDesigner_PluginType"), CultureInfo.CurrentCulture) == typeof(SigmaDSP).Name;
            }
        }
        public ObservableCollection<SourceLibraryEntry> EmbeddedLibraries
        {
            get
            {
                return this.embebbedLibraries;
            }
        }
        public ObservableCollection<SourceLibraryEntry> ReferencedLibraries
        {
            get
            {
                return this.referencedLibraries;
            }
        }
        public ObservableCollection<HeaderEntry> HeaderFiles
        {
            get
            {
                return this.headerFiles;
            }
        }
        public ObservableCollection<ModuleParameterEntry> Parameters
        {
            get
            {
                return this.moduleParameters;
            }
        }
        public ObservableCollection<PinEntry> Pins
        {
            get
            {
                return this.parameterPins;
            }
        }
        #endregion

        #region " Public Methods "
        public void SetLibraryPath(string path)
        {
            this.LibraryPath = path;
        }
        public void SetHeaderPath(string path)
        {
            this.HeaderPath = path;
        }
        /// <summary>
        /// The manager returns a JSON-encoded string, so a stored value of "int a;" wrapped in JSON
        /// quotes comes back as int a;. The result is also cached for Validate.
        /// </summary>
        public string ReadSource()
        {
            this.sourceCode = Convert.ToString(JsonConvert.DeserializeObject(this._designManager.ReadSource()), CultureInfo.CurrentCulture);
            return this.sourceCode;
        }
        public string ReadRawSource()
        {
            this.rawSource = Convert.ToString(JsonConvert.DeserializeObject(this._designManager.ReadRawSource()), CultureInfo.CurrentCulture);
            return this.rawSource;
        }
        /// <summary>
        /// In SigmaDSP mode the manager stores the syntax manager's generated output rather than
        /// the text passed in, while the configurator still gets the passed text, flagged false;
        /// otherwise both get the passed text, flagged true.
        /// </summary>
        public void UpdateSource(string sourceCode)
        {
            this.sourceCode = sourceCode;
            if(IsSigmaDSP)
            {
                this._designManager.UpdateSource(JsonConvert.ToString(this.sigmaDspSyntaxManager.OutputCode));
                this._pluginConfigurator.UpdateSource(sourceCode, false);
            }
            else
            {
                this._designManager.UpdateSource(JsonConvert.ToString(sourceCode));
                this._pluginConfigurator.UpdateSource(sourceCode, true);
            }

        }
        /// <summary>
        /// Stores and persists the raw text, then reparses it, which refreshes the output and
        /// rebuilds Pins and Parameters from the manager.
        /// </summary>
        public void UpdateRawSource(string sourceCode)
        {
            this.rawSource = sourceCode;
            this._designManager.UpdateRawSource(JsonConvert.ToString(rawSource));
            this.ProcessParserOutput(skipOutputUpdate: false);
        }
        /// <summary>
        /// Passes when there is at least one embedded or referenced library, or non-blank source.
        /// Until ReadSource or UpdateSource runs, the source field is empty, so only libraries can
        /// make the design valid.
        /// </summary>
        public override bool Validate()
        {
            if(this.EmbeddedLibraries.Any() || this.ReferencedLibraries.Any() || !string.IsNullOrWhiteSpace(this.sourceCode))
            {
                return true;
            }
            this.SendMessage("AlgorithmDesigner_EmbebbedLibraryNotFound", EMessageType.Error);
            return false;
        }

        /// <summary>
        /// The second argument is true here and false in AddOutputPin; the third is false in both.
        /// The reparse that follows lets the Pins list show what the manager now holds.
        /// </summary>
        public void AddInputPin(string pinName)
        {
            this.sigmaDspSyntaxManager.AddPin(pinName, true, false);
            this.ProcessParserOutput(skipOutputUpdate: false );
        }
        public void AddOutputPin(string pinName)
        {
            this.sigmaDspSyntaxManager.AddPin(pinName, false, false);
            this.ProcessParserOutput(skipOutputUpdate: false);
        }
        /// <summary>
        /// Both documents come from the view; a second call replaces the earlier syntax manager.
        /// </summary>
        public void InitializeSyntaxManager(TextDocument document, TextDocument output)
        {
            this.sigmaDspSyntaxManager = new SigmaDSPSyntaxManager(document, output, _designManager, _pluginConfigurator);
        }
        #endregion

        #region " Command Methods "
        #region "AddEmbeddedLibraryCommand "
        /// <summary>
        /// Created on first access of the property and reused afterwards; the same pattern is used
        /// for every command below.
        /// </summary>
        private RelayCommand addEmbeddedLibraryCommand;
        public ICommand AddEmbeddedLibraryCommand
        {
            get
            {
                if (this.addEmbeddedLibraryCommand == null)
                {
                    this.addEmbeddedLibraryCommand = new RelayCommand(param => this.AddEmbeddedLibraryExecute(param), param => this.CanAddEmbeddedLibraryExecute(param));
                }
                return this.addEmbeddedLibraryCommand;
            }
        }
        /// <summary>
        /// The file is read twice: the manager gets the raw bytes under the full path, and the
        /// configurator gets them serialized by Newtonsoft (a byte array becomes a base64 JSON
        /// string) under the file name only. The entry is added to the list after both back ends
        /// accept it, and clearing the path disables the command until a new path is set.
        /// </summary>
        private void AddEmbeddedLibraryExecute(object parameter)
        {
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.AddEmbeddedLibrary(this.sourceLibraryPath, System.IO.File.ReadAllBytes(this.sourceLibraryPath));
            this._pluginConfigurator.AddLibrary(System.IO.Path.GetFileName(this.sourceLibraryPath), JsonConvert.SerializeObject(System.IO.File.ReadAllBytes(this.sourceLibraryPath)));
            this.HookDesignProjectModifiedEvent();
            this.EmbeddedLibraries.Add(new SourceLibraryEntry { Path = this.sourceLibraryPath, LibraryName = System.IO.Path.GetFileNameWithoutExtension(this.sourceLibraryPath) });
            this.LibraryPath = string.Empty;
        }

        /// <summary>
        /// The path must exist, must not match either list's entries exactly, and must end in
        /// exactly ".dll". The comparison is case-sensitive, so "Filter.DLL" fails the check while
        /// "Filter.dll" passes.
        /// </summary>
        private bool CanAddEmbeddedLibraryExecute(object parameter)
        {
            return System.IO.File.Exists(this.sourceLibraryPath)
                && !this.EmbeddedLibraries.Any(e => e.Path == this.sourceLibraryPath)
                && !this.ReferencedLibraries.Any(e => e.Path == this.sourceLibraryPath)
                && System.IO.Path.GetExtension(this.sourceLibraryPath) == ".dll";
        }
        #endregion

        #region " RemoveEmbeddedLibraryCommand "
        private RelayCommand removeEmbeddedLibraryCommand;
        public ICommand RemoveEmbeddedLibraryCommand
        {
            get
            {
                if (removeEmbeddedLibraryCommand == null)
                {
                    removeEmbeddedLibraryCommand = new RelayCommand(param => this.RemoveEmbeddedLibraryExecute(param), param => true);
                }
                return removeEmbeddedLibraryCommand;
            }
        }
        /// <summary>
        /// The command parameter is the entry's full path. The manager removes by that path, and
        /// the configurator removes by file name. If no entry matches, FirstOrDefault gives null
        /// and Remove(null) leaves the list unchanged.
        /// </summary>
        private void RemoveEmbeddedLibraryExecute(object parameter)
        {
            string libraryPath = Convert.ToString(parameter, CultureInfo.CurrentCulture);
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.RemoveEmbeddedLibrary(libraryPath);
            this._pluginConfigurator.RemoveLibrary(System.IO.Path.GetFileName(libraryPath));
            this.HookDesignProjectModifiedEvent();
            this.EmbeddedLibraries.Remove(this.EmbeddedLibraries.FirstOrDefault(t => t.Path == libraryPath));
        }
        #endregion

        #region " AddReferencedLibraryCommand "
        private RelayCommand addReferencedLibraryCommand;
        public ICommand AddReferencedLibraryCommand
        {
            get
            {
                if (this.addReferencedLibraryCommand == null)
                {
                    this.addReferencedLibraryCommand = new RelayCommand(param => this.AddReferencedLibraryExecute(param), param => this.CanAddReferencedLibraryExecute(param));
                }
                return this.addReferencedLibraryCommand;
            }
        }
        /// <summary>
        /// Unlike the embedded case, the manager receives only the path, but the configurator still
        /// receives the file bytes serialized under the file name.
        /// </summary>
        private void AddReferencedLibraryExecute(object parameter)
        {
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.AddReferencedLibrary(this.sourceLibraryPath);
            this._pluginConfigurator.AddLibrary(System.IO.Path.GetFileName(this.sourceLibraryPath), JsonConvert.SerializeObject(System.IO.File.ReadAllBytes(this.sourceLibraryPath)));
            this.HookDesignProjectModifiedEvent();
            this.ReferencedLibraries.Add(new SourceLibraryEntry { Path = this.sourceLibraryPath, LibraryName = System.IO.Path.GetFileNameWithoutExtension(this.sourceLibraryPath) });
            this.LibraryPath = string.Empty;
        }


        /// <summary>
        /// Uses the same rules as the embedded check, so one path can be in only one of the two
        /// lists.
        /// </summary>
        private bool CanAddReferencedLibraryExecute(object parameter)
        {
            return System.IO.File.Exists(this.sourceLibraryPath)
                && !this.EmbeddedLibraries.Any(e => e.Path == this.sourceLibraryPath)
                && !this.ReferencedLibraries.Any(e => e.Path == this.sourceLibraryPath)
                && System.IO.Path.GetExtension(this.sourceLibraryPath) == ".dll";
        }
        #endregion

        #region " RemoveReferencedLibraryCommand "
        private RelayCommand removeReferencedLibraryCommand;
        public ICommand RemoveReferencedLibraryCommand
        {
            get
            {
                if (removeReferencedLibraryCommand == null)
                {
                    removeReferencedLibraryCommand = new RelayCommand(param => RemoveReferencedLibraryExecute(param), param => true);
                }
                return removeReferencedLibraryCommand;
            }
        }
        /// <summary>
        /// Mirrors the embedded removal: the manager removes by full path, the configurator by file
        /// name, and a missing entry leaves the list unchanged.
        /// </summary>
        private void RemoveReferencedLibraryExecute(object parameter)
        {
            string libraryPath = Convert.ToString(parameter, CultureInfo.CurrentCulture);
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.RemoveReferencedLibrary(libraryPath);
            this._pluginConfigurator.RemoveLibrary(System.IO.Path.GetFileName(libraryPath));
            this.HookDesignProjectModifiedEvent();
            this.ReferencedLibraries.Remove(this.ReferencedLibraries.FirstOrDefault(t => t.Path == libraryPath));
        }
        #endregion

        #region " AddHeaderFileCommand "
        private RelayCommand addHeaderFileCommand;
        public ICommand AddHeaderFileCommand
        {
            get
            {
                if (this.addHeaderFileCommand == null)
                {
                    this.addHeaderFileCommand = new RelayCommand(param => this.AddHeaderFileExecute(param), param => this.CanAddHeaderFileExecute(param));
                }
                return this.addHeaderFileCommand;
            }
        }
        /// <summary>
        /// The header is read as text and JSON-encoded as a string literal, then sent to both back
        /// ends under its file name only. The full path is not kept.
        /// </summary>
        private void AddHeaderFileExecute(object parameter)
        {
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.AddSourceHeader(System.IO.Path.GetFileName(this.headerFileNamePath), JsonConvert.ToString(System.IO.File.ReadAllText(this.headerFileNamePath)));
            this._pluginConfigurator.AddHeader(System.IO.Path.GetFileName(this.headerFileNamePath), JsonConvert.ToString(System.IO.File.ReadAllText(this.headerFileNamePath)));
            this.HookDesignProjectModifiedEvent();
            this.HeaderFiles.Add(new HeaderEntry { FileName = System.IO.Path.GetFileName(this.headerFileNamePath) });
            this.HeaderPath = string.Empty;
        }

        /// <summary>
        /// Because entries are compared by file name, C:\a\filter.h is rejected once C:\b\filter.h
        /// is listed. The extension must be exactly ".h".
        /// </summary>
        private bool CanAddHeaderFileExecute(object parameter)
        {
            return System.IO.File.Exists(this.headerFileNamePath)
                && !this.HeaderFiles.Any(e => e.FileName == System.IO.Path.GetFileName(this.headerFileNamePath))
                && System.IO.Path.GetExtension(this.headerFileNamePath) == ".h";
        }
        #endregion

        #region " RemoveHeaderFileCommand "
        private RelayCommand removeHeaderFileCommand;
        public ICommand RemoveHeaderFileCommand
        {
            get
            {
                if (this.removeHeaderFileCommand == null)
                {
                    this.removeHeaderFileCommand = new RelayCommand(param => RemoveHeaderFileExecute(param), param => true);
                }
                return removeHeaderFileCommand;
            }
        }
        /// <summary>
        /// The parameter is a bare file name, which is the key used by the list, the manager and
        /// the configurator alike.
        /// </summary>
        private void RemoveHeaderFileExecute(object parameter)
        {
            string headerFileName = Convert.ToString(parameter, CultureInfo.CurrentCulture);
            this.UnHookDesignProjectModifiedEvent();
            this._designManager.RemoveSourceHeader(headerFileName);
            this._pluginConfigurator.RemoveHeader(headerFileName);
            this.HookDesignProjectModifiedEvent();
            this.HeaderFiles.Remove(this.HeaderFiles.FirstOrDefault(t => t.FileName == headerFileName));
        }
        #endregion

        #region " Library Open Dialog "
        private RelayCommand libraryOpenDialogCommand;
        public ICommand LibraryOpenDialogCommand
        {
            get
            {
                if (this.libraryOpenDialogCommand == null)
                {
                    this.libraryOpenDialogCommand = new RelayCommand(param => this.LibraryOpenDialogExecute(param), param => true);
                }
                return this.libraryOpenDialogCommand;
            }
        }

        /// <summary>
        /// Raises the event only; with no subscriber nothing happens.
        /// </summary>
        private void LibraryOpenDialogExecute(object parameter)
        {
            this.ShowLibraryOpenFileDialog?.Invoke(this, new EventArgs());
        }
        #endregion

        #region " Header Open Dialog "
        private RelayCommand headerOpenDialogCommand;
        public ICommand HeaderOpenDialogCommand
        {
            get
            {
                if (this.headerOpenDialogCommand == null)
                {
                    this.headerOpenDialogCommand = new RelayCommand(param => this.HeaderOpenDialogExecute(param), param => true);
                }
                return this.headerOpenDialogCommand;
            }
        }

        /// <summary>
        /// Raises the event only; with no subscriber nothing happens.
        /// </summary>
        private void HeaderOpenDialogExecute(object parameter)
        {
            this.ShowHeaderOpenFileDialog?.Invoke(this, new EventArgs());
        }
        #endregion 
        #endregion

        #region " Abstract Methods "

        /// <summary>
        /// The event goes out first so its handlers run before the base step advances.
        /// </summary>
        protected override void ExecuteNextStep()
        {
            this.SyncSourceEvent?.Invoke(this, new EventArgs());
            base.ExecuteNextStep();
        }
        /// <summary>
        /// Moving to the next step is never blocked here; Validate is a separate check.
        /// </summary>
        protected override bool CanExecuteNextStep()
        {
            return true;
        }
        #endregion

        #region " Protected Methods "
        /// <summary>
        /// The flag is set whether or not disposing is true, so later calls return at once. The
        /// handler is unsubscribed only on the disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }
            if (disposing)
            {
                this.UnHookDesignProjectModifiedEvent();
            }
            disposed = true;
        }

        #endregion

        #region "Private Methods"
        private void DesignerProjectModified(object sender, ProjectModifiedEventArgs args)
        { 
        }
        /// <summary>
        /// Each += adds another delegate, so every hook has to be paired with one unhook to keep a
        /// single subscription.
        /// </summary>
        private void HookDesignProjectModifiedEvent()
        {
            this._designManager.DesignerProjectModifiedEvent += DesignerProjectModified;
        }
        private void UnHookDesignProjectModifiedEvent()
        {
            this._designManager.DesignerProjectModifiedEvent -= DesignerProjectModified;
        }
        /// <summary>
        /// Headers are listed by file name, and libraries by full path with the extension dropped
        /// for display. The plugin type then sets the title and all five visibility values in both
        /// branches.
        /// </summary>
        private void LoadLibraries()
        {
            foreach (string path in this._designManager.GetSourceHeaderList())
            {
                this.HeaderFiles.Add(new HeaderEntry { FileName = System.IO.Path.GetFileName(path) });
            }
            foreach (string path in this._designManager.GetEmbebbedLibraries())
            {
                this.EmbeddedLibraries.Add(new SourceLibraryEntry { Path = path, LibraryName = System.IO.Path.GetFileNameWithoutExtension(path) });
            }
            foreach (string path in this._designManager.GetReferencedLibraries())
            {
                this.ReferencedLibraries.Add(new SourceLibraryEntry { Path = path, LibraryName = System.IO.Path.GetFileNameWithoutExtension(path) });
            }

            // SigmaDSP mode shows the raw source, output editor and pin controls, and hides the
            // header and library panels.
            if (this.IsSigmaDSP)
            {
                this.SourceEditorTitle = "AlgorithmDesigner_RawSourceCode";
                this.SourceVisibility = Visibility.Visible;
                this.OutputEditorVisibility = Visibility.Visible;
                this.HeaderVisibility = Visibility.Collapsed;
                this.LibraryVisibility = Visibility.Collapsed;
                this.PinAddRemoveVisibility = Visibility.Visible;
                this.ReadRawSource();
                // A blank raw source is replaced by a default key string and persisted without
                // parsing. Otherwise the pins and parameters are rebuilt with the output step
                // skipped, because the syntax manager is still null inside the constructor.
                if (string.IsNullOrWhiteSpace(this.rawSource))
                {
                    this.rawSource = "AlgorithmDesigner_RawSourceCodeDefault";
                    this._designManager.UpdateRawSource(JsonConvert.ToString(this.rawSource));
                }
                else
                {
                    this.ProcessParserOutput(skipOutputUpdate: true);
                }
            }
            else
            {
                this.SourceEditorTitle = "AlgorithmDesigner_SourceCode";
                this.LibraryVisibility = Visibility.Visible;
                this.PinAddRemoveVisibility = Visibility.Collapsed;
                this.OutputEditorVisibility = Visibility.Collapsed;
                // Compared as text against the enum name; Block processing hides the source and
                // header panels, and any other value shows them.
                if (Convert.ToString(_designManager.GetPluginProperty("ProcessingType"), CultureInfo.CurrentCulture) ==  TypeDefinitions.Plugins.EProcessingType.Block.ToString())
                {
                    this.SourceVisibility = Visibility.Collapsed;
                    this.HeaderVisibility = Visibility.Collapsed;
                }
                else
                {
                    this.SourceVisibility = Visibility.Visible;
                    this.HeaderVisibility = Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// When not skipping, the configurator Uid is passed to both parse and output calls. A true
        /// result from ParseSyntax raises the syntax-error warning, and the output is updated
        /// whether or not parsing reported errors. The lists are then cleared and refilled from the
        /// manager, so each call reflects its current state.
        /// </summary>
        private void ProcessParserOutput(bool skipOutputUpdate)
        {
            if (!skipOutputUpdate)
            {
                if (this.sigmaDspSyntaxManager.ParseSyntax(this._pluginConfigurator.Uid))
                {
                    this.SendMessage("AlgorithmDesigner_SyntaxError", EMessageType.Warning);
                }
                this.sigmaDspSyntaxManager.UpdateOutput(this._pluginConfigurator.Uid);
            }

            // Cleared before refilling. If Enum.Parse throws for a pin, the list stays partly
            // filled.
            this.Pins.Clear();
            foreach (var iPin in this._designManager.GetPins())
            {
                // IsDynamic is true only when DependencyProperty is non-empty, and a null
                // dependency becomes an empty string. DataType and PinType must match an enum
                // member name exactly, including case, or Enum.Parse throws ArgumentException.
                this.Pins.Add(new PinEntry
                {
                    Name = iPin.Name,
                    Direction = iPin.IsInput ? DortaTor.Plugins.Designer.AlgorithmDesigner.Definition.EPinDirection.Input : DortaTor.Plugins.Designer.AlgorithmDesigner.Definition.EPinDirection.Output,
                    IsDynamic = string.IsNullOrEmpty(iPin.DependencyProperty) ? false : true,
                    Dependency = string.IsNullOrEmpty(iPin.DependencyProperty) ? string.Empty : iPin.DependencyProperty,
                    DataType = (TypeDefinitions.Plugins.EDataType)Enum.Parse(typeof(TypeDefinitions.Plugins.EDataType), iPin.DataType),
                    PinType=(TypeDefinitions.Plugins.EPinType)Enum.Parse(typeof(TypeDefinitions.Plugins.EPinType), iPin.PinType)
                });
            }
            this.Parameters.Clear();
            foreach (var moduleParam in this._designManager.GetModuleParameters())
            {
                // Each entry starts with empty dictionaries; only the data format, name and buffer
                // flag are taken from the manager's parameter.
                this.Parameters.Add(new ModuleParameterEntry(moduleParam.DataFormat, new Dictionary<string, double>(), new Dictionary<string, string>())
                {
                    ParameterName = moduleParam.Name,
                    IsBuffer = moduleParam.IsBuffer
                });
            }
        }
        #endregion
    }
}
