/*
 * Splits one input pin into a configurable number of output pins, each carrying the input transfer
 * function scaled by one shared dB gain. The constructor seeds the gain and slew parameters,
 * registers the input pin, and then pushes an initial set of plugin properties through Configure.
 * Configure is the hub for property changes. A slew-type change adds or removes the paired slew
 * parameters, and properties owned by this instance go to RebuildPins, which writes gain values,
 * regenerates output pins or records the slew selection. FinishUpdates adds the slew selector once
 * base updates are done. ReplaceProperties maps legacy slew names onto current ones. Every
 * Configure call ends in ComputeAndTuneNotify.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
    /// <summary>
    /// SupportedSlewTypes is protected, so derived classes can change the list; FinishUpdates
    /// checks whether Linear is still in it before adding the hidden GainSpUi property.
    /// </summary>
    public abstract class SingleControlSplitter : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Starts at 2 and is overwritten by RebuildPins whenever an OutputCountUi property
        /// arrives.
        /// </summary>
        private uint _outputCount;
        /// <summary>
        /// These three dB values are read only in the constructor, to seed the bound and
        /// default-gain properties.
        /// </summary>
        private double _lowGainBoundInDb;
        private double _highGainBoundInDb;
        private double _defaultGainInDb;
        /// <summary>
        /// Last selected slew type, refreshed by AddRemoveSlewParams and used as the selector's
        /// initial value in FinishUpdates.
        /// </summary>
        private string _slewType;
        private readonly ParameterFactory _parameterFactory;
        private readonly PropertyFactory _propertyFactory;
        private readonly PinFactory _pinFactory;
        protected Collection<string> SupportedSlewTypes;

        public SingleControlSplitter()
        {
            _outputCount = 2;
            _lowGainBoundInDb = -40;
            _highGainBoundInDb = 8;
            _defaultGainInDb = 1;
            _slewType = Strings.Off;
            _parameterFactory = new ParameterFactory();
            _propertyFactory = new PropertyFactory();
            _pinFactory = new PinFactory();
            SupportedSlewTypes = new Collection<string>
                                     {
                                         Strings.Off,
                                         Strings.DoublingTimeSecs,
                                         Strings.HalvingTimeSecs,
                                         Strings.TauMs,
                                         Strings.Linear
                                     };

            // CalculateTF reads this value; 0 dB gives a linear multiplier of 1, so outputs start
            // equal to the input.
            _abstractedParameters.Add(_parameterFactory.CreateParameter(Strings.GainDbUi, 0));
            _abstractedParameters.Add(_parameterFactory.CreateListParameter(Strings.GainSlewRate,
                                                                           SupportedSlewTypes,
                                                                           new List<string> { _slewType }));
            _moduleParameters.Add(_parameterFactory.CreateParameter(Strings.GainDbUi, 0, 0u));
            var allPins = new PinChangedEventArgs();
            // The input pin is registered first, so _pinDefinitions[0] is the input and
            // CalculateTF treats every later index as an output.
            allPins.NewPins.Add(InsertPin(Strings.Input, true, new Position(0, 0.5), EPinType.Audio, EDataType.Control));
            Configure(this, allPins);
            var moduleParameters = new PluginPropertyChangedEventArgs();
            // The output-count selector is seeded from _outputCount, which is 2 at this point.
            moduleParameters.NewProperties.Add(_propertyFactory.CreateNumSelectorProperty(_outputCount, 2, 20));
            moduleParameters.NewProperties.Add(AddPluginProperty(Strings.GainDbUi, 0));
            moduleParameters.NewProperties.Add(AddPluginProperty(Strings.LowGainBoundDbUi, _lowGainBoundInDb));
            moduleParameters.NewProperties.Add(AddPluginProperty(Strings.HighGainBoundDbUi, _highGainBoundInDb));
            moduleParameters.NewProperties.Add(AddPluginProperty(Strings.DefaultGainDbUi, _defaultGainInDb));
            moduleParameters.NewProperties.Add(new PluginProperty
                                                   {
                                                       Name = Strings.GainSpUi,
                                                       OwnerUid = Uid,
                                                       PropertyUsage = EPropertyUsage.None,
                                                       Value = 8330
                                                   });
            // Properties whose OwnerUid matches Uid reach RebuildPins here. GainDbUi writes 0 into
            // its abstracted parameter. GainSpUi is skipped because its abstracted parameter
            // exists only while a slew type other than Off is selected.
            Configure(this, moduleParameters);
        }

        #region "Abstract and Overriden Properties"

        #region "Overridden"

        public override string ComputeReference
        {
            get { return Strings.SingleControlSplitterComputeReference; }
        }

        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        public override int RepCount
        {
            get
            {
                // Returns 0 when no OutputCountUi property exists yet; for example, a stored value
                // of "4" yields 4, parsed with invariant culture.
                return _pluginProperties.Any(t => t.Name == Strings.OutputCountUi)
                           ? Convert.ToInt32(
                               _pluginProperties.FirstOrDefault(t => t.Name == Strings.OutputCountUi).Value,
                               CultureInfo.InvariantCulture)
                           : 0;
            }
        }

        /// <summary>
        /// Each output pin gets the input transfer function scaled by the current GainDbUi abstracted
        /// parameter value. If pin 0 has no transfer function, no output is updated, but the event
        /// is still raised with an empty pin list.
        /// </summary>
        protected override void CalculateTF()
        {
            var args = new TransferFunctionEventArgs(Uid);
            if (_pinDefinitions[0].TransferFunction != null)
            {
                // The input function is copied once and scaled per output. For example, -6 dB
                // gives 10^(-0.3), about 0.501, and 20 dB gives 10.
                var input = new ComplexArray(_pinDefinitions[0].TransferFunction);
                // The stored dB value is converted to a linear multiplier. This throws if no
                // GainDbUi abstracted parameter exists.
                var gain = Math.Pow(10.0, _abstractedParameters.FirstOrDefault(t => t.Name == Strings.GainDbUi).As<NumericParameter>().Value / 20.0);
                // Starting at 1 skips the input pin at index 0.
                for (var i = 1; i < _pinDefinitions.Count; i++)
                {
                    _pinDefinitions[i].TransferFunction = gain * input;
                    args.Pins.Add(_pinDefinitions[i]);
                }
            }

            NotifyTransferFunctionEvent(args);
        }

        public override string Caption
        {
            get { return Strings.SingleControlSplitterCaption; }
        }

        public override string UiReference
        {
            get { return Strings.SingleControlSplitterUiReference; }
        }

        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        public override string TreeHierarchy
        {
            get { return Strings.SingleControlSplitterTreeHierarchy; }
        }

        public override string Documentation
        {
            get { return Strings.SingleControlSplitterDocumentation; }
        }

        public override string Description
        {
            get { return Strings.SingleControlSplitterDescription; }
        }

        #endregion

        #endregion

        #region "Overriden Functions"

        public override void FinishUpdates()
        {
            // The base updates run first, then the factory owner is set, so the selector built
            // below carries this instance's Uid.
            base.FinishUpdates();
            _propertyFactory.SetOwner(Uid);
            var props = new PluginPropertyChangedEventArgs();
            props.NewProperties.Add(_propertyFactory.CreateListSelector(Strings.GainSlewRate, _slewType,
                                                                       SupportedSlewTypes,
                                                                       Strings.GainSlewRateUiPath));
            // The hidden GainSpUi property is only added when Linear is still a supported slew
            // type.
            if (SupportedSlewTypes.Contains(Strings.Linear))
            {
                props.NewProperties.Add(_propertyFactory.CreateHiddenUiReferenceProperty(Strings.GainSpUi, 8330));
            }

            // Configure sees GainSlewRate as a new property and syncs the slew parameters before
            // NotifyPropertyChanged announces the change.
            Configure(this, props);
            NotifyPropertyChanged(props);
        }

        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base call must come first, because AddRemoveSlewParams reads the slew selection
            // from PluginProperties.
            base.Configure(sender, args);
            // The slew parameters are synced before RebuildPins. That way a GainSpUi abstracted
            // parameter added here already exists when RebuildPins writes a GainSpUi value from
            // the same batch.
            if (args.NewProperties.Any(t => t.Name == Strings.GainSlewRate) ||
                args.UpdatedProperties.Any(t => t.Name == Strings.GainSlewRate))
            {
                AddRemoveSlewParams();
            }

            // New and updated properties are handled separately, so both branches can run for one
            // call.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                RebuildPins(args.NewProperties);
            }

            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                RebuildPins(args.UpdatedProperties);
            }

            // Runs on every Configure call, even when no branch above matched.
            ComputeAndTuneNotify();
        }

        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            // Only the first GainSlewRate property in the batch is rewritten.
            var slewRateProps = args.NewProperties.FirstOrDefault(t => t.Name == Strings.GainSlewRate);
            if (slewRateProps != null)
            {
                slewRateProps.PropertyUsage = EPropertyUsage.UserSetting;
                // The stored item list is replaced with the current supported types, so loaded
                // properties offer this class's list.
                slewRateProps.ItemSource = SupportedSlewTypes.ToList<object>();

                // Each legacy name maps to its current counterpart; any other value is left
                // unchanged.
                if (slewRateProps.Value.ToString() == Strings.DoublingTimeSecsOld)
                {
                    slewRateProps.Value = Strings.DoublingTimeSecs;
                }
                else if (slewRateProps.Value.ToString() == Strings.HalvingTimeSecsOld)
                {
                    slewRateProps.Value = Strings.HalvingTimeSecs;
                }
                else if (slewRateProps.Value.ToString() == Strings.TauMsOld)
                {
                    slewRateProps.Value = Strings.TauMs;
                }
                else if (slewRateProps.Value.ToString() == Strings.LinearOld)
                {
                    slewRateProps.Value = Strings.Linear;
                }
            }
        }

        #endregion

        #region "Private Functions"

        protected string SelectedSlewType
        {
            get
            {
                // Single throws unless exactly one GainSlewRate property exists.
                return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == Strings.GainSlewRate).Value,
                                        CultureInfo.CurrentCulture);
            }
        }

        private void AddRemoveSlewParams()
        {
            _slewType = SelectedSlewType;
            // Off and None both mean no slewing, and either removes the slew parameters.
            if (SelectedSlewType == Strings.Off || SelectedSlewType == Strings.None)
            {
                // SlewRateSpUi and GainSpUi are added and removed as a pair, so the presence of
                // one stands for both.
                if (_moduleParameters.Any(t => t.Name == Strings.SlewRateSpUi))
                {
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == Strings.SlewRateSpUi));
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == Strings.GainSpUi));
                }
            }
            else if (!_moduleParameters.Any(t => t.Name == Strings.SlewRateSpUi))
            {
                // Both are added only when SlewRateSpUi is absent, so reselecting a slewing type
                // does not duplicate them.
                _moduleParameters.Add(_parameterFactory.CreateNumericWithStringFormat(Strings.SlewRateSpUi, 8330,
                                                                                     EDataFormat.TargetDefined));
                _abstractedParameters.Add(_parameterFactory.CreateParameter(Strings.GainSpUi,
                                                                           65535));
            }
        }

        private void RebuildPins(ICollection<PluginProperty> properties)
        {
            foreach (var property in properties)
            {
                // The gain and output-count names are compared case-insensitively, while
                // GainSlewRate below needs an exact match.
                if (property.Name.Equals(Strings.GainDbUi, StringComparison.CurrentCultureIgnoreCase) ||
                    property.Name.Equals(Strings.GainSpUi, StringComparison.CurrentCultureIgnoreCase))
                {
                    // A value is written only if the abstracted parameter exists. A GainSpUi
                    // property arriving while slew is off is ignored.
                    if (_abstractedParameters.Any(t => t.Name == property.Name))
                    {
                        _abstractedParameters.Single(t => t.Name == property.Name).As<NumericParameter>().Value =
                            Convert.ToDouble(property.Value, CultureInfo.CurrentCulture);
                        _abstractedParameters.Single(t => t.Name == property.Name).As<NumericParameter>().ModuleId =
                            Uid;
                    }
                }
                else if (property.Name.Equals(Strings.OutputCountUi, StringComparison.CurrentCultureIgnoreCase))
                {
                    _outputCount = Convert.ToUInt32(property.Value, CultureInfo.CurrentCulture);
                    // The output pins are rebuilt in place through the ref argument. The resulting
                    // pin changes are then applied through Configure and announced.
                    var outputs = _pinFactory.CreateOutputs(ref _pinDefinitions, _outputCount);

                    Configure(this, outputs);
                    NotifyPinChange(outputs);
                }
                else if (property.Name == Strings.GainSlewRate)
                {
                    var slewType = Convert.ToString(property.Value, CultureInfo.InvariantCulture);
                    // Clearing before adding leaves exactly one selected value, the new slew type.
                    _abstractedParameters.SingleOrDefault(t => t.Name == property.Name)
                                         .As<ListParameter>()
                                         .SelectedValues.Clear();
                    _abstractedParameters.SingleOrDefault(t => t.Name == property.Name)
                                         .As<ListParameter>()
                                         .SelectedValues.Add(slewType);
                    _abstractedParameters.SingleOrDefault(t => t.Name == property.Name)
                                         .As<ListParameter>()
                                         .ModuleId = Uid;
                }
            }
        }

        #endregion  
    }
}
