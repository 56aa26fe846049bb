/*
 * Builds a two-band audio crossover block that splits one audio input pin into Low Output and High
 * Output pins, each shaped by a cascade of filter sections chosen by an integer filter setting.
 * The constructor registers three pins and a set of user properties, and each property event goes
 * through Configure, which hands properties owned by this block to NewProperty or UpdateProperty
 * and then asks the base class to compute and tune. Both methods call ChooseFilter to turn a
 * filter setting, crossover frequency, shift and sample rate into a list of FilterCoefficients,
 * store the low list and then the high list in bandCoeffList, and append offset-numbered module
 * parameters for each section. High-band offsets continue where the low band's offsets end, so the
 * low band must be numbered first. CalculateTF builds both coefficient lists again from the
 * current properties and publishes the two output transfer functions.
 */
#pragma warning disable 1591

namespace DortaTor.Plugins.Algorithms.Filters
{
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Modules;
    using DortaTor.TypeDefinitions.Operations;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Defines the <see cref="CrossOver2Way" />
    /// </summary>
    public abstract class CrossOver2Way : BaseAlgorithm, IPinReplacePlugin
    {
        // Names this block reads (missing from the file).
        private const string _linkedEq = "linkedEq";
        /// <summary>
        /// Property name that CalculateTF looks up with Single to choose a sign of -1 (true) or +1
        /// (false) for the Low Output response; a missing or duplicated property makes that lookup
        /// throw.
        /// </summary>
        private const string _polarityInverted = "polarityInverted";
        /// <summary>
        /// Substring tested against this.Name. When it is present, the block offers the Fixed/Init
        /// precision list, uses the alternate offset layout, adds the High Polarity and Low
        /// Absolute Phase slots, and emits Kreiss and R parameters for every section.
        /// </summary>
        private const string _sigmaStudioCompatibility = "sigmaStudioCompatibility";

        /// <summary>
        /// Per-band coefficient lists. NewProperty and UpdateProperty clear the list, add the low
        /// band at index 0 and then the high band at index 1. Derived classes read it through
        /// bandCoeffList.
        /// </summary>
        private readonly List<List<FilterCoefficients>> _BandCoeffList;

        /// <summary>
        /// Precision choices offered when this.Name does not contain the compatibility marker. The
        /// constructor also copies this list into the base _precisionTypes.
        /// </summary>
        private Collection<string> _precisionTypesSigmaStudio;

        /// <summary>
        /// Precision choices offered in the Precision Type property's ItemSource when this.Name
        /// contains the compatibility marker.
        /// </summary>
        private Collection<string> _precisionTypesHardwareConfigMode;

        /// <summary>
        /// Gets or sets the NumLowParam
        /// </summary>
        protected int numLowParam { get; set; }

        /// <summary>
        /// Gets or sets the NumHighParam
        /// </summary>
        protected int numHighParam { get; set; }

        /// <summary>
        /// Gets or sets the NumLowFilterCount
        /// </summary>
        protected int numLowFilterCount { get; set; }

        /// <summary>
        /// Gets or sets the NumHighFilterCount
        /// </summary>
        protected int numHighFilterCount { get; set; }

