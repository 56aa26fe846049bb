using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.SynchronousSRC
{
    /// <summary>
    /// GUI for the SynchronousSRC module
    /// </summary>
    public sealed class SynchronousSRC : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;
        private string _uid;

        /// <summary>
        /// Initializes a new instance of the <see cref="SynchronousSRC"/> class.
        /// </summary>
        public SynchronousSRC()
        {
            this._minimizedView = new Minimized();
            // Every view-model change is forwarded to the host through UIReadWriteParameter.
            this._minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.UIReadWriteParameter);
        }

        /// <summary>
        /// Gets or sets the unique id.
        /// </summary>
        public override string Uid
        {
            // The Uid is held in this class's own field; Configure compares it with each
            // property's OwnerUid.
            get { return this._uid; }
            set { this._uid = value; }
        }

        /// <summary>
        /// gets the view to be displayed on the GUI.
        /// </summary>
        /// <param name="theme">Currently selected theme</param>
        /// <returns>Object to display UI.</returns>
        public override object GetView(string theme)
        {
            return this._minimizedView;
        }

        /// <summary>
        /// Gets the name of the SigmaStudioControl.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Synchronous Sample Rate Converter";
            }
        }

        /// <summary>
        /// Gets the version number of the Custom Module.
        /// </summary>
        public override Version VersionNumber
        {
            get
            {
                return new Version(1, 0, 0, 0);
            }
        }

        /// <summary>
        /// Method to push pull data to/from the HM
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="args">Arguments for the event.</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // The handler is detached while host values are loaded, so applying them is not echoed
            // back to the host as user edits.
            this._minimizedView.ViewModel.PropertyChanged -= this.UIReadWriteParameter;

            // The batch is applied only if at least one property belongs to this Uid. Its
            // properties of this Uid are then tried, and names without a matching view-model
            // property are ignored.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    this._minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }

            // Updated properties are applied the same way, keeping the view in step with later
            // host changes.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                foreach (PluginProperty pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    this._minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            // The handler is re-attached only after loading finishes, so user edits reach the host
            // again.
            this._minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.UIReadWriteParameter);
        }

        /// <summary>
        /// Event fired for setting the value from UI to algoritham and hardware 
        /// </summary>
        /// <param name="sender">object identifier</param>
        /// <param name="e">event identifier</param>
        private void UIReadWriteParameter(object sender, PropertyChangedEventArgs e)
        {
            // Sends a view-model change to the host. It is forwarded only when a host property has
            // exactly the notified name.
            PluginProperty _requiredProperty = null;
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // SingleOrDefault throws if two host properties share the name; null means the
                // change is not forwarded.
                _requiredProperty = this._pluginProperties.SingleOrDefault(property => property.Name == e.PropertyName);
                if (_requiredProperty != null)
                {
                    // The notified name is used to read the property back by reflection. A name
                    // with no public property gives null here and GetValue then throws.
                    PropertyInfo _changedProperty = viewModel.GetType().GetProperty(e.PropertyName);
                    _requiredProperty.Value = _changedProperty.GetValue(viewModel);
                    // A new PluginProperty copies owner and usage from the stored one, whose Value
                    // was just updated.
                    var newProperty = new PluginProperty
                    {
                        Name = _requiredProperty.Name,
                        Value = _requiredProperty.Value,
                        OwnerUid = _requiredProperty.OwnerUid,
                        PropertyUsage = _requiredProperty.PropertyUsage
                    };

                    var args = new PluginPropertyChangedEventArgs();
                    args.UpdatedProperties.Add(newProperty);

                    this.NotifyPropertyChanged(args);
                }
            }
        }
    }

    /// <summary>
    /// MinimizedViewModel class
    /// </summary>
    public class MinimizedViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Lock object for the FSOutList collection
        /// </summary>
        private object _listBoxWriteLock;

        /// <summary>
        /// Lock object for the MemoryTypes collection
        /// </summary>
        private object _memoryListBoxWriteLock;

        /// <summary>
        /// Represents the SelectedMemory property storage
        /// </summary>
        private string _selectedMemory;

        /// <summary>
        /// Represents the SelectedFSOut property storage
        /// </summary>
        private double _selectedMaxFSOut;

        /// <summary>
        /// Interface for Registering for notifies.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Represents the Data for the FSOutList property
        /// </summary>
        private ObservableCollection<double> _fsOutList;

        /// <summary>
        /// Represents the Data for the MemoryTypes property
        /// </summary>
        private ObservableCollection<string> _memoryTypes;

        /// <summary>
        /// Initializes a new instance of the MinimizedViewModel class.
        /// </summary>
        public MinimizedViewModel()
        {
            this._listBoxWriteLock = new object();
            this._memoryListBoxWriteLock = new object();
            this._selectedMemory = "Slow";
            // The defaults of 44.1 and "Slow" match the first entries added to the lists below, so
            // the initial selection is one of the offered choices.
            this._selectedMaxFSOut = 44.1;
            this._fsOutList = new ObservableCollection<double>();
            this._memoryTypes = new ObservableCollection<string>();

            // Both lists may be changed from non-UI threads while bindings read them under their
            // own locks.
            BindingOperations.EnableCollectionSynchronization(this.FSOutList, this._listBoxWriteLock);
            BindingOperations.EnableCollectionSynchronization(this.MemoryTypes, this._memoryListBoxWriteLock);

            // The choices are fixed here; the host only sets the selected values.
            this.FSOutList.Add(44.1);
            this.FSOutList.Add(48.0);
            this.MemoryTypes.Add("Slow");
            this.MemoryTypes.Add("Fast");
        }

        /// <summary>
        /// Gets or sets the selected output sample rate
        /// </summary>
        public double SelectedFSOut
        {
            get
            {
                return this._selectedMaxFSOut;
            }

            set
            {
                // Exact double comparison; 44.1 and 48.0 compare as distinct values.
                if (this._selectedMaxFSOut != value)
                {
                    this._selectedMaxFSOut = value;
                    this._notifyPropertyChange("SelectedFSOut");
                }
            }
        }

        /// <summary>
        /// Gets or sets the selected memory type
        /// </summary>
        public string SelectedMemory
        {
            get
            {
                return this._selectedMemory;
            }

            set
            {
                if (this._selectedMemory != value)
                {
                    this._selectedMemory = value;
                    this._notifyPropertyChange("SelectedMemory");
                }
            }
        }

        /// <summary>
        /// Gets or sets the list of output sample rates
        /// </summary>
        public ObservableCollection<double> FSOutList
        {
            get
            {
                return this._fsOutList;
            }

            set
            {
                // Replacing the list raises no notification, and the new collection has no
                // synchronization lock enabled.
                this._fsOutList = value;
            }
        }

        /// <summary>
        /// Gets or sets the list of memory types
        /// </summary>
        public ObservableCollection<string> MemoryTypes
        {
            get
            {
                return this._memoryTypes;
            }

            set
            {
                this._memoryTypes = value;
            }
        }

        /// <summary>
        /// Method to populate UI on the loading of schematic file based on name of plugin property and value.
        /// </summary>
        /// <param name="objectNameToUpdate">Name of the property to update</param>
        /// <param name="pluginPropertyValue">Value of type Object</param>
        public void ConfigureUIPropertiesFromPluginPropertiesOnLoad(string objectNameToUpdate, object pluginPropertyValue)
        {
            // Matches a public property by exact name. Unknown names are skipped; SetValue throws
            // if the value's type cannot be assigned to the property.
            PropertyInfo propertyInfo = this.GetType().GetProperties().SingleOrDefault(x => x.Name == objectNameToUpdate);
            if (propertyInfo != null)
            {
                // Only Int32 targets are converted; double and string targets need host values of
                // that exact type.
                if (propertyInfo.PropertyType == typeof(Int32))
                {
                    propertyInfo.SetValue(this, Convert.ToInt32(pluginPropertyValue));
                }
                else
                {
                    propertyInfo.SetValue(this, pluginPropertyValue);
                }
            }
        }

        /// <summary>
        /// Event fired for property change.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        public void _notifyPropertyChange(String propertyName)
        {
            // No-op when nothing is subscribed, which is the state during Configure.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Interaction logic for Minimized.xaml
    /// </summary>
    public partial class Minimized : UserControl
    {
        /// <summary>
        /// View model object.
        /// </summary>
        private MinimizedViewModel _viewModel;

        /// <summary>
        /// Gets or sets the view model object.
        /// </summary>
        public MinimizedViewModel ViewModel
        {
            get { return this._viewModel; }
            set { this._viewModel = value; }
        }

        /// <summary>
        /// Initializes a new instance of the Minimized class.
        /// </summary>
        public Minimized()
        {
            this.InitializeComponent();
            this.ViewModel = new MinimizedViewModel();
            // Bindings in the view resolve against this view model, which is created before the
            // DataContext is set.
            this.DataContext = this.ViewModel;
        }
    }
}
