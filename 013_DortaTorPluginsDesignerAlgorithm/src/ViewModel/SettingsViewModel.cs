/*
 * Mirrors the plugin's documentation and version settings between an editing view and the designer
 * manager. On construction each public property is read from the manager under its own name and
 * copied in through reflection; afterwards every change notification passes through the
 * NotifyPropertyChanged override, which reads the new value by reflection and hands it back with
 * SetPluginProperty under the same name. Property names therefore double as the manager's setting
 * keys. The view model stays attached to the manager's project-modified event until it is
 * disposed.
 */
using DortaTor.Plugins.Designer.AlgorithmDesigner.Definition;
using DortaTor.Plugins.Designer.AlgorithmDesigner.Manager;
using System.Reflection;


namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    public class SettingsViewModel : ViewModelBase
    {
        private string _caption;
        private string _uiCaption;
        private string _documentation;
        private string _treeHierarchy;
        private string _description;
        private bool _restrict;
        private int _majorVersion;
        private int _minorVersion;
        private int _revisionVersion;
        private int _buildVersion;

        /// <summary>
        /// The manager has to be stored before PopulateValuesFromDesigner runs, since that method
        /// queries _designManager once for every property.
        /// </summary>
        public SettingsViewModel(IDesignerManager manager, IPluginConfigurator pluginConfigurator)
        {
            _designManager = manager;
            _pluginConfigurator = pluginConfigurator;

            // Populate the settings from the plugin properties of the designer
            PopulateValuesFromDesigner();

            SubscribeToDesignerManagerEvents();
        }

        public override string Header
        {
            get
            {
                return "Documentation";
            }
        }

        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                SetProperty(ref _caption, value, "Caption");
            }
        }

        public string UICaption
        {
            get
            {
                return _uiCaption;
            }
            set
            {
                SetProperty(ref _uiCaption, value, "UICaption");
            }
        }

        public string Documentation
        {
            get
            {
                return _documentation;
            }
            set
            {
                SetProperty(ref _documentation, value, "Documentation");
            }
        }

        public string TreeHierarchy
        {
            get
            {
                return _treeHierarchy;
            }
            set
            {
                SetProperty(ref _treeHierarchy, value, "TreeHierarchy");
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(ref _description, value, "Description");
            }
        }

        public bool RestrictPlugin
        {
            get
            {
                return _restrict;
            }
            set
            {
                SetProperty(ref _restrict, value, "RestrictPlugin");
            }
        }

        /// <summary>
        /// The four version parts are independent integers; nothing here limits their range or ties
        /// them together, so values such as 1, 2, 0, 0 or negative numbers are all stored as given.
        /// </summary>
        public int MajorVersion
        {
            get
            {
                return _majorVersion;
            }
            set
            {
                SetProperty(ref _majorVersion, value, "MajorVersion");
            }
        }

        public int MinorVersion
        {
            get
            {
                return _minorVersion;
            }
            set
            {
                SetProperty(ref _minorVersion, value, "MinorVersion");
            }
        }

        public int RevisionVersion
        {
            get
            {
                return _revisionVersion;
            }
            set
            {
                SetProperty(ref _revisionVersion, value, "RevisionVersion");
            }
        }

        public int BuildVersion
        {
            get
            {
                return _buildVersion;
            }
            set
            {
                SetProperty(ref _buildVersion, value, "BuildVersion");
            }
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
        /// Runs after the base notification and looks propertyName up on the runtime type, so it
        /// must name a public readable property of this instance; for a change to Caption it reads
        /// the new Caption and calls SetPluginProperty with "Caption" and that value.
        /// </summary>
        protected override void NotifyPropertyChanged(string propertyName)
        {
            base.NotifyPropertyChanged(propertyName);

            var newValue = GetType().GetProperty(propertyName).GetValue(this, null);

            _designManager.SetPluginProperty(propertyName, newValue);
        }

        /// <summary>
        /// Walks every public property, asks the manager for a value under that property's name and
        /// assigns only non-null results; a null answer leaves the field at its default, such as
        /// null for strings or 0 for the version numbers.
        /// </summary>
        private void PopulateValuesFromDesigner()
        {
            var sourceProperties = GetType().GetProperties();

            foreach (var sp in sourceProperties)
            {
                var result = _designManager.GetPluginProperty(sp.Name);

                if (result != null)
                {
                    // Assigning through the property setter rather than the field means any
                    // notification the setter raises also reaches the override above, which writes
                    // the value back to the manager.
                    GetType().GetProperty(sp.Name).SetValue(this, result);
                }
            }
        }

        /// <summary>
        /// Unsubscribing only when disposing is true keeps calls with disposing false from touching
        /// the manager; the disposed flag makes repeated calls do nothing further.
        /// </summary>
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
