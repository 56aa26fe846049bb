/*
 * A view model for the plugin's UI settings page. It lets the user pick a control, one of that
 * control's properties and a matching abstract parameter, and records each control-property pair
 * as an assignment entry. Assignments are mirrored to the design manager, and UpdateXaml writes
 * the XAML, dynamic-UI flag, direction and dependency property back as plugin properties. The
 * constructor loads stored state through Initialize and then subscribes to project-modified
 * events, which Dispose removes. SelectControl or ClearSelection must run before a control
 * property is chosen, because they set the property-to-type map that later lookups index into.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Input;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Data;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class UIDesignerViewModel : ViewModelBase
    {
        public UIDesignerViewModel(IDesignerManager designManager, IPluginConfigurator pluginConfigurator)
        {
            _xamlCode = string.Empty;
            // This default is replaced during Initialize by the stored UIDirection value.
            _uiDirection = "Horizontal";
            // The collections must exist before Initialize, which clears and refills Assignments.
            Assignments = new ObservableCollection<AssignmentEntry>();
            _controlPropertyList = new ObservableCollection<string>();
            _parameterList = new ObservableCollection<string>();

            _designManager = designManager;
            _pluginConfigurator = pluginConfigurator;

            // Initialize assigns through the XamlCode setter, so any stored code that differs from
            // the initial value leaves IsDirty true right after construction.
            Initialize();
            WireUpEvents();
        }

        public override string Header => "UI Settings";

        public ObservableCollection<AssignmentEntry> Assignments { get; }

        /// <summary>
        /// Both visibility properties derive from Mode, so they are raised whenever Mode changes.
        /// </summary>
        public string Mode
        {
            get { return _mode; }
            set
            {
                if (_mode != value)
                {
                    _mode = value;
                    NotifyPropertyChanged(nameof(Mode));
                    NotifyPropertyChanged(nameof(InDesignMode));
                    NotifyPropertyChanged(nameof(InXamlMode));
                }
            }
        }

        /// <summary>
        /// HandleControlSelection runs before the change notification, so entries for the new
        /// control already exist when listeners react.
        /// </summary>
        public string SelectedControl
        {
            get { return _selectedControl; }
            set
            {
                if (_selectedControl != value)
                {
                    _selectedControl = value;
                    if (!string.IsNullOrEmpty(value))
                    {
                        // Empty or null names are not copied here, so RemoveControl still targets
                        // the last real control after ClearSelection.
                        _currentSelectedControl = value;
                    }

                    HandleControlSelection();
                    NotifyPropertyChanged(nameof(SelectedControl));
                }
            }
        }

        public bool IsAvailable
        {
            get { return _isAvailable; }
            set { SetProperty(ref _isAvailable, value); }
        }

        public string SelectedControlProperty
        {
            get { return _selectedControlProperty; }
            set
            {
                // The rest of the setter runs even when the value is unchanged.
                SetProperty(ref _selectedControlProperty, value);

                if (_selectedControlProperty != null)
                {
                    // Throws if _paramList is still null or lacks the key, so SelectControl must
                    // have supplied this property name first.
                    HandleParametersForSelectedType(_paramList[_selectedControlProperty]);
                }

                // Available means that no assigned entry exists for the current control and
                // property.
                IsAvailable = !Assignments.Any(e => e.ControlName == _selectedControl
                                                   && e.ControlProperty == _selectedControlProperty
                                                   && e.IsAssigned);

                if (IsAvailable)
                {
                    SelectedParameter = ParameterList.FirstOrDefault();
                    return;
                }

                // An assigned match exists here, because IsAvailable was just found false, so
                // FirstOrDefault returns an entry.
                var newParameter = Assignments.FirstOrDefault(e => e.ControlName == _selectedControl
                    && e.ControlProperty == _selectedControlProperty).ParameterName;

                // The refill above skips parameters already assigned to the UI, so the assigned
                // one is appended back so it can be shown as the selection.
                AddParameter(newParameter);
                SelectedParameter = newParameter;
            }
        }

        public ObservableCollection<string> ControlPropertyList => _controlPropertyList;

        public string SelectedParameter
        {
            get { return _selectedParameter; }
            set { SetProperty(ref _selectedParameter, value); }
        }

        public ObservableCollection<string> ParameterList => _parameterList;

        /// <summary>
        /// A new collection is built on each get; the first item is the default Mode, and both
        /// strings must match those compared in InXamlMode and InDesignMode.
        /// </summary>
        public ICollection<string> ModeList => new Collection<string> { "InDesignMode", "InXAMLMode" };

        public bool IsDirty
        {
            get { return _isDirty; }
            set { SetProperty(ref _isDirty, value); }
        }

        public string XamlCode
        {
            get { return _xamlCode; }
            set
            {
                if (_xamlCode != value)
                {
                    _xamlCode = value;
                    IsDirty = true;
                    NotifyPropertyChanged(nameof(XamlCode));
                }
            }
        }

        /// <summary>
        /// Hidden keeps the element's layout space, unlike Collapsed.
        /// </summary>
        public Visibility InXamlMode => Mode == "InXAMLMode" ? Visibility.Visible : Visibility.Hidden;

        public Visibility InDesignMode => Mode == "InDesignMode" ? Visibility.Visible : Visibility.Hidden;

        public bool IsDynamicUI
        {
            get { return _isDynamicUI; }
            set { SetProperty(ref _isDynamicUI, value); }
        }

        public bool IsDynamicUIEnabled
        {
            get { return _isDynamicUIEnabled; }
            set { SetProperty(ref _isDynamicUIEnabled, value); }
        }

        public string UIDependencyProperty
        {
            get { return _uiDependencyProperty; }
            set { SetProperty(ref _uiDependencyProperty, value); }
        }

        /// <summary>
        /// Set only in Initialize from the design manager.
        /// </summary>
        public IReadOnlyCollection<string> DependencyPropertyList { get; private set; }

        public string UIDirection
        {
            get { return _uiDirection; }
            set { SetProperty(ref _uiDirection, value); }
        }

        public ICollection<string> UIDirectionList
        {
            get { return new Collection<string> { "Horizontal", "Vertical" }; }
        }

        /// <summary>
        /// Order matters: _paramList and _selectedType must be set before SelectedControl, whose
        /// setter adds entries from them. For example, a map with keys A and B fills
        /// ControlPropertyList with A and B, adds unassigned entries for any missing pair and then
        /// selects A. Reselecting the same name skips entry creation, because that setter only acts
        /// on a change.
        /// </summary>
        public void SelectControl(string name, Type type, IDictionary<string, EVariableType> properties, IDictionary<string, string> dependencyProperties)
        {
            _paramList = properties;
            InitializeControlPropertyList();
            _selectedType = type;
            SelectedControl = name;
            // Assign looks up the dependency property for the selected property in this map.
            _dependencyPropertyList = dependencyProperties;

            if (ControlPropertyList.Any())
            {
                SelectedControlProperty = ControlPropertyList.First();
            }

            UpdateXaml();
        }

        /// <summary>
        /// The map is emptied before SelectedControl is cleared, so the setter adds no entries.
        /// </summary>
        public void ClearSelection()
        {
            _paramList = new Dictionary<string, EVariableType>();
            InitializeControlPropertyList();
            SelectedControl = string.Empty;
        }

        /// <summary>
        /// Uses the last non-empty selection rather than SelectedControl, which may already be
        /// empty.
        /// </summary>
        public void RemoveControl()
        {
            RemoveControlAssignments(_currentSelectedControl);
            UpdateXaml();
        }

        public void SetWidth(double value)
        {
            // Convert.ToInt32 rounds half to even, so 100.5 becomes 100 and 101.5 becomes 102.
            _designManager.SetPluginProperty("Width", Convert.ToInt32(value));
        }

        public void SetHeight(double value)
        {
            _designManager.SetPluginProperty("Height", Convert.ToInt32(value));
        }

        public ICommand AssignParameter
        {
            get
            {
                if (_assignParameter == null)
                {
                    // Created once on first access and then reused; RelayCommand asks CanAssign
                    // whether it may run.
                    _assignParameter = new RelayCommand(Assign, e => CanAssign());
                }

                return _assignParameter;
            }
        }

        /// <summary>
        /// CanAssign guarantees that a matching unassigned entry and a non-empty parameter exist.
        /// _dependencyPropertyList must contain SelectedControlProperty, or the indexer throws.
        /// </summary>
        private void Assign(object e)
        {
            Assignments.FirstOrDefault(x => x.ControlName == SelectedControl && x.ControlProperty == SelectedControlProperty).IsAssigned = true;
            Assignments.FirstOrDefault(x => x.ControlName == SelectedControl && x.ControlProperty == SelectedControlProperty).ParameterName = SelectedParameter;
            _designManager.AddParameterAssignment(SelectedControl, _selectedType, SelectedControlProperty, SelectedParameter, _dependencyPropertyList[SelectedControlProperty]);
            IsAvailable = false;
            NotifyPropertyChanged(nameof(Assignments));
            UpdateXaml();
        }

        /// <summary>
        /// True only when the control-property entry exists, a parameter is chosen and the entry is
        /// not yet assigned.
        /// </summary>
        private bool CanAssign()
        {
            return Assignments.Any(e => e.ControlName == SelectedControl && e.ControlProperty == SelectedControlProperty)
                   && !string.IsNullOrEmpty(SelectedParameter)
                   && !Assignments.FirstOrDefault(e => e.ControlName == SelectedControl && e.ControlProperty == SelectedControlProperty).IsAssigned;
        }

        public ICommand UnassignParameter
        {
            get
            {
                if (_unassignParameter == null)
                {
                    _unassignParameter = new RelayCommand(Unassign, e => CanUnassign());
                }

                return _unassignParameter;
            }
        }

        /// <summary>
        /// Reverses Assign: the entry is cleared and the manager drops the pair, but
        /// SelectedParameter and ParameterList are left as they are.
        /// </summary>
        private void Unassign(object e)
        {
            Assignments.FirstOrDefault(x => x.ControlName == SelectedControl && x.ControlProperty == SelectedControlProperty).IsAssigned = false;
            Assignments.FirstOrDefault(x => x.ControlName == SelectedControl && x.ControlProperty == SelectedControlProperty).ParameterName = string.Empty;
            _designManager.RemoveParameterAssignment(SelectedControl, SelectedControlProperty);
            IsAvailable = true;
            NotifyPropertyChanged(nameof(Assignments));
            UpdateXaml();
        }

        /// <summary>
        /// True only when the control-property entry exists and is assigned.
        /// </summary>
        private bool CanUnassign()
        {
            return Assignments.Any(e => e.ControlName == SelectedControl && e.ControlProperty == SelectedControlProperty)
                   && Assignments.FirstOrDefault(e => e.ControlName == SelectedControl && e.ControlProperty == SelectedControlProperty).IsAssigned;
        }

        protected override void ExecuteNextStep()
        {
            // Settings are pushed to the manager before the base class moves to the next step.
            UpdateXaml();
            base.ExecuteNextStep();
        }

        protected override bool CanExecuteNextStep()
        {
            return true;
        }

        /// <summary>
        /// Only abstract-parameter changes matter. An addition rebuilds ParameterList for the
        /// current property's type, and a removal drops just the first affected item's key.
        /// </summary>
        private void OnProjectModified(object sender, ProjectModifiedEventArgs e)
        {
            if (e.ItemType == EProjectItem.AbstractParameter && e.IsAdded)
            {
                if (_selectedControlProperty != null)
                {
                    HandleParametersForSelectedType(_paramList[_selectedControlProperty]);
                }
            }
            else if (e.ItemType == EProjectItem.AbstractParameter && e.IsRemoved)
            {
                if (ParameterList.Contains(e.AffectedItems.FirstOrDefault().Key))
                {
                    ParameterList.Remove(e.AffectedItems.FirstOrDefault().Key);
                }
            }
        }

        private void WireUpEvents()
        {
            _designManager.DesignerProjectModifiedEvent += OnProjectModified;
        }

        private void UnwireEvents()
        {
            _designManager.DesignerProjectModifiedEvent -= OnProjectModified;
        }

        /// <summary>
        /// The XAML is HTML-encoded before storage, for example "&lt;Grid/&gt;" becomes
        /// "&amp;lt;Grid/&amp;gt;", and Initialize decodes it, so the two must stay paired.
        /// </summary>
        private void UpdateXaml()
        {
            var encodedXamlCode = HttpUtility.HtmlEncode(_xamlCode);

            _designManager.SetPluginProperty("XamlCode", encodedXamlCode);
            _designManager.SetPluginProperty("IsDynamicUI", IsDynamicUI);
            _designManager.SetPluginProperty("UIDirection", UIDirection);
            _designManager.SetPluginProperty("UIDependencyProperty", UIDependencyProperty);
        }

        /// <summary>
        /// Stored assignments are loaded as entries already marked assigned. Type.GetType returns
        /// null for a type name it cannot resolve.
        /// </summary>
        private void Initialize()
        {
            Mode = ModeList.First();
            var rawCodeValue = Convert.ToString(_designManager.GetPluginProperty("XamlCode"), CultureInfo.CurrentCulture);
            XamlCode = HttpUtility.HtmlDecode(rawCodeValue);

            Assignments.Clear();

            foreach (var assignmentModel in _designManager.GetParameterAssignments())
            {
                Assignments.Add(new AssignmentEntry(assignmentModel.ControlName, Type.GetType(assignmentModel.ControlType), assignmentModel.ControlProperty, assignmentModel.ParameterType)
                {
                    ParameterName = assignmentModel.AssignedParameter,
                    IsAssigned = true
                });
            }

            DependencyPropertyList = _designManager.GetDependencyProperties();

            // The stored UIDependencyProperty read below overwrites this value.
            UIDependencyProperty = DependencyPropertyList.Any() ? DependencyPropertyList.First() : string.Empty;

            // Dynamic UI can be switched on only when the manager reports at least one dependency
            // property.
            IsDynamicUIEnabled = DependencyPropertyList.Any();
            // Convert.ToBoolean yields false for a null stored value.
            IsDynamicUI = Convert.ToBoolean(_designManager.GetPluginProperty("IsDynamicUI"), CultureInfo.CurrentCulture);
            UIDirection = Convert.ToString(_designManager.GetPluginProperty("UIDirection"), CultureInfo.CurrentCulture);
            UIDependencyProperty = Convert.ToString(_designManager.GetPluginProperty("UIDependencyProperty"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds an unassigned entry for every property of the selected control that lacks one, so
        /// later lookups in Assign and Unassign find an entry. Entries that already exist,
        /// including loaded ones, are kept as they are.
        /// </summary>
        private void HandleControlSelection()
        {
            foreach (var pair in _paramList)
            {
                if (!Assignments.Any(e => e.ControlName == _selectedControl && e.ControlProperty == pair.Key))
                {
                    Assignments.Add(new AssignmentEntry(_selectedControl, _selectedType, pair.Key, pair.Value));
                }
            }
        }

        /// <summary>
        /// Rebuilds the list in the map's enumeration order; an empty map leaves it empty.
        /// </summary>
        private void InitializeControlPropertyList()
        {
            ControlPropertyList.Clear();

            foreach (var pair in _paramList)
            {
                ControlPropertyList.Add(pair.Key);
            }
        }

        /// <summary>
        /// Lists only parameters whose data type matches and which are not already assigned to the
        /// UI.
        /// </summary>
        private void HandleParametersForSelectedType(EVariableType variableType)
        {
            ParameterList.Clear();

            foreach (var param in _designManager.GetAbstractParameters())
            {
                if (param.DataType == variableType && !param.IsUIAssigned)
                {
                    ParameterList.Add(param.Name);
                }
            }
        }

        private void AddParameter(string assignedParam)
        {
            ParameterList.Add(assignedParam);
        }

        /// <summary>
        /// The manager is told about every entry for the control, assigned or not, in a first pass.
        /// Entries are then removed in a separate loop, because removing them while enumerating the
        /// Where query would throw InvalidOperationException.
        /// </summary>
        private void RemoveControlAssignments(string controlName)
        {
            foreach (var assignment in Assignments.Where(t => t.ControlName == controlName))
            {
                _designManager.RemoveParameterAssignment(assignment.ControlName, assignment.ControlProperty);
            }

            while (Assignments.Any(t => t.ControlName == controlName))
            {
                Assignments.Remove(Assignments.First(t => t.ControlName == controlName));
            }

            NotifyPropertyChanged(nameof(Assignments));
        }

        /// <summary>
        /// A repeated call returns early. Unsubscribing stops the manager's event from calling back
        /// into this instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                UnwireEvents();
            }

            disposed = true;
        }

        private bool _isDirty;

        private bool _isAvailable;

        private string _mode;

        private string _xamlCode;

        private string _selectedControl;

        /// <summary>
        /// The last non-empty control name, kept for RemoveControl.
        /// </summary>
        private string _currentSelectedControl;

        private string _selectedControlProperty;

        private string _selectedParameter;

        private Type _selectedType;

        private bool _isDynamicUI;

        private bool _isDynamicUIEnabled;

        private string _uiDependencyProperty;

        private string _uiDirection;

        /// <summary>
        /// Maps a control property name to the dependency property name that AddParameterAssignment
        /// receives.
        /// </summary>
        private IDictionary<string, string> _dependencyPropertyList;

        /// <summary>
        /// Maps a control property name to its variable type; it stays null until SelectControl or
        /// ClearSelection runs.
        /// </summary>
        private IDictionary<string, EVariableType> _paramList;

        private readonly ObservableCollection<string> _controlPropertyList;

        private readonly ObservableCollection<string> _parameterList;

        private RelayCommand _assignParameter;

        private RelayCommand _unassignParameter;
    }
}
