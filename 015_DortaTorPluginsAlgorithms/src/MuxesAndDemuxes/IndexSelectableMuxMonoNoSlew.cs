/*
 * Implements a multiplexer block with one Output pin on the right edge and, on the left, an
 * Address logic pin followed by a user-chosen number of control inputs. The constructor seeds a
 * Channels property and a Set Duration property and passes them through Configure, the shared
 * entry point for new and updated properties. There, a Channels value recomputes nChannels and
 * builds or reshapes the pin list through InsertPins or UpdatePins, and each property is copied
 * into its abstracted parameter by UpdateToProperties. FinishUpdates runs after base setup and
 * adds the Slew Type drop-down; its pass through Configure triggers SlewTypeChanged, which adds or
 * removes duration parameters to match the chosen type. ReplaceProperties rewrites an incoming
 * Slew Type property so that its options and value match SupportedSlewTypes and the supplier
 * constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Data;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.MuxesAndDemuxes
{
    /// <summary>
    /// Abstract base for the mono index-selectable multiplexer; ReplaceProperties fulfils the
    /// IPropertyReplacePlugin contract.
    /// </summary>
    [ModuleId("A04006")]
    public abstract class IndexSelectableMuxMonoNoSlew : BaseAlgorithm, IPropertyReplacePlugin
    {
        /// <summary>
        /// Number of left-edge pins, which is the Channels value plus one for the Address pin; it
        /// drives pin spacing and the add/keep/delete arithmetic in both pin methods.
        /// </summary>
        private uint nChannels;
        /// <summary>
        /// Options offered by the Slew Type drop-down; because it is protected and mutable, its
        /// contents decide which duration property FinishUpdates adds and what ReplaceProperties
        /// installs as the item source.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;
        private KnobListPropertySupplier _knobListPropertySupplier;
        private DurationPropertySupplier _durationPropertySupplier;
        /// <summary>
        /// Last slew type read back from the properties; FinishUpdates uses it as the initial value
        /// of both the Slew Type property and its string parameter.
        /// </summary>
        private string _selectedSlewType;

        /// <summary>
        /// Initializes a new instance of the <see cref="IndexSelectableMuxMonoNoSlew"/> class.
        /// </summary>
        /// <remarks>
        /// At construction all time the plugin must supply some default values to the property collection, including sources and targets that are specific to the library.
        /// In addition, the UI design for the plugin must be specified, and this must only occur once - the first time the plugin is dropped onto the design canvas. 
        /// Note that all dynamic aspects of the plugin are implemented in the <see cref="BasePlugin.Configure"/> method because they must be called upon construction and also upon XML load.
        /// </remarks>
        public IndexSelectableMuxMonoNoSlew()
        {
            // Default values must be supplied at construction time.
            nChannels = 2;
            _knobListPropertySupplier = new KnobListPropertySupplier();
            _durationPropertySupplier = new DurationPropertySupplier();
            _selectedSlewType = KnobListPropertySupplier.NoneString;
            // With only None and Duration in the defaults, FinishUpdates takes its Duration branch
            // rather than the Slow one.
            SupportedSlewTypes = new Collection<string>() { KnobListPropertySupplier.NoneString, KnobListPropertySupplier.Duration };
            // Create the property change event args, and invoke Configure
            var args = new PluginPropertyChangedEventArgs();
            // Initialize the plugin property that drives the number of channels
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Channels",
                Value = nChannels,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Description = "[In Code] Selects the number of channels presented for multiplexing",
                ItemSource = GenerateUIntCollection(2, 20)
            });
            // Only this property sets OwnerUid, and Configure processes a batch only when some new
            // property carries the plugin's Uid, so this entry is what lets the Channels entry
            // above create the pins.
            args.NewProperties.Add(new PluginProperty
            {
                Name = "Set Duration",
                OwnerUid = Uid,
                PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting,
                Value = 8330//default
            });
            // Traced with the defaults: Channels 2 gives nChannels 3, so InsertPins creates
            // Output, Address, Input 0 and Input 1.
            Configure(this, args);
        }

        // Used as the title of a default UI control, such as the expander
        public override string ComputeReference => "Index Selectable Multiplexer Mono (No Slew)";

        // Provide a category that describes how the shape is used
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        // Provide the number of repetitions for the algorithm
        public override int RepCount => _pluginProperties.Any(t => t.Name == "Channels") ? Convert.ToInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Channels").Value, CultureInfo.InvariantCulture) : 0;

        // Use as the header string
        public override string Caption => "Index Selectable Multiplexer Mono\n(No Slew)";

        // The ui reference, relative to the main product pase
        public override string UiReference => "/Compute/DigitalSignalsAndSystems/DigitalSystems/Operations/Index Selectable Multiplexer (Mono)#Index_Selectable_Multiplexer(Mono)(NoSlew)";

        // The UI to show when the shape is expanded
        public override string DefaultExpandedUiReference => string.Empty;
        // The hierarchy of the control

        public override string TreeHierarchy => "Signal Processing/Algorithms/Multiplexers";

        // Returns the path to the documentation that is local to the control
        public override string Documentation => @"/Documentation/Compute/DigitalSignalsAndSystems/DigitalSystems/Operations/Index_Selectable_Multiplexer_(Mono)_(NoSlew)_.htm";

        // The description of the control
        public override string Description => "An index selectable multiplexer has address line pins which are used to select\nthe index of input that is to be routed to the output.";

        /// <inheritdoc />
        public override void FinishUpdates()
        {
            base.FinishUpdates();
            // The suppliers are stamped with the plugin's Uid after base.FinishUpdates, so the
            // properties and parameters built below carry it.
            _knobListPropertySupplier.SetOwnerId(Uid);
            _durationPropertySupplier.SetOwnerId(Uid);
            //add properties
            var args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(_knobListPropertySupplier.GetPluginProperty("Slew Type", _selectedSlewType, SupportedSlewTypes, "The slew type to be applied"));
            // The string parameter is registered in _abstractedParameters under the same name as
            // the property, so UpdateToProperties can later find it by name and refresh its
            // selected value.
            _abstractedParameters.Add(_durationPropertySupplier.GetStringParameter("Slew Type", SupportedSlewTypes, new List<string> { _selectedSlewType }));
            // Slow is tested before Duration, so a type list that holds both gets only the Set
            // Duration property and never Duration (ms).
            if (SupportedSlewTypes.Contains(KnobListPropertySupplier.Slow))
            {
                args.NewProperties.Add(_knobListPropertySupplier.GetNumericPluginProperty("Set Duration", 8330));
            }
            else if (SupportedSlewTypes.Contains(KnobListPropertySupplier.Duration))
            {
                args.NewProperties.Add(_knobListPropertySupplier.GetDurationPluginProperty("Duration (ms)", 12));
            }
            // Routing through Configure makes SlewTypeChanged act on the new Slew Type property
            // before listeners are told through NotifyPropertyChanged.
            Configure(this, args);
            NotifyPropertyChanged(args);
        }

        /// <summary>
        /// Order matters here: the base stores the properties first, the slew handling then reads
        /// them back, pins and parameters are then updated, and ComputeAndTuneNotify runs last on
        /// every call, even when nothing matched.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);
            // SlewTypeChanged reads the value through SelectedSlewType, which uses Single on
            // PluginProperties, so it runs after base.Configure and throws unless exactly one Slew
            // Type property is present.
            if (args.NewProperties.Any(p => p.Name == "Slew Type") || args.UpdatedProperties.Any(p => p.Name == "Slew Type"))
                SlewTypeChanged();
            // The owner check only gates the batch; the loop then handles every new property in
            // it, including ones with no OwnerUid such as Channels.
            if (args.NewProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var arg in args.NewProperties)
                {
                    if (arg.Name.Contains("Channels"))
                    {
                        // The added one is the Address pin; for example, Channels 4 gives
                        // nChannels 5, which means Address plus Input 0 to Input 3. Any property
                        // name containing "Channels" matches.
                        nChannels = Convert.ToUInt32(arg.Value, CultureInfo.InvariantCulture) + 1;
                        var pins = InsertPins();
                        // InsertPins has already passed the batch to the pin overload of
                        // Configure; this call publishes the same batch to listeners.
                        NotifyPinChange(pins);
                    }
                    UpdateToProperties(arg);
                }
            }
            if (args.UpdatedProperties.Any(p => p.OwnerUid == Uid))
            {
                foreach (var arg in args.UpdatedProperties)
                {
                    // On update, UpdatePins is used instead because it keeps the existing pins and
                    // only adds or deletes the difference.
                    if (arg.Name.Contains("Channels"))
                    {
                        nChannels = Convert.ToUInt32(arg.Value, CultureInfo.InvariantCulture) + 1;
                        var pins = UpdatePins();
                        NotifyPinChange(pins);
                    }
                    UpdateToProperties(arg);
                }
            }
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Rewrites an incoming Slew Type property in place, leaving every other property
        /// untouched.
        /// </summary>
        public void ReplaceProperties(PluginPropertyChangedEventArgs args)
        {
            var slewTypeProperty = args.NewProperties.FirstOrDefault(x => x.Name == "Slew Type");
            if (slewTypeProperty != null)
            {
                slewTypeProperty.PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting;
                // The item source becomes a fresh list built from SupportedSlewTypes, so later
                // changes to the collection do not reach this property.
                slewTypeProperty.ItemSource = SupportedSlewTypes.ToList<object>();
                // Value must be non-null for ToString; these four labels are mapped onto the
                // supplier constants, and any other value is kept as it is.
                if (slewTypeProperty.Value.ToString() == "Very Fast")
                    slewTypeProperty.Value = KnobListPropertySupplier.VeryFast;
                else if (slewTypeProperty.Value.ToString() == "Fast")
                    slewTypeProperty.Value = KnobListPropertySupplier.Fast;
                else if (slewTypeProperty.Value.ToString() == "Medium")
                    slewTypeProperty.Value = KnobListPropertySupplier.Medium;
                else if (slewTypeProperty.Value.ToString() == "Slow")
                    slewTypeProperty.Value = KnobListPropertySupplier.Slow;
            }
        }

        /// <summary>
        /// Copies one property value into the abstracted parameter of the same name, and does
        /// nothing when no such parameter exists yet.
        /// </summary>
        private void UpdateToProperties(PluginProperty args)
        {
            // Set Duration matches case-insensitively under the current culture, while the other
            // two names need an exact match.
            if (args.Name.Equals("Set Duration", StringComparison.CurrentCultureIgnoreCase))
            {
                // Single and the NumericParameter cast require exactly one parameter of that name
                // and type; otherwise this throws.
                if (_abstractedParameters.Any(t => t.Name == args.Name))
                {
                    (_abstractedParameters.Single(t => t.Name == args.Name) as NumericParameter).Value = Convert.ToDouble(args.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == args.Name) as NumericParameter).ModuleId = Uid;
                }
            }
            else if (args.Name == "Slew Type")
            {
                // The list parameter holds the value as a string, so its single selected value is
                // replaced rather than appended to.
                var val = Convert.ToString(args.Value, CultureInfo.InvariantCulture);
                if (_abstractedParameters.Any(t => t.Name == args.Name))
                {
                    (_abstractedParameters.SingleOrDefault(t => t.Name == args.Name) as ListParameter).SelectedValues.Clear();
                    (_abstractedParameters.SingleOrDefault(t => t.Name == args.Name) as ListParameter).SelectedValues.Add(val);
                    (_abstractedParameters.SingleOrDefault(t => t.Name == args.Name) as ListParameter).ModuleId = Uid;
                }
            }
            else if (args.Name == "Duration (ms)")
            {
                // Besides the abstracted parameter, this also stamps the module parameter of the
                // same name, which Single requires to exist whenever the abstracted one does.
                if (_abstractedParameters.Any(t => t.Name == args.Name))
                {
                    (_abstractedParameters.Single(t => t.Name == args.Name) as NumericParameter).Value = Convert.ToDouble(args.Value, CultureInfo.CurrentCulture);
                    (_abstractedParameters.Single(t => t.Name == args.Name) as NumericParameter).ModuleId = Uid;
                    (_moduleParameters.Single(t => t.Name == args.Name) as NumericParameter).ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Gets the selected slew type from the drop down.
        /// </summary>
        /// <value>
        /// The selected slew type.
        /// </value>
        protected string SelectedSlewType
        {
            // Throws if PluginProperties holds no Slew Type entry or holds more than one.
            get { return Convert.ToString(PluginProperties.ToList().Single(x => x.Name == "Slew Type").Value, CultureInfo.CurrentCulture); }
        }

        /// <summary>
        /// Keeps the parameter sets in step with the slew type: None removes both duration pairs,
        /// Duration adds the Duration (ms) pair, and any other type adds the NoneDurationUnits and
        /// Set Duration pair.
        /// </summary>
        private void SlewTypeChanged()
        {
            _selectedSlewType = SelectedSlewType;
            if (SelectedSlewType == KnobListPropertySupplier.NoneString)
            {
                // The removal uses Single on "Set Duration", so the abstracted Set Duration
                // parameter must exist whenever the NoneDurationUnits module parameter does.
                if (_moduleParameters.Any(t => t.Name == KnobListPropertySupplier.NoneDurationUnits))
                {
                    // remove module parameter
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == KnobListPropertySupplier.NoneDurationUnits));

                    // remove abstracted parameter
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == "Set Duration"));
                }
                if (_moduleParameters.Any(t => t.Name == "Duration (ms)"))
                {
                    // remove module parameter
                    _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Duration (ms)"));

                    // remove abstracted parameter
                    _abstractedParameters.Remove(_abstractedParameters.Single(t => t.Name == "Duration (ms)"));
                }
                // The Duration (ms) property is kept but given plain UserSetting usage, while the
                // Duration branch restores its combined usage.
                if (_pluginProperties.Any(t => t.Name == "Duration (ms)"))
                    _pluginProperties.FirstOrDefault(t => t.Name == "Duration (ms)").PropertyUsage = EPropertyUsage.UserSetting;
            }
            else if (SelectedSlewType == KnobListPropertySupplier.Duration)
            {
                // The guard stops a repeated selection of Duration from adding a second Duration
                // (ms) pair.
                if (!_moduleParameters.Any(t => t.Name == "Duration (ms)"))
                {
                    base.AddNumericParam("Duration (ms)", true, -10, 10, 0);

                    // A module-side copy is added with value 0 and offset 0 so that
                    // UpdateToProperties and the None branch can later find it by name.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Duration (ms)",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0
                    });
                }

                if (_pluginProperties.Any(t => t.Name == "Duration (ms)"))
                    _pluginProperties.FirstOrDefault(t => t.Name == "Duration (ms)").PropertyUsage = EPropertyUsage.UserSetting | EPropertyUsage.UserSetting;
            }
            else
            {
                // Reached by any other type, such as the labels that ReplaceProperties maps; the
                // guard keeps the pair from being added twice.
                if (!_moduleParameters.Any(t => t.Name == KnobListPropertySupplier.NoneDurationUnits))
                {
                    _moduleParameters.Add(_durationPropertySupplier.GetNumericParameter(KnobListPropertySupplier.NoneDurationUnits, 8330.0, EDataFormat.Integer32));
                    _abstractedParameters.Add(_durationPropertySupplier.GetAbstractedNumericParameter("Set Duration", 65535.0));
                }
                if (_pluginProperties.Any(t => t.Name == "Duration (ms)"))
                    _pluginProperties.FirstOrDefault(t => t.Name == "Duration (ms)").PropertyUsage = EPropertyUsage.UserSetting;
            }
        }

        /// <summary>
        /// Inserts the pins.
        /// </summary>
        /// <returns></returns>
        protected virtual PinChangedEventArgs InsertPins()
        {
            // Count minus one is the number of existing pins after slot 0; on the first call, with
            // no pins yet, this is -1.
            var index = _pinDefinitions.Count - 1;
            PinChangedEventArgs pins = new PinChangedEventArgs();
            // Output is added first so that it takes slot 0, which the index arithmetic here and
            // in UpdatePins skips.
            pins.NewPins.Add(new PinDefinition
            {
                Name = "Output",
                PinType = EPinType.Analog,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, .5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The left-edge pins are spread evenly; for example, nChannels 3 gives spacing 0.25
            // and places Address, Input 0 and Input 1 at 0.25, 0.5 and 0.75.
            var spacing = 1.0 / (nChannels + 1.0);

            for (var i = 0; i < nChannels; i++)
            {
                if (i == 0)
                {
                    pins.NewPins.Add(new PinDefinition
                    {
                        Name = "Address",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * spacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    // Inputs are numbered i - 1 because slot i = 0 is taken by Address.
                    pins.NewPins.Add(new PinDefinition
                    {
                        Name = "Input " + (i - 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * spacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }

            // The uint and int comparison is done as long, so an index of -1 gives no iterations;
            // otherwise existing pins are moved onto the new spacing.
            for (var i = 0; i < Math.Min(nChannels, index); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * spacing);
                pins.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }

            // The batch goes to the pin overload of Configure before it is returned, so the
            // caller's NotifyPinChange publishes pins that have already been applied.
            Configure(this, pins);
            return pins;
        }

        /// <summary>
        /// Updates the pins.
        /// </summary>
        /// <returns></returns>
        protected virtual PinChangedEventArgs UpdatePins()
        {
            var pins = new PinChangedEventArgs();
            // As in InsertPins, this counts the Address and input pins that already exist after
            // the Output at slot 0.
            var index = _pinDefinitions.Count - 1;
            var spacing = 1.0 / (nChannels + 1.0);
            for (var i = 0; i < Math.Min(nChannels, index); i++)
            {
                _pinDefinitions[i + 1].RelativePosition = new Position(0, (i + 1) * spacing);
                pins.UpdatedPins.Add(_pinDefinitions[i + 1]);
            }
            // New pins are added only past the existing count; for example, going from nChannels 5
            // to 7 with index 5 adds Input 4 and Input 5 at y = 6/8 and 7/8.
            for (var i = index; i < nChannels; i++)
            {
                if (i == 0)
                {
                    pins.NewPins.Add(new PinDefinition
                    {
                        Name = "Address",
                        PinType = EPinType.Analog,
                        DataType = EDataType.Logic,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * spacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
                else
                {
                    pins.NewPins.Add(new PinDefinition
                    {
                        Name = "Input " + (i - 1),
                        PinType = EPinType.Analog,
                        DataType = EDataType.Control,
                        IsTarget = true,
                        IsSource = false,
                        IsEnabled = true,
                        RelativePosition = new Position(0, (i + 1) * spacing),
                        ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                        type = typeof(IChannel)
                    });
                }
            }
            // Surplus pins are removed from the highest slot down; for example, going from
            // nChannels 5 to 3 with index 5 deletes slots 5 and 4 and keeps Address, Input 0 and
            // Input 1.
            for (; index > nChannels; index--)
            {
                pins.DeletedPins.Add(_pinDefinitions[index]);
            }
            Configure(this, pins);
            return pins;
        }
    }
}
