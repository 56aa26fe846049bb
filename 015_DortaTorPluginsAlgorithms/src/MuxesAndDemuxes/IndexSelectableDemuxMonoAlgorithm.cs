using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using DortaTor.TypeDefinitions;
using System.Collections.Generic;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// IndexSelectableDemuxMonoAlgorithm represents the abstract class for Mono channel Demux modules
    /// Inherits from BaseAlgorithm
    /// </summary>
    [ModuleId("A04001")]
    public abstract class IndexSelectableDemuxMonoAlgorithm : BaseAlgorithm
    {
        #region Private Variables

        /// <summary>
        /// Serves as the default output count and as the channel limit passed to UpdateChannels.
        /// </summary>
        private const uint INPUTS_CHANNEL_LIMIT = 2;
        /// <summary>
        /// Used for Slew Properties
        /// </summary>
        private SlewProperty slewProperty = new SlewProperty();
        private SlewParameter slewParameter = new SlewParameter();
        /// <summary>
        /// Starts as none, so a module that enables slew begins with smoothing off.
        /// </summary>
        private string selectedSlewType = BaseSlewBasic.SLEW_TYPE_NONE;

        #endregion Private Variables

        #region Protected Variables

        /// <summary>
        /// Indicates whether slew types are supported by the module
        /// </summary>
        protected bool IsSlewTypeSupported;

        /// <summary>
        /// Slew types supported by the module
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        #endregion Protected Variables

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public IndexSelectableDemuxMonoAlgorithm() : base()
        {
            #region Slew Properties
            // Derived modules may replace this list before FinishUpdates to offer more slew types.
            SupportedSlewTypes = new Collection<string> { BaseSlewBasic.SLEW_TYPE_NONE, BaseSlewBasic.SLEW_TYPE_PARAMETER };
            #endregion

            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            pinChangedEventArgs.NewPins.Add(InsertPin(Names.SELECT, true, new Position(0, 0.33), EPinType.Analog, EDataType.Control));
            pinChangedEventArgs.NewPins.Add(InsertPin(Names.IN, true, new Position(0, 0.66), EPinType.Analog, EDataType.Control));

            // The select and input pins are configured before the output count property is added.
            // Configure rebuilds channels from args, so the pins must already exist at that point.
            Configure(this, pinChangedEventArgs);
            PluginPropertyChangedEventArgs newProperties = new PluginPropertyChangedEventArgs();
            // The default of two outputs matches the lower bound of the selectable range set
            // below.
            newProperties.NewProperties.Add(AddPluginProperty(BaseEditableMultiplierAlgorithm.NumberOfOutputs, INPUTS_CHANNEL_LIMIT, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));

            Configure(this, newProperties);

            // Single throws if the property is missing or duplicated. The Configure call above
            // must therefore have added exactly one.
            _pluginProperties.Single(t => t.Name == BaseEditableMultiplierAlgorithm.NumberOfOutputs).Description = "Number of discrete channels of the Input.";
            // The selectable output count is limited to the range 2 to 20.
            _pluginProperties.Single(t => t.Name == BaseEditableMultiplierAlgorithm.NumberOfOutputs).ItemSource = GenerateUIntCollection(2, 20);
        }

        #endregion Constructor

        #region Public Properties

        /// <summary>
        /// Overriden RepCount defines the amount of times to repeat Rep Pins of the particular module
        /// Reads the number of outputs property to define the outputs
        /// </summary>
        public override int RepCount
        {
            get
            {
                // When the NumberOfOutputs property does not exist yet, zero is reported instead
                // of throwing. Otherwise the stored value is converted with the current culture,
                // so it must stay an integer-convertible value.
                return !_pluginProperties.Any(testc => testc.Name == BaseEditableMultiplierAlgorithm.NumberOfOutputs) ? 0 : Convert.ToInt32(_pluginProperties.Single(testc => testc.Name == BaseEditableMultiplierAlgorithm.NumberOfOutputs).Value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Reference for analytical layer definition
        /// </summary>
        public override string ComputeReference
        {
            get { return "A04001"; }
        }

        /// <summary>
        /// Gets the shape category of the plugin
        /// </summary>
        public override EShapeCategory ShapeCategory { get { return EShapeCategory.Processing; } }

        /// <summary>
        /// Gets Caption for the Plugin
        /// </summary>
        public override string Caption
        {
            get { return "Index Selectable Demux (Mono)"; }
        }

        /// <summary>
        /// TreeHierarchy for Navigation Panel under Algorithms
        /// </summary>
        public override string TreeHierarchy
        {
            get { return @"Algorithms\Muxes And DeMuxes>"; }
        }

        /// <summary>
        /// UI reference to represent symbol for a particular module
        /// </summary>
        public override string UiReference
        {
            get { return @"/DortaTor.Plugins.Algorithms;component/MuxesAndDemuxes/Resources/IndexSelectableDemuxMono.xaml"; }
        }

        /// <summary>
        /// Documentation of the module with an image
        /// </summary>
        public override string Documentation
        {
            get
            {
                return @"IndexSelectableDemuxMono:
                        Command implementation of the Analog Demux Math Function
                        Input Channels: </br>
                        Select or SEL - (1,1) Scalar - Selects which of the input channels gets routed to the output channels.
                        In - (N X1) Vector or Matrix - Any vector or matrix containing valid data.
                        </br></br><img src=""/DortaTor.Plugins.Algorithms;component/MuxesAndDemuxes/Resources/IndexSelectableDemuxMono.png""/>";
            }
        }

        /// <summary>
        /// Default Expanded UI refernce for module
        /// </summary>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// A short description of what the module does
        /// </summary>
        public override string Description
        {
            get { return "IndexSelectableDemuxMono: Command implementation of the Analog Demux Math Function"; }
        }

        #endregion Public Properties

        #region UpdateAnalysisModel

        /// <summary>
        /// Finsh Updates
        /// </summary>
        public override void FinishUpdates()
        {
            // The base updates run first, so the slew properties and parameters are added after
            // them and on top of their results.
            base.FinishUpdates();

            // Slew properties exist only when a derived module sets IsSlewTypeSupported before
            // FinishUpdates is called.
            if (IsSlewTypeSupported)
            {
                // update TRQ, RPS, SS plugin properties
                slewProperty.EditSlewStepProperties(Uid);

                // update slew parameter
                slewParameter.EditSlewStepParameters(Uid);

                // initialize PluginPropertyChangedEventArgs
                PluginPropertyChangedEventArgs newPluginProperty = new PluginPropertyChangedEventArgs();

                // slew type property
                newPluginProperty.NewProperties.Add(slewProperty.AddSlewTypeProperty(EditableMultiplier_Slew.ConstSlewType, selectedSlewType, SupportedSlewTypes, "Selects the slew type."));

                // slew type parameter
                _abstractedParameters.Add(slewParameter.ReturnSlewModeParameter(EditableMultiplier_Slew.ConstSlewType, SupportedSlewTypes, new List<string> { selectedSlewType }));

                // The slew rate property is added only when the supported types include the rate
                // type. The default list built in the constructor holds only none and parameter.
                if (SupportedSlewTypes.Contains(BaseSlewBasic.SLEW_TYPE_RATE))
                {
                    // Slew Rate property
                    newPluginProperty.NewProperties.Add(slewProperty.AddSlewRateProperty(EditableMultiplier_Slew.ConstSlewRate, 8330));
                }

                // The new properties go through Configure so the slew type evaluation runs for
                // them, and are then announced to listeners.
                Configure(this, newPluginProperty);
                this.NotifyPropertyChanged(newPluginProperty);
            }
        }

        /// <summary>
        /// Configure parameters
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="args">PluginPropertyChangedEventArgs</param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The slew type is re-evaluated only when the slew type property is newly added or
            // updated. Changes to other properties leave the module and abstracted slew parameters
            // as they are.
            if (args.NewProperties.Any(t => t.Name == EditableMultiplier_Slew.ConstSlewType) || args.UpdatedProperties.Any(t => t.Name == EditableMultiplier_Slew.ConstSlewType))
            {
                EvaluateSlewType();
            }

            foreach (PluginProperty property in args.UpdatedProperties)
            {
                // Only an existing slew rate abstracted parameter is updated, so a rate change
                // arriving while no such parameter exists is ignored. The value is parsed with the
                // current culture, and ModuleId is re-stamped so the parameter stays tied to this
                // instance.
                if (property.Name.Equals(EditableMultiplier_Slew.ConstSlewRate, StringComparison.CurrentCultureIgnoreCase) && _abstractedParameters.Any(t => t.Name == property.Name))
                {
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).Value = System.Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == property.Name) as NumericParameter).ModuleId = Uid;
                }
            }

            // The channel set is rebuilt from the same INPUTS_CHANNEL_LIMIT default on every
            // Configure. Any NumberOfOutputs change in args therefore reaches the pins here, and
            // the resulting pin change is broadcast before the module is recomputed.
            PinChangedEventArgs _event = UpdateChannels(args, INPUTS_CHANNEL_LIMIT, false, true);
            base.NotifyPinChange(_event);

            // This runs last, so computation sees both the slew parameter edits above and the new
            // pin layout.
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Gets the selected slew type in the UI
        /// </summary>
        protected string SelectedSlewType
        {
            get
            {
                // Single throws until the slew type property has been added, so this is read only
                // after FinishUpdates has added it.
                return System.Convert.ToString(PluginProperties.ToList().Single(x => x.Name == EditableMultiplier_Slew.ConstSlewType).Value, CultureInfo.CurrentCulture);
            }
        }

        #endregion UpdateAnalysisModel

        #region Private Functions

        /// <summary>
        /// Evaluate the current active Slew type
        /// </summary>
        private void EvaluateSlewType()
        {
            // The selection is cached so FinishUpdates can re-create the slew type property with
            // the last chosen value.
            selectedSlewType = SelectedSlewType;

            // With slew type none or parameter, no rate-based switch parameter may exist. Both the
            // module parameter and its matching abstracted slew rate parameter are removed
            // together, keeping the two collections paired.
            if (SelectedSlewType == BaseSlewBasic.SLEW_TYPE_NONE || SelectedSlewType == BaseSlewBasic.SLEW_TYPE_PARAMETER)
            {
                // Remove module parameter
                if (_moduleParameters.Any(t => t.Name == EditableMultiplier_Slew.ConstPlFormat))
                {
                    // Remove module parameter
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == EditableMultiplier_Slew.ConstPlFormat));

                    // Remove abstracted parameter
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == EditableMultiplier_Slew.ConstSlewRate));
                }

                return;
            }

            // The check on the module parameter guards against adding duplicates when the same
            // type is evaluated again. The paired abstracted rate parameter is added in the same
            // step.
            if (!_moduleParameters.Any(t => t.Name == EditableMultiplier_Slew.ConstPlFormat))
            {
                // Add module parameter
                _moduleParameters.Add(slewParameter.ReturnSwitchModuleParameter(EditableMultiplier_Slew.ConstPlFormat, 8330d, EDataFormat.TargetDefined));

                // Add abstracted parameter
                _abstractedParameters.Add(slewParameter.UpdateSwitchParameter(EditableMultiplier_Slew.ConstSlewRate, 8330d));
            }
        }

        #endregion Private Functions
    }
}
