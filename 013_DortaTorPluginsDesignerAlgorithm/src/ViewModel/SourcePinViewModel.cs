namespace DortaTor.Plugins.Designer.AlgorithmDesigner.ViewModel
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Windows.Input;
    using Definition;
    using ViewModel;

    /// <summary>
    /// The view model for the Pin Source.
    /// </summary>
    public class SourcePinViewModel : ViewModelBase
    {
        #region Fields
        private IReadOnlyCollection<string> dependencyProperties;
        private string pinName;
        private string direction;
        private string dataType;
        private bool isDynamic;
        private string dependencyProperty;
        private readonly ObservableCollection<PinEntry> pins;
        private RelayCommand addPinCommand;
        private RelayCommand removePinCommand;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SourcePinViewModel" /> class.
        /// </summary>
        /// <param name="designManager">The design manager.</param>
        /// <param name="pluginConfigurator">The plugin configurator.</param>
        public SourcePinViewModel(
            Manager.IDesignerManager designManager, 
            Definition.IPluginConfigurator pluginConfigurator)
        {
            // Must exist before InitializeDesigner, which fills it from the designer's existing
            // pins.
            this.pins = new ObservableCollection<PinEntry>();

            this._designManager = designManager;
            this._pluginConfigurator = pluginConfigurator;

            // Order matters: the dependency list and existing pins must be loaded first.
            // GenerateDefaultProperties uses them to pick an unused pin name and a default
            // dependency.
            this.InitializeDesigner();
            this.GenerateDefaultProperties();

            // Subscribed last, so the setup above raises no project-modified handling.
            this.InitializeProjectModifiedHandler();
        }

        #region Properties

        /// <summary>
        /// Gets the header for the UI.
        /// </summary>
        public override string Header
        {
            get
            {
                return "Source Pins";
            }
        }

        /// <summary>
        /// Gets or sets the name of the pin.
        /// </summary>
        /// <value>
        /// The name of the pin.
        /// </value>
        public string PinName
        {
            get
            {
                return this.pinName;
            }

            set
            {
                this.SetProperty(ref this.pinName, value, nameof(this.PinName));
            }
        }

        /// <summary>
        /// Gets or sets the direction.
        /// </summary>
        /// <value>
        /// The direction of the pin.
        /// </value>
        public string Direction
        {
            get
            {
                return this.direction;
            }

            set
            {
                this.SetProperty(ref this.direction, value, nameof(this.Direction));
            }
        }

        /// <summary>
        /// Gets the list of directions. Used to populate the ComboBox.
        /// </summary>
        /// <value>
        /// The direction list.
        /// </value>
        public ICollection<string> DirectionList
        {
            get
            {
                // A new collection is built on each read. The first entry (Input) becomes the
                // default direction.
                return new Collection<string>()
                {
                    EPinDirection.Input.ToString(),
                    EPinDirection.Output.ToString()
                };
            }
        }

        /// <summary>
        /// Gets or sets the type of the data.
        /// </summary>
        /// <value>
        /// The type of the data.
        /// </value>
        public string DataType
        {
            get
            {
                return this.dataType;
            }

            set
            {
                this.SetProperty(ref this.dataType, value, nameof(this.DataType));
            }
        }

        /// <summary>
        /// Gets the list of data types. Used to populate the ComboBox.
        /// </summary>
        public ICollection<string> DataTypeList
        {
            get
            {
                // The first entry (DOUBLE) becomes the default data type. DataPin is a pin type
                // listed here so the user can pick it from the same ComboBox.
                return new Collection<string>()
                {
                    TypeDefinitions.Plugins.EDataType.Control.ToString(),
                    TypeDefinitions.Plugins.EDataType.Control.ToString(),
                    TypeDefinitions.Plugins.EPinType.Analog.ToString()
                };
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dynamic.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dynamic; otherwise, <c>false</c>.
        /// </value>
        public bool IsDynamic
        {
            get
            {
                return this.isDynamic;
            }

            set
            {
                this.SetProperty(ref this.isDynamic, value, nameof(this.IsDynamic));
            }
        }

        /// <summary>
        /// Gets a value indicating whether dynamic pin generation is supported in this situation.
        /// i.e Port has Publish output sources.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dynamic active; otherwise, <c>false</c>.
        /// </value>
        public bool IsDynamicActive
        {
            get
            {
                // Depends on InitializeDesigner having set dependencyProperties; reading this
                // before the constructor finishes would dereference null.
                return this.dependencyProperties.Any();
            }
        }

        /// <summary>
        /// Gets or sets the dependency property.
        /// </summary>
        /// <value>
        /// The dependency property.
        /// </value>
        public string DependencyProperty
        {
            get
            {
                return this.dependencyProperty;
            }

            set
            {
                this.SetProperty(ref this.dependencyProperty, value, nameof(this.DependencyProperty));
            }
        }

        /// <summary>
        /// Gets the list of dependency properties supported. Used to populate the ComboBox in the UI
        /// </summary>
        /// <value>
        /// The dependency property list.
        /// </value>
        public IReadOnlyCollection<string> DependencyPropertyList
        { 
            get 
            {
                return this.dependencyProperties;
            } 
        }

        /// <summary>
        /// Gets the pin list.
        /// </summary>
        /// <value>
        /// The pins.
        /// </value>
        public ObservableCollection<PinEntry> Pins
        {
            get
            {
                return this.pins;
            }
        }

        /// <summary>
        /// Gets the add pin command.
        /// </summary>
        /// <value>
        /// The add pin command.
        /// </value>
        public ICommand AddPinCommand
        {
            get
            {
                // Created lazily once; its can-execute check blocks empty and duplicate names.
                return this.addPinCommand ?? (this.addPinCommand = new RelayCommand(
                    param => this.OnAddPin(),
                    param => this.OnAddPinCanExecute()));
            }
        }

        #endregion Properties

        #region helper

        /// <summary>
        /// Adds the pin.
        /// </summary>
        private void OnAddPin()
        {
            // Unsubscribed while both managers are changed, so this view model does not react to
            // its own edits.
            this.UninitializeProjectModifiedHandler();

            // Selecting DataPin is stored as data type INT32 with pin type DataPin. Any other
            // choice keeps its data type with pin type NormalPin. For example, "DOUBLE" becomes
            // (DOUBLE, NormalPin), and "DataPin" becomes (INT32, DataPin).
            string internalDataType = this.DataType != TypeDefinitions.Plugins.EPinType.Analog.ToString() ? this.DataType :
                TypeDefinitions.Plugins.EDataType.Control.ToString();
            string internalPinType = this.DataType != TypeDefinitions.Plugins.EPinType.Analog.ToString() ?
                TypeDefinitions.Plugins.EPinType.Analog.ToString() : this.DataType;
            // The direction is passed as a bool (true for Input). The dependency is sent only for
            // dynamic pins, otherwise empty.
            this._designManager.AddPin(
                this.PinName,
                this.Direction == EPinDirection.Input.ToString(),
                this.IsDynamic ? 
                    this.DependencyProperty : string.Empty,
                internalDataType,
                internalPinType);

            // inform plugin
            this._pluginConfigurator.AddPin(
                this.pinName,
                (EPinDirection)Enum.Parse(typeof(EPinDirection), this.Direction),
                (TypeDefinitions.Plugins.EDataType)Enum.Parse(typeof(TypeDefinitions.Plugins.EDataType), internalDataType),
                (TypeDefinitions.Plugins.EPinType)Enum.Parse(typeof(TypeDefinitions.Plugins.EPinType), internalPinType));

            // Resubscribed before the local list changes, because only the managers' updates need
            // to be shielded.
            this.InitializeProjectModifiedHandler();

            // add new entry
            this.Pins.Add(new PinEntry()
            {
                Name = this.PinName,
                Direction = (EPinDirection)Enum.Parse(typeof(EPinDirection), this.Direction),
                IsDynamic = this.IsDynamic,
                Dependency = this.IsDynamic ? this.DependencyProperty : string.Empty,
                DataType = (TypeDefinitions.Plugins.EDataType)Enum.Parse(typeof(TypeDefinitions.Plugins.EDataType), internalDataType),
                PinType = (TypeDefinitions.Plugins.EPinType)Enum.Parse(typeof(TypeDefinitions.Plugins.EPinType), internalPinType)
            });

            // regenerate
            this.GenerateDefaultProperties();
        }

        /// <summary>
        /// Determines whether a pin with the current name can be added.
        /// </summary>
        private bool OnAddPinCanExecute()
        {
            // check if pin already exist
            return !string.IsNullOrEmpty(this.PinName) && 
                   !this.Pins.Any(e => e.Name == this.PinName);
        }

        /// <summary>
        /// Gets the remove pin command.
        /// </summary>
        /// <value>
        /// The remove pin command.
        /// </value>
        public ICommand RemovePinCommand
        {
            get
            {
                return this.removePinCommand ?? (this.removePinCommand = new RelayCommand(
                    param => this.OnRemovePin(param),
                    param => OnRemovePinCanExecute()));
            }
        }

        /// <summary>
        /// Generates default properties and enables certain property fields.
        /// </summary>
        private void GenerateDefaultProperties()
        {
            // property name
            uint propertyNameSuffix = 0;
            // Finds the lowest free "Pin" + number name. For example, with Pin0 and Pin1 present,
            // the default becomes Pin2.
            while (this.Pins.Any(e => e.Name == "Pin" + propertyNameSuffix.ToString(CultureInfo.CurrentCulture)))
            {
                propertyNameSuffix++;
            }

            this.PinName = "Pin" + propertyNameSuffix.ToString(CultureInfo.CurrentCulture);

            // direction
            this.Direction = this.DirectionList.FirstOrDefault();

            // data type
            this.DataType = this.DataTypeList.FirstOrDefault();

            // dynamic
            this.IsDynamic = false;

            // dependency property
            this.DependencyProperty = this.DependencyPropertyList.Any() ? 
                this.DependencyPropertyList.First() : string.Empty;
        }

        /// <summary>
        /// Initializes the designer. Collects Plugin properties and Pin data
        /// </summary>
        private void InitializeDesigner()
        {
            // collect dependency properties that are publisher type
            this.dependencyProperties = this._designManager.GetDependencyProperties();

            // collect existing Pin data
            foreach (var entry in this._designManager.GetPins())
            {
                // map and add new entry
                this.Pins.Add(new PinEntry()
                {
                    Name = entry.Name,
                    Direction = entry.IsInput ? EPinDirection.Input : EPinDirection.Output,
                    IsDynamic = !string.IsNullOrEmpty(entry.DependencyProperty) ? true : false,
                    Dependency = !string.IsNullOrEmpty(entry.DependencyProperty) ?
                        entry.DependencyProperty : string.Empty,
                    DataType = (TypeDefinitions.Plugins.EDataType)Enum.Parse(typeof(TypeDefinitions.Plugins.EDataType), entry.DataType),
                    PinType = (TypeDefinitions.Plugins.EPinType)Enum.Parse(typeof(TypeDefinitions.Plugins.EPinType), entry.PinType)
                });
            }
        }

        /// <summary>
        /// Determines whether a pin can be removed.
        /// Pin removal is always enabled
        /// </summary>
        private static bool OnRemovePinCanExecute()
        {
            // Removal is never disabled here; the parameter decides which pin is affected.
            return true;
        }

        /// <summary>
        /// Called when remove pin.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void OnRemovePin(object parameter)
        {
            // The command parameter is the pin name; a null parameter becomes an empty string.
            string builderName = Convert.ToString(parameter, CultureInfo.CurrentCulture);
            this.UninitializeProjectModifiedHandler();

            // remove from designer
            this._designManager.RemovePin(builderName);

            // remove from plugin
            PinEntry entry = this.pins.FirstOrDefault(t => t.Name == builderName);
            // The configurator needs the pin's direction and data type, so the entry is looked up
            // while it is still in the list.
            if (entry != null)
            {
                this._pluginConfigurator.RemovePin(
                    builderName,
                    entry.Direction,
                    entry.DataType);
            }

            this.InitializeProjectModifiedHandler();

            // remove
            this.Pins.Remove(this.pins.FirstOrDefault(t => t.Name == builderName));
        }

        /// <summary>
        /// Initializes the project modified handler.
        /// </summary>
        private void InitializeProjectModifiedHandler()
        {
            // Paired with UninitializeProjectModifiedHandler; adding and removing pins toggles the
            // subscription around manager calls.
            this._designManager.DesignerProjectModifiedEvent += this.OnProjectModified;
        }

        private void UninitializeProjectModifiedHandler()
        {
            this._designManager.DesignerProjectModifiedEvent -= this.OnProjectModified;
        }

        /// <summary>
        /// Called when the designer project is modified.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnProjectModified(object sender, ProjectModifiedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (this.disposed)
            {
                return;
            }

            // The event subscription is released only on explicit disposal, not from a finalizer
            // path.
            if (disposing)
            {
                // unregister
                this.UninitializeProjectModifiedHandler();
            }

            this.disposed = true;
        }
        #endregion helper
    }
}
