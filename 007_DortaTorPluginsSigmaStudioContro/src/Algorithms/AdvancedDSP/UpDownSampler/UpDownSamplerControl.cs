using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Data;
using DortaTor.TypeDefinitions.Controls;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.Plugins.SigmaStudioControls.Resources;
using System.Collections.ObjectModel;

namespace DortaTor.Plugins.SigmaStudioControls.Algorithms.AdvancedDSP.UpDownSampler
{
    /// <summary>
    /// GUI for the UpDownSampler module
    /// </summary>
    public sealed class UpDownSampler_UI : BaseSigmaStudioControl
    {
        private Minimized _minimizedView;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpDownSampler_UI"/> class.
        /// </summary>
        public UpDownSampler_UI()
        {
            this._minimizedView = new Minimized();
            // Every view-model change is forwarded to the host through UIReadWriteParameter.
            this._minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.UIReadWriteParameter);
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
                return "Up Down Samplers";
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
            // The handler is detached while host values are written into the view model. Otherwise
            // each loaded value would raise PropertyChanged and be sent straight back to the host
            // as a user change.
            this._minimizedView.ViewModel.PropertyChanged -= this.UIReadWriteParameter;

            // The batch is applied only if at least one property belongs to this Uid. Once it
            // qualifies, every property of this Uid in it is passed on; names with no matching
            // view-model property are ignored.
            if (args.NewProperties.Any(a => a.OwnerUid == this.Uid))
            {
                // The title is picked by substring match on the Uid. The first match wins, and if
                // neither name occurs the previous title is kept, initially "Upsampler".
                if (this.Uid.Contains(Properties.Resources.DefaultMemoryLocation_UpdownsamplerInstanceName))
                {
                    this._minimizedView.ViewModel.ControlTitle = Properties.Resources.DefaultMemoryLocation_UpdownsamplerInstanceName; 
                }
                else if (this.Uid.Contains(Properties.Resources.DefaultMemoryLocation_DownsamplerInstanceName))
                {
                    this._minimizedView.ViewModel.ControlTitle = Properties.Resources.DefaultMemoryLocation_DownsamplerInstanceName;
                }
                foreach 
                    (PluginProperty pluginProperty in args.NewProperties.Where(a => a.OwnerUid == this.Uid))
                    {
                    this._minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                    }
            }

            // Updated properties follow the same rules as new ones, so a later host change
            // refreshes the title and values too.
            if (args.UpdatedProperties.Any(a => a.OwnerUid == this.Uid))
            {
                if (this.Uid.Contains(Properties.Resources.DefaultMemoryLocation_UpdownsamplerInstanceName))
                {
                    this._minimizedView.ViewModel.ControlTitle = Properties.Resources.DefaultMemoryLocation_UpdownsamplerInstanceName; 
                }
                else if (this.Uid.Contains(Properties.Resources.DefaultMemoryLocation_DownsamplerInstanceName))
                {
                    this._minimizedView.ViewModel.ControlTitle = Properties.Resources.DefaultMemoryLocation_DownsamplerInstanceName;
                }
                foreach
                    (PluginProperty pluginProperty in args.UpdatedProperties.Where(a => a.OwnerUid == this.Uid))
                {
                    this._minimizedView.ViewModel.ConfigureUIPropertiesFromPluginPropertiesOnLoad(pluginProperty.Name, pluginProperty.Value);
                }
            }
            // The handler is re-attached only after all host values are applied, so later edits in
            // the view reach the host again.
            this._minimizedView.ViewModel.PropertyChanged += new PropertyChangedEventHandler(this.UIReadWriteParameter);
        }

