/*
 * Implements a configurable routing matrix plugin: the constructor declares user and tune
 * properties and feeds them through Configure, which mirrors them into abstracted parameters
 * (per-cell route, mute and gain values plus pin counts) and module parameters (a route map and a
 * scale map per output). The input count, output count and router size are cached in fields that
 * the helpers read. A change to a count regenerates the pins through UpdatePins and adds or
 * deletes the per-cell properties named prefix plus "row_column". The helpers build their own
 * event args and call Configure again before notifying listeners, so Configure is re-entered while
 * a batch is still being handled. CalculateTF reads the two module maps to derive each output
 * pin's transfer function from the input pins' transfer functions.
 */
namespace DortaTor.Plugins.Algorithms.MixersAndSplitters
{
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

    /// <summary>
    /// <para>
    /// Category: Mixers and Splitters
    /// </para>
    /// <para>
    /// This simple router/switching matrix manages multiple input and 
    /// multiple output streams with flexible user configurable routing. Any input 
    /// stream (or copy of the input stream) may be sent to any one or more outputs. Each output stream must have a single source input; multiple inputs cannot combine to form a single output. The matrix allows you to adjust gain and delays for each of the input to output combinations with an adjustable maximum delay.
    /// </para>
    /// <para>
    /// Per-input volume adjustments and delays are performed first, before the matrix switching.
    /// </para>
    /// <para>
    /// Applications: This plugin is used to simplify and structure the connections between different discrete audio plugins with multiple inputs and outputs. 
    /// </para>
    /// <para>
    /// Limitations: Matrix only passes through incoming audio buffers. It requires an audio source from a different plugin such as the Dsp Audio Source (AudioSourceDigital.cs) or Analog Audio Source Plugins (AudioSourceAnalog.cs).
    /// </para>
    /// <para>
    /// Use of this plugin requires understanding of the data representation of the system clocks and input/output rates. In DSP, this PLL must be adjusted to cover the full audio spectrum from 48kHz to 192kHz, and taking into account several clock and reference properties: the input clock (MCLK). This matrix (8x8) will need to support independent, mixed clock rates. There are 2 clock domains (8 channel groups) to consider:
    /// DSP   - latters to ASRC inputs -&gt; 32~96kHz
    /// ASRC  - latters to ASRC outputs -&gt; 32~192kHz
    /// </para>
    /// <para>
    /// Key property: 
    /// </para>
    /// <para>
    /// Input Channel Margin: This value is the minimum of the sampling frequencies of the input channels. 
    /// Please note: In this plugin, the value of this property is used to determine the edge frequency (and thus slope) of the algorithm.
    /// </para>
    /// <para>
    /// Key output and other derived properties: N/A
    /// </para>
    /// <para>
    /// Defining a5..0, b5..0 and evaluating filter behavior: N/A
    /// </para>
    /// <para>
    /// Z Domain Representation/Simulink Model/Algorithm or Mathematics: This plugin does not provide any algorithm.
    /// </para>
    /// </summary>
    [ModuleId("A03002")]
    public abstract class SimpleRouterAlgorithm : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string CutBoost = "CutBoost";
        /// <summary>
        /// Names used as keys when properties and parameters are looked up by Name; each lookup
        /// compares the whole string exactly, so changing one of these breaks every lookup that
        /// uses it.
        /// </summary>
        private const string OutputMap = "OutputMap";
        private const string OutputMapMatrixSet = "OutputMapMatrixSet";
        private const string SlewType = "SlewType";
        private const string SlewType24dB = "SlewType24dB";
        private const string SlewTypeDescription = "SlewTypeDescription";
        private const string SlewTypeNone = "SlewTypeNone";
        private const string TransferFunctionName = "TransferFunctionName";

        #region Fields
        /// <summary>
        /// The number input pins count.
        /// </summary>
        private int nPinsInputCount;

        /// <summary>
        /// The number output pins count.
        /// </summary>
        private int nPinsOutputCount;

        /// <summary>
        /// The router size.
        /// </summary>
        private int nRouterSize;

        /// <summary>
        /// The router size channels.
        /// </summary>
        private int nRouterSizeChannels;

        /// <summary>
        /// The selected slew type.
        /// </summary>
        private string selectedSlewType;

        /// <summary>
        ///  Slew Type (Maximum Gain change: dB; simulation only) -- This only applies for a Simulation Run. It configures the impact of slews on transfer functions, and allows the user to define what is the assumed maximum gain change that may occur in a slew. 
        /// If set to None, no slew is assumed and the transfer function simulation is immediately accurate in 0-time. 
        /// If set to 2dB, a “2dB” slew is assumed, and the pin gain will gradually ramp from 0dB to whatever the cell is configured at. The transfer function estimate is thus changed over a period of time, instead of immediately. 
        /// This configuration is only useful for higher-level algorithms and transfer function simulation — i.e. to better understand how the overall algorithm repsonds to slews either directly (for simulations) or after sync() has been called in real-time operation.
        /// </summary>
        protected Collection<string> SupportedSlewTypes;

        /// <summary>
        ///  <para>Is Slew Type property is supported.</para> 
        ///  <para> Slew is specific for DSP devices and PC Applications that use the DSP Plug-ins library.</para> 
        ///  <para> Right now all the others Apps that doesn't is the case will be unaffected.</para> 
        /// </summary>
        protected bool IsSlewTypeSupported;

        /// <summary>
        /// The number mixer helper.
        /// </summary>
        private NumericParameterHelper nPinParameterHelper;

        /// <summary>
        /// The property changed helper.
        /// </summary>
        private PropertyChangedEventArgsHelper propertyChangedHelper;