        /// <summary>
        /// Gets the BandCoeffList
        /// </summary>
        protected List<List<FilterCoefficients>> bandCoeffList { get => this._BandCoeffList; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CrossOver2Way"/> class.
        /// </summary>
        public CrossOver2Way()
            : base()
        {
            // These collections must exist before the Configure calls below, because the property
            // event reaches NewProperty, which writes into bandCoeffList.
            this._BandCoeffList = new List<List<FilterCoefficients>>();
            this._precisionTypesSigmaStudio = new Collection<string> { "Fixed", "SigmaStudio" };
            this._precisionTypesHardwareConfigMode = new Collection<string> { "Fixed", "Init" };

            // Pins are declared through one change event, so all three arrive in the base
            // configuration together, in a fixed order.
            var c = new PinChangedEventArgs();

            // Added first, so it becomes _pinDefinitions[0], the pin that CalculateTF reads as the
            // input transfer function.
            c.NewPins.Add(new PinDefinition
            {
                Name = "Audio Input",
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(0, 0.5),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Added second, so it becomes _pinDefinitions[1]. CalculateTF writes the band built
            // from the Low Filter coefficients, with the polarity sign applied, into this pin.
            c.NewPins.Add(new PinDefinition
            {
                Name = "Low Output",
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 0.33),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // Added third, so it becomes _pinDefinitions[2]. CalculateTF writes the band built
            // from the High Filter coefficients into this pin, without the polarity sign.
            c.NewPins.Add(new PinDefinition
            {
                Name = "High Output",
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new TypeDefinitions.Position(1, 0.66),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });

            // The pins are registered before any properties, so CalculateTF can index them by
            // position once a compute runs.
            this.Configure(this, c);

            // The base precision list is replaced with Fixed/SigmaStudio, whatever this.Name
            // contains. Only the ItemSource below switches to Fixed/Init.
            _precisionTypes.Clear();
            _precisionTypes.AddRange(_precisionTypesSigmaStudio);

            // All default properties go into one event, so NewProperty sees Low Filter and High
            // Filter in the same call and numbers the low block before the high block.
            var configurationEvent = new PluginPropertyChangedEventArgs();

            // The initial value comes from the base PrecisionTypesSupported, while the list the
            // user picks from depends on whether this.Name contains the compatibility marker.
            configurationEvent.NewProperties.Add(new PluginProperty
            {
                Name = "Precision Type",
                Value = this.PrecisionTypesSupported.ElementAt(0),
                PropertyUsage = EPropertyUsage.UserSetting,
                PropertyType = EPluginPropertyType.PluginSpecific,
                OwnerUid = this.Uid,
                ItemSource = this.Name.Contains(_sigmaStudioCompatibility) ? _precisionTypesHardwareConfigMode.ToList<object>() : this._precisionTypesSigmaStudio.ToList<object>(),
                Description = "Selects between SigmaStudio legacy precision format (42 bit) and 'new' precision format (27 bit)",
            });

            // Default crossover of 250. ChooseFilter passes this value as the frequency for both
            // bands.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "Crossover Frequency", OwnerUid = this.Uid, Value = Convert.ToInt32(250, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            // Default sample rate of 3000. NewProperty also turns it into the Sample Rate
            // abstracted parameter through AddNumericParam.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "Sample Rate", OwnerUid = this.Uid, Value = Convert.ToInt32(3000, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            // The source shift is applied to the first low-band section only; ChooseFilter sets
            // shift to 0 after its first section.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "Source Shift", OwnerUid = this.Uid, Value = Convert.ToInt32(0, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            // The target shift is applied to the first high-band section only.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "Target Shift", OwnerUid = this.Uid, Value = Convert.ToInt32(0, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            // Default of 1 selects ChooseFilter case 1: two ButterWorthLowPass sections.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "Low Filter", OwnerUid = this.Uid, Value = Convert.ToInt32(1, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            // Default of 1 becomes filter type 11 after the +10 offset: two ButterWorthHighPass
            // sections.
            configurationEvent.NewProperties.Add(new PluginProperty { Name = "High Filter", OwnerUid = this.Uid, Value = Convert.ToInt32(1, CultureInfo.CurrentCulture), PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            configurationEvent.NewProperties.Add(new PluginProperty { Name = _polarityInverted, OwnerUid = this.Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });
            configurationEvent.NewProperties.Add(new PluginProperty { Name = _linkedEq, OwnerUid = this.Uid, Value = false, PropertyType = EPluginPropertyType.PluginSpecific, PropertyUsage = EPropertyUsage.UserSetting });

            // Going through Configure starts NewProperty's numbering and then
            // ComputeAndTuneNotify, so a new instance has its module parameters and a first
            // compute request.
            this.Configure(this, configurationEvent);
        }

        /// <summary>
        /// Gets the ShapeCategory
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the ComputeReference
        /// </summary>
        public override string ComputeReference => "GenericCrossOver2WayCompute.dll";

        /// <summary>
        /// The CalculateTF
        /// </summary>
        protected override void CalculateTF()
        {
            // The event is built up front and always sent at the end, even when no pins were added
            // to it.
            var transferArgs = new TransferFunctionEventArgs(this.Uid);

            // These locals start null on every call; nothing carries over between calls.
            ComplexArray audioInput = null;
            ComplexArray audioLowOutput = null;
            ComplexArray audioHighOutput = null;
            ComplexArray z1 = null;
            ComplexArray z2 = null;
            var coeffs = new List<List<FilterCoefficients>>();

            // Single throws if the polarity property is missing or appears more than once. The
            // sign is applied only to the low band at the end.
            double polarity = Convert.ToBoolean(_pluginProperties.Single(t => t.Name == _polarityInverted).Value, CultureInfo.CurrentCulture) ? -1 : 1;

            // Both running products start from the input pin's transfer function. In the code that
            // follows, audioInput collects the low band and audioLowOutput collects the high band.
            audioInput = _pinDefinitions[0].TransferFunction;
            audioLowOutput = _pinDefinitions[0].TransferFunction;

            // Without an input transfer function nothing is computed, and the event below goes out
            // with no pins.
            if (_pinDefinitions[0].TransferFunction != null)
            {
                // The three locals are still null at this point, so this block runs every time the
                // input has a transfer function.
                if (z1 == null || z2 == null || audioHighOutput == null)
                {
                    // coeffs is filled again on each call: index 0 holds the low band and index 1
                    // the high band. It is built apart from bandCoeffList, from the property
                    // values as they are now.
                    coeffs.Clear();

                    // Every value is read with Single, so each of these property names must exist
                    // exactly once in _pluginProperties.
                    var filterLow = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Low Filter").Value, CultureInfo.CurrentCulture);
                    var crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                    var shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Source Shift").Value, CultureInfo.CurrentCulture);
                    var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture);
                    // An out-of-range Low Filter value gives an empty list, and the low output
                    // then equals the input scaled by the polarity sign.
                    List<FilterCoefficients> temp1 = ChooseFilter(filterLow, crossFreq, shift, sampleRate);
                    coeffs.Add(temp1);
                    // The +10 moves the High Filter setting into ChooseFilter's high-pass cases,
                    // for example 1 becomes 11 and 9 becomes 19. A setting outside 0–9 matches no
                    // case and returns no sections.
                    var filterHigh = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "High Filter").Value, CultureInfo.CurrentCulture) + 10;
                    // Both bands share the crossover frequency and sample rate, but the high band
                    // takes its shift from Target Shift.
                    crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                    shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Target Shift").Value, CultureInfo.CurrentCulture);
                    List<FilterCoefficients> temp2 = ChooseFilter(filterHigh, crossFreq, shift, sampleRate);
                    coeffs.Add(temp2);

                    // The arrays derived from the input with exponents -1.0 and -2.0 are passed to
                    // Polinomial together with each section's A1, A2, B0, B1 and B2.
                    z1 = new ComplexArray(audioInput, -1.0);
                    z2 = new ComplexArray(audioInput, -2.0);
                    audioHighOutput = new ComplexArray(audioInput);

                    // Each low section's Polinomial result multiplies into the running product, so
                    // the band's response is the product over its sections; two sections give two
                    // factors.
                    foreach (FilterCoefficients c in coeffs[0])
                    {
                        audioInput *= audioHighOutput.Polinomial(c.A1, c.A2, c.B0, c.B1, c.B2, z1, z2);
                    }

                    // The low band goes to pin 1 (Low Output). With polarity inverted, every value
                    // is multiplied by -1.
                    this._pinDefinitions[1].TransferFunction = polarity * audioInput;

                    // The helper arrays are built again from the high band's starting array before
                    // its sections are applied.
                    z1 = new ComplexArray( audioLowOutput, -1.0);
                    z2 = new ComplexArray(audioLowOutput, -2.0);
                    audioHighOutput = new ComplexArray(audioLowOutput);

                    // The high band is built the same way, multiplying one factor per high section
                    // from coeffs[1].
                    foreach (FilterCoefficients c in coeffs[1])
                    {
                        audioLowOutput *= audioHighOutput.Polinomial(c.A1, c.A2, c.B0, c.B1, c.B2, z1, z2);
                    }

                    // The high band goes to pin 2 (High Output) with no polarity sign.
                    _pinDefinitions[2].TransferFunction = audioLowOutput;

                    // Only the two outputs are reported; the input pin is not added to the event.
                    transferArgs.Pins.Add(_pinDefinitions[1]);
                    transferArgs.Pins.Add(_pinDefinitions[2]);
                }
            }

            // Listeners get a notification on every call, including the no-input case where the
            // pin list is empty.
            this.NotifyTransferFunctionEvent(transferArgs);
        }

        /// <summary>
        /// Gets the Caption
        /// </summary>
        public override string Caption => "CrossOver 2-Way, Stereo";

        /// <summary>
        /// Gets the UiReference
        /// </summary>
        public override string UiReference => "GenericCrossOver2WayUI.dll";

        /// <summary>
        /// Gets the DefaultExpandedUiReference
        /// </summary>
        public override string DefaultExpandedUiReference => string.Empty;

        /// <summary>
        /// Gets the Documentation
        /// </summary>
        public override string Documentation => @"Virtual Crossover supporting low pass with along/shift high pass for 2-way crossovers.

Doesn't support PEQ/FIR. Supported by ARM only.

NOTES:
Filter length is limited by total SRAM available on the target processing core.  Consult with an Application Engineer for a memory constraint analysis.
Long FIR filters can use a large amount of CPU resources.
Generated FIR and IIR taps and coefficients are valid for the sample rates specified.  Using a FIR/IIR frequency response outside of these sample rates may not be accurate.
FIR coefficient generation for high-pass filters are fixed to even length due to an inherent limitation with windowing and mirroring techniques.

1/24/2019 Version 2  - RT
    Completely refactored Filter loading mechanism to enable use in other algorithms.";

        /// <summary>
        /// Gets the TreeHierarchy
        /// </summary>
        public override string TreeHierarchy => "Filters/CrossOver 2-Way, Stereo";

        /// <summary>
        /// Gets the PinReplacements
        /// </summary>
        public IDictionary<string, string> PinReplacements => new Dictionary<string, string> { { "Output", "Low Output" }, { "Output2", "High Output" } };

        /// <summary>
        /// Gets the DeletedPins
        /// </summary>
        public ICollection<PinDefinition> DeletedPins => null;

        /// <summary>
        /// Gets the PinReplacementSearches
        /// </summary>
        public IDictionary<string, string> PinReplacementSearches => null;

        /// <summary>
        /// Gets the AlternateNames
        /// </summary>
        public override IReadOnlyCollection<string> AlternateNames => new Collection<string>() { "CrossOver 2-Way, Stereo", "HighPass Xover", "LowPass Xover" };

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description => "CrossOver 2-Way, Stereo";

        /// <summary>
        /// The Configure
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="args">The args<see cref="PluginPropertyChangedEventArgs"/></param>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // The base handles the event first, so the property values that NewProperty and
            // UpdateProperty read from _pluginProperties are already current.
            base.Configure(sender, args);

            //Add abstracted parameters
            if (args.NewProperties.Any(t => t.OwnerUid == this.Uid))
            {
                // Runs only when at least one new property belongs to this block's Uid, so events
                // for other blocks add no parameters here.
                NewProperty(args);
            }
            if (args.UpdatedProperties.Any(t => t.OwnerUid == this.Uid))
            {
                // Updates owned by this block rebuild abstract values and, when a filter type
                // changed, both bands' module parameters.
                UpdateProperty(args);
            }
            // Called for every event, including ones that belong to other owners.
            base.ComputeAndTuneNotify();
        }

        /// <summary>
        /// Clears both parameter lists together with the base properties, so the next NewProperty
        /// call adds the Sample Rate parameter again and numbers everything from zero.
        /// </summary>
        public override void ClearProperties()
        {
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        /// <summary>
        /// Adds the abstracted and module parameters for newly added properties and numbers the
        /// filter slots. The low block resets numLowParam to 0 and must run before the high block,
        /// because high offsets begin at numLowParam.
        /// </summary>
        private void NewProperty(PluginPropertyChangedEventArgs i)
        {
            // The Sample Rate parameter is added at most once through this check; its value is
            // taken from _pluginProperties as an unsigned integer.
            if (!_abstractedParameters.Any(x => x.Name == "Sample Rate"))
            {
                base.AddNumericParam("Sample Rate", true, 0, 0, Convert.ToUInt32(_pluginProperties.FirstOrDefault(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture));
            }

            foreach (PluginProperty prop in i.NewProperties)
            {
                // The frequency, rate and shift properties become numeric abstracted parameters
                // with values converted to double.
                if (prop.Name == "Crossover Frequency" || prop.Name == "Sample Rate" || prop.Name == "Target Shift" || prop.Name == "Source Shift")
                {
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, ModuleId = this.Uid, Value = Convert.ToDouble(prop.Value, CultureInfo.CurrentCulture) });

                    // In the compatibility layout, offsets 1 and 2 are set aside for these two
                    // slots, with offset 0 used by Polarity Inverted. Filter sections in that
                    // layout therefore begin at offset 3.
                    if (prop.Name == "Source Shift" && this.Name.Contains(_sigmaStudioCompatibility))
                    {
                        _moduleParameters.Add(new NumericParameter { Name = "High Polarity", ModuleId = this.Uid, Value = 0, Offset = 1, DataFormat = EDataFormat.Integer32 });
                    }

                    if (prop.Name == "Target Shift" && this.Name.Contains(_sigmaStudioCompatibility))
                    {
                        _moduleParameters.Add(new NumericParameter { Name = "Low Absolute Phase", ModuleId = this.Uid, Value = 0, Offset = 2, DataFormat = EDataFormat.Integer32 });
                    }
                }

                // The filter-type settings become abstracted parameters holding their integer
                // value before any offset is applied.
                if (prop.Name == "Low Filter" || prop.Name == "High Filter")
                {
                    _abstractedParameters.Add(new NumericParameter { Name = prop.Name, ModuleId = this.Uid, Value = Convert.ToInt32(prop.Value, CultureInfo.CurrentCulture) });
                }

                if (prop.Name == "Polarity Inverted" || prop.Name == "Link EQ")
                {
                    _abstractedParameters.Add(new BooleanParameter { Name = prop.Name, ModuleId = this.Uid, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture) });

                    if (prop.Name == "Polarity Inverted")
                    {
                        // The module value is -1 when inverted and 1 otherwise, written at offset
                        // 0.
                        _moduleParameters.Add(new NumericParameter { Name = prop.Name, ModuleId = this.Uid, Value = Convert.ToBoolean(prop.Value, CultureInfo.CurrentCulture) ? -1 : 1, Offset = 0 });
                    }
                }
            }

            // Only an event that carries Low Filter rebuilds the low band. It clears bandCoeffList
            // first, so the low list always lands at index 0.
            if (i.NewProperties.Any(t => t.Name == "Low Filter"))
            {
                var filterLow = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Low Filter").Value, CultureInfo.CurrentCulture);
                var crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                var shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Source Shift").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture);
                // The list is cleared here but not in the high block, so the high list lands at
                // index 1 only when this block ran first or in the same call.
                this.bandCoeffList.Clear();

                List<FilterCoefficients> resultLow = ChooseFilter(filterLow, crossFreq, shift, sampleRate);

                this.bandCoeffList.Add(resultLow);

                // numLowParam counts the slots used by the low band and sets the base offset for
                // each section. Example without the marker, where both sections have nonzero B2
                // and A2: section 0 uses offsets 1–5, section 1 uses 6–10, and the count ends at
                // 10.
                this.numLowParam = 0;
                this.numLowFilterCount = 0;

                for (int i2 = 0; i2 < resultLow.Count; i2++)
                {
                    // Without the marker the order is Corners, Slopes, Attenuation, Kreiss, R at
                    // base+1 to base+5. With the marker it is Kreiss, Slopes, Corners, R,
                    // Attenuation at base+3 to base+7.
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Corners Filter" + i2.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 5 + this.numLowParam : 1 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Slopes Filter" + i2.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 4 + this.numLowParam : 2 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Attenuation Filter" + i2.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 7 + this.numLowParam : 3 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    // Kreiss and R slots are added for every section in the compatibility layout,
                    // and otherwise only when both B2 and A2 are nonzero. A section with a zero B2
                    // or A2 uses three slots, so two such sections give offsets 1–3 and 4–6.
                    if (this.Name.Contains(_sigmaStudioCompatibility) || (resultLow[i2].B2 != 0 && resultLow[i2].A2 != 0))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Low Kreiss Filter" + i2.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 3 + this.numLowParam : 4 + this.numLowParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Low R Filter" + i2.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 6 + this.numLowParam : 5 + this.numLowParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        // Two extra slots for Kreiss and R, on top of the three added below, give
                        // five slots per section.
                        this.numLowParam += 2;
                    }

                    // Moves the base past the Corners, Slopes and Attenuation slots and counts the
                    // section.
                    this.numLowParam += 3;
                    this.numLowFilterCount++;
                }
            }

            // The high band is numbered after the low band in the same offset space, using Target
            // Shift and a filter type of High Filter + 10.
            if (i.NewProperties.Any(t => t.Name == "High Filter"))
            {
                var filterHigh = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "High Filter").Value, CultureInfo.CurrentCulture);
                var crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                var shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Target Shift").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture);

