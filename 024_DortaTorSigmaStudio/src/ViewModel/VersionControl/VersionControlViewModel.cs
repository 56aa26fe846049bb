using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using DortaTor.Components.Sdk;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Dom.SsprjDom;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.SigmaStudio.ViewModel.VersionControl
{
    /// <summary>
    /// Version Control ViewModel class to hold the Version Control Dialog properties
    /// </summary>
    public class VersionControlViewModel : ViewModelBase
    {
        /// <summary>
        /// SDK Facade Interface
        /// </summary>
        private ISdkFacade _SdkFacade;

        /// <summary>
        /// Version controlled flag Control Property.
        /// </summary>
        private bool _VersionControlled;

        /// <summary>
        /// Current version
        /// </summary>
        private AdiVersion _Version;

        /// <summary>
        /// This field holds the description which is entered in Description field
        /// </summary>
        private string _VersionDescription;

        /// <summary>
        /// Project versions lock object.
        /// </summary>
        private readonly object _ProjectLock;

        /// <summary>
        /// Version schematic lock object.
        /// </summary>
        private readonly object _ProjectVersionControlModulesLock;

        /// <summary>
        /// Active tab index
        /// </summary>
        private int _SelectedTabIndex;

        /// <summary>
        /// Version list which holds the information of versions
        /// </summary>
        private readonly ObservableCollection<VersionEntry> _ProjectVersions;

        /// <summary>
        /// VersionControl list which holds the information of channels
        /// and shapes present in each schematic
        /// </summary>
        private ObservableCollection<SchematicVersionEntry> _VersionControlModules;

        /// <summary>
        /// Command to upgrade or downgrade a plugin version
        /// </summary>
        private ICommand _ActionOnPackage;

        /// <summary>
        /// Command to create a version of the schematic
        /// </summary>
        private ICommand _CreateVersionCommand;

        /// <summary>
        /// Gets or sets the active tab index.
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                return _SelectedTabIndex;
            }
            set
            {
                _SelectedTabIndex = value;
                // Selecting index 1 refreshes the plugin version rows. The refresh only adds rows
                // for Uids not already listed.
                if (_SelectedTabIndex == 1)
                {
                    RefreshAvailableVersions();
                }
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is version controlled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is version controlled; otherwise, <c>false</c>.
        /// </value>
        public bool IsVersionControlled
        {
            get
            {
                return _VersionControlled;
            }
            set
            {
                if (_VersionControlled != value)
                {
                    _VersionControlled = value;
                    // The flag reaches the SDK before the change notification, so bindings react
                    // to a state the project already holds.
                    _SdkFacade.SetVersionControl(value);
                    NotifyPropertyChanged("IsVersionControlled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the current version.
        /// </summary>
        /// <value>
        /// The current version.
        /// </value>
        public AdiVersion CurrentVersion
        {
            get
            {
                return _Version;
            }
            set
            {
                if (_Version != value)
                {
                    _Version = value;
                    NotifyPropertyChanged("CurrentVersion");
                }
            }
        }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string VersionDescription
        {
            get
            {
                return _VersionDescription;
            }
            set
            {
                if (_VersionDescription != value)
                {
                    _VersionDescription = value;
                    NotifyPropertyChanged("VersionDescription");
                }
            }
        }

        /// <summary>
        /// Available Versions Property.
        /// </summary>
        public ObservableCollection<VersionEntry> ProjectVersions
        {
            get
            {
                return _ProjectVersions;
            }
        }

        /// <summary>
        /// Version Control Property.
        /// </summary>
        public ObservableCollection<SchematicVersionEntry> VersionControlModules
        {
            get
            {
                return _VersionControlModules;
            }
            set
            {
                _VersionControlModules = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionControlViewModel" /> class.
        /// </summary>
        public VersionControlViewModel()
        {
            _VersionDescription = string.Empty;
            _ProjectLock = new object();
            _ProjectVersionControlModulesLock = new object();
            _ProjectVersions = new ObservableCollection<VersionEntry>();
            _VersionControlModules = new ObservableCollection<SchematicVersionEntry>();
            //update current version information
            _SdkFacade = ViewModelGlobals.Manager.Create<ISdkFacade>();
            // VersionControlModules only gets its element when a project is open, and
            // RefreshAvailableVersions and Execute always use index 0.
            if (_SdkFacade.Project != null)
            {
                _Version = new AdiVersion(_SdkFacade.GetProjectVersion().ToString());
                //update version control flag
                _VersionControlled = _SdkFacade.IsVersionControlled();
                foreach (var item in _SdkFacade.GetVersionHistory())
                {
                    Version version = new Version(item.Key);
                    // Stored values have the form "date#description", as written by
                    // CreateVersionExecute. For "D#first#second", the date is "D" and the
                    // description is "second".
                    string description = item.Value.Split('#').Last();
                    string date = item.Value.Split('#').First();
                    // A history entry is its own parent version. Its date string is parsed with
                    // the current culture.
                    ProjectVersions.Add(new VersionEntry(version, description, version, date));
                }

                // A single schematic entry holds every plugin version row.
                VersionControlModules.Add(new SchematicVersionEntry() { Uid = Views.VersionControl.ResourceKeys.SchematicName });
                BindingOperations.EnableCollectionSynchronization(ProjectVersions, _ProjectLock);
                BindingOperations.EnableCollectionSynchronization(VersionControlModules, _ProjectVersionControlModulesLock);
            }
        }

        /// <summary>
        /// Method to upgrade or downgrade th version
        /// </summary>
        /// <value>The action on package.</value>
        public ICommand ActionOnPackage
        {
            get
            {
                if (_ActionOnPackage == null)
                {
                    _ActionOnPackage = new RelayCommand(Execute, CanExecute);
                }
                return _ActionOnPackage;
            }
        }

        /// <summary>
        /// Determines whether this instance can execute the command.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Executes the upgrade according to the parameter passed.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void Execute(object parameter)
        {
            AlgorithmVersionEntry versionEntry = parameter as AlgorithmVersionEntry;
            // Block-shape and EZC-schematic plugins are updated on their channel; every other type
            // is updated as a shape. PluginType must hold the interface's full type name to match.
            if (versionEntry.PluginType == typeof(IBlockShapeModel).ToString() || versionEntry.PluginType == typeof(IEzcSchematicModel).ToString())
            {
                IChannelModel channel = _SdkFacade.GetChannel(versionEntry.Uid);
                _SdkFacade.UpdatePluginVersion(channel, versionEntry.SelectedVersion.ToString());
            }
            else
            {
                IShapeModel shape = _SdkFacade.GetShape(versionEntry.Uid) as IShapeModel;
                _SdkFacade.UpdatePluginVersion(shape, versionEntry.SelectedVersion.ToString());
            }
           
            // The rows are cleared first because the refresh skips Uids that are already listed.
            // Without clearing, each row would keep its old current version.
            VersionControlModules[0].AvailableVersions.Clear();
            RefreshAvailableVersions();
        }

        /// <summary>
        /// Command for creating a version of the schematic
        /// </summary>
        /// <value>The create version command.</value>
        public ICommand CreateVersionCommand
        {
            get
            {
                if (_CreateVersionCommand == null)
                {
                    _CreateVersionCommand = new RelayCommand(CreateVersionExecute, CanCreateVersionExecute);
                }
                return _CreateVersionCommand;
            }
        }
        /// <summary>
        /// Determines whether this instance [can create version execute] the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private bool CanCreateVersionExecute(object parameter)
        {
            // Creating a version needs version control on, a non-blank description, and
            // CurrentVersion above every recorded version. With 1.0 and 1.2 recorded, 1.2 is
            // refused and 1.3 is allowed.
            return (!_ProjectVersions.Any(c => c.VersionNumber >= CurrentVersion.Version) && !string.IsNullOrWhiteSpace(_VersionDescription) && _VersionControlled);
        }

        /// <summary>
        /// Creates the version execute.
        /// </summary>   
        private void CreateVersionExecute(object parameter)
        {
            DateTime dateTime = DateTime.Now;
            // The date and description are stored as one value joined by '#'. The constructor
            // splits it again on '#'.
            var error = _SdkFacade.AddVersion(CurrentVersion.Version.ToString(), dateTime.ToString(CultureInfo.CurrentCulture) + "#" + VersionDescription);
            // The list only gains the entry when the SDK reports no errors, so it matches the
            // stored history.
            if (!error.Errors.Any())
            {
                // The date goes through a current-culture string and back, so the entry holds only
                // the precision that format keeps.
                ProjectVersions.Add(new VersionEntry(CurrentVersion.Version, VersionDescription, CurrentVersion.Version, dateTime.ToString(CultureInfo.CurrentCulture)));
            }
            else
            {
                ViewModelHelper.HandleErrors(error);
            }
        }

        /// <summary>
        /// Refresh the available versions when the tab selection changes
        /// </summary>
        private void RefreshAvailableVersions()
        {
            var allUpgradeAvailable = _SdkFacade.GetPluginsUpgradeAvailable();
            foreach (var availableUpgrade in allUpgradeAvailable)
            {
                // The SDK list can hold several items for one ShapeId, one per available version.
                // The first item creates the row, and the query below gathers all of that shape's
                // versions into it.
                if (!VersionControlModules[0].AvailableVersions.Any(t => t.Uid == availableUpgrade.ShapeId))
                {
                    VersionControlModules[0].AvailableVersions.Add(new AlgorithmVersionEntry() { Uid = availableUpgrade.ShapeId, CurrentVersion = availableUpgrade.CurrentVersion.ToString(), PluginName = availableUpgrade.PluginName , PluginType = availableUpgrade.Type});
                    // Last() is the row just added, because a row is only ever appended before
                    // this line.
                    allUpgradeAvailable.Where(t => t.ShapeId == availableUpgrade.ShapeId).ToList().ForEach(t => VersionControlModules[0].AvailableVersions.Last().AvailableVersions.Add(new VersionEntry(t.AvailableVersion, t.VersionInformation, availableUpgrade.CurrentVersion)));
                }
            }
        }
    }
}
