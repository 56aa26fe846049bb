/*
 * Lets the user build the module's list of source parameters, each with a name, a buffer flag and
 * a data format picked from a fixed list. The constructor fills Parameters from the manager's
 * current module parameters and resets the entry fields; AddParameterCommand pushes the entry
 * fields to the manager and appends a matching row, and RemoveParameterCommand removes a parameter
 * by name from both. Each change to the manager is made with this view model's project-modified
 * handler detached, and the handler is reattached afterwards and finally removed on dispose.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class SourceParameterViewModel : ViewModelBase
    {
        private string _paramName;
        private bool _buffer;
        private string _dataFormat;

        private readonly ICollection<string> _dataFormatList;
        private readonly ObservableCollection<ModuleParameterEntry> _parameters;

        private RelayCommand _addComamnd;
        private RelayCommand _removeComamnd;

        public SourceParameterViewModel(IDesignerManager designManger, IPluginConfigurator pluginConfigurator)
        {
            // The list must exist before CleanParameterEntries runs, since that picks its first
            // entry, PCM_SRC, as the default format.
            _dataFormatList = new System.Collections.ObjectModel.Collection<string>
            {
                "PCM_SRC",
                "PCM_INT",
                "PCM_WORD",
                "PCM_UPSAMPLING",
                "PORTOUT"
            };

            _parameters = new ObservableCollection<ModuleParameterEntry>();

            _designManager = designManger;
            _pluginConfigurator = pluginConfigurator;

            // Populate the Module parameters
            PopulateModuleParameters();

            // Clean the Parameter Entries
            CleanParameterEntries();

            // Subscribe to the designer manager for receiving the events
            SubscribeToDesignerManagerEvents();
        }
        public override string Header
        {
            get
            {
                return "Source Parameter";
            }
        }

        public string ParameterName
        {
            get
            {
                return _paramName;
            }
            set
            {
                SetProperty(ref _paramName, value, "ParameterName");
            }
        }

        public bool IsBuffer
        {
            get
            {
                return _buffer;
            }
            set
            {
                SetProperty(ref _buffer, value, "IsBuffer");
            }
        }
        public string DataFormat
        {
            get
            {
                return _dataFormat;
            }
            set
            {
                SetProperty(ref _dataFormat, value, "DataFormat");
            }
        }

        public ICollection<string> DataFormatList
        {
            get
            {
                return _dataFormatList;
            }
        }

        public ObservableCollection<ModuleParameterEntry> Parameters
        {
            get
            {
                return _parameters;
            }
        }

        public ICommand AddParameterCommand
        {
            get
            {
                // The command is created on first access and then reused, so its can-execute check
                // always reads this instance's entry fields.
                if (_addComamnd == null)
                {
                    _addComamnd = new RelayCommand(AddComamndExecute, param => AvailableNewParameter());
                }
                return _addComamnd;
            }
        }

        /// <summary>
        /// When the plugin property BThroughParameterEnable converts to true, the
        /// BThroughDataFormat setting is passed on as the extra value; a missing setting converts
        /// to false or to an empty string, so the value then stays empty.
        /// </summary>
        private void AddComamndExecute(object obj)
        {
            var value = string.Empty;
            if (Convert.ToBoolean(_designManager.GetPluginProperty("BThroughParameterEnable"), CultureInfo.CurrentCulture))
            {
                value = Convert.ToString(_designManager.GetPluginProperty("BThroughDataFormat"), CultureInfo.CurrentCulture);
            }

            // Detaching the handler here keeps this view model's own handler from receiving a
            // DesignerProjectModifiedEvent raised while the manager adds the parameter.
            UnSubscribeToDesignerManagerEvents();

            _designManager.AddModuleParameter(_paramName, _buffer, _dataFormat, value);

            SubscribeToDesignerManagerEvents();

            // The local row copies the entry fields instead of being reloaded from the manager, so
            // it carries empty dictionaries and has to be added before CleanParameterEntries
            // clears those fields.
            Parameters.Add(
                new ModuleParameterEntry(_dataFormat, new Dictionary<string, double>(), new Dictionary<string, string>())
                {
                    ParameterName = _paramName,
                    IsBuffer = _buffer
                });

            // clear and set possible format as default
            CleanParameterEntries();
        }

        /// <summary>
        /// Allows adding only a non-empty name not already in Parameters; the comparison is exact
        /// and case-sensitive, so with Gain present, gain is still allowed.
        /// </summary>
        private bool AvailableNewParameter()
        {
            return !string.IsNullOrEmpty(_paramName) && !Parameters.Any(e => e.ParameterName == _paramName);
        }

        public ICommand RemoveParameterCommand
        {
            get
            {
                if (_removeComamnd == null)
                {
                    _removeComamnd = new RelayCommand(
                        param => RemoveParamteterExecute(param),
                        param => RemoveParameterCanExecute());
                }
                return _removeComamnd;
            }
        }

        private void RemoveParamteterExecute(object obj)
        {
            // The command parameter is taken as the parameter name; a null parameter converts to
            // an empty string.
            var parameterName = Convert.ToString(obj, CultureInfo.CurrentCulture);

            UnSubscribeToDesignerManagerEvents();

            _designManager.RemoveModuleParameter(parameterName);

            SubscribeToDesignerManagerEvents();

            // If no row has that name, FirstOrDefault gives null and Remove returns false, leaving
            // the collection unchanged.
            Parameters.Remove(Parameters.FirstOrDefault(t => t.ParameterName == parameterName));
        }

        private static bool RemoveParameterCanExecute()
        {
            return true;
        }

        private void OnMainWindow_ProjectModifiedEvent(object sender, ProjectModifiedEventArgs e)
        {
        }

        private void SubscribeToDesignerManagerEvents()
        {
            _designManager.DesignerProjectModifiedEvent += OnMainWindow_ProjectModifiedEvent;
        }

        private void UnSubscribeToDesignerManagerEvents()
        {
            _designManager.DesignerProjectModifiedEvent -= OnMainWindow_ProjectModifiedEvent;
        }

        /// <summary>
        /// Resets the entry form; afterwards AvailableNewParameter is false until a new name is
        /// typed.
        /// </summary>
        private void CleanParameterEntries()
        {
            ParameterName = string.Empty;
            DataFormat = DataFormatList.FirstOrDefault();
            IsBuffer = false;
        }

        /// <summary>
        /// Builds one row per module parameter returned by the manager, copying name, buffer flag
        /// and data format in the manager's order.
        /// </summary>
        private void PopulateModuleParameters()
        {
            var moduleParameters = _designManager.GetModuleParameters();

            foreach (var moduleParam in moduleParameters)
            {
                Parameters.Add(new ModuleParameterEntry(moduleParam.DataFormat, new Dictionary<string, double>(), new Dictionary<string, string>())
                {
                    ParameterName = moduleParam.Name,
                    IsBuffer = moduleParam.IsBuffer
                });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Unsubscribe from event

                if (disposing)
                {
                    UnSubscribeToDesignerManagerEvents();
                }
            }

            disposed = true;
        }
    }
}
