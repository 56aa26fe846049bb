/*
 * Drives the plugin configuration step, where the user enters a plugin name, version, target
 * processor, processing type and up to two repetition-count dependency properties. Construction
 * checks the design manager: if a plugin already exists, its stored values are loaded and the
 * inputs locked; otherwise the inputs stay editable. CanExecuteNextStep validates the inputs.
 * ExecuteNextStep adds the plugin, registers the enabled dependency properties and locks the
 * inputs before the base step runs. Once a plugin exists, every property notification also writes
 * a parsable PluginVersion back to it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Model;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class ConfigViewModel : ViewModelBase
    {
        #region PrivateMembers

        /// <summary>
        /// Maps each processor key shown to the user to the type whose Name is passed to AddPlugin.
        /// SetDefaultInterface searches the other way, by type Name, e.g. "AudioChannelConfig"
        /// selects the key "AudioChannels".
        /// </summary>
        private readonly Dictionary<string, Type> _processorList = new Dictionary<string, Type>
            {
                { @"SigmaStudioUserControls", typeof(ViewContainer)},
                { @"AudioChannels", typeof(AudioChannelConfig) }
            };
        private string _pluginName;
        /// <summary>
        /// This initial value does not parse as a Version, so the next step stays blocked until a
        /// version such as "1.0" is entered or loaded.
        /// </summary>
        private string _pluginVersion = @"SigmaStudioUserControls";
        private string _targetProcessor = @"SigmaStudioUserControls";
        private string _processingType = EProcessingType.Block.ToString();
        private string _repCount = @"NumSinks";
        /// <summary>
        /// The defaults 1 and 20 meet IsValidCombination's rule that 1 &lt;= min &lt; max.
        /// </summary>
        private int _repCountMin = 1;
        private int _repCountMax = 20;
        private bool _isRepCountEnable;
        private string _repCount2 = @"NumSinks";
        private int _repCount2Min = 1;
        private int _repCount2Max = 20;
        private bool _isRepCount2Enable;
        private bool _isEditEnabled = true;
        private bool _isTargetEditable = true;
        /// <summary>
        /// Set only by SetDefaultInterface and never cleared; while true, UpdateControl keeps the
        /// target processor locked.
        /// </summary>
        private bool _default;

        #endregion Private

        #region Constructor

        public ConfigViewModel(IDesignerManager manager, IPluginConfigurator pluginConfigurator)
        {
            _designManager = manager;
            _pluginConfigurator = pluginConfigurator;
            // Assembly runs last, after the managers are stored and events attached, so an
            // existing plugin's values can be loaded.
            AttachEvents();
            Assembly();
        }

        #endregion Constructor

        #region Public Members

        /// <summary>
        /// Gets the Window Title
        /// </summary>
        public override string Header => @"Plugin Configuration";

        /// <summary>
        /// Plugin Name
        /// </summary>
        public string PluginName
        {
            get
            {
                return _pluginName;
            }
            set
            {
                SetProperty(ref _pluginName, value, nameof(PluginName));
            }
        }

        /// <summary>
        /// Gets the PluginVersion
        /// </summary>
        public string PluginVersion
        {
            get
            {
                return _pluginVersion;
            }
            set
            {
                SetProperty(ref _pluginVersion, value, nameof(PluginVersion));
            }
        }

        /// <summary>
        /// Gets and Sets TargetProcessor Type
        /// </summary>
        public string TargetProcessor
        {
            get
            {
                return _targetProcessor;
            }
            set
            {
                SetProperty(ref _targetProcessor, value, nameof(TargetProcessor));
            }
        }

        /// <summary>
        /// Gets Target Processor List
        /// </summary>
        public ICollection<string> TargetProcessorList => new Collection<string> { @"SigmaStudioUserControls" };

        /// <summary>
        /// Gets and Sets Processing Type - Static or Dynamic
        /// </summary>
        public string ProcessingType
        {
            get
            {
                return _processingType;
            }
            set
            {
                SetProperty(ref _processingType, value, nameof(ProcessingType));
            }
        }

        /// <summary>
        /// Get The Processing Type Lsit
        /// </summary>
        public ICollection<string> ProcessingTypeList =>
            new Collection<string>
            {
                EProcessingType.Block.ToString(),
                EProcessingType.Block.ToString()
            };

        /// <summary>
        /// Get and Sets RepCount
        /// </summary>
        public string RepCount
        {
            get
            {
                return _repCount;
            }
            set
            {
                SetProperty(ref _repCount, value, nameof(RepCount));
            }
        }

        /// <summary>
        /// Gets Minimum Bound of the Property
        /// </summary>
        public int RepCountMin
        {
            get
            {
                return _repCountMin;
            }
            set
            {
                SetProperty(ref _repCountMin, value, nameof(RepCountMin));
            }
        }

        /// <summary>
        /// Gets Maximum Bound Of the Property
        /// </summary>
        public int RepCountMax
        {
            get
            {
                return _repCountMax;
            }
            set
            {
                SetProperty(ref _repCountMax, value, nameof(RepCountMax));
            }
        }

        /// <summary>
        /// Gets and Sets True to Enable Dependency Property
        /// </summary>
        public bool IsRepCountEnable
        {
            get
            {
                return _isRepCountEnable;
            }
            set
            {
                // Turning the first count off also turns the second off before this change is
                // stored. The second therefore never stays enabled alone, matching
                // IsValidCombination.
                if (!value)
                    IsRepCount2Enable = false;
                SetProperty(ref _isRepCountEnable, value, nameof(IsRepCountEnable));
            }
        }

        /// <summary>
        /// Get and Sets RepCount
        /// </summary>
        public string RepCount2
        {
            get
            {
                return _repCount2;
            }
            set
            {
                SetProperty(ref _repCount2, value, nameof(RepCount2));
            }
        }

        /// <summary>
        /// Gets Minimum Bound of the Property
        /// </summary>
        public int RepCount2Min
        {
            get
            {
                return _repCount2Min;
            }
            set
            {
                SetProperty(ref _repCount2Min, value, nameof(RepCount2Min));
            }
        }

        /// <summary>
        /// Gets Maximum Bound Of the Property
        /// </summary>
        public int RepCount2Max
        {
            get
            {
                return _repCount2Max;
            }
            set
            {
                SetProperty(ref _repCount2Max, value, nameof(RepCount2Max));
            }
        }

        /// <summary>
        /// Gets and Sets True to Enable Dependency Property
        /// </summary>
        public bool IsRepCount2Enable
        {
            get
            {
                return _isRepCount2Enable;
            }
            set
            {
                SetProperty(ref _isRepCount2Enable, value, nameof(IsRepCount2Enable));
            }
        }

        /// <summary>
        /// Gets and Sets True to Enable or Disable the UI Members
        /// </summary>
        public bool IsEditEnabled
        {
            get
            {
                return _isEditEnabled;
            }
            set
            {
                SetProperty(ref _isEditEnabled, value, nameof(IsEditEnabled));
            }
        }

        /// <summary>
        /// Gets and Sets Prcessor Editable
        /// </summary>
        public bool IsTargetEditable
        {
            get
            {
                return _isTargetEditable;
            }
            set
            {
                SetProperty(ref _isTargetEditable, value, nameof(IsTargetEditable));
            }
        }

        /// <summary>
        /// Gets the Button Caption
        /// </summary>
        public string ButtonCaption => PluginConfigurationDone() ? "Done" : "Next";

        /// <summary>
        /// Sets the default interface coming from SigmaStudio
        /// </summary>
        /// <param name="defaultInterface"></param>
        public void SetDefaultInterface(string defaultInterface)
        {
            // A name that matches no mapped type's Name leaves the selection and its editability
            // unchanged.
            if (_processorList.Any(t => t.Value.Name == defaultInterface))
            {
                TargetProcessor = _processorList.First(t => t.Value.Name == defaultInterface).Key;
                _default = true;
                IsTargetEditable = false;
            }
        }

        #endregion public

        #region Private Methods

        private void DesignerProjectModifiedEvent(object sender, ProjectModifiedEventArgs e)
        {
        }

        protected override void NotifyPropertyChanged(string property)
        {
            base.NotifyPropertyChanged(property);
            // Runs after every property notification, not just PluginVersion changes. Once a
            // plugin exists and the version parses, the current version is written to it, so a
            // version that fails to parse is not stored.
            if (PluginConfigurationDone() && IsValidPluginVersion())
                _designManager.SetPluginProperty(nameof(PluginVersion), _pluginVersion);
        }

        protected override void ExecuteNextStep()
        {
            // Only the first pass creates the plugin; once a plugin exists, the step goes straight
            // to the base implementation.
            if (!PluginConfigurationDone())
            {
                // Events are detached while the plugin and its dependency properties are added, so
                // DesignerProjectModifiedEvent does not reach this view model meanwhile.
                // ApplyLogic runs after _addPlugin, and UpdateControl(true) then locks the inputs.
                DetachEvents();
                _addPlugin();
                ApplyLogic();
                UpdateControl(true);
                AttachEvents();
            }
            base.ExecuteNextStep();
        }

        protected override bool CanExecuteNextStep()
        {
            // Once configured, only a valid version is needed. Before that, the name must be new,
            // the version must parse, the processor key must exist and the count settings must be
            // consistent.
            return (PluginConfigurationDone() && IsValidPluginVersion())
                || (IsValidPluginValue() && IsValidPluginVersion() && IsValidProcessor() && IsValidCombination());
        }

        private void AttachEvents()
        {
            _designManager.DesignerProjectModifiedEvent += DesignerProjectModifiedEvent;
        }

        private void DetachEvents()
        {
            _designManager.DesignerProjectModifiedEvent -= DesignerProjectModifiedEvent;
        }

        private bool PluginConfigurationDone()
        {
            return _designManager.Plugin != null;
        }

        private void _addPlugin()
        {
            // Enum.Parse throws if _processingType is not an EProcessingType name; the field
            // starts as EProcessingType.Block.
            var processingType = (EProcessingType)Enum.Parse(typeof(EProcessingType), _processingType);
            // Throws KeyNotFoundException for a processor key not in the map, such as
            // "ViewContainer", which IsValidProcessor rejects.
            _designManager.AddPlugin(_pluginName, _processorList[_targetProcessor].Name, processingType);

            _pluginConfigurator.UpdateEntryPoint(PluginName, processingType);
        }

        private void ApplyLogic()
        {
            if (_isRepCountEnable)
            {
                // Each dependency property is registered under the user's chosen name with a fixed
                // key, nameof(RepCount) or nameof(RepCount2), plus its bounds, first before
                // second.
                _designManager.AddDependencyProperty(_repCount, nameof(RepCount), _repCountMin, _repCountMax);
            }
            if (_isRepCount2Enable)
            {
                _designManager.AddDependencyProperty(_repCount2, nameof(RepCount2), _repCount2Min, _repCount2Max);
            }
        }

        private void Assembly()
        {
            // With an existing plugin, its values are read back and the inputs locked; without
            // one, the inputs stay editable.
            if (PluginConfigurationDone())
            {
                ReadPluginProperties();
                ReadParamProperties();
                UpdateControl(true);
            }
            else
            {
                UpdateControl(false);
            }
        }

        private void ReadPluginProperties()
        {
            // ProcessingType is read before UpdateEntryPoint because that call parses it; an empty
            // or unknown stored value makes Enum.Parse throw.
            ProcessingType = Convert.ToString(_designManager.GetPluginProperty(nameof(ProcessingType)), CultureInfo.CurrentCulture);

            PluginName = Convert.ToString(_designManager.GetPluginProperty(PluginNameKeyName), CultureInfo.CurrentCulture);

            _pluginConfigurator.UpdateEntryPoint(PluginName, (EProcessingType)Enum.Parse(typeof(EProcessingType), ProcessingType));

            PluginVersion = Convert.ToString(_designManager.GetPluginProperty(nameof(PluginVersion)), CultureInfo.CurrentCulture);

            var processor = Convert.ToString(_designManager.GetPluginProperty(@"Processor"), CultureInfo.CurrentCulture);

            // Matches the stored processor text against each mapped type's full name, e.g. a
            // stored "AudioChannelConfig" selects "AudioChannels". With no match, FirstOrDefault
            // yields a default pair whose Key is null, which IsValidProcessor rejects.
            TargetProcessor = _processorList.FirstOrDefault(t => t.Value.ToString().Contains(processor)).Key;
        }

        private void ReadParamProperties()
        {
            // Read the parameter information
            string firstparameterReference = Convert.ToString(_designManager.GetPluginProperty(@"FirstParameterReference"), CultureInfo.CurrentCulture);
            // The second reference is consulted only when the first resolves to a property,
            // mirroring the rule that the second count needs the first.
            if (!string.IsNullOrEmpty(firstparameterReference))
            {
                ISsProperty paramDepenProperty1 = _designManager.GetProperty(firstparameterReference);
                if (paramDepenProperty1 != null)
                {
                    IsRepCountEnable = true;

                    RepCount = paramDepenProperty1.Name;
                    // Bounds come from the first and last ItemSource items, e.g. items 1 through
                    // 20 give min 1 and max 20. First and Last throw on an empty ItemSource.
                    RepCountMin = Convert.ToInt32(paramDepenProperty1.ItemSource.First(), CultureInfo.CurrentCulture);
                    RepCountMax = Convert.ToInt32(paramDepenProperty1.ItemSource.Last(), CultureInfo.CurrentCulture);

                    string secondparameterReference = Convert.ToString(_designManager.GetPluginProperty(@"SecondParameterReference"), CultureInfo.CurrentCulture);
                    if (!string.IsNullOrEmpty(secondparameterReference))
                    {
                        ISsProperty paramDepenProperty2 = _designManager.GetProperty(secondparameterReference);
                        if (paramDepenProperty2 != null)
                        {
                            IsRepCount2Enable = true;

                            RepCount2 = paramDepenProperty2.Name;
                            RepCount2Min = Convert.ToInt32(paramDepenProperty2.ItemSource.First(), CultureInfo.CurrentCulture);
                            RepCount2Max = Convert.ToInt32(paramDepenProperty2.ItemSource.Last(), CultureInfo.CurrentCulture);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A status of true means a plugin exists and general editing is disabled. The target
        /// processor is editable only when status is false and no default interface was set.
        /// </summary>
        private void UpdateControl(bool status)
        {
            IsEditEnabled = !status;

            if (_default)
            {
                IsTargetEditable = false;
                return;
            }
            IsTargetEditable = !status;
        }

        private bool IsValidPluginValue()
        {
            // A name is valid when it is non-empty and not already defined in the design, so a
            // duplicate plugin name blocks the next step.
            return !string.IsNullOrEmpty(_pluginName) && !_designManager.IsPluginDefined(_pluginName);
        }

        private bool IsValidPluginVersion()
        {
            return Version.TryParse(_pluginVersion, out _);
        }

        private bool IsValidProcessor()
        {
            // The null check is needed because Dictionary.ContainsKey throws on a null key, and
            // TargetProcessor can be null after ReadPluginProperties finds no match.
            return _targetProcessor != null && _processorList.ContainsKey(_targetProcessor);
        }

        private bool IsValidCombination()
        {
            // The second count needs the first one enabled, a non-empty name that differs from the
            // first, and 1 <= min < max. If both names stay at the default "NumSinks", the check
            // fails.
            if (_isRepCount2Enable)
            {
                if (!_isRepCountEnable)
                    return false;

                if (string.IsNullOrEmpty(_repCount2) || _repCount == _repCount2)
                    return false;

                if (_repCount2Min >= _repCount2Max || _repCount2Min <= 0)
                    return false;
            }

            if (_isRepCountEnable)
            {
                if (string.IsNullOrEmpty(_repCount))
                    return false;
                // E.g. 1..20 passes, 5..5 fails because min must be below max, and 0..3 fails
                // because min must be at least 1.
                if (_repCountMin >= _repCountMax || _repCountMin <= 0)
                    return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // Events are detached only when disposing is true; the flag is set either way, so
            // later calls return at once.
            if (disposing)
                DetachEvents();

            disposed = true;
        }

        #endregion Private Methods
    }
}
