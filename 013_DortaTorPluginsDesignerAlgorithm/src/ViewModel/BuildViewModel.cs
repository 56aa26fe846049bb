/*
 * Backs the build properties window. On construction it copies matching project properties into
 * its writable public properties by reflection, and it builds one BuildEntry per plugin from that
 * plugin's stored properties. After that, changes flow the other way: property notifications of
 * this type are written to the project through SetProjectProperty, and each entry's
 * PropertyChanged writes the changed value to its plugin. BuildCommand only raises
 * ShowBuildFileDialog. The build itself runs when BuildProject is called with a file name, and its
 * outcome is reported through SendMessage.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using System.Globalization;
using DortaTor.TypeDefinitions;
using System.IO;

namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class BuildViewModel : ViewModelBase
    {
        private string _assemblyTitle;
        private string _assemblyVersion;
        private string _assemblyDescription;
        private string _assemblyCompanyName;
        private string _assemblyProduct;
        private string _assemblyCopyright;
        /// <summary>
        /// Readonly and returned as-is by Plugins, so the entries added in Assembly are the ones
        /// CanBuild and callers of Plugins see.
        /// </summary>
        private readonly ObservableCollection<BuildEntry> _plugins;

        public BuildViewModel(IDesignerManager designManager, IBuildManager buildManager)
        {
            _plugins = new ObservableCollection<BuildEntry>();
            _designManager = designManager;
            _buildManager = buildManager;

            // Runs after both managers are stored, because Assembly reads project and plugin
            // properties from the design manager.
            Assembly();
        }

        public event EventHandler ShowBuildFileDialog;

        #region Public Members
        /// <summary>
        /// Both commands are created on first access of CloseCommand or BuildCommand and reused
        /// afterwards.
        /// </summary>
        private RelayCommand _closeCommand;
        private RelayCommand _buildCommand;

        /// <summary>
        /// Provides Window Title
        /// </summary>
        public override string Header => @"Build Properties";

        /// <summary>
        /// Gets and provides all the plugins to the viewmodel
        /// </summary>
        public ObservableCollection<BuildEntry> Plugins => _plugins;

        /// <summary>
        /// Gets and sets of Assembly Title
        /// </summary>
        public string AssemblyTitle
        {
            get
            {
                return _assemblyTitle;
            }
            set
            {
                SetProperty(ref _assemblyTitle, value, nameof(AssemblyTitle));
            }
        }

        /// <summary>
        /// Gets and sets the Assembly Version
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return _assemblyVersion;
            }
            set
            {
                SetProperty(ref _assemblyVersion, value, nameof(AssemblyVersion));
            }
        }

        /// <summary>
        /// Gets and sets the AssemblyDescription
        /// </summary>
        public string AssemblyDescription
        {
            get
            {
                return _assemblyDescription;
            }
            set
            {
                SetProperty(ref _assemblyDescription, value, nameof(AssemblyDescription));
            }
        }

        /// <summary>
        /// Gets and sets the AssemblyCompany
        /// </summary>
        public string AssemblyCompany
        {
            get
            {
                return _assemblyCompanyName;
            }
            set
            {
                SetProperty(ref _assemblyCompanyName, value, nameof(AssemblyCompany));
            }
        }

        /// <summary>
        /// Get and sets AssemblyProduct
        /// </summary>
        public string AssemblyProduct
        {
            get
            {
                return _assemblyProduct;
            }
            set
            {
                SetProperty(ref _assemblyProduct, value, nameof(AssemblyProduct));
            }
        }


        /// <summary>
        /// Get and sets of AssemblyCopyright
        /// </summary>
        public string AssemblyCopyright
        {
            get
            {
                return _assemblyCopyright;
            }
            set
            {
                SetProperty(ref _assemblyCopyright, value, nameof(AssemblyCopyright));
            }
        }

        public void BuildProject(string fileName)
        {
            // Success is judged only by the result's Errors being empty. Either message names just
            // the file part of the path, not the folder.
            if (!_buildManager.BuildProject(_designManager.Project, fileName).Errors.Any())
            {
                SendMessage(Path.GetFileName(fileName) + @" is saved successfully.", EMessageType.PositiveNotification);
            }
            else
            {
                SendMessage(@"Failed to save the file " + Path.GetFileName(fileName) + @", Please retry again.", EMessageType.Error);
            }
        }

        #endregion

        #region Private
        /// <summary>
        /// Project modified event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DesignerProjectModifiedEvent(object sender, ProjectModifiedEventArgs e)
        {
        }

        /// <summary>
        /// Member modified event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Plugin_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var entry = sender as BuildEntry;

            if (entry != null)
            {
                // The value is read by reflection using the changed property's name, so the event
                // must name a public property of BuildEntry.
                var value = entry.GetType().GetProperty(e.PropertyName).GetValue(entry, null);

                // The changed value is written back under the same property name to the plugin the
                // entry is named after, so BuildEntry property names double as design keys. That
                // plugin is active only for the write; the active plugin is restored afterwards.
                var activePlugin = _designManager.Plugin?.Name;
                _designManager.ActivatePlugin(entry.Name);
                _designManager.SetPluginProperty(e.PropertyName, value);
                _designManager.ActivatePlugin(activePlugin);
            }
        }

        /// <summary>
        /// Initializes project and plugin properties
        /// </summary>
        private void Assembly()
        {
            // GetProperties also returns Header, Plugins and the commands. Those have no setter,
            // so the CanWrite check skips them. A property stays null when the project holds no
            // value under its name.
            foreach (var propertyinfo in GetType().GetProperties())
            {
                // read project properties
                var property = _designManager.GetProjectProperty(propertyinfo.Name);

                if (property != null && propertyinfo.CanWrite)
                {
                    // Assigning through the setter means SetProperty runs for each loaded value.
                    GetType().GetProperty(propertyinfo.Name).SetValue(this, property);
                }
            }

            foreach (var pluginName in _designManager.GetPlugins())
            {
                // Missing plugin properties fall back to defaults: Convert.ToBoolean turns null
                // into false, and Convert.ToString turns null into an empty string.
                var buildEntry = new BuildEntry
                {
                    Name = pluginName,
                    GenerateAlgorithm = Convert.ToBoolean(_designManager.GetPluginProperty(pluginName, "GenerateAlgorithm"), CultureInfo.CurrentCulture),
                    GenerateCompute = Convert.ToBoolean(_designManager.GetPluginProperty(pluginName, "GenerateCompute"), CultureInfo.CurrentCulture),
                    GenerateControl = Convert.ToBoolean(_designManager.GetPluginProperty(pluginName, "GenerateControl"), CultureInfo.CurrentCulture),
                    ComputePluginReference = Convert.ToString(_designManager.GetPluginProperty(pluginName, ComputePluginReferenceKeyName), CultureInfo.CurrentCulture),
                    ControlPluginReference = Convert.ToString(_designManager.GetPluginProperty(pluginName, ControlPluginReferenceKeyName), CultureInfo.CurrentCulture)
                };

                // store plugin property changes in the design
                buildEntry.PropertyChanged += new PropertyChangedEventHandler(Plugin_PropertyChanged);

                // The handler is attached only after the initializer has set every value, so
                // loading an entry does not write its values straight back to the design.
                Plugins.Add(buildEntry);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// This method triggers Ui to refresh on member changed
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void NotifyPropertyChanged(string propertyName)
        {
            // The base notification runs first. Then the named property's current value is read by
            // reflection and stored as a project property under the same name, e.g. AssemblyTitle
            // set to "Mixer" is stored under "AssemblyTitle". The name must be a public property
            // of this type, otherwise GetProperty returns null and the read throws.
            base.NotifyPropertyChanged(propertyName);

            var value = GetType().GetProperty(propertyName).GetValue(this, null);

            _designManager.SetProjectProperty(propertyName, value);
        }

        private void OnShowBuildFileDialog(EventArgs e)
        {
            // With no subscribers nothing happens.
            ShowBuildFileDialog?.Invoke(this, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated calls return at once; the only work here is setting the flag.
            if (disposed)
                return;

            disposed = true;
        }
        #endregion

        #region Command
        /// <summary>
        /// Closing is always allowed; executing it raises the NotifyVmOnClose view-model event with
        /// an empty value.
        /// </summary>
        public ICommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(
                    param => NotifyVMOnClose(),
                    param => CanClose()));

        private void NotifyVMOnClose()
        {
            NotifyVMEvent(new ViewModelEventArgs
            {
                Name = ViewModelEvents.NotifyVmOnClose,
                Value = string.Empty
            });
        }

        private static bool CanClose()
        {
            return true;
        }

        /// <summary>
        /// Executing this only raises ShowBuildFileDialog; the project is not built here.
        /// </summary>
        public ICommand BuildCommand => _buildCommand ?? (_buildCommand = new RelayCommand(
                    param => BuildProjectCb(),
                    param => CanBuild()));
        private void BuildProjectCb()
        {
            OnShowBuildFileDialog(new EventArgs());
        }

        private bool CanBuild()
        {
            return _plugins.Any(t => t.GenerateAlgorithm || t.GenerateCompute || t.GenerateControl)
                && Version.TryParse(AssemblyVersion, out _);
        }

        #endregion
    }
}
