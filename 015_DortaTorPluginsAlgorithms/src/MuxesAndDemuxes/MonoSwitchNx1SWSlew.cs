/*
 * Switches one of N audio inputs through to a single output pin, and exposes slew settings to
 * derived classes through protected members. The constructor builds the default properties (N of
 * 2, step factor 10, selected index 0, slew type Linear) and passes them to Configure. Configure
 * sends new properties to HandleInitialConfigurations and updated ones to
 * HandleRuntimeConfigurations, then calls ComputeAndTuneNotify. A change of N is stored in _n and
 * triggers CreateOrDeletePinsIfNecessary, which repositions, adds or removes input pins so their
 * count matches _n. CalculateTF reads the selected index from the module parameters and writes a
 * weighted combination of the input pins' transfer functions to pin 0.
 */
#region using

using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

#endregion using

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// This plugin implements an Nx1 slew switch
    /// </summary>
    [ModuleId("A04011")]
    public abstract class MonoSwitchNx1SWSlew : BaseAlgorithm
    {
        #region private member variables

        /// <summary>
        /// Selected number of channel
        /// </summary>
        private int _n;

        #endregion private member variables

        #region helper member variables

        /// <summary>
        /// Propperty builder
        /// </summary>
        private PluginPropertyBuilder _pluginPropertyBuilder;

        /// <summary>
        /// Abstract parameter helper instance
        /// </summary>
        private AbstractedParameterHelper _abstractedParameterHelper;

        #endregion helper member variables

        #region fields

        /// <summary>
        /// Contains the supported slew types.
        /// Implementation depends on the technology used;
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        /// Default selection for the SlewType combo box and its abstracted parameter; both are
        /// built from it in the constructor.
        /// </summary>
        private string firstSlewType;

        #endregion fields

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MonoSwitchNx1SWSlew()
            : base()
        {
            // Two inputs is the default and the lower end of the 2 to 20 range offered for N; it
            // is set before the properties are built because the N property takes its Value from
            // _n.
            _n = 2;

            _pluginPropertyBuilder = new PluginPropertyBuilder();
            _abstractedParameterHelper = new AbstractedParameterHelper();

            firstSlewType = "Linear";
            // The same collection supplies both the combo box items and the abstracted parameter's
            // possible values below, so both lists start out identical.
            SupportedSlewTypes = new Collection<string>() { "Linear", "Logarithmic" };

            // All default properties are collected into one event argument and applied together
            // through Configure at the end of the constructor.
            var args = new PluginPropertyChangedEventArgs();

            // Because N is among these new properties, HandleInitialConfigurations creates the
            // IndexOfSelectedChannel parameters before Configure's own loop looks them up with
            // Single.
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = Constants.N,
                    Value = _n,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    ItemSource = GenerateUIntCollection(2, 20),
                    Description = "Number of inputs (N)"
                });

            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = "SlewStepFactor",
                    Value = 10,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.UserSetting
                });
            // The backing property is set directly as well, since HandleInitialConfigurations has
            // no branch for SlewStepFactor and otherwise only runtime updates reach its setter.
            SlewStepFactor = 10;

            // Starts at 0, the first input pin, and unlike N and SlewStepFactor it is not marked
            // as a user setting.
            args.NewProperties.Add(
                new PluginProperty
                {
                    Name = Constants.IndexOfSelectedChannel,
                    Value = 0,
                    OwnerUid = Uid,
                    PropertyType = EPluginPropertyType.PluginSpecific,
                    UpdateDirection = EPropertyUpdateDirection.Samelevel,
                    PropertyUsage = EPropertyUsage.None
                });

            // The combo box property comes from the builder rather than an inline PluginProperty,
            // and its initial selection is firstSlewType.
            args.NewProperties.Add(_pluginPropertyBuilder.ComboBox(
                name: "SlewType",
                selectedValue: firstSlewType,
                comboBoxItems: SupportedSlewTypes,
                description: "Type of slew function to be used"));

            // The SlewType abstracted parameter is added here because the SlewType branches in
            // both handlers only rewrite its selected values and rely on it already existing.
            _abstractedParameters.Add(_abstractedParameterHelper.ConvertTypeToParameter(
                propertyName: "SlewType",
                possibleValues: SupportedSlewTypes,
                selectedValues: new List<string>() { firstSlewType }));

            // Applying the defaults through the same path as any later change fills the plugin
            // properties, parameters and pins in one pass.
            Configure(this, args);
        }

        #endregion constructor

        #region BaseAlgorithm implementation

        /// <inheritdoc/>
        public override string ComputeReference => "cs_mnsws";

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc/>
        public override int RepCount
        {
            get
            {
                // RepCount reads the N plugin property rather than _n; before that property exists
                // it reports 0, which makes the loop in CalculateTF run no times.
                if (!_pluginProperties.Any(t => t.Name == Constants.N))
                {
                    //we have a count opf 0 then.
                    return 0;
                }

                return Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == Constants.N).Value, CultureInfo.InvariantCulture);
            }
        }

        /// <inheritdoc/>
        protected override void CalculateTF()
        {
            //we know that we want to operate on these channels
            //therefore we get their transfer function, treat them as float streams
            var tf = new TransferFunctionEventArgs(Uid);

            // vv accumulates the output transfer function and stays null if no input pin has one,
            // in which case pin 0 is given null.
            ComplexArray vv = null;
            ComplexArray vo = null;

            // The selected index comes from the module parameter that HandleInitialConfigurations
            // creates; the code relies on it being present and being a NumericParameter.
            var n = ((_moduleParameters.FirstOrDefault(t => t.Name == Constants.IndexOfSelectedChannel) as NumericParameter).Value);

            double b = 0;

            // Input i sits at pin index i + 1 because pin 0 is the output; with N = 3 and a
            // selected index of 1, pins 1, 2 and 3 are visited and only pin 2 gets weight b = 1.
            for (int i = 0; i < RepCount; i++)
            {
                // The selected index is compared as a double, so it matches i only when it is a
                // whole number equal to it.
                if (Convert.ToDouble(i) == n)
                {
                    b = 1;
                }
                else
                {
                    b = 0;
                }

                // Inputs whose transfer function is null are skipped and add nothing.
                if (_pinDefinitions[i + 1].TransferFunction != null)
                {

                    vo = new ComplexArray(_pinDefinitions[i + 1].TransferFunction);
                    vo += _pinDefinitions[i + 1].TransferFunction;
                    // The first input that has a transfer function seeds vv, whether or not it is
                    // selected; every visited input, that one included, then adds its weighted
                    // term below.
                    if (vv == null)
                    {
                        //Create transfer function from pin transfer function
                        vv = new ComplexArray(vo);
                    }
                    var c = new ComplexArray(vo, (0));
                    // b is 1 for the selected input and 0 otherwise, so each term other than the
                    // selected input's is multiplied by zero.
                    vv += b * c * vo;
                }

            }

            // Pin 0 is taken to be the output; CreateOrDeletePinsIfNecessary adds Out1 ahead of
            // the first input so that it comes first.
            _pinDefinitions[0].TransferFunction = vv;

            // Only the output pin is reported, since the inputs' transfer functions are not
            // changed here.
            tf.Pins.Add(_pinDefinitions[0]);

            NotifyTransferFunctionEvent(tf);
        }

        #endregion BaseAlgorithm implementation

        #region BasePlugin implementation

        /// <inheritdoc/>
        public override string Caption => "Nx1 Switch";

        /// <inheritdoc/>
        public override string UiReference => "MonoSwitchNx1Slew";

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <inheritdoc/>
        public override string TreeHierarchy => "Multiplexers/DeMultiplexers";

        /// <inheritdoc/>
        public override string Documentation => "Documentation not in Place";

        /// <inheritdoc/>
        public override string Description => "This block allows to switch between different N inputs";

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base class handles the arguments first; the N branch later looks up the N entry
            // in _pluginProperties with Single and relies on it being there by then.
            base.Configure(sender, args);

            // New properties are handled only when at least one belongs to this plugin, but then
            // every entry in the list is examined, whatever its owner.
            if (args.NewProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleInitialConfigurations(args);

                foreach (var item in args.NewProperties)
                {
                    // This Single lookup relies on the IndexOfSelectedChannel abstracted parameter
                    // existing, which the N branch of HandleInitialConfigurations ensures when N
                    // arrives in the same batch.
                    if (item.Name == Constants.IndexOfSelectedChannel)
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // Updates run after new properties, so a batch carrying both sees the initial setup
            // first.
            if (args.UpdatedProperties.Any(t => t.OwnerUid == Uid))
            {
                HandleRuntimeConfigurations(args);

                foreach (var item in args.UpdatedProperties)
                {
                    if (item.Name == Constants.IndexOfSelectedChannel)
                    {
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                        (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;
                    }
                }
            }

            // Runs on every call, even when no property in the arguments belongs to this plugin.
            ComputeAndTuneNotify();
        }

        #endregion BasePlugin implementation

        #region private methods

        /// <summary>
        /// Applies newly added properties: N sets _n, fills in missing abstracted and module
        /// parameters and rebuilds the pins, while SlewType replaces the selected slew value.
        /// </summary>
        private void HandleInitialConfigurations(PluginPropertyChangedEventArgs args)
        {
            foreach (var item in args.NewProperties)
            {
                // N is matched ignoring case, while SlewType requires an exact match.
                if (item.Name.Equals(Constants.N, StringComparison.CurrentCultureIgnoreCase))
                {
                    _n = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    // Description and item range are restored on the stored property, so the 2 to
                    // 20 choice list is present even if the incoming N property lacked it.
                    _pluginProperties.Single(t => t.Name == Constants.N).Description = "Number of inputs (N)";
                    _pluginProperties.Single(t => t.Name == Constants.N).ItemSource = GenerateUIntCollection(2, 20);

                    // Each parameter is added only when missing, so configuring N again creates no
                    // duplicates that later Single lookups would reject.
                    if (!_abstractedParameters.Any(x => x.Name == item.Name))
                    {
                        _abstractedParameters.Add(
                            new NumericParameter
                            {
                                Name = item.Name,
                                Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture),
                                ModuleId = Uid
                            });
                    }

                    if (!_abstractedParameters.Any(t => t.Name == Constants.IndexOfSelectedChannel))
                    {
                        _abstractedParameters.Add(
                            new NumericParameter
                            {
                                Name = Constants.IndexOfSelectedChannel,
                                Value = 0,
                                ModuleId = Uid
                            });
                    }

                    // The module parameter at offset 0 in 32-bit integer format is the one
                    // CalculateTF reads the selected index from.
                    if (!_moduleParameters.Any(t => t.Name == Constants.IndexOfSelectedChannel))
                    {
                        _moduleParameters.Add(
                            new NumericParameter
                            {
                                Name = Constants.IndexOfSelectedChannel,
                                Value = 0,
                                ModuleId = Uid,
                                Offset = 0,
                                DataFormat = EDataFormat.Integer32
                            });
                    }

                    // Pins are rebuilt for the new _n and the resulting changes are announced.
                    var pinChangedEventArgs = CreateOrDeletePinsIfNecessary();
                    NotifyPinChange(pinChangedEventArgs);
                }
                else if (item.Name == "SlewType")
                {
                    // Selected values are cleared before the new one is added, so the list
                    // parameter holds exactly one slew type after this branch.
                    var selectedSlewTypeValue = Convert.ToString(item.Value, CultureInfo.InvariantCulture);

                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).SelectedValues.Clear();
                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).SelectedValues.Add(selectedSlewTypeValue);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Applies updated properties at runtime; unlike the initial path, an N update expects the
        /// N abstracted parameter to exist already and updates it instead of creating it.
        /// </summary>
        private void HandleRuntimeConfigurations(PluginPropertyChangedEventArgs args)
        {
            foreach (PluginProperty item in args.UpdatedProperties)
            {
                if (item.Name.Equals(Constants.N, StringComparison.CurrentCultureIgnoreCase))
                {
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).Value = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == item.Name) as NumericParameter).ModuleId = Uid;

                    _n = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);

                    var pinChangedEventArgs = CreateOrDeletePinsIfNecessary();
                    NotifyPinChange(pinChangedEventArgs);

                    //update UI
                    var propertyChangedEventArgs = new PluginPropertyChangedEventArgs();
                    // The same property object is sent back as the only updated entry of a new
                    // event argument.
                    propertyChangedEventArgs.UpdatedProperties.Add(item);

                    NotifyPropertyChanged(propertyChangedEventArgs);
                }

                // This is a separate if rather than an else, so it is checked even after the N
                // branch; the value is converted to a whole number before being stored.
                if (item.Name.Equals("SlewStepFactor", StringComparison.CurrentCultureIgnoreCase))
                {
                    SlewStepFactor = Convert.ToInt32(item.Value, CultureInfo.CurrentCulture);
                }
                else if (item.Name == "SlewType")
                {
                    var selectedSlewTypeValue = Convert.ToString(item.Value, CultureInfo.InvariantCulture);

                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).SelectedValues.Clear();
                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).SelectedValues.Add(selectedSlewTypeValue);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == ("SlewType")) as ListParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Makes the input pin count equal _n and lays out the pins, with inputs spaced evenly down
        /// the left edge and outputs at the middle of the right edge, returning updated, new and
        /// deleted pins in one event argument.
        /// </summary>
        private PinChangedEventArgs CreateOrDeletePinsIfNecessary()
        {
            // Each pin is counted either as an input, when IsTarget is set, or as an output.
            var inputPinsCount = 0;
            var outputPinsCount = 0;
            foreach (var item in _pinDefinitions)
            {
                if (item.IsTarget)
                {
                    inputPinsCount++;
                }

                if (!item.IsTarget)
                {
                    outputPinsCount++;
                }
            }

            var args = new PinChangedEventArgs();

            // Vertical spacing for inputs; _n = 3 gives dy = 0.25 and inputs at 0.25, 0.5 and
            // 0.75, leaving equal margins at top and bottom.
            var dy = (double)1 / (_n + 1);

            // counter holds the index of the last pin matched, so each outer pass resumes scanning
            // after it and pins are taken in list order.
            var counter = -1;

            // Only pins that stay are repositioned; with 5 inputs and _n = 3 the first three are
            // moved and the other two are deleted further down.
            for (int i = 0; i < System.Math.Min(_n, inputPinsCount); i++)
            {
                for (int k = counter + 1; k < _pinDefinitions.Count; k++)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        counter = k;
                        break;
                    }
                }

                _pinDefinitions[counter].RelativePosition = new Position(0, (i + 1) * dy);
                args.UpdatedPins.Add(_pinDefinitions[counter]);
            }

            counter = -1;

            // Output pins are all placed at the same spot, the middle of the right edge.
            for (int i = 0; i < System.Math.Min(_n, outputPinsCount); i++)
            {
                for (int k = counter + 1; k < _pinDefinitions.Count; k++)
                {
                    if (!_pinDefinitions[k].IsTarget)
                    {
                        counter = k;
                        break;
                    }
                }

                _pinDefinitions[counter].RelativePosition = new Position(1, .5);
                args.UpdatedPins.Add(_pinDefinitions[counter]);
            }

            //adding inputs pins if necessary
            for (int i = inputPinsCount; i < _n; i++)
            {
                // When there are no inputs yet, the output Out1 is created along with the first
                // input and added to NewPins ahead of it, which is the order CalculateTF's use of
                // pin 0 assumes.
                if (i == 0)
                {
                    var outputPinDefinition = new PinDefinition
                    {
                        Name = "Out1",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = false,
                        IsSource = true,
                        IsEnabled = true,
                        RelativePosition = new Position(1, .5),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    };

                    // Input names are zero based, so with _n = 3 they run In0, In1 and In2.
                    var inputPinDefinition = new PinDefinition
                    {
                        Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * dy),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    };

                    args.NewPins.Add(outputPinDefinition);
                    args.NewPins.Add(inputPinDefinition);
                }
                else
                {
                    var inputPinDefinition = new PinDefinition
                    {
                        Name = "In" + i.ToString(CultureInfo.CurrentCulture),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Audio,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * dy),
                        ChannelName = PluginHelper.RegisterName(new Plugins.Channels.AudioChannel()),
                        type = typeof(IChannel)
                    };
                    args.NewPins.Add(inputPinDefinition);
                }
            }

            //deleting pins
            counter = _pinDefinitions.Count;
            // Lists inputPinsCount minus _n pins for deletion, scanning backward so the last input
            // pins go first; 5 inputs and _n = 3 gives two passes that pick the last two inputs.
            for (int i = inputPinsCount; i > _n; i--)
            {
                for (int k = counter - 1; k >= 0; k--)
                {
                    if (_pinDefinitions[k].IsTarget)
                    {
                        counter = k;
                        break;
                    }
                }

                // This method only lists the pins to delete; it does not remove them from
                // _pinDefinitions.
                args.DeletedPins.Add(_pinDefinitions[counter]);
            }

            //provide the new pin definitions to the environment, because the module has changed pins
            Configure(this, args);
            // The same event argument is returned so callers can also pass it to NotifyPinChange.
            return args;
        }

        /// <summary>
        /// Reads the current slew type from the SlewType plugin property as a string; Single
        /// requires exactly one such property.
        /// </summary>
        protected string SelectedSlewType => Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "SlewType").Value, CultureInfo.CurrentCulture);

        #endregion private methods

        #region protected fields

        /// <summary>
        /// The step factor for the computation of the slew rate
        /// </summary>
        protected double SlewStepFactor { get; set; }

        #endregion protected fields
    }
}
