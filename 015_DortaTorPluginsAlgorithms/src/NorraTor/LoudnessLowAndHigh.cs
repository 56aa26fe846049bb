/*
 * Declares an abstract plugin algorithm that offers low and high gain, a high threshold,
 * bandwidth, pivot frequency and an enable switch as tunable properties, and maps some of them
 * onto numbered module parameter slots. The constructor builds the six properties and four audio
 * pins and passes each set to Configure. Configure runs the base handling first. When any new
 * property belongs to this plugin, AddAbsModParam then registers the matching user parameters and
 * module slots, and every call ends with UpdateParameters and ComputeAndTuneNotify.
 * ClearProperties empties the lists that AddAbsModParam fills.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;
using System.Linq;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Low and high frequency gain adjustments according to windows of specified bandwidth
    /// around the pivot frequency.
    /// </summary>
    public abstract partial class LoudnessLowAndHigh : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string _DOCUMENTATION = "DOCUMENTATION";
        /// <summary>
        /// The four pin constants name the pins declared in the constructor; the remaining
        /// constants are returned unchanged by ComputeReference, TreeHierarchy and Documentation.
        /// </summary>
        private const string _PIN_REF_BIQUAD_FB = "PIN_REF_BIQUAD_FB";
        private const string _PIN_REF_BIQUAD_INPUT = "PIN_REF_BIQUAD_INPUT";
        private const string _PIN_REF_INPUT = "PIN_REF_INPUT";
        private const string _PIN_REF_OUYPUT = "PIN_REF_OUYPUT";
        private const string _PROGRAM_REF = "PROGRAM_REF";
        private const string _TREE_HIERARCHY = "TREE_HIERARCHY";

        #region Construction

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoudnessLowAndHigh() : base()
        {
            // All six properties go into one event args object so a single Configure call handles
            // them together; each default here, such as 36 for _gainThresholdHigh, matches the
            // trailing number AddAbsModParam passes for that name.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("_absmodEnabled", true, EPluginPropertyType.PluginSpecific, EPropertyUsage.UserSetting));
            args.NewProperties.Add(AddPluginProperty("_gainLow", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_gainThresholdHigh", 36, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_gainHigh", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_bandwidth", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_pivotFrequency", 14000, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            // Configure and AddAbsModParam are virtual, so overrides in a derived class run here
            // before that class's constructor body; NSLoudnessThresholdHigh is already allocated
            // because field initializers run before this body.
            Configure(this, args);

            // The two target pins sit on the left edge (x 0) at heights 0.35 and 0.7, and the two
            // source pins sit on the right edge (x 1) at the same heights; each pin carries an
            // AudioChannel name.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition() { Name = _PIN_REF_INPUT, PinType = EPinType.Audio, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition() { Name = _PIN_REF_BIQUAD_INPUT, PinType = EPinType.Audio, DataType = EDataType.Control, IsTarget = true, IsSource = false, IsEnabled = true, RelativePosition = new Position(0, 0.7), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition() { Name = _PIN_REF_OUYPUT, PinType = EPinType.Audio, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.35), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            pinArgs.NewPins.Add(new PinDefinition() { Name = _PIN_REF_BIQUAD_FB, PinType = EPinType.Audio, DataType = EDataType.Control, IsTarget = false, IsSource = true, IsEnabled = true, RelativePosition = new Position(1, 0.7), ChannelName = PluginHelper.RegisterName(new AudioChannel()), type = typeof(IChannel) });
            // This call takes PinChangedEventArgs, so it resolves to an inherited overload rather
            // than the property Configure below.
            Configure(this, pinArgs);
        }

        #endregion

        #region BasePlugin

        /// <summary>
        /// Gets the compute reference (including version).
        /// </summary>
        public override string ComputeReference { get => _PROGRAM_REF; }

        /// <summary>
        /// Gets the shape category of the algorithm.
        /// </summary>
        public override EShapeCategory ShapeCategory => EShapeCategory.Processing;

        /// <summary>
        /// Gets the license category of the algorithm.
        /// </summary>
        public override string LicenseCategory => StrConstId.AUDIO;

        /// <summary>
        /// Gets the caption.
        /// </summary>
        public override string Caption { get => StrConstId.ALGORITHM_LOUDNESS_HIGH_LOW; }

        /// <summary>
        /// Gets the UI reference.
        /// </summary>
        public override string UiReference =>
            StrConstId.DYNAMICS + "/" +
            StrConstId.LOUDNESS_LOW_AND_HIGH + "/" + StrConstId.DARUI_LOUDNESS_LOW_AND_HIGH;

        /// <summary>
        /// Run-time and Default plugins use the above UiReference and can't be changed.
        /// Designers can override the Browser plugins UiReference to provide expanded versions of the Algorithms in the front end
        /// Base -> Browser -> Default -> Runtime
        /// </summary>
        public override string DefaultExpandedUiReference => "";

        /// <summary>
        /// Gets the hierarchical string used to place into folders, and hierarchical lists (like Dropdown)
        /// </summary>
        public override string TreeHierarchy => _TREE_HIERARCHY;

        /// <summary>
        /// Gets the documentation.
        /// </summary>
        public override string Documentation => _DOCUMENTATION;

        /// <summary>
        /// Gets the description.
        /// </summary>
        public override string Description => "Performs to low and high frequency gain adjustments according to windows of specified bandwidth around the pivot frequency." +
                                              "\nThe input frames comprise samples from channel inputs Left and Right. Mono inputs must be connected to the Left input." +
                                              "\nSampling rate: 48kHz; frame size (mono or stereo): 512 samples. Algorithm supports in-place operations.";


        #endregion

        /// <summary>
        /// Clear properties.
        /// </summary>
        public override void ClearProperties()
        {
            // Base clearing runs first; afterwards module slots return only when Configure
            // receives new properties owned by this plugin.
            base.ClearProperties();
            _abstractedParameters.Clear();
            _moduleParameters.Clear();
        }

        #region BaseAlgorithm

        /// <summary>
        /// Configures the plugin.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            base.Configure(sender, args);

            // The module pass needs at least one new property carrying this plugin's Uid; without
            // one, nothing is registered, but the updates and notification below still run. Once
            // the pass starts, AddAbsModParam checks every new property by name, owned or not.
            if (args.NewProperties.Any(i => i.OwnerUid == Uid))
            {
                // Registering first means the parameters and slots already exist when
                // UpdateParameters receives the same properties.
                AddAbsModParam(args);
            }
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }

        /// <summary>
        /// Updates and adds module parameters.
        /// </summary>
        protected virtual void AddAbsModParam(PluginPropertyChangedEventArgs args)
        {
            // Names must match exactly; other names are skipped. One name can append several
            // entries, so the order of properties in args sets the order of the appended entries.
            foreach (PluginProperty prop in args.NewProperties)
            {
                if (prop.Name == "_absmodEnabled")
                {
                    // The enable switch gets a boolean user parameter defaulting to on, and no
                    // module slot.
                    AddBooleanParam("_absmodEnabled", true, true);
                }
                else if (prop.Name == "_gainLow")
                {
                    AddNumericParam("_gainLow", true, -50, 0, 0);
                    // The sampling rate parameter is registered only when a _gainLow property
                    // arrives; its 48000 agrees with the 48 kHz stated in Description.
                    AddNumericParam(StrConstId.SamplingRateStr, true, 1, 100000, 48000);
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_gainLow",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 0,
                    });
                }
                else if (prop.Name == "_gainThresholdHigh")
                {
                    AddNumericParam("_gainThresholdHigh", true, 0, 100, 36);
                    // This property adds no slot under its own name. A two-element array named
                    // _biquadCoefs takes slot 1, and the next scalar starts at slot 3, consistent
                    // with the array covering slots 1 and 2.
                    _moduleParameters.Add(new NumericArrayParameter()
                    {
                        Name = "_biquadCoefs",
                        Values = NSLoudnessThresholdHigh,
                        ModuleId = Uid,
                        Offset = 1,
                    });
                }
                else if (prop.Name == "_gainHigh")
                {
                    AddNumericParam("_gainHigh", true, 0, 100, 0);
                    // The high gain property brings six scalar slots, 3 through 8, none named
                    // after the property and all starting at 0.
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_thresholdContHigh",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 3,
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_sampsPerBlockVolHigh",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 4,
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_digTRx",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 5,
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_digTRq",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 6,
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_digTRe",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 7,
                    });
                    _moduleParameters.Add(new NumericParameter()
                    {
                        Name = "_digEnvVh",
                        Value = 0,
                        ModuleId = Uid,
                        Offset = 8,
                    });
                }
                else if (prop.Name == "_bandwidth")
                {
                    // Bandwidth and pivot frequency get user parameters only, with no module slot;
                    // their trailing numbers 10 and 14000 match the constructor defaults.
                    AddNumericParam("_bandwidth", true, 0, 60, 10);
                }
                else if (prop.Name == "_pivotFrequency")
                {
                    AddNumericParam("_pivotFrequency", true, 7000, 96000, 14000);
                }
            }
        }

        #endregion

        /// <summary>
        /// This array holds two doubles that stay zero unless written. Because it is a field
        /// initializer, it exists before the constructor calls Configure, so the _biquadCoefs entry
        /// is never given null.
        /// </summary>
        private double[] NSLoudnessThresholdHigh = new double[2];
    }
}