        /// <summary>
        /// NumericArrayParameter _fftTransferFunction
        /// </summary>
        private double[] fftTransferFunction;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleRouterAlgorithm" /> class.
        /// </summary>
        public SimpleRouterAlgorithm()
        {
            // Defaults are 2 inputs, 1 output and router size 1, the lowest values the
            // NumericParameter ranges in HelperHandleNewProperties allow (2..32, 1..32, 1..8);
            // nRouterSizeChannels keeps its int default of 0.
            this.nPinsInputCount = 2;
            this.nPinsOutputCount = 1;
            this.nRouterSize = 1;
            // Starting at the "none" slew type means HelperSlew adds no slew parameters until a
            // different type is selected.
            this.selectedSlewType = SlewTypeNone;
            // This collection becomes the ItemSource list of the SlewType property here and is
            // passed again to the property helper in FinishUpdates.
            this.SupportedSlewTypes = new Collection<string>()
                                    {
                                        SlewTypeNone,
                                        SlewType24dB
                                    };
            // Set before the check below, so this constructor always declares SlewType. A derived
            // constructor body runs after this one, so clearing the flag there only affects
            // FinishUpdates.
            this.IsSlewTypeSupported = true;
            this.nPinParameterHelper = new NumericParameterHelper();
            this.propertyChangedHelper = new PropertyChangedEventArgsHelper();
            // This array is handed by reference to the TransferFunctionName module parameter in
            // HelperSlew; the parameter does not receive a copy, so it shares this instance.
            this.fftTransferFunction = new double[] { 0.9997457, 0.0002542734 };

            // All initial properties are collected in one args object so that a single Configure
            // call at the end handles them as one batch, with the counts and the cell properties
            // arriving together.
            var propName = new PluginPropertyChangedEventArgs();

            if (this.IsSlewTypeSupported)
            {
                // SlewType is the property that triggers HelperSlew inside Configure; its Value
                // starts as the cached selection and its ItemSource limits the choices to
                // SupportedSlewTypes.
                propName.NewProperties.Add(new PluginProperty
                {
                    Name = SlewType,
                    OwnerUid = this.Uid,
                    PropertyUsage = EPropertyUsage.UserSetting,
                    Value = this.selectedSlewType,
                    ItemSource = this.SupportedSlewTypes.ToList<object>(),
                });
            }

            // Input pin count, a user setting pushed up the hierarchy. HelperHandleNewProperties
            // turns it into a NumericParameter bounded 2..32 and uses it to build the input pins.
            propName.NewProperties.Add(
                                    new PluginProperty()
                                    {
                                        Name = ParameterNames.NumberInputPins,
                                        Value = this.nPinsInputCount,
                                        OwnerUid = this.Uid,
                                        PropertyType = EPluginPropertyType.PluginSpecific,
                                        UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                        PropertyUsage = EPropertyUsage.UserSetting
                                    });

            // Output pin count; besides sizing the output pins, its arrival as a new property
            // creates the OutputMapMatrixSet and OutputMap module parameters with one entry per
            // output.
            propName.NewProperties.Add(
                        new PluginProperty()
                        {
                            Name = ParameterNames.NumberOutputPins,
                            Value = this.nPinsOutputCount,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.UserSetting,
                        });

            // Router size is the number of matrix rows; together with the output count it fixes
            // the grid of per-cell properties created below.
            propName.NewProperties.Add(
                        new PluginProperty()
                        {
                            Name = ParameterNames.RouterSize,
                            Value = this.nRouterSize,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.UserSetting,
                        });

            // RouterSizeChannels is a tune value carried from the field (0 at this point);
            // HelperHandleNewProperties bounds it to 0..7.
            propName.NewProperties.Add(
                        new PluginProperty()
                        {
                            Name = ParameterNames.RouterSizeChannels,
                            Value = this.nRouterSizeChannels,
                            OwnerUid = this.Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.Tune,
                        });

            // Append router switches for every combination
            for (int x = 0; x < this.nRouterSize; x++)
            {
                // Each row x and output y gets three properties named prefix + x + "_" + y: a
                // route value (0), a mute flag (false) and a gain (0). With the defaults of 1 row
                // and 1 output this adds exactly three properties, all with suffix "0_0".
                for (int y = 0; y < this.nPinsOutputCount; y++)
                {
                    // Route cell property; HelperHandleNewProperties stores it as an integer
                    // NumericParameter.
                    propName.NewProperties.Add(
                    new PluginProperty()
                    {
                        Name = ParameterNames.RouterPropertyName + x.ToString(CultureInfo.CurrentCulture) + "_" + y.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = this.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                        PropertyUsage = EPropertyUsage.Tune,
                    });

                    // Mute cell property; it becomes a BooleanParameter, so its Value must convert
                    // with Convert.ToBoolean.
                    propName.NewProperties.Add(
                    new PluginProperty()
                    {
                        Name = ParameterNames.RouterPropertyNameMute + x.ToString(CultureInfo.CurrentCulture) + "_" + y.ToString(CultureInfo.CurrentCulture),
                        Value = false,
                        OwnerUid = this.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                        PropertyUsage = EPropertyUsage.Tune,
                    });

                    // Gain cell property; it becomes a double NumericParameter bounded -138..24.
                    propName.NewProperties.Add(
                    new PluginProperty()
                    {
                        Name = ParameterNames.RouterPropertyNameGain + x.ToString(CultureInfo.CurrentCulture) + "_" + y.ToString(CultureInfo.CurrentCulture),
                        Value = 0,
                        OwnerUid = this.Uid,
                        PropertyType = EPluginPropertyType.PluginSpecific,
                        UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                        PropertyUsage = EPropertyUsage.Tune,
                    });
                }
            }

            // Runs the whole batch through Configure with this instance as sender, which creates
            // the abstracted parameters, the module maps and the pins from the fields set above.
            this.Configure(this, propName);
        }
        
        /// <inheritdoc/>
        public override string ComputeReference => "AD1938Channel";