        /// <summary>
        /// Event fired for setting the value from UI to algoritham and hardware 
        /// </summary>
        /// <param name="sender">object identifier</param>
        /// <param name="e">event identifier</param>
        private void UIReadWriteParameter(object sender, PropertyChangedEventArgs e)
        {
            // Pushes one view-model change to the host. The changed property name must equal the
            // host property's name, or the change is dropped.
            PluginProperty _requiredProperty = null;
            var viewModel = sender as MinimizedViewModel;
            if (viewModel != null)
            {
                // SingleOrDefault throws if two host properties share a name; null means the view
                // property has no host counterpart.
                _requiredProperty = this._pluginProperties.SingleOrDefault(property => property.Name == e.PropertyName);
                if (_requiredProperty != null)
                {
                    // The value is read back by reflection, so the view-model property name must
                    // match the host property name exactly.
                    PropertyInfo _changedProperty = viewModel.GetType().GetProperty(e.PropertyName);
                    _requiredProperty.Value = _changedProperty.GetValue(viewModel);
                    // A separate PluginProperty is sent, carrying the same owner and usage as the
                    // stored one that was just updated.
                    var newProperty = new PluginProperty
                    {
                        Name = _requiredProperty.Name,
                        Value = _requiredProperty.Value,
                        OwnerUid = _requiredProperty.OwnerUid,
                        PropertyUsage = _requiredProperty.PropertyUsage
                    };

                    // Only UpdatedProperties is filled; the host receives this as a change, not as
                    // a new property.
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
        /// Interface for Registering for notifies.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Collection of sampling factors
        /// </summary>
        private ObservableCollection<double> _samplingFactorCollection;

        /// <summary>
        /// Object for SamplingFactorCollection Collection
        /// </summary>
        private readonly object _samplingFactorCollectionLock;

        /// <summary>
        /// Represents the Factor property
        /// </summary>
        private double _factor;

        /// <summary>
        /// Title property variable 
        /// </summary>
        private string _title;

        /// <summary>
        /// Initializes a new instance of the MinimizedViewModel class.
        /// </summary>
        public MinimizedViewModel()
        {
            this._samplingFactorCollection = new ObservableCollection<double>();
            this._samplingFactorCollectionLock = new object();
            // The default factor of 2.0 and the "Upsampler" title show until the host supplies
            // values in Configure.
            this._factor = 2.0;
            this._title = "Upsampler";

            // Lets the sampling-factor collection be changed from non-UI threads while bindings
            // read it under the same lock.
            BindingOperations.EnableCollectionSynchronization(this.SamplingFactorCollection, this._samplingFactorCollectionLock);
        }

        /// <summary>
        /// Gets or sets the collection of sampling factors
        /// </summary>
        public ObservableCollection<double> SamplingFactorCollection
        {
            get
            {
                return this._samplingFactorCollection;
            }

            set
            {
                // Reference comparison: assigning the same collection instance raises no
                // notification.
                if (value != this._samplingFactorCollection)
                {
                    this._samplingFactorCollection = value;
                    this.NotifyPropertyChanged("SamplingFactorCollection");
                }
            }
        }

        /// <summary>
        /// Gets or sets the sampling factor
        /// </summary>
        public double Factor
        {
            get { return this._factor; }
            set
            {
                // Exact double comparison; any different value, however small the difference,
                // notifies.
                if (value != this._factor)
                {
                    this._factor = value;
                    this.NotifyPropertyChanged("Factor");
                }
            }
        }

        /// <summary>
        /// Gets or sets Control Title
        /// </summary>
        public string ControlTitle
        {
            get { return this._title; }
            set
            {
                if (value != this._title)
                {
                    this._title = value;
                    this.NotifyPropertyChanged("ControlTitle");
                }
            }
        }

        /// <summary>
        /// Event fired for property change.
        /// </summary>
        /// <param name="propertyName">Name of the property</param>
        private void NotifyPropertyChanged(String propertyName)
        {
            // Raised with no listeners attached is a no-op, which is the case while Configure has
            // the handler detached.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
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
                // Int32 properties are converted first because host values may arrive in another
                // numeric type or as text; other types must already match.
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
            // The view model is created before being set as the DataContext, so bindings see it
            // from the start.
            this.ViewModel = new MinimizedViewModel();
            this.DataContext = this.ViewModel;
        }
    }
}
