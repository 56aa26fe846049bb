using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Data;

namespace DortaTor.SigmaStudio.ViewModel.VersionControl
{
    /// <summary>
    /// Class which holds the information related to the Available Versions.
    /// </summary>
    public class AlgorithmVersionEntry : ViewModelBase
    {
        /// <summary>
        /// Selected version string backing field.
        /// </summary>
        private string _SelectedVersion;

        /// <summary>
        /// Version string backing field.
        /// </summary>
        private string _CurrentVersion;

        /// <summary>
        /// Version collection lock object.
        /// </summary>
        private readonly object _VersionLock;

        /// <summary>
        /// Uid string backing field.
        /// </summary>
        private string _Uid;

        /// <summary>
        /// PluginName string backing field
        /// </summary>
        private string _PluginName;

        /// <summary>
        /// Field to hold Plugin type
        /// </summary>
        private string _PluginType;

        /// <summary>
        /// Gets or sets the Undo/Redo UID.
        /// </summary>
        /// <value>
        /// The UID.
        /// </value>
        public string Uid
        {
            get
            {
                return _Uid;
            }
            set
            {
                _Uid = value;
            }
        }

        /// <summary>
        /// Gets or sets the version.
        /// </summary>
        /// <value>
        /// The version.
        /// </value>
        public string CurrentVersion
        {
            get
            {
                return _CurrentVersion;
            }
            set
            {
                if (_CurrentVersion != value)
                {
                    _CurrentVersion = value;
                    // Setting the current version also resets the selection to it without raising
                    // SelectedVersion. Until a different version is selected, the upgrade and
                    // downgrade flags both read false.
                    _SelectedVersion = value;
                    NotifyPropertyChanged("CurrentVersion");
                }
            }
        }

        public string PluginName
        {
            get
            {
                return _PluginName;
            }
            set
            {
                _PluginName = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the plugin.
        /// </summary>
        /// <value>
        /// The type of the plugin.
        /// </value>
        public string PluginType
        {
            get { return _PluginType ; }
            set { _PluginType  = value; }
        }

        /// <summary>
        /// Gets or sets the selected version.
        /// </summary>
        /// <value>
        /// The selected version.
        /// </value>
        public string SelectedVersion
        {
            get
            {
                return _SelectedVersion;
            }
            set
            {
                if (_SelectedVersion != value)
                {
                    _SelectedVersion = value;
                    NotifyPropertyChanged("SelectedVersion");
                    // The description and the upgrade and downgrade flags are computed from
                    // SelectedVersion, so their bindings are refreshed together with it.
                    NotifyPropertyChanged("SelectedVersionDescription");
                    NotifyPropertyChanged("IsUpgradeActive");
                    NotifyPropertyChanged("IsDowngradeActive");
                }
            }
        }

        /// <summary>
        /// Gets the selected version description.
        /// </summary>
        /// <value>
        /// The selected version description.
        /// </value>
        public string SelectedVersionDescription
        {
            get
            {
                // SelectedVersion must parse as a Version, for example "1.2.0", and must equal the
                // VersionNumber of one entry in AvailableVersions.
                return AvailableVersions.FirstOrDefault(c => c.VersionNumber == new Version(SelectedVersion)).Description;
            }
        }

        /// <summary>
        /// Gets the available versions.
        /// </summary>
        /// <value>
        /// The available versions.
        /// </value>
        public ObservableCollection<VersionEntry> AvailableVersions { get; }

        /// <summary>
        /// Gets a value indicating whether this instance is upgrade active.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is upgrade active; otherwise, <c>false</c>.
        /// </value>
        public bool IsUpgradeActive
        {
            get
            {
                // This compares versions component by component, not as strings, so "1.10" is
                // newer than "1.9". Both strings must parse; the empty defaults from the
                // constructor throw.
                return new Version(CurrentVersion) < new Version(SelectedVersion);
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is downgrade active.
        /// </summary>
        public bool IsDowngradeActive
        {
            get
            {
                return new Version(CurrentVersion) > new Version(SelectedVersion);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AlgorithmVersionEntry" /> class.
        /// </summary>
        public AlgorithmVersionEntry()
        {
            _SelectedVersion = string.Empty;
            _CurrentVersion = string.Empty;
            _VersionLock = new object();
            AvailableVersions = new ObservableCollection<VersionEntry>();
            // This lets AvailableVersions be changed from non-UI threads while WPF takes
            // _VersionLock to read it. Other code writing to the collection should lock the same
            // object.
            BindingOperations.EnableCollectionSynchronization(AvailableVersions, _VersionLock);
        }
    }
}