        /// <inheritdoc/>
        public override int RepCount => this._pluginProperties.Any(t => t.Name == ParameterNames.NumberInputPins) ? Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == ParameterNames.NumberInputPins).Value, CultureInfo.InvariantCulture) : 0;

        /// <inheritdoc/>
        public override int RepCount2 => this._pluginProperties.Any(t => t.Name == ParameterNames.NumberOutputPins) ? Convert.ToInt32(this._pluginProperties.FirstOrDefault(t => t.Name == ParameterNames.NumberOutputPins).Value, CultureInfo.InvariantCulture) : 0;

        /// <inheritdoc/>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <inheritdoc/>
        protected override void CalculateTF()
        {
            // Collects the output pins whose transfer function is recomputed, for the single
            // notification at the end.
            TransferFunctionEventArgs args = new TransferFunctionEventArgs(this.Uid);
           
            // sum of all input tf
            List<ComplexArray> inSum = new List<ComplexArray>();
            // One slot per output, sized from the NumberOutputPins property (RepCount2 returns 0
            // if that property is absent, leaving the list empty). A null slot means no input
            // transfer function has been seen for that output.
            for (int j = 0; j < this.RepCount2; j++)
            {
                inSum.Add(null);
            }

            // OutputMapMatrixSet holds one entry per output giving the ordinal, among input pins
            // in list order, of the input routed to that output; HelperHandleNewProperties creates
            // it with every entry at 0.
            List<double> index1 = (this._moduleParameters.FirstOrDefault(t => t.Name == OutputMapMatrixSet) as NumericArrayParameter).Values.ToList();
            // For each output row, the loop walks all pins and counts input (target) pins with
            // nCount, so nCount is the input's position among inputs, not its index in
            // _pinDefinitions.
            for (int row = 0; row < this.RepCount2; row++)
            {
                int nCount = 0;
                for (int index = 0; index < this._pinDefinitions.Count; index++)
                {
                    if (this._pinDefinitions[index].IsTarget)
                    {
                        if (this._pinDefinitions[index].TransferFunction != null)
                        {
                            // The first input with a transfer function seeds the slot with a new
                            // ComplexArray built from it, so the sum below does not start from
                            // null.
                            if (inSum[row] == null)
                            {
                                inSum[row] = new ComplexArray(this._pinDefinitions[index].TransferFunction);
                            }

                            // The map entry is a double compared with the int ordinal; entries are
                            // written as whole numbers, so a route value of 1 selects the second
                            // input pin in list order, and that input's transfer function is added
                            // into the row's slot.
                            if (index1[row] == nCount)
                            {
                                inSum[row] += this._pinDefinitions[index].TransferFunction;
                            }
                        }

                        // The counter advances for every input pin, including ones without a
                        // transfer function, so ordinals stay aligned with the order of input pins
                        // even when some are not yet computed.
                        nCount++;
                    }
                }
            }

            // Targets TF
            int nBetweenCount = 0;

            // OutputMap holds one scale factor per output, created as 1 for every output, and
            // multiplies that output's summed transfer function.
            List<double> index4 = (this._moduleParameters.FirstOrDefault(t => t.Name == OutputMap) as NumericArrayParameter).Values.ToList();
            
            // Output (source) pins are matched to slots by their order among outputs;
            // nBetweenCount advances for every output pin, so the second output pin in list order
            // takes slot 1.
            for (int index = 0; index < this._pinDefinitions.Count; index++)
            {
                if (this._pinDefinitions[index].IsSource)
                {
                    // An output whose slot stayed null, because no input had a transfer function,
                    // keeps its previous TransferFunction and is not reported in args.
                    if (inSum[nBetweenCount] != null)
                    {
                        // The scale entry multiplies the slot; with OutputMap at its initial 1 the
                        // output pin receives the slot value unchanged.
                        this._pinDefinitions[index].TransferFunction = index4[nBetweenCount] * inSum[nBetweenCount];
                        args.Pins.Add(this._pinDefinitions[index]);
                    }

                    nBetweenCount++;
                }
            }

            // Listeners receive only the output pins updated in this pass.
            this.NotifyTransferFunctionEvent(args);
        }

        /// <inheritdoc/>
        public override string Caption => "Simple Router";

        /// <inheritdoc/>
        public override string UiReference => "FilterTube.xaml"; 

        /// <inheritdoc/>
        public override string DefaultExpandedUiReference => string.Empty;
        
        /// <inheritdoc/>
        public override string TreeHierarchy => @"Core/Audio Algorithms/Mixers & Splitters";
        
        /// <inheritdoc/>
        public override string Documentation => "A complete Router handler" + Environment.NewLine +
                                                " Includes input/output processing - standard to the IP." + Environment.NewLine +
                                                string.Empty + Environment.NewLine +
                                                "Applications:" + Environment.NewLine +
                                                "Limitations:" + Environment.NewLine +
                                                "Key Properties:" + Environment.NewLine +
                                                "  N/A" + Environment.NewLine +
                                                "Key Computed/Output Properties:" + Environment.NewLine +
                                                "  N/A" + Environment.NewLine +
                                                "Defining a5..0, b5..0 and Evaluating Filter Behavior:" + Environment.NewLine +
                                                "  N/A" + Environment.NewLine +
                                                "Z Domain Representation/Simulink Model/Algorithm or Mathematics:" + Environment.NewLine +
                                                "  This plugin does not provide any algorithm.";

        /// <inheritdoc/>
        public override string Description => "<p>Category: <strong>Mixers and Splitters</strong></p>" +
                                                "<p>This simple router/switching matrix manages multiple input and multiple output streams with flexible user configurable routing. Any input stream (or copy of the input stream) may be sent to any one or more outputs. Each output stream must have a single source input; multiple inputs cannot combine to form a single output. The matrix allows you to adjust gain and delays for each of the input to output combinations with an adjustable maximum delay.</p>" +
                                                "<p>Per-input volume adjustments and delays are performed first, before the matrix switching.</p>" +
                                                "<p>Applications: This plugin is used to simplify and structure the connections between different discrete audio plugins with multiple inputs and outputs.</p>" +
                                                "<p>Limitations: Matrix only passes through incoming audio buffers. It requires an audio source from a different plugin such as the Dsp Audio Source (AudioSourceDigital.cs) or Analog Audio Source Plugins (AudioSourceAnalog.cs).</p>" +
                                                "<p>Use of this plugin requires understanding of the data representation of the system clocks and input/output rates. In DSP, this PLL must be adjusted to cover the full audio spectrum from 48kHz to 192kHz, and taking into account several clock and reference properties: the input clock (MCLK). This matrix (8x8) will need to support independent, mixed clock rates. There are 2 clock domains (8 channel groups) to consider: DSP - latters to ASRC inputs -&gt; 32~96kHz, ASRC - latters to ASRC outputs -&gt; 32~192kHz</p>" +
                                                "<p>Key property:</p>" +
                                                "<p>Input Channel Margin: This value is the minimum of the sampling frequencies of the input channels. Please note: In this plugin, the value of this property is used to determine the edge frequency (and thus slope) of the algorithm.</p>" +
                                                "<p>Key output and other derived properties: N/A</p>" +
                                                "<p>Defining a5..0, b5..0 and evaluating filter behavior: N/A</p>" +
                                                "<p>Z Domain Representation/Simulink Model/Algorithm or Mathematics: This plugin does not provide any algorithm.</p>" +
                                                "<p>Input Channel Margin.</p>";

        /// <inheritdoc/>
        public override void FinishUpdates()
        {
            // The base class finishes its own updates before the slew properties are built and
            // configured here.
            base.FinishUpdates();

            // Slew Type
            if(this.IsSlewTypeSupported)
            {
                // The helper is given this instance's Uid before it constructs the properties
                // below.
                this.propertyChangedHelper.RegisterUid(this.Uid);

                // SlewType and CutBoost go in one batch; Configure runs HelperSlew for SlewType
                // before HelperHandleNewProperties handles CutBoost, so with a non-none slew the
                // CutBoost parameter already exists when its value 12 is applied.
                PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
                e.NewProperties.Add(
                                    this.propertyChangedHelper.ConstructPluginProperty(
                                                                                SlewType,
                                                                                this.selectedSlewType,
                                                                                this.SupportedSlewTypes,
                                                                                SlewTypeDescription));

                // CutBoost starts at 12, the same value HelperSlew uses when it creates the
                // CutBoost parameter.
                e.NewProperties.Add(
                                    this.propertyChangedHelper.ConstructPluginProperty(
                                                                                CutBoost,
                                                                                12));

                // Configure updates this instance's parameters first, and NotifyPropertyChanged
                // then tells listeners about the same batch.
                this.Configure(this, e);
                this.NotifyPropertyChanged(e);
            }
        }

        /// <inheritdoc/>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first; the steps below read _pluginProperties with Single, which
            // throws unless exactly one property of the given name is present, so they rely on the
            // properties being stored by then.
            base.Configure(sender, args);

            // HelperSlew runs whether SlewType is new or updated, and before the new-property
            // helper, so slew parameters exist before CutBoost or SampleRate values in the same
            // batch are applied to them.
            if (args.NewProperties.Any(t => t.Name == SlewType) || args.UpdatedProperties.Any(t => t.Name == SlewType))
            {
                // HelperSlew reads the current SlewType from PluginProperties, so that property
                // must already be present.
                this.HelperSlew();
            }

            // The branch runs when at least one new property is owned by this instance, but the
            // whole NewProperties list is then passed on, including properties with another owner.
            // Cell batches built by the helpers carry this Uid, so re-entrant calls also take this
            // branch.
            if (args.NewProperties.Any(this.IsOwnedNewProperty))
            {
                // Creates parameters and maps and updates pins before the matrix helper checks the
                // grid, because that helper relies on the counts cached here.
                this.HelperHandleNewProperties(args);
                
                this._pluginProperties.Single(t => t.Name == ParameterNames.NumberInputPins).Description = "Slew Type (Maximum Gain change: dB; simulation only)";
                // The choice lists 2..32 and 1..32 match the MinValue and MaxValue of the count
                // parameters. Both count properties must exist whenever owned new properties
                // arrive, or Single throws.
                this._pluginProperties.Single(t => t.Name == ParameterNames.NumberInputPins).ItemSource = GenerateUIntCollection(2, 32);
                this._pluginProperties.Single(t => t.Name == ParameterNames.NumberOutputPins).Description = "Number of audio inputs";
                this._pluginProperties.Single(t => t.Name == ParameterNames.NumberOutputPins).ItemSource = GenerateUIntCollection(1, 32);
                
                // Matrix properties helper
                this.HelperHandleMatrixProperties(args);
            }

            // HANDLE THE UpdatedProperties
            if (args.UpdatedProperties.Any(this.IsOwnedUpdatedProperty))
            {
               // Only updates owned by this instance trigger the helper, which then works through
               // the whole UpdatedProperties list.
               this.HelperHandlerUpdatedProperties(args);
            }

            // HANDLE THE DeletedProperties
            if (args.DeletedProperties.Any(this.IsOwnedDeletedProperty))
            {
               // Deleted properties owned by this instance have their abstracted parameters
               // removed.
               this.HelperHandleDeletedProperties(args);
            }

            // Runs at the end of every Configure call, including each re-entrant call made by the
            // helpers during one batch.
            this.ComputeAndTuneNotify();
        }

        /// <inheritdoc/>
        public override void ClearProperties()
        {
            // After the base clears its properties, both parameter lists are emptied as well; the
            // cached count and slew fields keep their values, and HelperSlew's presence check on
            // CutBoost will add the slew parameters again.
            base.ClearProperties();

            this._abstractedParameters.Clear();
            this._moduleParameters.Clear();
        }

        /// <summary>
        ///   The Selected Slew Type
        /// </summary>
        protected string SelectedSlewType => Convert.ToString(this.PluginProperties.ToList().Single(x => x.Name == SlewType).Value, CultureInfo.CurrentCulture);

        /// <summary>
        ///   The number of inputs
        /// </summary>
        protected int NCount => Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name == ParameterNames.NumberInputPins).Value, CultureInfo.CurrentCulture);

        /// <summary>
        ///   The number of outputs
        /// </summary>
        protected int MCount => Convert.ToInt32(this.PluginProperties.ToList().Single(x => x.Name == ParameterNames.NumberOutputPins).Value, CultureInfo.CurrentCulture);

        /// <summary>
        /// Helper for "SlewType"
        /// </summary>
        private void HelperSlew()
        {
            // The cached selection is refreshed from the stored property, so the field follows the
            // latest SlewType value after every slew change.
            this.selectedSlewType = this.SelectedSlewType;

            // Exact string comparison with the "none" constant; any other value, including one
            // outside SupportedSlewTypes, takes the adding branch.
            if (this.SelectedSlewType == SlewTypeNone)
            {
                // remove the parameters that are only needed while slewing
                if (this._abstractedParameters.Any(t => t.Name == CutBoost))
                {
                    // CutBoost is the only marker checked, so these removals rely on the three
                    // slew parameters having been added together; Single throws if
                    // TransferFunctionName or SampleRate is missing.
                    this._moduleParameters.Remove(this._moduleParameters.Single(t => t.Name == TransferFunctionName));
                    this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == CutBoost));
                    this._abstractedParameters.Remove(this._abstractedParameters.Single(t => t.Name == ParameterNames.SampleRate));
                }
            }
            else
            {
                // add the slew parameters only once
                if (!this._abstractedParameters.Any(t => t.Name == CutBoost))
                {
                    // Slew gain parameter, default 12 with range -138..24, the same range as each
                    // cell gain.
                    this._abstractedParameters.Add(
                                            new NumericParameter
                                            {
                                                Name = CutBoost,
                                                Value = 12.0,
                                                ModuleId = this.Uid,
                                                MinValue = -138,
                                                MaxValue = 24,
                                            }); 
                       
                    // Sample rate used while slewing, set to 48000 with no range limits.
                    this._abstractedParameters.Add(
                                            new NumericParameter
                                            {
                                                Name = ParameterNames.SampleRate,
                                                Value = 48000,
                                                ModuleId = this.Uid,
                                            });

                    // The slew transfer-function array is a module parameter, unlike the two
                    // abstracted parameters above; it shares the array held in
                    // fftTransferFunction.
                    this._moduleParameters.Add(
                                new NumericArrayParameter
                                {
                                    Name = TransferFunctionName,
                                    Values = this.fftTransferFunction,
                                    ModuleId = this.Uid
                                }); 
                }
            }
        }

        /// <summary>
        /// Helper for "HandleNewProperties"
        /// </summary>
        /// <param name="args">The parameter</param>
        protected virtual void HelperHandleNewProperties(PluginPropertyChangedEventArgs args)
        {
            // Cell keys for the grid loop below.
            string key;
            string key1;
            string key2;
            // These flags record whether either count arrived in this batch, so pins and maps are
            // rebuilt only when needed.
            bool outputCountArrived = false;
            bool inputCountArrived = false;
            // First pass: caches counts and sizes and creates their parameters. The cell loop
            // below depends on nRouterSize and nPinsOutputCount being set here first.
            foreach (var pluginProperty in args.NewProperties)
            {
                // Names match by substring (Contains), and a parameter of the same name already
                // present blocks re-creation, so a repeated NumberInputPins batch leaves the
                // cached count and the parameter as they were.
                if (pluginProperty.Name.Contains(ParameterNames.NumberInputPins) && !this._abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                {
                    this.nPinsInputCount = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    // Input count parameter bounded 2..32, matching the UI choices set in
                    // Configure.
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 2,
                            MaxValue = 32
                        });

                    inputCountArrived = true;
                }

                if (pluginProperty.Name.Contains(ParameterNames.NumberOutputPins) && !this._abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                {
                    // Caching the output count before the cell loop lets the loop and the maps
                    // below use the new value.
                    this.nPinsOutputCount = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 1,
                            MaxValue = 32
                        });

                    outputCountArrived = true;
                }

                if (pluginProperty.Name.Contains(ParameterNames.RouterSize) && !this._abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                {
                    // Router size parameter bounded 1..8; the cached value sets how many rows the
                    // cell loop below covers.
                    this.nRouterSize = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 1,
                            MaxValue = 8
                        });
                }

                if (pluginProperty.Name.Contains(ParameterNames.RouterSizeChannels))
                {
                    // RouterSizeChannels parameter bounded 0..7.
                    this.nRouterSizeChannels = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    this._abstractedParameters.Add(
                        new NumericParameter
                        {
                            Name = pluginProperty.Name,
                            Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture),
                            ModuleId = this.Uid,
                            MinValue = 0,
                            MaxValue = 7
                        });
                }

                // CutBoost and SampleRate only update existing parameters and never create them;
                // when the slew type is "none" the parameters are absent and these values are
                // ignored.
                if (pluginProperty.Name == CutBoost || pluginProperty.Name == ParameterNames.SampleRate)
                {
                    if(this._abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                    {
                        (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                }
            }

            // Second pass over every cell of the current grid: for each of the three keys, the
            // whole batch is scanned. For 2 rows and 3 outputs that is 6 cells and 18 keys, each
            // compared against every property in the batch.
            for (int index = 0; index < this.nRouterSize; index++)
            {
                for (int index1 = 0; index1 < this.nPinsOutputCount; index1++)
                {
                    key = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                    key1 = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                    key2 = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                    
                    // Key comparison ignores case under the current culture, while the duplicate
                    // check uses exact equality on the name.
                    using (IEnumerator<PluginProperty> enumerator = args.NewProperties.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            PluginProperty current = enumerator.Current;
                            if (current.Name.Equals(key, StringComparison.CurrentCultureIgnoreCase) && !this._abstractedParameters.Any(t => t.Name == current.Name))
                            {
                                // Route cell stored as an integer value with no range limits.
                                this._abstractedParameters.Add(new NumericParameter
                                {
                                    Name = current.Name,
                                    Value = Convert.ToInt32(current.Value, CultureInfo.CurrentCulture),
                                    ModuleId = this.Uid
                                });
                            }
                            else if (current.Name.Equals(key1, StringComparison.CurrentCultureIgnoreCase) && !this._abstractedParameters.Any(t => t.Name == current.Name))
                            {
                                // Mute cell stored as a boolean.
                                this._abstractedParameters.Add(new BooleanParameter
                                {
                                    Name = current.Name,
                                    Value = Convert.ToBoolean(current.Value, CultureInfo.CurrentCulture),
                                    ModuleId = this.Uid
                                });
                            }
                            else if (current.Name.Equals(key2, StringComparison.CurrentCultureIgnoreCase) && !this._abstractedParameters.Any(t => t.Name == current.Name))
                            {
                                // Gain cell stored as a double bounded -138..24.
                                this._abstractedParameters.Add(new NumericParameter
                                {
                                    Name = current.Name,
                                    Value = Convert.ToDouble(current.Value, CultureInfo.CurrentCulture),
                                    ModuleId = this.Uid,
                                    MinValue = -138,
                                    MaxValue = 24
                                });
                            }
                        }
                    }
                }
            }

            // The maps are created each time an output count arrives as a new property, sized to
            // that count. For 3 outputs the route map is [0,0,0] with Offset 3 and the scale map
            // is [1,1,1] with Offset 0.
            if (outputCountArrived)
            {
                double[] values = new double[this.nPinsOutputCount];

                for (int index2 = 0; index2 < this.nPinsOutputCount; index2++)
                {
                    values[index2] = 0;
                }

                double[] numArray1 = new double[this.nPinsOutputCount];
                for (int index3 = 0; index3 < this.nPinsOutputCount; index3++)
                {
                    numArray1[index3] = 1;
                }

                // Route map in 32-bit integer format; every output starts routed to the first
                // input.
                this._moduleParameters.Add(new NumericArrayParameter()
                {
                    Name = OutputMapMatrixSet,
                    Values = values,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.Integer32,
                    Offset = (uint)this.nPinsOutputCount,
                });

                // Scale map in single-precision float format; every output starts at a factor of
                // 1.
                this._moduleParameters.Add(new NumericArrayParameter()
                {
                    Name = OutputMap,
                    Values = numArray1,
                    ModuleId = Uid,
                    DataFormat = EDataFormat.SinglePrecisionFloat,
                    Offset = 0,
                });
            }

            // Pins are diffed against the current pin list, so the first batch creates every pin
            // and later batches add or remove only the difference.
            if(inputCountArrived || outputCountArrived)
            {
                PinChangedEventArgs pinChangedArgs = this.UpdatePins();
                this.NotifyPinChange(pinChangedArgs);
            }
        }
    
        /// <summary>
        /// Helper for "HandlerUpdatedProperties"
        /// </summary>
        /// <param name="args">The parameter</param>
        protected virtual void HelperHandlerUpdatedProperties(PluginPropertyChangedEventArgs args)
        {
            // Cell keys for the routing pass below.
            string key;
            string key1;
            string key2;
            // e is shared by all four grow and shrink branches below, so entries added in one
            // branch are still present if a later branch also calls Configure with it.
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();

            // Snapshots taken before the loop; if no count changes they stay equal to the cached
            // values and every grow or shrink branch below is skipped.
            int nPinsOutputCountPrevious = this.nPinsOutputCount;
            int nRouterSizePrevious = this.nRouterSize;
    
            foreach (var pluginProperty in args.UpdatedProperties)
            {
                // The stored property takes the updated value first, so reads from
                // PluginProperties later in this method see the new value.
                if (this._pluginProperties.Any(t => t.Name == pluginProperty.Name))
                {
                    this._pluginProperties.SingleOrDefault(t => t.Name == pluginProperty.Name).Value = pluginProperty.Value;

                    // Any updated value whose text equals the 24 dB slew type adds a CutBoost
                    // limit parameter, built by nPinParameterHelper, to the module parameters; it
                    // is added again on each such update.
                    if (pluginProperty.Value.ToString() == SlewType24dB)
                    {
                        this._moduleParameters.Add(this.nPinParameterHelper.LimitTheGain(CutBoost, 12.0, 0));
                    }
                }

                // The count parameter must already exist from the new-property path, since Single
                // throws otherwise. The cached count changes before UpdatePins so pins are rebuilt
                // for the new value.
                if (pluginProperty.Name.Contains(ParameterNames.NumberInputPins))
                {
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;

                    this.nPinsInputCount = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    
                    PinChangedEventArgs pinChangedArgs = this.UpdatePins();
                    this.NotifyPinChange(pinChangedArgs);

                    // Echoes the single updated property to listeners with undo turned off.
                    PluginPropertyChangedEventArgs propName = new PluginPropertyChangedEventArgs();
                    propName.IsUndoRequired = false;
                    propName.UpdatedProperties.Add(pluginProperty);
                    this.NotifyPropertyChanged(propName);
                }

                if (pluginProperty.Name.Contains(ParameterNames.NumberOutputPins))
                {
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;

                    // Re-reads the value before this update, so after several output-count updates
                    // in one batch the diff below starts from the value just before the last one.
                    nPinsOutputCountPrevious = this.nPinsOutputCount;
                    this.nPinsOutputCount = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);

                    // Pins are added or removed to match the new output count before the cell
                    // properties are adjusted.
                    PinChangedEventArgs b = this.UpdatePins();
                    this.NotifyPinChange(b);

                    PluginPropertyChangedEventArgs propName = new PluginPropertyChangedEventArgs();
                    propName.IsUndoRequired = false;
                    propName.UpdatedProperties.Add(pluginProperty);
                    this.NotifyPropertyChanged(propName);
                }

                if (pluginProperty.Name.Contains(ParameterNames.RouterSize))
                {
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;

                    // Like the output count, the previous router size is taken just before the
                    // cached value changes, so the row diff below compares old and new sizes.
                    nRouterSizePrevious = this.nRouterSize;
                    this.nRouterSize = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                }
            
                if (pluginProperty.Name.Contains(ParameterNames.RouterSizeChannels))
                {
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                    (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;

                    this.nRouterSizeChannels = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                }

                if (pluginProperty.Name == CutBoost || pluginProperty.Name == ParameterNames.SampleRate)
                {
                    if (this._abstractedParameters.Any(t => t.Name == pluginProperty.Name))
                    {
                        (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                        (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;
                    }
                }
            }

            // Update Routing Matrix 
            foreach (var pluginProperty in args.UpdatedProperties)
            {
                for (int index = 0; index < this.nRouterSize; index++)
                {
                    for (int index1 = 0; index1 < this.nPinsOutputCount; index1++)
                    {
                        key = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key1 = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key2 = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);

                        // Each matched cell's parameter must exist, as Single requires; route
                        // values become integers, mute values booleans and gain values doubles.
                        if (pluginProperty.Name.Equals(key, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToInt32(pluginProperty.Value, CultureInfo.CurrentCulture);
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;
                        }
                        else if (pluginProperty.Name.Equals(key1, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as BooleanParameter).Value = Convert.ToBoolean(pluginProperty.Value, CultureInfo.CurrentCulture);
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as BooleanParameter).ModuleId = this.Uid;
                        }
                        else if (pluginProperty.Name.Equals(key2, StringComparison.CurrentCultureIgnoreCase))
                        {
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).Value = Convert.ToDouble(pluginProperty.Value, CultureInfo.CurrentCulture);
                            (this._abstractedParameters.Single(t => t.Name == pluginProperty.Name) as NumericParameter).ModuleId = this.Uid;
                        }
                    }
                }
            }

            // Add/Remove additional routing matix variables if required
            if (this.nRouterSize > nRouterSizePrevious)
            {
                for (int index = nRouterSizePrevious; index < this.nRouterSize; index++)
                {
                    for (int index1 = 0; index1 < this.nPinsOutputCount; index1++)
                    {
                        e.NewProperties.Add(
                            new PluginProperty()
                            {
                                Name = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                                Value = 0,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                PropertyUsage = EPropertyUsage.Tune
                            });

                        e.NewProperties.Add(
                            new PluginProperty()
                            {
                                Name = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                                Value = false,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                PropertyUsage = EPropertyUsage.Tune
                            });

                        e.NewProperties.Add(
                            new PluginProperty()
                            {
                                Name = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                                Value = 0,
                                OwnerUid = Uid,
                                PropertyType = EPluginPropertyType.PluginSpecific,
                                UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                PropertyUsage = EPropertyUsage.Tune
                            });
                    }
                }

                // The properties carry this Uid, so the re-entrant Configure takes the
                // new-property path and creates their parameters before listeners are notified.
                this.Configure(this, e);
                this.NotifyPropertyChanged(e);
            }
            else if (this.nRouterSize < nRouterSizePrevious)
            {
                // Shrink rows: the trailing rows' properties are looked up with Single, so each
                // must exist, and they are passed as deletions, which removes their parameters
                // through HelperHandleDeletedProperties.
                for (int index = this.nRouterSize; index < nRouterSizePrevious; index++)
                {
                    for (int index1 = 0; index1 < this.nPinsOutputCount; index1++)
                    {
                        key = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key1 = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key2 = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);

                        PluginProperty pluginProperty1 = this._pluginProperties.Single(t => t.Name == key);
                        PluginProperty pluginProperty2 = this._pluginProperties.Single(t => t.Name == key1);
                        PluginProperty pluginProperty3 = this._pluginProperties.Single(t => t.Name == key2);

                        e.DeletedProperties.Add(pluginProperty1);
                        e.DeletedProperties.Add(pluginProperty2);
                        e.DeletedProperties.Add(pluginProperty3);
                    }
                }

                this.Configure(this, e);
                this.NotifyPropertyChanged(e);
            }

            // Add/Remove additional router properties
            if (this.nPinsOutputCount > nPinsOutputCountPrevious)
            {
                for (int index = 0; index < this.nRouterSize; ++index)
                {
                    for (int index1 = nPinsOutputCountPrevious; index1 < this.nPinsOutputCount; index1++)
                    {
                        e.NewProperties.Add(new PluginProperty()
                        {
                            Name = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.Tune
                        });

                        e.NewProperties.Add(new PluginProperty()
                        {
                            Name = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                            Value = false,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.Tune
                        });

                        e.NewProperties.Add(new PluginProperty()
                        {
                            Name = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture),
                            Value = 0,
                            OwnerUid = Uid,
                            PropertyType = EPluginPropertyType.PluginSpecific,
                            UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                            PropertyUsage = EPropertyUsage.Tune
                        });
                    }
                }

                Configure(this, e);
                NotifyPropertyChanged(e);
            }
            else if (this.nPinsOutputCount < nPinsOutputCountPrevious)
            {
                for (int index = 0; index < this.nRouterSize; index++)
                {
                    for (int index1 = this.nPinsOutputCount; index1 < nPinsOutputCountPrevious; index1++)
                    {
                        key = ParameterNames.RouterPropertyName + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key1 = ParameterNames.RouterPropertyNameMute + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                        key2 = ParameterNames.RouterPropertyNameGain + index.ToString(CultureInfo.CurrentCulture) + "_" + index1.ToString(CultureInfo.CurrentCulture);
                    
                        var pluginProperty1 = this._pluginProperties.Single(t => t.Name == key);
                        var pluginProperty2 = this._pluginProperties.Single(t => t.Name == key1);
                        var pluginProperty3 = this._pluginProperties.Single(t => t.Name == key2);

                        e.DeletedProperties.Add(pluginProperty1);
                        e.DeletedProperties.Add(pluginProperty2);
                        e.DeletedProperties.Add(pluginProperty3);
                    }
                }

                Configure(this, e);
                NotifyPropertyChanged(e);
            }

            // Any change in the output count resets the route map to all zeros and the scale map to
            // unity, sized to the new count. The route map's Offset follows the count: 3 outputs give
            // [0,0,0] with Offset 3.
            if (this.nPinsOutputCount > nPinsOutputCountPrevious || this.nPinsOutputCount < nPinsOutputCountPrevious)
            {
                // Previous route and scale choices are discarded rather than kept for the outputs
                // that still exist.
                var xx = new double[this.nPinsOutputCount];
                var ss = new double[this.nPinsOutputCount];

                for (int index = 0; index < this.nPinsOutputCount; index++)
                {
                    xx[index] = 0;
                    ss[index] = 1;
                }

                (this._moduleParameters.SingleOrDefault(t => t.Name == OutputMapMatrixSet) as NumericArrayParameter).Values = xx;
                (this._moduleParameters.SingleOrDefault(t => t.Name == OutputMapMatrixSet) as NumericArrayParameter).Offset = (uint)this.nPinsOutputCount;
                (this._moduleParameters.SingleOrDefault(t => t.Name == OutputMap) as NumericArrayParameter).Values = ss;
                (this._moduleParameters.SingleOrDefault(t => t.Name == OutputMap) as NumericArrayParameter).Offset = 0;
            }

            // Stamps this instance's Uid on every module parameter of the three listed kinds;
            // parameters of any other kind are left unchanged.
            foreach (var parameter in this._moduleParameters)
            {
                if (parameter is BooleanParameter booleanParameter)
                {
                    booleanParameter.ModuleId = Uid;
                }
                else if (parameter is NumericParameter numericParameter)
                {
                    numericParameter.ModuleId = Uid;
                }
                else if (parameter is NumericArrayParameter numericArrayParameter)
                {
                    numericArrayParameter.ModuleId = Uid;
                }
            }
        }

        /// <summary>
        /// Removes, by name, the abstracted parameter for each deleted property; names with no
        /// parameter are skipped. Module parameters are left unchanged.
        /// </summary>
        private void HelperHandleDeletedProperties(PluginPropertyChangedEventArgs args)
        {
            using (IEnumerator<PluginProperty> enumerator = args.DeletedProperties.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    // SingleOrDefault returns null when no parameter has the name and throws if
                    // more than one does.
                    IParameter iParameter = this._abstractedParameters.SingleOrDefault(t => t.Name == enumerator.Current.Name);
                    if (iParameter != null)
                        this._abstractedParameters.Remove(iParameter);
                }
            }
        }

        /// <summary>
        /// Builds the full pin set from the cached counts, ignoring existing pins: inputs on the
        /// left edge (x 0) and outputs on the right edge (x 1), evenly spaced. With 2 inputs the
        /// spacing is 1/3, giving y values 1/3 and 2/3; a single output sits at y 1/2.
        /// </summary>
        private PinChangedEventArgs CreatePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            double inputSpacing = 1.0 / (this.nPinsInputCount + 1.0);
            double outputSpacing = 1.0 / (this.nPinsOutputCount + 1.0);
            for (int index = 0; index < this.nPinsInputCount; ++index)
            {
                // Input pins are targets named "ABT" plus index, each with a channel name
                // registered for a new AudioChannel.
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "ABT" + index.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (index + 1) * inputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Output pins are sources named "DBT" plus index.
            for (int index = 0; index < this.nPinsOutputCount; ++index)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "DBT" + index.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Logic,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (index + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Applied through the pin overload of Configure before the args are returned for the
            // caller to notify.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// Diffs the current pins against the cached counts and reports moved, added and deleted
        /// pins in one args object.
        /// </summary>
        private PinChangedEventArgs UpdatePins()
        {
            PinChangedEventArgs pinChangedEventArgs = new PinChangedEventArgs();
            // Existing pins are counted by IsTarget: targets count as inputs and every other pin
            // counts as an output.
            int nPinsInputCountPrevious = 0;
            int nPinsOutputCountPrevious = 0;
            foreach (var pinDefinition in this._pinDefinitions)
            {
                if (pinDefinition.IsTarget)
                    ++nPinsInputCountPrevious;
                else
                    ++nPinsOutputCountPrevious;
            }
            // Spacing comes from the new counts, so kept pins are repositioned as well. With 3
            // inputs the spacing is 0.25, giving y values 0.25, 0.5 and 0.75.
            double inputSpacing = 1.0 / (this.nPinsInputCount + 1.0);
            double outputSpacing = 1.0 / (this.nPinsOutputCount + 1.0);
            // index1 walks forward through the list to the next target pin, so the first min(new,
            // old) inputs are repositioned in list order.
            int index1 = -1;
            for (int index2 = 0; index2 < Math.Min(this.nPinsInputCount, nPinsInputCountPrevious); ++index2)
            {
                for (int index3 = index1 + 1; index3 < this._pinDefinitions.Count; ++index3)
                {
                    if (this._pinDefinitions[index3].IsTarget)
                    {
                        index1 = index3;
                        break;
                    }
                }
                this._pinDefinitions[index1].RelativePosition = new Position(0.0, (index2 + 1) * inputSpacing);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[index1]);
            }
            // The same forward walk repositions the first min(new, old) non-target pins.
            int index4 = -1;
            for (int index2 = 0; index2 < Math.Min(this.nPinsOutputCount, nPinsOutputCountPrevious); ++index2)
            {
                for (int index3 = index4 + 1; index3 < this._pinDefinitions.Count; ++index3)
                {
                    if (!this._pinDefinitions[index3].IsTarget)
                    {
                        index4 = index3;
                        break;
                    }
                }
                this._pinDefinitions[index4].RelativePosition = new Position(1.0, (index2 + 1) * outputSpacing);
                pinChangedEventArgs.UpdatedPins.Add(this._pinDefinitions[index4]);
            }
            // The loop variable shares the field's name; this.nPinsInputCount refers to the field.
            // New inputs continue the numbering, so going from 2 to 4 adds ABT2 and ABT3.
            for (int nPinsInputCount = nPinsInputCountPrevious; nPinsInputCount < this.nPinsInputCount; ++nPinsInputCount)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "ABT" + nPinsInputCount.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new Position(0.0, (nPinsInputCount + 1) * inputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // New output pins continue the numbering the same way, starting at the previous output
            // count.
            for (int nPinsOutputCount = nPinsOutputCountPrevious; nPinsOutputCount < this.nPinsOutputCount; ++nPinsOutputCount)
            {
                pinChangedEventArgs.NewPins.Add(new PinDefinition()
                {
                    Name = "DBT" + nPinsOutputCount.ToString(CultureInfo.CurrentCulture),
                    PinType = EPinType.Control,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new Position(1.0, (nPinsOutputCount + 1) * outputSpacing),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });
            }
            // Shrinking works backwards from the end of the list, so the last target pins in list
            // order are listed for deletion. Going from 4 to 2 removes the final two inputs.
            int lastIndex = this._pinDefinitions.Count;
            for (; nPinsInputCountPrevious > this.nPinsInputCount; --nPinsInputCountPrevious)
            {
                for (int index2 = lastIndex - 1; index2 >= 0; --index2)
                {
                    if (this._pinDefinitions[index2].IsTarget)
                    {
                        lastIndex = index2;
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[lastIndex]);
            }
            // The backward search restarts at the end of the list for outputs, taking the last
            // non-target pins.
            lastIndex = this._pinDefinitions.Count;
            for (; nPinsOutputCountPrevious > this.nPinsOutputCount; --nPinsOutputCountPrevious)
            {
                for (int index2 = lastIndex - 1; index2 >= 0; --index2)
                {
                    if (!this._pinDefinitions[index2].IsTarget)
                    {
                        lastIndex = index2;
                        break;
                    }
                }
                pinChangedEventArgs.DeletedPins.Add(this._pinDefinitions[lastIndex]);
            }
            // The pin changes are applied through Configure, then returned for the caller to pass
            // to NotifyPinChange.
            Configure(this, pinChangedEventArgs);
            return pinChangedEventArgs;
        }

        /// <summary>
        /// Keeps the cell properties in step with the grid when a count or the router size arrives
        /// as new: missing cells are created, and incoming cells outside the grid are deleted.
        /// </summary>
        private void HelperHandleMatrixProperties(PluginPropertyChangedEventArgs args)
        {
            PluginPropertyChangedEventArgs e = new PluginPropertyChangedEventArgs();
            foreach (PluginProperty newProperty in args.NewProperties)
            {
                // The other dimension is read from PluginProperties, so the router size property
                // must be present when the output count arrives.
                if (newProperty.Name.Contains(ParameterNames.NumberOutputPins))
                {
                    PluginPropertyChangedEventArgs propName = new PluginPropertyChangedEventArgs();
                    this.nPinsOutputCount = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    this.nRouterSize = Convert.ToInt32(this.PluginProperties.SingleOrDefault(t => t.Name == ParameterNames.RouterSize).Value, CultureInfo.CurrentCulture);
                    for (int index1 = 0; index1 < this.nRouterSize; ++index1)
                    {
                        for (int index2 = 0; index2 < this.nPinsOutputCount; ++index2)
                        {
                            var str1 = ParameterNames.RouterPropertyName + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            var str2 = ParameterNames.RouterPropertyNameMute + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            var str3 = ParameterNames.RouterPropertyNameGain + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            // Cells are created only when no property of that name exists, so a
                            // repeat batch adds nothing and skips the Configure call.
                            if (!this.PluginProperties.Any(t => t.Name == str1))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str1,
                                    Value = 0,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                            if (!this.PluginProperties.Any(t => t.Name == str2))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str2,
                                    Value = false,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                            if (!this.PluginProperties.Any(t => t.Name == str3))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str3,
                                    Value = 0,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                        }
                    }
                    if (propName.NewProperties.Any())
                    {
                        // Re-entrant Configure registers the new cells' parameters before
                        // listeners hear about them.
                        this.Configure(this, propName);
                        this.NotifyPropertyChanged(propName);
                    }
                }

                // Same fill as above, with the roles swapped: the row count comes from the new
                // value and the output count from the stored property.
                if (newProperty.Name.Contains(ParameterNames.RouterSize))
                {
                    PluginPropertyChangedEventArgs propName = new PluginPropertyChangedEventArgs();
                    this.nRouterSize = Convert.ToInt32(newProperty.Value, CultureInfo.CurrentCulture);
                    this.nPinsOutputCount = Convert.ToInt32(this.PluginProperties.SingleOrDefault(t => t.Name == ParameterNames.NumberOutputPins).Value, CultureInfo.CurrentCulture);
                    for (int index1 = 0; index1 < this.nRouterSize; ++index1)
                    {
                        for (int index2 = 0; index2 < this.nPinsOutputCount; ++index2)
                        {
                            var str1 = ParameterNames.RouterPropertyName + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            var str2 = ParameterNames.RouterPropertyNameMute + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            var str3 = ParameterNames.RouterPropertyNameGain + index1.ToString(CultureInfo.CurrentCulture) + "_" + index2.ToString(CultureInfo.CurrentCulture);
                            if (!this.PluginProperties.Any(t => t.Name == str1))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str1,
                                    Value = 0,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                            if (!this.PluginProperties.Any(t => t.Name == str2))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str2,
                                    Value = false,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                            if (!this.PluginProperties.Any(t => t.Name == str3))
                                propName.NewProperties.Add(new PluginProperty()
                                {
                                    Name = str3,
                                    Value = 0,
                                    OwnerUid = this.Uid,
                                    PropertyType = EPluginPropertyType.PluginSpecific,
                                    UpdateDirection = EPropertyUpdateDirection.HierarchyUp,
                                    PropertyUsage = EPropertyUsage.Tune
                                });
                        }
                    }
                    if (propName.NewProperties.Any())
                    {
                        this.Configure(this, propName);
                        this.NotifyPropertyChanged(propName);
                    }
                }

                // Cell names are split on the prefix and "_" with empty entries dropped, so prefix
                // + "2_1" gives row 2 and column 1. Router size 1 with 2 outputs makes row 1 out
                // of range, so the cell is marked for deletion.
                if (newProperty.Name.StartsWith(ParameterNames.RouterPropertyName, StringComparison.CurrentCultureIgnoreCase))
                {
                    string[] parts = newProperty.Name.Split(new[] { ParameterNames.RouterPropertyName, "_" }, StringSplitOptions.RemoveEmptyEntries);
                    int result1 = Convert.ToInt32(parts[0], CultureInfo.CurrentCulture);
                    int result2 = Convert.ToInt32(parts[1], CultureInfo.CurrentCulture);
                    if (result1 > this.nRouterSize - 1 || result2 > this.nPinsOutputCount - 1)
                        e.DeletedProperties.Add(newProperty);
                }

                // The same index parse and range check applied to mute cells.
                if (newProperty.Name.StartsWith(ParameterNames.RouterPropertyNameMute, StringComparison.CurrentCultureIgnoreCase))
                {
                    string[] parts = newProperty.Name.Split(new[] { ParameterNames.RouterPropertyNameMute, "_" }, StringSplitOptions.RemoveEmptyEntries);
                    int result1 = Convert.ToInt32(parts[0], CultureInfo.CurrentCulture);
                    int result2 = Convert.ToInt32(parts[1], CultureInfo.CurrentCulture);
                    if (result1 > this.nRouterSize - 1 || result2 > this.nPinsOutputCount - 1)
                        e.DeletedProperties.Add(newProperty);
                }

                // The same index parse and range check applied to gain cells.
                if (newProperty.Name.StartsWith(ParameterNames.RouterPropertyNameGain, StringComparison.CurrentCultureIgnoreCase))
                {
                    string[] parts = newProperty.Name.Split(new[] { ParameterNames.RouterPropertyNameGain, "_" }, StringSplitOptions.RemoveEmptyEntries);
                    int result1 = Convert.ToInt32(parts[0], CultureInfo.CurrentCulture);
                    int result2 = Convert.ToInt32(parts[1], CultureInfo.CurrentCulture);
                    if (result1 > this.nRouterSize - 1 || result2 > this.nPinsOutputCount - 1)
                        e.DeletedProperties.Add(newProperty);
                }
            }
            // Out-of-range cells from the whole batch are deleted in one Configure call, which
            // removes their parameters, followed by one notification.
            if (e.DeletedProperties.Any())
            {
                this.Configure(this, e);
                this.NotifyPropertyChanged(e);
            }
        }

        /// <summary>
        /// Ownership is decided only by OwnerUid matching this instance's Uid; the three predicates
        /// apply the same test to new, updated and deleted properties.
        /// </summary>
        private bool IsOwnedNewProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }

        private bool IsOwnedUpdatedProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }

        private bool IsOwnedDeletedProperty(PluginProperty property)
        {
            return property.OwnerUid == Uid;
        }
    }
}
