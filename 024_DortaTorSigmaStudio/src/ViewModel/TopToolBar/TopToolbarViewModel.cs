/*
 * Backs the top toolbar with bindable state: which tool windows are open, a project state label
 * and the matching processing indicator, which of four presets the project defines, the selected
 * preset, and the special action and clean LCD buttons. The constructor subscribes to the SDK
 * facade's project changed, modified and state changed events and to the helper event. Those
 * handlers turn project changes into property updates that raise change notifications for the
 * view. Menu actions from the view are passed to diagram plugins, and a SwitchTab event is raised
 * through VMEvent when a configuration page should open.
 */
using System.Windows;
using System.Windows.Controls;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DortaTor.SigmaStudio.ViewModel.TopToolBar
{
    public class TopToolbarViewModel : ViewModelBase, IViewModel
    {
        /// <summary>
        /// Created at field initialisation, so the facade already exists when the constructor
        /// attaches its handlers to it.
        /// </summary>
        private ISdkFacade _sdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
        /// <summary>
        /// Starts as "None" without going through the ProjectState setter, so the constructor sets
        /// the processing visibility field itself.
        /// </summary>
        private string _projectState = "None";
        private bool _isToolBoxOpen;
        private bool _isSideToolBoxOpen;
        private bool _isProjectWindowOpen;
        private bool _isPropertiesWindowOpen;
        private bool _isOutputWindowOpen;
        private bool _isCaptureWindowOpen;
        private bool _isSequenceWindowOpen;
        private bool _isMemoryWindowOpen;
        private bool _isParamWindowOpen;
        private bool _isSchematicWindowOpen;
        private bool _isUndoHistoryWindowOpen;
        private bool _topToolbarActive;
        private string _currentSelectedPreset;
        private string _processingVisibility;
        private Visibility _speciaActionVisibility;
        private bool _cleanLCDIsVisible;

        /// <summary>
        /// The keys are fixed. UpdateUIOnProjectChanged only overwrites the values of these four
        /// keys and never adds or removes one, so bindings that index the dictionary by key keep
        /// resolving.
        /// </summary>
        private readonly Dictionary<string, bool> _isPresetActive = new Dictionary<string, bool>()
        {
            {"Load", false},
            {"Reset", false},
            {"Save", false},
            {"Download", false}
        };
        /// <summary>
        /// Expectation to be set to visible only when we have ICleanLCD interface shape
        /// </summary>
        public bool CleanLCDIsVisible
        {
            get { return _cleanLCDIsVisible; }
            set
            {
                _cleanLCDIsVisible = value;
                NotifyPropertyChanged(@"CleanLCDIsVisible");
            }
        }

        /// <summary>
        /// Visibiliy of Special Action button (depending on project interfaces)
        /// </summary>
        public Visibility SpecialActionVisibility
        {
            get { return _speciaActionVisibility; }
            set
            {
                _speciaActionVisibility = value;
                NotifyPropertyChanged(@"SpecialActionVisibility");
            }
        }

        public bool TopToolbarActive
        {
            get { return _topToolbarActive; }
            set
            {
                _topToolbarActive = value; NotifyPropertyChanged("TopToolbarActive");
            }
        }

        public bool IsToolBoxOpen
        {
            get { return _isToolBoxOpen; }
            set { _isToolBoxOpen = value; NotifyPropertyChanged("IsToolBoxOpen"); }
        }

        public string CurrentSelectedPreset
        {
            get { return _currentSelectedPreset; }
            set { _currentSelectedPreset = value; NotifyPropertyChanged("CurrentSelectedPreset"); }
        }

        public bool IsSideToolBoxOpen
        {
            get { return _isSideToolBoxOpen; }
            set { _isSideToolBoxOpen = value; NotifyPropertyChanged("IsSideToolBoxOpen"); }
        }

        public bool IsProjectWindowOpen
        {
            get { return _isProjectWindowOpen; }
            set { _isProjectWindowOpen = value; NotifyPropertyChanged("IsProjectWindowOpen"); }
        }

        public bool IsPropertiesWindowOpen
        {
            get { return _isPropertiesWindowOpen; }
            set { _isPropertiesWindowOpen = value; NotifyPropertyChanged("IsPropertiesWindowOpen"); }
        }

        public bool IsOutputWindowOpen
        {
            get { return _isOutputWindowOpen; }
            set { _isOutputWindowOpen = value; NotifyPropertyChanged("IsOutputWindowOpen"); }
        }

        public bool IsCaptureWindowOpen
        {
            get { return _isCaptureWindowOpen; }
            set { _isCaptureWindowOpen = value; NotifyPropertyChanged("IsCaptureWindowOpen"); }
        }

        public bool IsSequenceWindowOpen
        {
            get { return _isSequenceWindowOpen; }
            set { _isSequenceWindowOpen = value; NotifyPropertyChanged("IsSequenceWindowOpen"); }
        }

        public bool IsMemoryWindowOpen
        {
            get { return _isMemoryWindowOpen; }
            set { _isMemoryWindowOpen = value; NotifyPropertyChanged("IsMemoryWindowOpen"); }
        }

        public bool IsParamWindowOpen
        {
            get { return _isParamWindowOpen; }
            set { _isParamWindowOpen = value; NotifyPropertyChanged("IsParamWindowOpen"); }
        }

        public bool IsUndoHistoryWindowOpen
        {
            get { return _isUndoHistoryWindowOpen; }
            set { _isUndoHistoryWindowOpen = value; NotifyPropertyChanged("IsUndoHistoryWindowOpen"); }
        }

        public bool IsSchematicWindowOpen
        {
            get { return _isSchematicWindowOpen; }
            set { _isSchematicWindowOpen = value; NotifyPropertyChanged("IsSchematicWindowOpen"); }
        }

        /// <summary>
        /// Has no setter. The dictionary is changed in place, and UpdateUIOnProjectChanged then
        /// raises a notification under this property's name so bound controls read the values
        /// again.
        /// </summary>
        public Dictionary<string, bool> IsPresetActive
        {
            get { return _isPresetActive; }
        }

        public string ProjectState
        {
            get { return _projectState; }
            set
            {
                // The value is stored and notified first, and ProcessingVisibility is then derived
                // from it by exact comparison: "Processing" gives "Visible", while any other value
                // such as "Ready" or "UpToDate" gives "Collapsed".
                SetProperty(ref _projectState, value, "ProjectState");
                if (_projectState == "Processing")
                {
                    ProcessingVisibility = "Visible";
                }
                else
                {
                    ProcessingVisibility = "Collapsed";
                }
            }
        }
        public string ProcessingVisibility
        {
            get { return _processingVisibility; }
            set
            {
                SetProperty(ref _processingVisibility, value, "ProcessingVisibility");
            }
        }

        #region Constructor
        /// <summary>
        /// Assigns the backing fields directly, so no change notifications are raised. The toolbar
        /// starts active, and the processing indicator and special action button start collapsed.
        /// </summary>
        public TopToolbarViewModel()
        {
            _topToolbarActive = true;
            _processingVisibility = "Collapsed";
            _speciaActionVisibility = Visibility.Collapsed;
            _sdkFacade.ProjectChangedEvent += OnProjectChanged;
            _sdkFacade.ProjectModifiedPostEvent += OnProjectModified;
            _sdkFacade.ProjectStateChangedEvent += OnProjectStateChanged;

            // Lets preset highlight events raised elsewhere (after a save, load or delete) update
            // CurrentSelectedPreset here.
            ViewModelHelper.HelperEvent += OnPresetHighlightsOnSaveOrLoad;
        }
        #endregion

        #region Public Event Handlers
        public event EventHandler<ViewModelEventArgs> VMEvent;
        public event EventHandler<ViewModelEventArgs> NotifyTopToolBarView;

        /// <summary>
        /// Forwards only AddMenuItems and RemoveMenuItems events to NotifyTopToolBarView and keeps
        /// the original sender. Every other event type is ignored.
        /// </summary>
        public void HandleEvent(object sender, ViewModelEventArgs args)
        {
            if (args.VMEventType == EViewModelEventType.AddMenuItems ||
                args.VMEventType == EViewModelEventType.RemoveMenuItems)
            {
                this.NotifyTopToolBarView?.Invoke(sender, args);
            }
        }
        #endregion

        #region Event Handling

        /// <summary>
        /// Presets are read again only while a project is open. The shortcut buttons are recomputed
        /// only when the event reports changed shapes.
        /// </summary>
        private void OnProjectModified(object sender, ShapeModifiedEventArgs e)
        {
            if (_sdkFacade.Project != null)
            {
                UpdateUIOnProjectChanged();
            }

            /* Need to enable shortcut buttons only when changes to the project have happened */
            if (e.ShapesChanged)
            {
                UpdateShortCutButtons();
            }
        }

        /// <summary>
        /// A null project is treated as a closing project: the selected preset is cleared and all
        /// four preset flags become false. Otherwise the preset names are loaded from the project.
        /// The shortcut buttons are refreshed in both cases.
        /// </summary>
        private void OnProjectChanged(object sender, EventArgs e)
        {
            UpdateUIOnProjectChanged(_sdkFacade.Project == null);
            UpdateShortCutButtons();
        }

        /// <summary>
        /// Maps each project state to the label shown in the toolbar. Only Processing disables the
        /// toolbar, and every other listed state enables it. For example, Compiled sets "UpToDate"
        /// with the toolbar active. A state not listed here leaves the label and the active flag
        /// unchanged.
        /// </summary>
        private void OnProjectStateChanged(object sender, ProjectStateChangedEventArgs e)
        {
            switch (e.State)
            {
                case EProjectState.Initialized:
                    ProjectState = "Ready";
                    TopToolbarActive = true;
                    break;
                case EProjectState.Active:
                    ProjectState = "None";
                    TopToolbarActive = true;
                    break;
                case EProjectState.Error:
                    ProjectState = "Troubled";
                    TopToolbarActive = true;
                    break;
                case EProjectState.Compiled:
                    ProjectState = "UpToDate";
                    TopToolbarActive = true;
                    break;
                case EProjectState.Design:
                    ProjectState = "WaitingServices";
                    TopToolbarActive = true;
                    break;
                case EProjectState.Processing:
                    ProjectState = "Processing";
                    TopToolbarActive = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The empty default collection is what makes the closing case turn every flag false.
        /// Contains matches whole names exactly. For example, project presets {"Load", "Save"} set
        /// Load and Save to true and Reset and Download to false.
        /// </summary>
        private void UpdateUIOnProjectChanged(bool projectClosing = false)
        {
            IReadOnlyCollection<string> projectPresetNames = new System.Collections.ObjectModel.Collection<string>();
            if (projectClosing)
            {
                CurrentSelectedPreset = string.Empty;
            }
            else
            {
                projectPresetNames = _sdkFacade.GetProjectPresets();
            }

            _isPresetActive["Load"] = projectPresetNames.Contains("Load");
            _isPresetActive["Reset"] = projectPresetNames.Contains("Reset");
            _isPresetActive["Save"] = projectPresetNames.Contains("Save");
            _isPresetActive["Download"] = projectPresetNames.Contains("Download");
            NotifyPropertyChanged("IsPresetActive");
        }

        /// <summary>
        /// A save or load highlight event stores the event's name as the selected preset, a delete
        /// event clears it, and any other event type leaves it unchanged.
        /// </summary>
        private void OnPresetHighlightsOnSaveOrLoad(object sender, ViewModelEventArgs e)
        {
            if (e.VMEventType == EViewModelEventType.PresetHighlightsOnSaveOrLoad)
            {
                CurrentSelectedPreset = e.Name;
            }
            /* CurrentSelectedPresetButton should be none when all preset highlights are off */
            else if (e.VMEventType == EViewModelEventType.PresetHighlightsOnDelete)
            {
                CurrentSelectedPreset = string.Empty;
            }
        }
        #endregion

        #region Public Methods (bound by commands)
        /// <summary>
        /// Raised with this view model as the sender. Only the event type is set on the arguments.
        /// </summary>
        public void InvokeLayoutChangeVMEvent()
        {
            ViewModelEventArgs args = new ViewModelEventArgs();
            args.VMEventType = EViewModelEventType.LayoutVisibilityChangedEvent;
            VMEvent?.Invoke(this, args);
        }

        /// <summary>
        /// Passes the facade's result straight to the caller.
        /// </summary>
        public IList<PluginMenuActionArgs> GetPluginDLLMenuItems()
        {
            return _sdkFacade.GetPluginDLLMenuItems();
        }

        /// <summary>
        /// Looks up an existing plugin instance by the menu item's Name. If no instance is found,
        /// or the one found is not an IDiagramPlugin, nothing happens.
        /// </summary>
        public void TriggerMenuItemClick(MenuItem menuItem, bool launchConfigPage)
        {
            var pluginInstance = ViewModelGlobals.Helper.GetPluginInstance(menuItem.Name) as IDiagramPlugin;

            if (pluginInstance != null)
            {
                //Get plugin interface type
                var headerName = menuItem.Header.ToString().Split(new char[] { '-' }).First();
                // The handler receives the header text before the first '-': "Mixer-Settings"
                // passes "Mixer". A header with no dash is passed whole.
                pluginInstance.PluginMenuActionHandler(headerName);

                // The handler runs before the tab switch is requested, so the plugin has already
                // acted on the menu choice when the configuration page opens.
                if (launchConfigPage)
                {
                    ViewModelEventArgs args = new ViewModelEventArgs();
                    args.VMEventType = EViewModelEventType.SwitchTab;
                    args.Name = pluginInstance.Caption;
                    args.Uid = pluginInstance.Uid;
                    // Label is given the plugin's Uid as well. Type comes from the shape model
                    // that the facade returns for that Uid.
                    args.Label = pluginInstance.Uid;
                    args.Type = (_sdkFacade.GetShape(pluginInstance.Uid) as IShapeModel).InterfaceType;
                    args.IsEditable = pluginInstance.IsEditable;
                    args.IsRemovable = pluginInstance.IsRemovable;
                    args.IsConfigurable = pluginInstance.IsConfigurable;
                    args.IsViewable = pluginInstance.IsViewable;
                    this.VMEvent?.Invoke(this, args);
                }
            }
        }
        /// <summary>
        /// Unlike the overload above, this creates the plugin instance through the facade from the
        /// interface type and plugin name, and passes MenuName to the handler without trimming it.
        /// </summary>
        public void TriggerMenuItemClick(PluginMenuActionArgs pluginMenuActionArgs)
        {
            var pluginInstance = _sdkFacade.CreatePluginInstance(pluginMenuActionArgs.PluginInterfaceType, pluginMenuActionArgs.PluginName);

            var diagramPlugin = pluginInstance as IDiagramPlugin;
            // If the created instance is not a diagram plugin, the method returns before any
            // handler is called or any event is raised.
            if (diagramPlugin == null)
            {
                return;
            }

            diagramPlugin.PluginMenuActionHandler(pluginMenuActionArgs.MenuName);

            if (pluginMenuActionArgs.LaunchConfigPage)
            {
                ViewModelEventArgs args = new ViewModelEventArgs();
                args.VMEventType = EViewModelEventType.SwitchTab;
                args.Name = diagramPlugin.Caption;
                args.Uid = diagramPlugin.Uid;
                args.Label = diagramPlugin.Uid;
                args.Type = (_sdkFacade.GetShape(diagramPlugin.Uid) as IShapeModel).InterfaceType;
                args.IsEditable = diagramPlugin.IsEditable;
                args.IsRemovable = diagramPlugin.IsRemovable;
                args.IsConfigurable = diagramPlugin.IsConfigurable;
                args.IsViewable = diagramPlugin.IsViewable;
                VMEvent?.Invoke(this, args);
            }
        }

        #endregion

        /// <summary>
        /// The special action button and the clean LCD flag are always set together: both are shown
        /// when the project includes the ICleanLCD interface, and both are hidden otherwise.
        /// </summary>
        private void UpdateShortCutButtons()
        {
            if (_sdkFacade.IsInterfaceIncluded(typeof(ICleanLCD)) 
                || _sdkFacade.IsInterfaceIncluded(typeof(ICleanLCD)))
            {
                SpecialActionVisibility = Visibility.Visible;
                CleanLCDIsVisible = true;
            }
            else
            {
                SpecialActionVisibility = Visibility.Collapsed;
                CleanLCDIsVisible = false;
            }
        }
    }
}