                List<FilterCoefficients> resultHigh = ChooseFilter(filterHigh + 10, crossFreq, shift, sampleRate);

                this.bandCoeffList.Add(resultHigh);

                // High offsets continue from the low block. With a low count of 10, the first high
                // Corners slot is 11 without the marker, or 15 with it.
                this.numHighParam = this.numLowParam;
                this.numHighFilterCount = 0;

                for (int i1 = 0; i1 < resultHigh.Count; i1++)
                {
                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Corners Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 5 + this.numHighParam : 1 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 4 + this.numHighParam : 2 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 7 + this.numHighParam : 3 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    // The same rule as the low band: compatibility layout, or both second-order
                    // coefficients nonzero, adds the Kreiss and R slots.
                    if (this.Name.Contains(_sigmaStudioCompatibility) || (resultHigh[i1].B2 != 0 && resultHigh[i1].A2 != 0))
                    {
                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "High Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 3 + this.numHighParam : 4 + this.numHighParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "High R Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 6 + this.numHighParam : 5 + this.numHighParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        this.numHighParam += 2;
                    }

                    this.numHighParam += 3;
                    this.numHighFilterCount++;
                }

                // The low count is subtracted so that numHighParam holds only the high band's slot
                // count. For example, it ends at 20 after two five-slot sections starting from 10,
                // and 20 - 10 = 10.
                this.numHighParam -= this.numLowParam;
            }
        }

        /// <summary>
        /// Applies updated values to the abstracted parameters. When a filter type changes, it
        /// rebuilds both bands' coefficients and module parameters, because high offsets depend on
        /// how many slots the low band uses.
        /// </summary>
        private void UpdateProperty(PluginPropertyChangedEventArgs i)
        {
            // The base applies the updated property values to _abstractedParameters.
            this.UpdateAbstractParameters(i.UpdatedProperties);
            // Every module parameter is given the current Uid before any are rebuilt, so entries
            // that survive the rebuild carry it too.
            _moduleParameters.ForEach(k => k.ModuleId = this.Uid);

            // A change to Crossover Frequency, Sample Rate or a shift alone does not rebuild
            // bandCoeffList or the filter slots here. Either filter type changing rebuilds both
            // bands.
            if (i.UpdatedProperties.Any(t => t.Name == "Low Filter" || t.Name == "High Filter"))
            {
                var filterLow = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "Low Filter").Value, CultureInfo.CurrentCulture);
                var crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                var shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Source Shift").Value, CultureInfo.CurrentCulture);
                var sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture);
                // Cleared and refilled in low-then-high order, the same index order NewProperty
                // uses.
                this.bandCoeffList.Clear();

                List<FilterCoefficients> resultLow = ChooseFilter(filterLow, crossFreq, shift, sampleRate);

                this.bandCoeffList.Add(resultLow);

                // Numbering starts again from 0, so the offsets match what NewProperty would give
                // for the same settings.
                this.numLowParam = 0;
                this.numLowFilterCount = 0;

                // Drops every Low … Filter entry, so when the section count shrinks (for example
                // from 4 to 2) no stale higher-numbered entries remain. Low Absolute Phase
                // survives because its name lacks " Filter".
                _moduleParameters.RemoveAll(t => t.Name.StartsWith("Low ", StringComparison.Ordinal) && t.Name.Contains(" Filter"));

                for (int i1 = 0; i1 < resultLow.Count; i1++)
                {
                    // Each named parameter is removed before it is added again, so a name appears
                    // at most once in _moduleParameters.
                    if (_moduleParameters.Any(t => t.Name == "Low Corners Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Low Corners Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Corners Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 5 + this.numLowParam : 1 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    if (_moduleParameters.Any(t => t.Name == "Low Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Low Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 4 + this.numLowParam : 2 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    if (_moduleParameters.Any(t => t.Name == "Low Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Low Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "Low Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 7 + this.numLowParam : 3 + this.numLowParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    // The same slot rule as NewProperty: five slots per section in the
                    // compatibility layout or for a section with nonzero B2 and A2, three
                    // otherwise.
                    if (this.Name.Contains(_sigmaStudioCompatibility) || (resultLow[i1].B2 != 0 && resultLow[i1].A2 != 0))
                    {
                        if (_moduleParameters.Any(t => t.Name == "Low Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Low Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                        }

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Low Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 3 + this.numLowParam : 4 + this.numLowParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        if (_moduleParameters.Any(t => t.Name == "Low R Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "Low R Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                        }

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "Low R Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 6 + this.numLowParam : 5 + this.numLowParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        this.numLowParam += 2;
                    }

                    this.numLowParam += 3;
                    this.numLowFilterCount++;
                }

                // The high band is rebuilt from its own settings but in the same offset space,
                // starting from the low band's final count.
                var filterHigh = Convert.ToInt32(_pluginProperties.Single(t => t.Name == "High Filter").Value, CultureInfo.CurrentCulture);
                crossFreq = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Crossover Frequency").Value, CultureInfo.CurrentCulture);
                shift = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Target Shift").Value, CultureInfo.CurrentCulture);
                sampleRate = Convert.ToDouble(_pluginProperties.Single(t => t.Name == "Sample Rate").Value, CultureInfo.CurrentCulture);

                List<FilterCoefficients> resultHigh = ChooseFilter(filterHigh + 10, crossFreq, shift, sampleRate);

                this.bandCoeffList.Add(resultHigh);

                // High numbering starts at the updated low count, so a change in the low section
                // count moves every high offset.
                this.numHighParam = this.numLowParam;
                this.numHighFilterCount = 0;

                // Clears all High … Filter entries; High Polarity is kept because its name has no
                // " Filter".
                _moduleParameters.RemoveAll(t => t.Name.StartsWith("High ", StringComparison.Ordinal) && t.Name.Contains(" Filter"));

                for (int i1 = 0; i1 < resultHigh.Count; i1++)
                {
                    if (_moduleParameters.Any(t => t.Name == "High Corners Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "High Corners Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Corners Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 5 + this.numHighParam : 1 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    if (_moduleParameters.Any(t => t.Name == "High Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "High Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Slopes Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 4 + this.numHighParam : 2 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    if (_moduleParameters.Any(t => t.Name == "High Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                    {
                        _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "High Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                    }

                    _moduleParameters.Add(new NumericParameter
                    {
                        Name = "High Attenuation Filter" + i1.ToString(CultureInfo.CurrentCulture),
                        ModuleId = this.Uid,
                        Value = 0,
                        Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 7 + this.numHighParam : 3 + this.numHighParam),
                        Mode = EPackageMode.MemWrite,
                        Group = "Low Channel Filters"
                    });

                    // In the compatibility layout every high section gets the Kreiss and R slots.
                    if (this.Name.Contains(_sigmaStudioCompatibility) || (resultHigh[i1].B2 != 0 && resultHigh[i1].A2 != 0))
                    {
                        if (_moduleParameters.Any(t => t.Name == "High Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "High Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                        }

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "High Kreiss Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 3 + this.numHighParam : 4 + this.numHighParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        if (_moduleParameters.Any(t => t.Name == "High R Filter" + i1.ToString(CultureInfo.CurrentCulture)))
                        {
                            _moduleParameters.Remove(_moduleParameters.Single(t => t.Name == "High R Filter" + i1.ToString(CultureInfo.CurrentCulture)));
                        }

                        _moduleParameters.Add(new NumericParameter
                        {
                            Name = "High R Filter" + i1.ToString(CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            Value = 0,
                            Offset = (uint)(this.Name.Contains(_sigmaStudioCompatibility) ? 6 + this.numHighParam : 5 + this.numHighParam),
                            Mode = EPackageMode.MemWrite,
                            Group = "Low Channel Filters"
                        });

                        this.numHighParam += 2;
                    }

                    this.numHighParam += 3;
                    this.numHighFilterCount++;
                }

                // numHighParam is left holding only the high band's width, matching NewProperty's
                // result.
                this.numHighParam -= this.numLowParam;
            }
        }

        /// <summary>
        /// Maps a filter setting to a cascade of coefficient sections. Values 0–9 are low-pass
        /// forms and 10–19 the matching high-pass forms; any other value returns an empty list.
        /// Every case applies the shift only to its first section and passes 0 after that.
        /// </summary>
        private static List<FilterCoefficients> ChooseFilter(int filterType, double frequency, double shift, double sampleRate)
        {
            List<FilterCoefficients> coeffs = new List<FilterCoefficients>();

            // Section counts: cases 0, 1, 5, 6, 8 and 9 return two sections, cases 2 and 3 return
            // four, and cases 4 and 7 return one. The high-pass cases 10–19 follow the same
            // pattern.
            switch (filterType)
            {
                case 0:
                    // Two first-order low-pass sections. Only the first receives the shift.
                    for (int i1 = 0; i1 < 2; i1++)
                    {
                        coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, shift, sampleRate));
                        shift = 0;
                    }

                    break;

                // Two identical ButterWorthLowPass sections, the default low choice.
                case 1:
                    for (int i1 = 0; i1 < 2; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPass(frequency, shift, sampleRate));
                        shift = 0;
                    }

                    break;

                case 2:
                    // i1 advances twice per pass (once in the loop header and once inside), so the
                    // body runs for i1 = 0 and 2. Each pass adds a third-order section and then a
                    // first-order one, giving four sections.
                    for (int i1 = 0; i1 < 4; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, shift, sampleRate, 3, 0));
                        shift = 0;
                        i1++;
                        coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, shift, sampleRate));
                    }

                    break;

                case 3:
                    // The two loops produce four sections with index arguments 0, 1, 0, 1 of the
                    // order-4 form; only the very first section is shifted.
                    for (int i1 = 0; i1 < 2; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, shift, sampleRate, 4, i1));
                        shift = 0;
                    }

                    for (int i1 = 2; i1 < 4; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, shift, sampleRate, 4, i1 - 2));
                        shift = 0;
                    }

                    break;

                // A single ButterWorthLowPass section, so this case is the only one of the low
                // cases 0–6 with one section.
                case 4:
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPass(frequency, shift, sampleRate));
                    }

                    break;

                // One pass of the pair used by case 2: a third-order section, then a first-order
                // one.
                case 5:
                    {
                        coeffs.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, shift, sampleRate, 3, 0));
                        shift = 0;
                        coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Lowpass, shift, sampleRate));
                    }

                    break;

                // Only index 0 and 1 of the order-4 form: two sections, half of case 3.
                case 6:
                    {
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            coeffs.Add(FilterMath.ButterWorthLowPassHigherOrder(frequency, shift, sampleRate, 4, i1));
                            shift = 0;
                        }
                    }

                    break;

                // One Bessel low-pass section with the shift applied.
                case 7:
                    coeffs.Add(FilterMath.BesselLowPass(frequency, shift, sampleRate));
                    break;

                // A Bessel section followed by the combined first-order section. Both shift
                // arguments of the second call are 0.
                case 8:
                    {
                        coeffs.Add(FilterMath.BesselLowPass(frequency, shift, sampleRate));
                        shift = 0;
                        coeffs.Add(FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Lowpass, frequency, EFirstOrderFilterType.Highpass, shift, shift, true, false, sampleRate));
                    }

                    break;

                // Two identical Bessel low-pass sections; the second has no shift.
                case 9:
                    {
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            coeffs.Add(FilterMath.BesselLowPass(frequency, shift, sampleRate));
                            shift = 0;
                        }
                    }

                    break;

                // The high-pass counterpart of case 0: two first-order sections, with the shift on
                // the first only.
                case 10:
                    {
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, shift, sampleRate));
                            shift = 0;
                        }
                    }

                    break;

                // Reached from High Filter = 1, the default high choice: two ButterWorthHighPass
                // sections.
                case 11:
                    for (int i1 = 0; i1 < 2; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPass(frequency, shift, sampleRate));
                        shift = 0;
                    }

                    break;

                case 12:
                    // The same two-step loop as case 2: i1 takes 0 and 2, adding four sections in
                    // third-order/first-order pairs.
                    for (int i1 = 0; i1 < 4; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, shift, sampleRate, 3, 0));
                        shift = 0;
                        i1++;
                        coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, shift, sampleRate));
                    }

                    break;

                // The high-pass counterpart of case 3: four sections with order-4 indices 0, 1, 0,
                // 1.
                case 13:
                    for (int i1 = 0; i1 < 2; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, shift, sampleRate, 4, i1));
                        shift = 0;
                    }

                    for (int i1 = 2; i1 < 4; i1++)
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, shift, sampleRate, 4, i1 - 2));
                        shift = 0;
                    }

                    break;

                // A single ButterWorthHighPass section.
                case 14:
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPass(frequency, shift, sampleRate));
                    }

                    break;

                // A single third-order and first-order high-pass pair; the first-order section
                // gets shift 0.
                case 15:
                    {
                        coeffs.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, shift, sampleRate, 3, 0));
                        shift = 0;
                        coeffs.Add((FilterCoefficients)FilterMath.ButterFirstOrderFilter(frequency, EFirstOrderFilterType.Highpass, shift, sampleRate));
                    }

                    break;

                // Two order-4 high-pass sections with indices 0 and 1.
                case 16:
                    {
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            coeffs.Add(FilterMath.ButterWorthHighPassHigherOrder(frequency, shift, sampleRate, 4, i1));
                            shift = 0;
                        }
                    }

                    break;

                // One Bessel high-pass section with the shift applied.
                case 17:
                    {
                        coeffs.Add(FilterMath.BesselHighPass(frequency, shift, sampleRate));
                    }

                    break;

                // A Bessel high-pass section followed by the combined first-order section, both of
                // its shifts 0.
                case 18:
                    {
                        coeffs.Add(FilterMath.BesselHighPass(frequency, shift, sampleRate));
                        shift = 0;
                        coeffs.Add(FilterMath.ButterFirstOrderFilters(frequency, EFirstOrderFilterType.Highpass, frequency, EFirstOrderFilterType.Highpass, shift, shift, true, false, sampleRate));
                    }

                    break;

                // Two Bessel high-pass sections; only the first receives the shift.
                case 19:
                    {
                        for (int i1 = 0; i1 < 2; i1++)
                        {
                            coeffs.Add(FilterMath.BesselHighPass(frequency, shift, sampleRate));
                            shift = 0;
                        }
                    }

                    break;
            }

            // An unmatched filterType reaches this point with the list still empty. Callers then
            // add no module parameters for that band, and CalculateTF leaves the band's response
            // equal to its input.
            return coeffs;
        }
    }
}

#pragma warning restore 1591
