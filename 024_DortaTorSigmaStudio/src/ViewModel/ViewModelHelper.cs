namespace DortaTor.SigmaStudio.ViewModel
{
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Net.NetworkInformation;
  using System.Threading.Tasks;
  using System.Windows;
  using System.Windows.Input;
  using System.Windows.Threading;
  using DortaTor.Components.Sdk;
  using DortaTor.SigmaStudio.Commands;
  using DortaTor.SigmaStudio.ViewModel.DiagramControl;
  using DortaTor.TypeDefinitions;
  using DortaTor.TypeDefinitions.Components;
  using DortaTor.TypeDefinitions.Controls;
  using DortaTor.TypeDefinitions.Dom.SsprjDom;
  using DortaTor.TypeDefinitions.Events;
  using DortaTor.TypeDefinitions.Plugins;

  /// <summary>
  /// Class used to implement SigmaStudio ViewModel.
  /// </summary>
  public sealed class ViewModelHelper
  {
    /// <summary>
    /// Singleton instance variable.
    /// </summary>
    private static readonly Lazy<ViewModelHelper> InstanceVal = new Lazy<ViewModelHelper>(() => new ViewModelHelper());

    /// <summary>
    /// Software SDK facade interface.
    /// </summary>
    private readonly ISdkFacade sdkFacade;

    /// <summary>
    /// The debounce timer.
    /// </summary>
    private DispatcherTimer debounceTimer = new DispatcherTimer();

    /// <summary>
    /// Property Changed Event.
    /// </summary>
    public static event EventHandler<ViewModelEventArgs> HelperEvent;

    /// <summary>
    /// Forwards messages received to the View. 
    /// </summary>
    public static event EventHandler<MessageEventArgs> OutputMessagesEvent;

    /// <summary>
    /// Property Changed Event.
    /// </summary>
    public static event EventHandler<PluginPropertyChangedEventArgs> PropertyChangedEvent;

    /// <summary>
    /// Value indicating whether the connect and download commands can be executed.
    /// </summary>
    private bool canExecuteDeviceCommands = true;

    /// <summary>
    /// The path of the current project.
    /// </summary>
    private string currentProjectPath = string.Empty;

    /// <summary>
    /// The path of the project selected for opening.
    /// </summary>
    private string selectedProjectPath = string.Empty;

    /// <summary>
    /// The application data folder.
    /// </summary>
    private string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DortaTor\\SigmaStudio");

    /// <summary>
    /// Value indicating whether the design layout is active.
    /// </summary>
    private bool isDesignLayout = true;

    /// <summary>
    /// Initializes a new instance of the <see cref="ViewModelHelper" /> class.
    /// </summary>
    private ViewModelHelper()
    {
      // The facade is resolved once when the singleton is first used, so the container must
      // already be set up by then.
      this.sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
      this.debounceTimer.Tick += this.OnDebounceTimerTick;
      // The two-second interval is the lockout window for Connect and Download; after each click
      // the commands stay disabled until the first tick restores them.
      this.debounceTimer.Interval = new TimeSpan(0, 0, 2);
    }

    /// <summary>
    /// Update on timer tick
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">Arguments</param>
    private void OnDebounceTimerTick(object sender, EventArgs e)
    {
      // The timer is never stopped here, so it keeps ticking every two seconds after the first
      // use; each tick only sets the flag back to true, which is harmless when it is already true.
      this.canExecuteDeviceCommands = true;
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is design layout.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance is design layout; otherwise, <c>false</c>.
    /// </value>
    public bool IsDesignLayout
    {
      get
      {
        return this.isDesignLayout;
      }

      set
      {
        this.isDesignLayout = value;
      }
    }

    /// <summary>
    /// The executed command
    /// </summary>
    private string executedCommand;

    /// <summary>
    /// Gets or sets the executed command.
    /// </summary>
    /// <value>
    /// The executed command.
    /// </value>
    public string ExecutedCommand
    {
      get
      {
        return this.executedCommand;
      }

      set
      {
        this.executedCommand = value;
      }
    }

    /// <summary>
    /// Gets the view model helper singleton instance.
    /// </summary>
    public static ViewModelHelper Instance
    {
      get
      {
        return InstanceVal.Value;
      }
    }

    /// <summary>
    /// Gets the installed plugin folder paths.
    /// </summary>
    public IList<string> InstalledPluginFolders
    {
      get
      {
        return this.sdkFacade.GetPluginFolders();
      }
    }

    /// <summary>
    /// Handle the positive notification.
    /// </summary>
    /// <param name="message">The message to be notified.</param>
    public static void HandlePositiveNotification(string message)
    {
      // Notifications go through the static event with a null sender, so subscribers cannot tell
      // which instance raised them.
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      args.Messages.Add(new Message(message, EMessageType.PositiveNotification));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handle the negative notification.
    /// </summary>
    /// <param name="error">The message to be notified.</param>
    public static void HandleErrorNotification(string error)
    {
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      args.Messages.Add(new Message(error, EMessageType.Warning));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handles the errors.
    /// </summary>
    /// <param name="error">The error.</param>
    public static void HandleErrors(string error)
    {
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      args.Messages.Add(new Message(error, EMessageType.Error));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handles the fatal errors.
    /// </summary>
    /// <param name="error">The error.</param>
    public static void HandleFatalErrors(string error)
    {
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      args.Messages.Add(new Message(error, EMessageType.FatalError));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handles the errors.
    /// </summary>
    /// <param name="error">The error.</param>
    public static void HandleErrors(Exception error)
    {
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      // Exceptions are reported as Critical, while the string and AdiError overloads report plain
      // errors.
      args.Messages.Add(new Message(error.Message, EMessageType.FatalError));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handles the errors.
    /// </summary>
    /// <param name="error">The error.</param>
    public static void HandleErrors(AdiError error)
    {
      MessageEventArgs args = new MessageEventArgs(string.Empty);
      // Only the first error's text is shown; an AdiError with no errors makes FirstOrDefault
      // return a default pair whose Value is null.
      args.Messages.Add(new Message(error.Errors.FirstOrDefault().Value, EMessageType.Error));

      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Handles the messages.
    /// </summary>
    /// <param name="args">The arguments.</param>
    public static void HandleMessage(MessageEventArgs args)
    {
      if (OutputMessagesEvent != null)
      {
        OutputMessagesEvent(null, args);
      }
    }

    /// <summary>
    /// Determines whether [is internet connected].
    /// </summary>
    /// <returns><c>true</c> if [is internet connected]; otherwise, <c>false</c>.</returns>
    public bool IsInternetConnected()
    {
      // Connectivity is judged by a single ping with a one-second timeout; any exception, such as
      // a failed name lookup, counts as offline.
      const string Url = "www.google.com";
      var pinger = new Ping();
      var connected = false;
      try
      {
        var reply = pinger.Send(Url, 1000);
        if (reply.Status == IPStatus.Success)
        {
          connected = true;
        }
      }
      catch
      {
        connected = false;
      }

      return connected;
    }

    /// <summary>
    /// Binds the commands to window.
    /// </summary>
    /// <param name="window">The window.</param>
    public void BindCommandsToWindow(Window window)
    {
      // File menu commands
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.New, this.NewProjectExecuted, this.NewProjectCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Open, this.OpenProjectExecuted, this.OpenProjectCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.CreateFromTemplate, this.CreateFromTemplateExecuted, this.CreateFromTemplateCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.OpenRecent, this.OpenRecentExecuted, this.OpenRecentCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Save, this.SaveExecuted, this.SaveCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.SaveAs, this.SaveAsExecuted, this.SaveAsCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Close, this.CloseExecuted, this.CloseCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Print, this.PrintExecuted, this.PrintCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ExportImage, this.ExportImageExecuted, this.ExportImageCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Exit, this.ExitExecuted, this.ExitCanExecute));

      // Edit Meun Commands
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Undo, this.UndoExecuted, this.UndoCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Redo, this.RedoExecuted, this.RedoCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Cut, this.CutExecuted, this.CutCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Copy, this.CopyExecuted, this.CopyCanExecute));
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Paste, this.PasteExecuted, this.PasteCanExecute));

      // Tools Menu Commands
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Link, this.LinkExecuted, this.LinkCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Connect, this.ConnectExecuted, this.ConnectCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Download, this.DownloadExecuted, this.DownloadCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Reconnect, this.ReconnectExecuted, this.ReconnectCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Export, this.ExportExecuted, this.ExportCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ImportSS, this.ImportExecuted, this.ImportCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ExportPreset, this.ExportPresetExecuted, this.ExportPresetCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ImportPreset, this.ImportPresetExecuted, this.ImportPresetCanExecute));

      // View Menu Commands
      window.CommandBindings.Add(new CommandBinding(NavigationCommands.IncreaseZoom, this.ZoomInExecuted, this.ZoomInCanExecute));
      window.CommandBindings.Add(new CommandBinding(NavigationCommands.DecreaseZoom, this.ZoomOutExecuted, this.ZoomOutCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.FitToScreen, this.FitToScreenExecuted, this.FitToScreenCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ChangeLayout, this.ChangeLayoutExecuted, this.ChangeLayoutCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ScrollToCentre, this.ScrollToCentreExecuted, this.ScrollToCentreCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Preset, this.PresetExecuted, this.PresetCanExecute));

      // Help Menu Commands
      window.CommandBindings.Add(new CommandBinding(ApplicationCommands.Help, this.HelpExecuted, this.HelpCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.Contents, this.ContentsExecuted, this.ContentsCanExecute));

      // Advanced Menu Commands
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.VersionControl, this.VersionControlExecuted, this.VersionControlCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.AlgorithmDesigner, this.AlgorithmDesignerExecuted, this.AlgorithmDesignerCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ToggleProperty, this.TogglePropertyExecuted, this.TogglePropertyCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ToggleContinuousRead, this.ToggleContinuousReadExecuted, this.ToggleContinuousReadCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.AppSettings, this.AppSettingsExecuted, this.AppSettingsCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.AddinsBrowser, this.AddinsBrowserExecuted, this.AddinsBrowserCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.DownloadableAddin, this.DownloadableAddinExecuted, this.DownloadableAddinCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.CheckSoftwareUpdates, this.CheckSoftwareUpdatesExecuted, this.CheckSoftwareUpdatesCanExecute));

      // Allignments
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.LeftAlign, this.LeftAlignExecuted, this.LeftAlignCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.RightAlign, this.RightAlignExecuted, this.RightAlignCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.TopAlign, this.TopAlignExecuted, this.TopAlignCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.BottomAlign, this.BottomAlignExecuted, this.BottomAlignCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ABTesting, this.ABTestingExecuted, this.ABTestingCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.StreamAudio, this.StreamAudioExecuted, this.StreamAudioCanExecute));

      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ExpandTreeView, this.ExpandTreeViewExecuted, this.ExpandTreeViewCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.CollapseTreeView, this.CollapseTreeViewExecuted, this.CollapseTreeViewCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ClearUndo, this.ClearUndoExecuted, this.ClearUndoCanExecute));
      window.CommandBindings.Add(new CommandBinding(ViewModelCommands.ResetShapeSize, this.ResetShapeSizeExecuted, this.ResetShapeSizeCanExecute));
    }

    /// <summary>
    /// Gets the instance of the specified plugin.
    /// </summary>
    /// <param name="instanceId">The instance id to search for.</param>
    /// <returns>Instanec of the plugin.</returns>
    public IPlugin GetPluginInstance(string instanceId)
    {
      return this.sdkFacade.GetPluginInstance(instanceId);
    }

    /// <summary>
    /// Gets the shape.
    /// </summary>
    /// <param name="shapeUid">The shape uid.</param>
    /// <returns>Shape instance.</returns>
    public IBaseShapeModel GetShape(string shapeUid)
    {
      return this.sdkFacade.GetShape(shapeUid);
    }

    /// <summary>
    /// Gets the active tab undo manager instance.
    /// </summary>
    /// <returns>Undo manager instance.</returns>
    public IUndoManager GetActiveTabUndoManagerInstance()
    {
      return DocumentGroupViewModel.Instance.GetActiveTabUndoManager();
    }

    /// <summary>
    /// Gets the control plugin instance.
    /// </summary>
    /// <param name="instanceId">The instance id.</param>
    /// <returns>Plugin instance.</returns>
    public IPlugin GetControlPluginInstance(string instanceId)
    {
      // The Any check guards First from throwing when the id is unknown, in which case null is
      // returned.
      if (ViewModelGlobals.PluginRelationships.Any(t => t.Key == instanceId))
      {
        // The first control in the list is the main plugin; with only one plugin registered it is
        // also the network view plugin below.
        return ViewModelGlobals.PluginRelationships.First(t => t.Key == instanceId).Value.FirstOrDefault(t => t is ISigmaStudioControl);
      }

      return null;
    }

    /// <summary>
    /// Gets the control plugin instance.
    /// </summary>
    /// <param name="instanceId">The instance id.</param>
    /// <returns>Plugin instance.</returns>
    public IPlugin GetNetwotkViewControlPluginInstance(string instanceId)
    {
      if (ViewModelGlobals.PluginRelationships.Any(t => t.Key == instanceId))
      {
        // The last control in the list is the plugin placed on the network view; when only one
        // plugin was registered this returns that same plugin.
        return ViewModelGlobals.PluginRelationships.First(t => t.Key == instanceId).Value.LastOrDefault(t => t is ISigmaStudioControl);
      }

      return null;
    }

    /// <summary>
    /// Gets the control plugin ids.
    /// </summary>
    /// <returns>Collection of plugin ids.</returns>
    public ICollection<string> GetControlPluginIds()
    {
      ICollection<string> pluginIds = new Collection<string>();
      foreach (var keyValuePair in ViewModelGlobals.PluginRelationships)
      {
        if (keyValuePair.Value.Any(t => t is ISigmaStudioControl))
        {
          pluginIds.Add(keyValuePair.Key);
        }
      }

      return pluginIds;
    }

    /// <summary>
    /// Clears the control plugin instances.
    /// </summary>
    public void ClearControlPluginInstances()
    {
      // Clearing drops the registrations without detaching event handlers from the plugins.
      ViewModelGlobals.PluginRelationships.Clear();
    }

    /// <summary>
    /// Adds the control plugin instance.
    /// </summary>
    /// <param name="uid">The uid.</param>
    /// <param name="plugin">The plugin.</param>
    public void AddControlPluginInstance(string uid, IPlugin plugin)
    {
      plugin.IntraPluginMessageEvent += this.OnIntraPluginMessage;
      plugin.PropertyChangedEvent += this.OnPluginPropertyChanged;

      // Assigning by key replaces any earlier list for the uid without unsubscribing its plugins,
      // so their handlers stay attached.
      ViewModelGlobals.PluginRelationships[uid] = new List<IPlugin> { plugin };
      // FinishUpdates is called only after the handlers are attached and the plugin is registered,
      // so property changes it raises reach the view.
      plugin.FinishUpdates();
    }

    /// <summary>
    /// Adds the control plugin instance.
    /// </summary>
    /// <param name="uid">The uid.</param>
    /// <param name="plugin">The plugin.</param>
    /// <param name="networkViewPlugin">Plugin that Sits on the network view.</param>
    public void AddControlPluginInstance(string uid, IPlugin plugin, IPlugin networkViewPlugin)
    {
      plugin.IntraPluginMessageEvent += this.OnIntraPluginMessage;
      plugin.PropertyChangedEvent += this.OnPluginPropertyChanged;

      networkViewPlugin.IntraPluginMessageEvent += this.OnIntraPluginMessage;
      networkViewPlugin.PropertyChangedEvent += this.OnPluginPropertyChanged;

      // List order matters: the main plugin comes first and the network view plugin last, as the
      // two lookup methods above rely on.
      ViewModelGlobals.PluginRelationships[uid] = new List<IPlugin> { plugin, networkViewPlugin };
      plugin.FinishUpdates();
      networkViewPlugin.FinishUpdates();
    }

    /// <summary>
    /// Removes the control plugin instance.
    /// </summary>
    /// <param name="uid">The uid.</param>
    public void RemoveControlPluginInstance(string uid)
    {
      if (ViewModelGlobals.PluginRelationships.ContainsKey(uid))
      {
        // Handlers are detached before the entry is removed so the removed plugins no longer
        // forward messages or property changes.
        foreach (IPlugin plugin in ViewModelGlobals.PluginRelationships[uid])
        {
          plugin.IntraPluginMessageEvent -= this.OnIntraPluginMessage;
          plugin.PropertyChangedEvent -= this.OnPluginPropertyChanged;
        }

        ViewModelGlobals.PluginRelationships.Remove(uid);
      }
    }

    /// <summary>
    /// Creates the new project.
    /// </summary>
    public void NewProject()
    {
      var error = this.sdkFacade.CreateNewProject("Untitled");
      if (error.Errors.Any())
      {
        HandleErrors(error);
      }
      else
      {
        this.UpdateProjectName("Untitled");
      }
    }

    /// <summary>
    /// Shows the open file dialog.
    /// </summary>
    public void ShowOpenFileDialog()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowOpenFileDialog });
      }
    }

    /// <summary>
    /// Opens the project.
    /// </summary>
    /// <param name="isTemplate">if set to <c>true</c> [is template].</param>
    public void OpenProject(bool isTemplate)
    {
      if (!string.IsNullOrEmpty(selectedProjectPath))
      {
        this.OpenProject(selectedProjectPath, isTemplate);
      }
    }

    /// <summary>
    /// Opens the project.
    /// </summary>
    /// <param name="path">The path.</param>
    /// <param name="isTemplate">if set to <c>true</c> [is template].</param>
    public void OpenProject(string path, bool isTemplate)
    {
      var result = new AdiError();
      // openRecovered starts as false so that, when no auto-restore file is found or the file is a
      // template, the plain open below always runs.
      bool? openRecovered = false;

      // If file is being opened as a template, the auto save file should not be checked
      if (!isTemplate)
      {
        if (this.sdkFacade.CheckAutoRestoreFile(path))
        {
          // The dialog returns a nullable bool; true opens the recovered project, false falls
          // through to the normal open, and null (dialog dismissed) opens nothing, leaving result
          // empty so no error and no recent-file update follows.
          openRecovered = ViewModelGlobals.YesNoOnlyDialogService.ShowDialog<DialogViewModel>(new DialogViewModel(message: "Auto save file found", title: "Would you like to recover project or open latest backup?"));

          if (openRecovered == true)
          {
            // The connectivity result is passed to the facade on both recovered and normal opens,
            // so opening may wait up to a second for the ping.
            result = this.sdkFacade.OpenRecoveredProject(path, this.IsInternetConnected());
          }
        }
      }

      // This branch is reached both when the user declines recovery and when no recovery check
      // happened, so a declined recovery still opens the saved file.
      if (openRecovered == false)
      {
        result = this.sdkFacade.OpenExistingProject(path, this.IsInternetConnected());
      }

      if (result.Errors.Any())
      {
        HandleErrorNotification(result.Errors.First().Value);
      }
      else if (openRecovered != null)
      {
        // A template must not become the current file, so its path is kept out of the recent list
        // and the title is cleared instead.
        if (isTemplate)
        {
          this.UpdateProjectName(string.Empty);
        }
        else
        {
          this.UpdateRecentFiles(path);
        }
      }
    }

    /// <summary>
    /// Saves the project.
    /// </summary>
    public void SaveProject()
    {
      // An empty current path means the project has never been saved under a name this helper
      // knows, so the user is asked for one.
      if (string.IsNullOrEmpty(this.currentProjectPath))
      {
        this.ShowSaveFileDialog();
      }
      else
      {
        this.SaveProject(this.currentProjectPath);
      }
    }

    /// <summary>
    /// Saves the project.
    /// </summary>
    /// <param name="path">The path.</param>
    public void SaveProject(string path)
    {
      var errors = this.sdkFacade.SaveProject(path);

      if (errors.Errors.Count != 0)
      {
        HandleErrors(errors);
      }
      else
      {
        this.UpdateRecentFiles(path);
      }
    }

    /// <summary>
    /// Closes the project.
    /// </summary>
    public void CloseProject()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        // The view is told about the close before the facade closes the project, so it can tear
        // down its views while the project still exists.
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.CloseProject });
      }

      var result = this.sdkFacade.CloseProject();
      if (result.Errors.Any())
      {
        HandleErrors(result);
      }
      else
      {
        this.UpdateProjectName(string.Empty);
      }
    }

    /// <summary>
    /// Exports the project.
    /// </summary>
    /// <param name="path">The path.</param>
    public void ExportProject(string path)
    {
      string targetFolderPath = Path.GetDirectoryName(path);
      string fileName = Path.GetFileNameWithoutExtension(path);
      AdiError result = this.sdkFacade.Export(fileName, targetFolderPath);
      if (result.Passed)
      {
        ViewModelHelper.HandlePositiveNotification("Export Successful");
      }
      else
      {
        // The facade errors are shown first, followed by a general failure notice.
        ViewModelHelper.HandleErrors(result);
        ViewModelHelper.HandleErrorNotification("Export Failed");
      }
    }

    /// <summary>
    /// Shows the open file dialog.
    /// </summary>
    public void ShowImportFileDialog()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowImportSSFileDialog });
      }
    }

    /// <summary>
    /// Imports the project.
    /// </summary>
    /// <param name="path">The path.</param>
    public void ImportSSProject(string path)
    {
      // The title is reset before importing, so a failed import still leaves the window showing
      // Untitled with no file path.
      this.UpdateProjectName("Untitled");
      AdiError result = this.sdkFacade.Import(path);

      if (result.Passed)
      {
        // An import that passes with warnings is still reported as a success, only with different
        // wording.
        if (result.Warnings.Any())
        {
          ViewModelHelper.HandlePositiveNotification("Imported with Warnings");
        }
        else
        {
          ViewModelHelper.HandlePositiveNotification("Import Successful");
        }
      }
      else
      {
        ViewModelHelper.HandleErrors(result);
        ViewModelHelper.HandleErrorNotification("Import Failed");
      }
    }

    /// <summary>
    /// Shutdowns the application.
    /// </summary>
    public void ShutdownApplication()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShutdownApplication });
      }
    }

    /// <summary>
    /// Prepares the application for shutdown.
    /// </summary>
    public void PreShutdownApplication()
    {
      this.ExecutedCommand = "Exit";

      this.NotifyPlugins(EApplicationOperation.Exit);

      // When a save prompt is shown, shutdown is deferred to the view; ExecutedCommand being
      // "Exit" is left for whoever handles the prompt to resume the pending action.
      if (!this.IsSavePromptRequired())
      {
        this.ShutdownApplication();
      }
    }

    /// <summary>
    /// Gets the application settings.
    /// </summary>
    /// <param name="categoryName">Name of the category.</param>
    /// <param name="settingName">Name of the setting.</param>
    /// <param name="defaultValue">The default value.</param>
    /// <returns>Application settings.</returns>
    public object GetAppSettings(string categoryName, string settingName, object defaultValue = null)
    {
      return this.sdkFacade.GetAppSettings(categoryName, settingName, defaultValue);
    }

    /// <summary>
    /// Makes the new project.
    /// </summary>
    private void NewProjectExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.ExecutedCommand = "New";

      // The same pattern applies to every destructive command: ExecutedCommand records the pending
      // action before IsSavePromptRequired, so the prompt handler can carry it out once the user
      // has answered.
      if (!this.IsSavePromptRequired())
      {
        this.NewProject();
      }
    }

    /// <summary>
    /// Determines whether this instance [can make new project].
    /// </summary>
    private void NewProjectCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Opens the project.
    /// </summary>
    private void OpenProjectExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.ExecutedCommand = "Open";

      if (!this.IsSavePromptRequired())
      {
        this.ShowOpenFileDialog();
      }
    }

    /// <summary>
    /// Determines whether this instance [can open project].
    /// </summary>
    private void OpenProjectCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Creates the project from template.
    /// </summary>
    private void CreateFromTemplateExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.selectedProjectPath = Convert.ToString(e.Parameter, CultureInfo.CurrentCulture);
      this.ExecutedCommand = "Create From Template";

      if (!this.IsSavePromptRequired())
      {
        this.OpenProject(true);
      }
    }

    /// <summary>
    /// Determines whether this instance [can create project from template].
    /// </summary>
    private void CreateFromTemplateCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Opens the recent project.
    /// </summary>
    private void OpenRecentExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.selectedProjectPath = Convert.ToString(e.Parameter, CultureInfo.CurrentCulture);
      this.ExecutedCommand = "Open Recent";

      if (!this.IsSavePromptRequired())
      {
        this.OpenProject(false);
      }
    }

    /// <summary>
    /// Determines whether this instance [can open recent project].
    /// </summary>
    private void OpenRecentCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Recent entries whose file no longer exists are disabled instead of failing on open.
      e.CanExecute = File.Exists(Convert.ToString(e.Parameter, CultureInfo.CurrentCulture));
    }

    /// <summary>
    /// Saves the project.
    /// </summary>
    private void SaveExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.NotifyPlugins(EApplicationOperation.Save);
      this.SaveProject();
    }

    /// <summary>
    /// Determines whether this instance [can save project] .
    /// </summary>
    private void SaveCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Save is enabled only when there are unsaved changes, while Save As stays enabled for any
      // open project.
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && this.sdkFacade.ProjectIsModified;
    }

    /// <summary>
    /// Saves the project as.
    /// </summary>
    private void SaveAsExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.NotifyPlugins(EApplicationOperation.Save);
      this.ShowSaveFileDialog();
    }

    /// <summary>
    /// Determines whether this instance [can save project as] .
    /// </summary>
    private void SaveAsCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Closes the project.
    /// </summary>
    private void CloseExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.ExecutedCommand = "Close";

      // Close notifies plugins with the Load operation rather than Exit or Save.
      this.NotifyPlugins(EApplicationOperation.Open);

      if (!this.IsSavePromptRequired())
      {
        this.CloseProject();
      }
    }

    /// <summary>
    /// Determines whether this instance [can close project] .
    /// </summary>
    private void CloseCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Prints this instance.
    /// </summary>
    private void PrintExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Print();
    }

    /// <summary>
    /// Determines whether this instance [can print] .
    /// </summary>
    private void PrintCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.CanExportPrint();
    }

    /// <summary>
    /// Exports the image.
    /// </summary>
    private void ExportImageExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ExportImage();
    }

    /// <summary>
    /// Determines whether this instance [can export image].
    /// </summary>
    private void ExportImageCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.CanExportPrint();
    }

    /// <summary>
    /// Exits the system.
    /// </summary>
    private void ExitExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.PreShutdownApplication();
    }

    /// <summary>
    /// Determines whether this instance [can exit].
    /// </summary>
    private void ExitCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Executed undo.
    /// </summary>
    private void UndoExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Undo();
    }

    /// <summary>
    /// Determines whether this instance [can undo] .
    /// </summary>
    private void UndoCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanUndo();
    }

    /// <summary>
    /// Clears the undo history.
    /// </summary>
    private void ClearUndoExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.UndoClear();
    }

    /// <summary>
    /// Determines whether the undo history can be cleared.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The arguments.</param>
    private void ClearUndoCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanUndo();
    }

    /// <summary>
    /// Executed redo.
    /// </summary>
    private void RedoExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Redo();
    }

    /// <summary>
    /// Determines whether this instance [can redo] .
    /// </summary>
    private void RedoCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanRedo();
    }

    /// <summary>
    /// Executed cut.
    /// </summary>
    private void CutExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Cut();
    }

    /// <summary>
    /// Determines whether this instance [can cut] .
    /// </summary>
    private void CutCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanCut();
    }

    /// <summary>
    /// Executed copy.
    /// </summary>
    private void CopyExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Copy();
    }

    /// <summary>
    /// Determines whether this instance [can copy] .
    /// </summary>
    private void CopyCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanCopy();
    }

    /// <summary>
    /// Executed paste.
    /// </summary>
    private void PasteExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.Paste();
    }

    /// <summary>
    /// Determines whether this instance [can paste] .
    /// </summary>
    private void PasteCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.CanPaste();
    }

    /// <summary>
    /// Executed link.
    /// </summary>
    private void LinkExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (HelperEvent != null)
      {
        HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ClearErrorHighlight });
      }

      // Error highlights are cleared before linking so stale marks from an earlier link do not
      // remain.
      this.sdkFacade.Link(); 
    }

    /// <summary>
    /// Determines whether this instance [can link] .
    /// </summary>
    private void LinkCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed connect.
    /// </summary>
    private async void ConnectExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ClearErrorHighlight });
      }

        // Error highlights are cleared twice in a row here; the second raise repeats the first.
        if (HelperEvent != null)
        {
            HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ClearErrorHighlight });
        }

        // Disabling device commands before starting the timer means a second click within the
        // two-second window finds CanExecute false, so Connect and Download cannot be queued twice
        // in quick succession.
        this.canExecuteDeviceCommands = false;
      this.debounceTimer.Start();

      // The await does not block the UI thread; re-enabling Connect and Download is driven only by
      // the debounce timer, so the buttons come back after two seconds even if the device work is
      // still running on the pool thread.
      await Task.Run(new Func<bool>(this.LinkCompileConnect)).ConfigureAwait(false);
    }

    /// <summary>
    /// Determines whether this instance [can connect] .
    /// </summary>
    private void ConnectCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && this.canExecuteDeviceCommands;
    }

    /// <summary>
    /// Executed download.
    /// </summary>
    private async void DownloadExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ClearErrorHighlight });
      }

        // Only the exact parameter text "Compile only" selects compile-only mode; any other value,
        // including null, downloads as well.
        var compileOnly = Convert.ToString(e.Parameter, CultureInfo.InvariantCulture) == "Compile only";

      this.canExecuteDeviceCommands = false;
      this.debounceTimer.Start();

      // compileOnly is captured before the task starts so the background work does not read
      // e.Parameter off the UI thread.
      await Task.Run(() => this.sdkFacade.LinkCompileDownload(compileOnly, null, EApplicationEventType.Default, null)).ConfigureAwait(false);      
    }

    /// <summary>
    /// Determines whether this instance [can download] .
    /// </summary>
    private void DownloadCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && this.canExecuteDeviceCommands;
    }

    /// <summary>
    /// Executed compile and reconnect.
    /// </summary>
    private void ReconnectExecuted(object sender, ExecutedRoutedEventArgs e)
    {
    }

    /// <summary>
    /// Determines whether this instance [can compile and reconnect] .
    /// </summary>
    private void ReconnectCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Reconnect is always disabled, and its execute handler does nothing.
      e.CanExecute = false;
    }

    /// <summary>
    /// Executed export.
    /// </summary>
    private void ExportExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowExportFileDialog });
      }
    }

    /// <summary>
    /// Determines whether this instance [can export] .
    /// </summary>
    private void ExportCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade.IsExportActive();
    }

    /// <summary>
    /// Executed import.
    /// </summary>
    private void ImportExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.ExecutedCommand = "Import";

      if (!this.IsSavePromptRequired())
      {
        this.ShowImportFileDialog();
      }
    }

    /// <summary>
    /// Determines whether this instance [can import] .
    /// </summary>
    private void ImportCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Executed zoom in.
    /// </summary>
    private void ZoomInExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ZoomIn();
    }

    /// <summary>
    /// Determines whether this instance [can zoom in] .
    /// </summary>
    private void ZoomInCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed zoom out.
    /// </summary>
    private void ZoomOutExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ZoomOut();
    }

    /// <summary>
    /// Determines whether this instance [can zoom out] .
    /// </summary>
    private void ZoomOutCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed fit screen.
    /// </summary>
    private void FitToScreenExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.FitToItems();
    }

    /// <summary>
    /// Determines whether this instance [can fit screen] .
    /// </summary>
    private void FitToScreenCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Determines whether this instance [can change layout] .
    /// </summary>
    private void ChangeLayoutCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // Each layout option is disabled while that layout is already active; other parameters are
      // always enabled.
      if (Convert.ToString(e.Parameter) == "Design Layout")
      {
        e.CanExecute = !this.IsDesignLayout;
      }
      else if (Convert.ToString(e.Parameter) == "Tune Layout")
      {
        e.CanExecute = this.IsDesignLayout;
      }
      else
      {
        e.CanExecute = true;
      }      
    }

    /// <summary>
    /// Executes the change layout.
    /// </summary>
    private void ChangeLayoutExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (Convert.ToString(e.Parameter) == "Design Layout")
      {
        this.IsDesignLayout = true;
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ActivateDesignLayout });
        }
      }
      else if (Convert.ToString(e.Parameter) == "Tune Layout")
      {
        this.IsDesignLayout = false;
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ActivateTuneLayout });
        }
      }
      else if (Convert.ToString(e.Parameter) == "Reset Layout")
      {
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ResetLayout });
        }
      }
      else if (Convert.ToString(e.Parameter) == "Save Layout")
      {
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.SaveLayout });
        }
      }
      else if (Convert.ToString(e.Parameter) == "Load Layout")
      {
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.LoadLayout });
        }
      }
    }

    /// <summary>
    /// Executed scroll center.
    /// </summary>
    private void ScrollToCentreExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ScrollToCentre();
    }

    /// <summary>
    /// Determines whether this instance [can scroll to center] .
    /// </summary>
    private void ScrollToCentreCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed preset.
    /// </summary>
    private void PresetExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      object parameter = e.Parameter;
      ICollection<IUndoCommand> commands = new Collection<IUndoCommand>();
      // Holding either Ctrl key turns a preset click into a delete; without Ctrl the preset is
      // loaded if it exists and otherwise saved under that name.
      if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
      {
        if (HelperEvent != null)
        {
          HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.PresetHighlightsOnDelete, Name = parameter.ToString() });
        }

        // Presets go through undo commands run by the active document, so saving, loading and
        // deleting a preset can be undone like any other edit.
        var deleteCommand = new DeletePresetCommand(this.sdkFacade, (string)parameter);
        commands.Add(deleteCommand);
      }
      else
      {
        if (this.PresetExists((string)parameter))
        {
          if (HelperEvent != null)
          {
            HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.PresetHighlightsOnSaveOrLoad, Name = parameter.ToString() });
          }

          var loadCommand = new ActivatePresetCommand(this.sdkFacade, (string)parameter);
          commands.Add(loadCommand);
        }
        else
        {
          IDictionary<string, IDictionary<string, object>> diagramPlugins = new Dictionary<string, IDictionary<string, object>>();

          // Only control shapes found anywhere in the diagram tree contribute to a new preset, and
          // only the properties marked for presets are captured.
          foreach (var instanceId in ViewModelHelper.ExtractControls(this.sdkFacade.Project.Diagram))
          {
            var targetPlugin = this.GetPluginInstance(instanceId) as IDiagramPlugin;
            if (targetPlugin != null)
            {
              var targetPluginProps = targetPlugin.PluginProperties.Where(t => IsPresetPropertyUsage(t.PropertyUsage, EPropertyUsage.Tune)).ToList();
              // Controls without any preset property are left out entirely, so a preset may hold
              // fewer entries than there are controls.
              if (targetPluginProps.Any())
              {
                IDictionary<string, object> properties = new Dictionary<string, object>();
                foreach (var property in targetPluginProps)
                {
                  properties.Add(property.Name, property.Value);
                }

                // Add throws if the same instance id is extracted twice from the diagram.
                diagramPlugins.Add(instanceId, properties);
              }
            }
          }

          if (HelperEvent != null)
          {
            HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.PresetHighlightsOnSaveOrLoad, Name = parameter.ToString() });
          }

          var saveCommand = new SavePresetCommand(this.sdkFacade, (string)parameter, diagramPlugins);
          commands.Add(saveCommand);
        }
      }

      DocumentGroupViewModel.Instance.Execute(commands);
    }

    /// <summary>
    /// Determines whether this instance [can execute preset] .
    /// </summary>
    private void PresetCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Determines whether this instance [can import preset] .
    /// </summary>
    private void ImportPresetCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Imports the preset.
    /// </summary>
    internal void ImportPreset(string path, string presetName)
    {
      this.sdkFacade.ImportPreset(path, presetName);
    }

    /// <summary>
    /// Exports the preset.
    /// </summary>
    internal void ExportPreset(string path, string presetName)
    {
      this.sdkFacade.ExportPreset(path, presetName);
    }

    /// <summary>
    /// Executed import preset.
    /// </summary>
    private void ImportPresetExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      this.ExecutedCommand = "Import Preset";

      // The preset import dialog needs a parameter; a null parameter throws here.
      this.ShowImportPresetDialog(e.Parameter.ToString());
    }

    /// <summary>
    /// Shows the import preset dialog.
    /// </summary>
    /// <param name="uid">The current uid</param>
    private void ShowImportPresetDialog(string uid)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowImportPresetDialog, Uid = uid });
      }
    }

    /// <summary>
    /// Determines whether this instance [can export preset] .
    /// </summary>
    private void ExportPresetCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed export preset.
    /// </summary>
    private void ExportPresetExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowExportPresetDialog, Uid = e.Parameter.ToString() });
      }
    }

    /// <summary>
    /// Executes the help for the selected shape.
    /// </summary>
    private void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ExecuteHelp();
    }

    /// <summary>
    /// Determines whether the help for the selected shape can be executed.
    /// </summary>
    private void HelpCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.IsShapeSelected();
    }

    /// <summary>
    /// Requests the launch.
    /// </summary>
    private void ContentsExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      ViewModelEventArgs args = new ViewModelEventArgs();
      args.VMEventType = EViewModelEventType.HelpKeyPressed;
      args.Name = "DortaTor Inc.";
      args.Uid = string.Empty;
      args.Label = string.Empty;
      args.Type = string.Empty;
      // The page to open comes from the command parameter; the other fields are left empty for
      // this help request.
      args.Url = Convert.ToString(e.Parameter);

      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(null, args);
      }
    }

    /// <summary>
    /// Determines whether this instance [can open webpage].
    /// </summary>
    private void ContentsCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = true;
    }

    /// <summary>
    /// Shows the version control window.
    /// </summary>
    private void VersionControlExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowVersionControlWindow });
      }
    }

    /// <summary>
    /// Determines whether this instance [can launch version control task] .
    /// </summary>
    private void VersionControlCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Launches the algorithm designer.
    /// </summary>
    private void AlgorithmDesignerExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.LaunchAlgorithmDesigner });
      }
    }

    /// <summary>
    /// Determines whether this instance [can launch algorithm designer task] .
    /// </summary>
    private void AlgorithmDesignerCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // The AlgorithmDesigner capability is checked on the facade before the null test, so the
      // null test only matters after that call succeeds.
      if (this.sdkFacade.CanExecute("AlgorithmDesigner"))
      {
        e.CanExecute = this.sdkFacade != null;
      }
      else
      {
        e.CanExecute = false;
      }
    }

    /// <summary>
    /// Toggle Property action handler.
    /// </summary>
    private void TogglePropertyExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ExecuteToggle();
    }

    /// <summary>
    /// Determines whether this instance [can toggle property].
    /// </summary>
    private void TogglePropertyCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = DocumentGroupViewModel.Instance.IsShapeSelected();
    }

    /// <summary>
    /// Toggles the continuous read.
    /// </summary>
    private void ToggleContinuousReadExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      // The parameter text selects both the property name and its new value; any other text adds
      // no property and the command does nothing.
      string specialMode = Convert.ToString(e.Parameter, CultureInfo.InvariantCulture);
      var properties = new PluginPropertyChangedEventArgs();
      string name = string.Empty;
      if (specialMode == "Special Mode Enabled")
      {
        name = "SpecialMode";
        properties.UpdatedProperties.Add(new PluginProperty() { Name = name, Value = true });
      }
      else if (specialMode == "Special Mode Disabled")
      {
        name = "SpecialMode";
        properties.UpdatedProperties.Add(new PluginProperty() { Name = name, Value = false });
      }
      else if (specialMode == "Fast Mode Enabled")
      {
        name = "FastMode";
        properties.UpdatedProperties.Add(new PluginProperty() { Name = name, Value = true });
      }
      else if (specialMode == "Fast Mode Disabled")
      {
        name = "FastMode";
        properties.UpdatedProperties.Add(new PluginProperty() { Name = name, Value = false });
      }

      if (properties.UpdatedProperties.Any())
      {
        var commands = new Collection<IUndoCommand>();
        // Every shape carrying the named property gets its own update command, and the whole batch
        // is run together so one undo reverts them all.
        foreach (var shape in this.sdkFacade.GetShapes(name))
        {
          var command = new UpdatePropertiesCommand(this.sdkFacade, shape as IModelProperty, properties);
          commands.Add(command);
        }

        DocumentGroupViewModel.Instance.Execute(commands);
      }
    }

    /// <summary>
    /// Determines whether this instance [can toggle continuous read] the specified command.
    /// </summary>
    private void ToggleContinuousReadCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Toggle USB Connection Status.
    /// </summary>
    public void ToggleUSBStatus()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(null, new ViewModelEventArgs() { VMEventType = EViewModelEventType.USBConnectionChange});
      }
    }

    /// <summary>
    /// Determines whether this instance [can align bottom] .
    /// </summary>
    private void BottomAlignCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.TabItems.Count != 0;
    }

    /// <summary>
    /// Executed align left.
    /// </summary>
    private void LeftAlignExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.LeftAlign();
    }

    /// <summary>
    /// Determines whether this instance [can align left] .
    /// </summary>
    private void LeftAlignCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.TabItems.Count != 0;
    }

    /// <summary>
    /// Executed align bottom.
    /// </summary>
    private void BottomAlignExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.BottomAlign();
    }

    /// <summary>
    /// Determines whether this instance [can align top] .
    /// </summary>
    private void TopAlignCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.TabItems.Count != 0;
    }

    /// <summary>
    /// Executed align top.
    /// </summary>
    private void TopAlignExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.TopAlign();
    }

    /// <summary>
    /// Determines whether this instance [can align right] .
    /// </summary>
    private void RightAlignCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && DocumentGroupViewModel.Instance.TabItems.Count != 0;
    }

    /// <summary>
    /// Executed align right.
    /// </summary>
    private void RightAlignExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.RightAlign();
    }

    /// <summary>
    /// Determines whether this instance [can expand tree view] .
    /// </summary>
    private void ExpandTreeViewCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed expand treeview.
    /// </summary>
    private void ExpandTreeViewExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ExpandTreeToolbarView });
      }
    }

    /// <summary>
    /// Determines whether this instance [can collapse tree view] .
    /// </summary>
    private void CollapseTreeViewCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Executed collapse treeview.
    /// </summary>
    private void CollapseTreeViewExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.CollapseTreeToolbarView });
      }
    }

    /// <summary>
    /// Determines whether this instance [can open application settings .
    /// </summary>
    private void AppSettingsCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null;
    }

    /// <summary>
    /// Executed application settings.
    /// </summary>
    private void AppSettingsExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowAppSettingsWindow });
      }
    }

    /// <summary>
    /// Executed addins browser.
    /// </summary>
    private void AddinsBrowserExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowAddinsBrowserWindow });
      }
    }

    /// <summary>
    /// Determines whether this instance [can open addins browser] .
    /// </summary>
    private void AddinsBrowserCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null;
    }

    /// <summary>
    /// Determines whether this instance [can open downloading addin] .
    /// </summary>
    private void DownloadableAddinCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null;
    }

    /// <summary>
    /// Executed downloading addin.
    /// </summary>
    private void DownloadableAddinExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowDownloadableAddinWindow });
      }
    }

    /// <summary>
    /// Determines whether this instance [can update the software version] .
    /// </summary>
    private void CheckSoftwareUpdatesCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null;
    }

    /// <summary>
    /// Executed the software update version.
    /// </summary>
    private void CheckSoftwareUpdatesExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.CheckSoftwareUpdatesWindow });
      }
    }

    /// <summary>
    /// Determines whether A/B testing can be done or not
    /// </summary>
    private void ABTestingCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      // A/B testing needs at least two presets to switch between.
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null && this.sdkFacade.GetProjectPresets().Count >= 2;
    }

    /// <summary>
    /// Takes the ab action.
    /// </summary>
    private void ABTestingExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ABTesting });
      }
    }

    /// <summary>
    /// Determines whether this instance [can stream executed] .
    /// </summary>
    private void StreamAudioCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      e.CanExecute = this.sdkFacade != null && this.sdkFacade.Project != null;
    }

    /// <summary>
    /// Stream data
    /// </summary>
    private void StreamAudioExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.StreamAudio });
      }
    }

    /// <summary>
    /// Resets the shapes size.
    /// </summary>
    private void ResetShapeSizeExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      DocumentGroupViewModel.Instance.ResetAllShapeSize();
    }

    /// <summary>
    /// Determines whether this instance [can reset the shapes size .
    /// </summary>
    private void ResetShapeSizeCanExecute(object sender, CanExecuteRoutedEventArgs e)
    {
      if (this.sdkFacade != null && this.sdkFacade.Project != null)
      {
        // Resetting shape sizes is allowed only while grid lines are shown; the setting defaults
        // to true when absent.
        e.CanExecute = Convert.ToBoolean(this.GetAppSettings("General", "Show grid lines", true));
      }
      else
      {
        e.CanExecute = false;
      }
    }

    /// <summary>
    /// Checks if project save prompt is required.
    /// </summary>
    /// <returns><c>true</c> if prompt is required; otherwise, <c>false</c>.</returns>
    private bool IsSavePromptRequired()
    {
      // A prompt is needed only when a project is open and has unsaved changes; in that case the
      // view is told to show it and the caller must not continue on its own.
      if ((this.sdkFacade.Project != null) && (this.sdkFacade.ProjectIsModified))
      {
        if (ViewModelHelper.HelperEvent != null)
        {
          ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowSavePrompt });
        }

        return true;
      }

      return false;
    }

    /// <summary>
    /// Calls the save file dialog in the view.
    /// </summary>
    private void ShowSaveFileDialog()
    {
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ShowSaveFileDialog });
      }
    }

    /// <summary>
    /// Method to check if the preset exists or not
    /// </summary>
    /// <param name="presetName">The preset name</param>
    /// <returns>Returns if we have preset or not</returns>
    private bool PresetExists(string presetName)
    {
      var presets = this.sdkFacade.GetProjectPresets();
      // A null or empty preset list counts as the name not existing, which makes the click save a
      // new preset.
      return (presets != null) && (presets.Count > 0) && (presets.Contains(presetName));
    }

    /// <summary>
    /// Updates the name of the project.
    /// </summary>
    private void UpdateProjectName(string projectName = "Project*")
    {
      // Clearing the path forces the next Save to show the Save As dialog, which is why new,
      // closed, template-based and imported projects never overwrite a file silently.
      this.currentProjectPath = string.Empty;
      if (ViewModelHelper.HelperEvent != null)
      {
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ProjectNameUpdate, Name = projectName });
      }
    }

    /// <summary>
    /// Updates the recent files.
    /// </summary>
    /// <param name="path">The path.</param>
    private void UpdateRecentFiles(string path)
    {
      // Setting the current path here is what lets a later plain Save write straight to disk
      // without a dialog.
      this.currentProjectPath = path;
      ViewModelGlobals.RecentFiles.AddFile(path);

      if (ViewModelHelper.HelperEvent != null)
      {
        // The title shows only the file name without folder or extension, so for a path ending in
        // Demo.dspproj the view receives "Demo".
        ViewModelHelper.HelperEvent(this, new ViewModelEventArgs() { VMEventType = EViewModelEventType.ProjectNameUpdate, Name = Path.GetFileNameWithoutExtension(path) });
      }
    }

    /// <summary>
    /// Extracts the controls from SSDom file.
    /// </summary>
    /// <param name="root">The root.</param>
    /// <returns>List of controls.</returns>
    private static ICollection<string> ExtractControls(object root)
    {
      ICollection<string> ids = new Collection<string>();
      var baseShape = root as IBaseShapeModel;
      // The root is cast with as, so a root that is not an IBaseShapeModel leads to a null
      // dereference here rather than an empty result.
      if (baseShape.GetShapes() != null)
      {
        foreach (IShapeModel child in baseShape.GetShapes())
        {
          // A control shape is matched by comparing its interface type name with the full name of
          // ISigmaStudioControl; its children are not searched.
          if (child.InterfaceType == typeof(ISigmaStudioControl).ToString())
          {
            ids.Add(((IBaseShapeModel)child).Uid);
          }
          else
          {
            // Non-control shapes are searched recursively, so controls nested inside groups at any
            // depth are found in document order.
            var childPluginIds = ExtractControls(child);
            if (childPluginIds.Count != 0)
            {
              childPluginIds.ToList().ForEach(x => ids.Add(x));
            }
          }
        }
      }

      return ids;
    }

    /// <summary>
    /// Determines whether the property usage matches the specified usage.
    /// </summary>
    private static bool IsPresetPropertyUsage(EPropertyUsage usage, EPropertyUsage requiredUsage)
    {
      // ShowInProperties alone counts as a preset property, so properties shown to the user are
      // captured even when HasPreset is not set.
      if (usage == EPropertyUsage.UserSetting && requiredUsage == EPropertyUsage.Tune)
      {
        return true;
      }

      // Any shared flag bit is enough; for example a usage with both HasPreset and another flag
      // set still matches HasPreset.
      if ((usage & requiredUsage) != 0)
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Forwards the plugin property changed event.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    private void OnPluginPropertyChanged(object sender, PluginPropertyChangedEventArgs e)
    {
      if (ViewModelHelper.PropertyChangedEvent != null)
      {
        ViewModelHelper.PropertyChangedEvent(sender, e);
      }
    }

    /// <summary>
    /// Intrapluginmessageeventhandler the specified sender.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    private void OnIntraPluginMessage(object sender, IntraPluginMessageEventArgs e)
    {
      this.sdkFacade.ReceiveIntraPluginMessage(e);
    }

    /// <summary>
    /// Notifies the plugins.
    /// </summary>
    /// <param name="operation">The operation.</param>
    private void NotifyPlugins(EApplicationOperation operation)
    {
      this.sdkFacade.NotifyPlugins(new NotifyPluginEventArgs(operation, false));
    }

    /// <summary>
    /// Links this instance.
    /// </summary>
    /// <returns><c>true</c> if link was successful;otherwise, <c>false</c>.</returns>
    private bool LinkCompileConnect()
    {
      return this.sdkFacade.LinkCompileConnect(EApplicationEventType.Default, null);
    }
  }
}
