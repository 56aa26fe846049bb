namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using DortaTor.Components.Sdk;
    using DortaTor.SigmaStudio.Commands;
    using DortaTor.TypeDefinitions;
    using DortaTor.TypeDefinitions.CodeGenerator;
    using DortaTor.TypeDefinitions.Components;
    using DortaTor.TypeDefinitions.Controls;
    using DortaTor.TypeDefinitions.Dom.SsprjDom;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Configurable Page ViewModel class
    /// </summary>
    public class ConfigurablePageViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// The sdk instance
        /// </summary>
        private ISdkFacade sdkInstance;

        /// <summary>
        /// The UI loader instance
        /// </summary>
        private IUiLoader uiLoader;

        /// <summary>
        /// The undo manager instance
        /// </summary>
        private IUndoManager undoManager;

        /// <summary>
        /// The loaded plugin
        /// </summary>
        private ISigmaStudioControl loadedPlugin;

        /// <summary>
        /// The shape model
        /// </summary>
        private IModelProperty shapeModel;

        /// <summary>
        /// The uid
        /// </summary>
        private readonly string uid;

        /// <summary>
        /// The are controls active
        /// </summary>
        private bool areControlsActive;

        /// <summary>
        /// The documentation
        /// </summary>
        private string documentation;

        /// <summary>
        /// The view
        /// </summary>
        private object view;

        /// <summary>
        /// Occurs when RefreshDocument.
        /// </summary>
        public event EventHandler RefreshDocumentEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurablePageViewModel"/> class.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <param name="loadHelpContent">if set to <c>true</c> [load help content].</param>
        /// <param name="captionName">The configurable pane caption name</param>
        /// <param name="url">External url help</param>
        public ConfigurablePageViewModel(string uid, bool loadHelpContent, string captionName, string url)
        {
            this.uid = uid;
            this.areControlsActive = true;
            this.documentation = string.Empty;
            this.InitializeComponent();
            
            // On a help page the uid selects the plugin's documentation. An empty uid falls back
            // to the external URL that was passed in.
            if (loadHelpContent)
            {
                if (string.IsNullOrEmpty(uid))
                {
                    this.Documentation = url;
                }
                else
                {
                    var plugin = this.GetPlugin(uid);
                    this.Documentation = GetPluginDocumentation(plugin);
                }
            }
            else
            {
                // On a settings page the view is null when the uid resolves to no plugin, is
                // blocked by licensing, or has no UI resource.
                var plugin = this.GetPlugin(uid);
                this.View = this.GetPluginView(plugin, uid, captionName);
            }

            // Configuration comes last because it depends on Documentation and View already being
            // set.
            this.ConfigureViewModel();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurablePageViewModel"/> class.
        /// </summary>
        /// <param name="uiPlugin">The ui plugin.</param>
        /// <param name="uiRef">The ui reference.</param>
        public ConfigurablePageViewModel(string uiPlugin, object uiRef)
        {
            this.uid = string.Empty;
            this.areControlsActive = true;
            this.documentation = string.Empty;
            this.InitializeComponent();

            // A named UI plugin takes precedence over a ready-made view reference. If the plugin
            // cannot be created, no view is set, even when uiRef is given.
            if (!string.IsNullOrEmpty(uiPlugin))
            {
                this.loadedPlugin = this.uiLoader.Create(uiPlugin);

                if (this.loadedPlugin != null)
                {
                    // Only output messages are wired for a control created this way. The uid is
                    // empty, so uid-filtered SDK events never match it.
                    this.loadedPlugin.OutputMessagesEvent += this.PluginMessageReceived;
                    this.View = this.loadedPlugin.GetView();
                }
            }
            else if (uiRef != null)
            {
                this.View = uiRef;
            }

            this.ConfigureViewModel();
        }

        #region Properties region

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public string Documentation
        {
            get
            {
                return this.documentation;
            }

            private set
            {
                this.documentation = value;
            }
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        public object View
        {
            get
            {
                return this.view;
            }

            private set
            {
                this.view = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is controls active.
        /// </summary>
        public bool IsControlsActive
        {
            get
            {
                return this.areControlsActive;
            }

            set
            {
                // Change notification is raised only when the value actually changes.
                if (this.areControlsActive != value)
                {
                    this.areControlsActive = value;
                    this.NotifyPropertyChanged("IsControlsActive");
                }
            }
        }
        #endregion

        /// <summary>
        /// Notifies the main ViewModel when the Documentation is changed
        /// </summary>
        /// <param name="documentationUrl">The documentation URL.</param>
        public void UpdateDocumentation(string documentationUrl)
        {
            this.Documentation = documentationUrl;

            // The event is raised after the new URL is stored, so handlers read the updated
            // Documentation.
            if (this.RefreshDocumentEvent != null)
            {
                this.RefreshDocumentEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Gets the undo manager
        /// </summary>
        /// <returns>Undo Manager</returns>
        public IUndoManager GetUndoManager()
        {
            return this.undoManager;
        }

        /// <summary>
        /// Occurs when [VMEvent].
        /// </summary>
        public event EventHandler<ViewModelEventArgs> VMEvent;

        /// <summary>
        /// Occurs when ZoomIn pressed.
        /// </summary>
        public event EventHandler ZoomInEvent;

        /// <summary>
        /// Occurs when ZoomOut pressed.
        /// </summary>
        public event EventHandler ZoomOutEvent;

        /// <summary>
        /// Performs ZoomIn operation.
        /// </summary>
        public void ZoomIn()
        {
            // ZoomIn does nothing when no handler is subscribed.
            if (this.ZoomInEvent != null)
            {
                this.ZoomInEvent(this, null);
            }
        }

        /// <summary>
        /// Performs ZoomOut operation.
        /// </summary>
        public void ZoomOut()
        {
            if (this.ZoomOutEvent != null)
            {
                this.ZoomOutEvent(this, null);
            }
        }

        /// <summary>
        /// Handles a view model event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The args.</param>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            // Only the CopyCaptureToRTV event type is handled, and all others are ignored. The
            // shape uids are copied into an object collection and sent to this page's own diagram
            // plugin.
            if (args.VMEventType == EViewModelEventType.CopyCaptureToRTV)
            {
                var shapeUids = new Collection<object>();

                foreach (string shape in args.Shapes)
                {
                    shapeUids.Add(shape);
                }

                var plugin = this.sdkInstance.GetPluginInstance(this.uid) as IDiagramPlugin;
                // Nothing is sent when this uid has no diagram plugin, for example on a page built
                // from a UI plugin name.
                if (plugin != null)
                {
                    plugin.ReceiveIntraPluginMessage(new IntraPluginMessageEventArgs(
                        ViewModelEventArgs.CopyCaptureToRTV,
                        shapeUids));
                }
            }
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void InitializeComponent()
        {
            this.sdkInstance = ViewModelGlobals.Manager.Create<ISdkFacade>();
            this.uiLoader = ViewModelGlobals.Manager.Create<IUiLoader>();
            this.undoManager = ViewModelGlobals.Manager.Create<IUndoManager>();
        }

        /// <summary>
        /// Configures this view model.
        /// </summary>
        private void ConfigureViewModel()
        {
            // A view that raises yes/no prompts gets the shared dialog service before any SDK
            // event can reach the page.
            if (this.View is IYesNoPopupEventSource view)
            {
                view.SetDialogServiceInstance(ViewModelGlobals.YesNoDialogService);
            }

            // SDK events are subscribed only when the page shows something: a help URL or a view.
            // Dispose repeats this exact condition to detach them, so the two tests must stay
            // identical.
            if (!string.IsNullOrEmpty(this.Documentation) || this.View != null)
            {
                this.sdkInstance.ProjectModifiedEvent += this.ShapePropertyChanged;
                this.sdkInstance.ProjectChangedEvent += this.ProjectChanged;
                this.sdkInstance.ProjectStateChangedEvent += this.ProjectStateChanged;
                this.sdkInstance.PacketTransactionEvent += this.PacketReceived;
                this.sdkInstance.IntraPluginMessageEvent += this.OnInterPluginMessageEvent;

                // FinishUpdates runs after the SDK handlers are attached. It runs only when a
                // control was created, so a help-only page never calls it.
                this.loadedPlugin?.FinishUpdates();
            }
        }

        /// <summary>
        /// Gets the plugin.
        /// </summary>
        /// <param name="uid">The uid.</param>
        /// <returns>A plugin instance</returns>
        private IDiagramPlugin GetPlugin(string uid)
        {
            IDiagramPlugin plugin = null;

            // An empty uid yields no plugin. Callers treat that as no documentation or no view.
            if (string.IsNullOrEmpty(uid))
            {
                return plugin;
            }

            // The plugin instance is looked up only when the uid names a known shape, channel or
            // network. Any other uid returns null.
            if (this.sdkInstance.GetShape(uid) is IShapeModel)
            {
                plugin = this.sdkInstance.GetPluginInstance(uid) as IDiagramPlugin;
            }
            else if (this.sdkInstance.GetChannel(uid) != null)
            {
                plugin = this.sdkInstance.GetPluginInstance(uid) as IDiagramPlugin;
            }
            else if (this.sdkInstance.GetNetwork(uid) != null)
            {
                plugin = this.sdkInstance.GetPluginInstance(uid) as IDiagramPlugin;
            }

            return plugin;
        }

        /// <summary>
        /// Gets the plugin documentation.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <returns>The url header</returns>
        private static string GetPluginDocumentation(IPlugin plugin)
        {
            // A plugin that is not a diagram plugin, including null, has no documentation and
            // yields an empty string.
            if (plugin is IDiagramPlugin diagramPlugin)
            {
                return diagramPlugin.Documentation;
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the plugin view.
        /// </summary>
        /// <param name="plugin">The plugin.</param>
        /// <param name="shapeUid">The shape uid.</param>
        /// <param name="captionName">Name of the caption.</param>
        /// <returns>The view if it has one, null otherwise.</returns>
        private object GetPluginView(IDiagramPlugin plugin, string shapeUid, string captionName)
        {
            // A licensed algorithm whose category cannot execute gets a warning message and no
            // view. In that case shapeModel stays unset and no control is created.
            if (plugin is IAlgorithm algorithm && !string.IsNullOrEmpty(algorithm.LicenseCategory))
            {
                if (!this.sdkInstance.CanExecute(algorithm.LicenseCategory))
                {
                    var message = new MessageEventArgs(string.Empty);
                    message.Messages.Add(
                        new Message(
                            this.sdkInstance.LicenseExpiryMessage(string.Empty),
                            EMessageType.Warning));
                    ViewModelHelper.HandleMessage(message);
                    return null;
                }
            }

            // The uid is tried as a shape, then a channel, then a network. The first match becomes
            // the model that property edits are recorded against in PluginPropertyChanged.
            if (this.sdkInstance.GetShape(shapeUid) is IShapeModel shapeModel)
            {
                this.shapeModel = shapeModel;
            }
            else
            {
                var channel = this.sdkInstance.GetChannel(shapeUid);

                if (channel != null)
                {
                    this.shapeModel = channel;
                }
                else
                {
                    var network = this.sdkInstance.GetNetwork(shapeUid);

                    if (network != null)
                    {
                        this.shapeModel = network;
                    }
                }
            }

            // Without a diagram plugin or a resolved model there is no view.
            if (plugin == null || this.shapeModel == null)
            {
                return null;
            }

            // This dereferences shapeModel. The uid must therefore resolve to a shape, channel or
            // network by this point.
            var properties = ConfigureNewPluginProperties(this.shapeModel.GetProperties(), shapeUid, plugin);

            // The default expanded UI is used unless an additional config view's key matches the
            // caption, compared case-insensitively. The first matching key wins.
            var uiResource = plugin.DefaultExpandedUiReference;

            foreach (var other in plugin.AdditionalConfigViews)
            {
                if (other.Key.Equals(captionName, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    uiResource = other.Value;
                    break;
                }
            }

            // An empty resource name means no control is created, and the method returns null.
            if (!string.IsNullOrEmpty(uiResource))
            {
                this.loadedPlugin = this.uiLoader.Create(uiResource);

                if (this.loadedPlugin != null)
                {
                    // Properties are cleared and the uid is set before Configure. This way the
                    // control starts from this block's properties only.
                    this.loadedPlugin.ClearProperties();
                    this.loadedPlugin.Uid = shapeUid;
                    this.loadedPlugin.Configure(this, properties);
                    // Every handler attached here is detached in Dispose. Adding a subscription
                    // here needs a matching removal there.
                    this.loadedPlugin.InterPlugInMessageEvent += this.InterPlugInMessageOutput;
                    this.loadedPlugin.PropertyChangedEvent += this.PluginPropertyChanged;
                    this.loadedPlugin.OutputMessagesEvent += this.PluginMessageReceived;
                    this.loadedPlugin.IntraPluginMessageEvent += this.InterPluginMessageEvent;

                        // Device reads and writes are forwarded only for controls that raise them.
                        if (this.loadedPlugin is IReadWriteEventSource readWriteEventSource)
                    {
                        readWriteEventSource.ReadWriteEvent += this.PluginReadWriteEvent;
                    }

                    return this.loadedPlugin.GetView();
                }
            }

            return null;
        }

        /// <summary>
        /// Called when [inter plugin message event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="IntraPluginMessageEventArgs" /> instance containing the event data.</param>
        private void InterPluginMessageEvent(object sender, IntraPluginMessageEventArgs eventArgs)
        {
            // Messages raised by the hosted control go up to the SDK. The SDK then broadcasts them
            // back to pages through OnInterPluginMessageEvent.
            this.sdkInstance.ReceiveIntraPluginMessage(eventArgs);
        }

        /// <summary>
        /// Plugins the message received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MessageEventArgs" /> instance containing the event data.</param>
        private void PluginMessageReceived(object sender, MessageEventArgs e)
        {
            ViewModelHelper.HandleMessage(e);
        }

        /// <summary>
        /// Plugins the read write event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="ReadWriteEventArgs" /> instance containing the event data.</param>
        private void PluginReadWriteEvent(object sender, ReadWriteEventArgs args)
        {
            // The SDK performs the transaction first and fills ReadResults. Only then are the
            // results handed back to the control that asked for them.
            this.sdkInstance.ReadWrite(args);

            // A pure write produces no results, so nothing is sent back to the control.
            if (args.ReadResults.Any())
            {
                ICollection<object> readResults = new Collection<object>();

                foreach (var readResult in args.ReadResults)
                {
                    readResults.Add(readResult);
                }

                (sender as BaseSigmaStudioControl).ReceiveData(readResults);
            }
        }

        /// <summary>
        /// Interplugins the message output.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="InterPlugInMessageEventArgs" /> instance containing the event data.</param>
        private void InterPlugInMessageOutput(object sender, InterPlugInMessageEventArgs args)
        {
            this.sdkInstance.SendInterPlugInMessage(args);
        }

        /// <summary>
        /// Packets the received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CommunicationEventArgs" /> instance containing the event data.</param>
        private void PacketReceived(object sender, CommunicationEventArgs e)
        {
            // Packet results are processed only when a control exists. They are also limited to
            // batches containing a non-null response whose status is not Successful.
            if (this.loadedPlugin != null)
            {
                if (e.Packets.Any(t => t != null
                                       && t.Mode == EPackageMode.ReadResult
                                       && t.Status != EPackageState.Sent))
                {
                    var propertyArgs = ConfigurePluginProperties(e);

                    // The control is reconfigured only if at least one updated property belongs to
                    // this page's uid.
                    if (propertyArgs.UpdatedProperties.Any(p => this.IsCurrentPlugin(p)))
                    {
                        this.loadedPlugin.Configure(sender, propertyArgs);
                    }

                    // Raw packet data goes to the control only when the first packet was sent by
                    // this page's uid.
                    if (e.Packets.FirstOrDefault().PacketSender == this.uid)
                    {
                        this.loadedPlugin.ReceiveData(e);
                    }
                }
            }
        }

        /// <summary>
        /// Called when [inter plugin message event].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="IntraPluginMessageEventArgs" /> instance containing the event data.</param>
        private void OnInterPluginMessageEvent(object sender, IntraPluginMessageEventArgs eventArgs)
        {
            // SDK intra-plugin messages are filtered by uid, so each page receives only messages
            // addressed to its own block.
            if (this.loadedPlugin != null && eventArgs.Uid == this.uid)
            {
                this.loadedPlugin.ReceiveIntraPluginMessage(eventArgs);
            }
        }

        /// <summary>
        /// Clears the undo manager.
        /// </summary>
        private void ClearUndoManager()
        {
            // The null-conditional calls skip clearing when no undo manager was created.
            this.undoManager?.UndoClear();
        }

        /// <summary>
        /// Clears the Redo manager.
        /// </summary>
        private void ClearRedoManager()
        {
            this.undoManager?.RedoClear();
        }

        /// <summary>
        /// Projects the changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void ProjectChanged(object sender, EventArgs e)
        {
            // Loading or switching a project discards both undo and redo history. Otherwise those
            // commands would target models from the previous project.
            this.ClearUndoManager();
            this.ClearRedoManager();
        }

        /// <summary>
        /// Shapes the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ShapeModifiedEventArgs" /> instance containing the event data.</param>
        private void ShapePropertyChanged(object sender, ShapeModifiedEventArgs e)
        {
            // A help-only page, or one with no control, ignores project modifications.
            if (this.loadedPlugin == null)
            {
                return;
            }

            var shapeModel = sender as IShapeModel;

            // A property change is pushed into the control only when the changed model is this
            // page's shape. Failing that, it is pushed when the model is a channel with this
            // page's uid.
            if (shapeModel != null && shapeModel.Uid == this.uid && e.PropertiesChanged)
            {
                var propertyArgs = ConfigurePluginProperties(e, shapeModel.Uid);
                this.loadedPlugin.Configure(this, propertyArgs);
            }
            else
            {
                var channel = sender as IChannelModel;

                if (channel != null && channel.Uid == this.uid && e.PropertiesChanged)
                {
                    var propertyArgs = ConfigurePluginProperties(e, channel.Uid);
                    this.loadedPlugin.Configure(this, propertyArgs);
                }
            }
        }

        /// <summary>
        /// Projects the state changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ProjectStateChangedEventArgs" /> instance containing the event data.</param>
        private void ProjectStateChanged(object sender, ProjectStateChangedEventArgs e)
        {
            // Controls are disabled only while the project is closed. Every other state enables
            // them.
            if (e.State == EProjectState.Design)
            {
                this.IsControlsActive = false;
            }
            else
            {
                this.IsControlsActive = true;
            }
        }

        /// <summary>
        /// Plugins the property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event args.</param>
        private void PluginPropertyChanged(object sender, PluginPropertyChangedEventArgs e)
        {
            // Each edit made in the control goes through the undo manager as a command. This makes
            // edits undoable against the model that was resolved when the view was built.
            this.undoManager.Execute(new UpdatePropertiesCommand(this.sdkInstance, this.shapeModel, e));
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The same test as in ConfigureViewModel decides whether the SDK handlers were
                // attached. Documentation and View must therefore still hold their
                // construction-time values here, or the handlers attached there are not detached.
                if (!string.IsNullOrEmpty(this.Documentation) || this.View != null)
                {
                    this.sdkInstance.ProjectModifiedEvent -= this.ShapePropertyChanged;
                    this.sdkInstance.ProjectChangedEvent -= this.ProjectChanged;
                    this.sdkInstance.ProjectStateChangedEvent -= this.ProjectStateChanged;
                    this.sdkInstance.PacketTransactionEvent -= this.PacketReceived;
                    this.sdkInstance.IntraPluginMessageEvent -= this.OnInterPluginMessageEvent;
                }

                if (this.loadedPlugin != null)
                {
                    this.loadedPlugin.InterPlugInMessageEvent -= this.InterPlugInMessageOutput;
                    this.loadedPlugin.PropertyChangedEvent -= this.PluginPropertyChanged;
                    this.loadedPlugin.OutputMessagesEvent -= this.PluginMessageReceived;
                    this.loadedPlugin.IntraPluginMessageEvent -= this.InterPluginMessageEvent;

                    if (this.loadedPlugin is IReadWriteEventSource readWriteEventSource)
                    {
                        readWriteEventSource.ReadWriteEvent -= this.PluginReadWriteEvent;
                    }

                    if (this.loadedPlugin != null)
                    {
                        this.loadedPlugin.Dispose();
                    }

                    this.loadedPlugin = null;
                }

                // The view is disposed only if it implements IDisposable, and it is always cleared
                // afterwards.
                if (this.View != null)
                {
                    if (this.View is IDisposable disposable)
                    {
                        disposable.Dispose();
                    }

                    this.View = null;
                }
            }
        }

        /// <summary>
        /// Determines whether [is current plugin] [the specified proeprty].
        /// </summary>
        /// <param name="property">The proeprty.</param>
        /// <returns>
        ///   <c>true</c> if [is current plugin] [the specified proeprty]; otherwise, <c>false</c>.
        /// </returns>
        private bool IsCurrentPlugin(PluginProperty property)
        {
            // A null property never matches. Otherwise a property matches when its owner is this
            // page's uid.
            return property != null && property.OwnerUid == this.uid;
        }
    }
}
