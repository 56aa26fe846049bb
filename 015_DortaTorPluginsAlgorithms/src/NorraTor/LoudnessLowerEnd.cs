/*
 * Declares an abstract low-end loudness plugin that registers its user parameters and four module
 * slots directly in the constructor. It then builds three tunable properties and four audio pins
 * and passes each set to Configure. Configure only forwards to the base, runs UpdateParameters on
 * new and then updated properties, and calls ComputeAndTuneNotify. This class therefore adds no
 * slots after construction.
 */
using DortaTor.Plugins.Channels;
using DortaTor.TypeDefinitions;
using DortaTor.TypeDefinitions.Events;
using DortaTor.TypeDefinitions.Package;
using DortaTor.TypeDefinitions.Parameters;
using DortaTor.TypeDefinitions.Plugins;

namespace DortaTor.Plugins.Algorithms.NorraTor
{
    /// <summary>
    /// Low end loudness gain adjustment.
    /// </summary>
    public abstract partial class LoudnessLowerEnd : BaseAlgorithm
    {
        // Names this block reads (missing from the file).
        private const string _DOCUMENTATION = "DOCUMENTATION";
        /// <summary>
        /// The four pin constants name the pins declared at the end of the constructor; the others
        /// are returned as-is by ComputeReference, TreeHierarchy and Documentation.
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
        public LoudnessLowerEnd() : base()
        {
            // These user parameters are registered before any property exists, so they are in
            // place when the Configure call below applies the properties; the sampling rate
            // parameter has no matching property.
            AddNumericParam("_gainLow", true, -50, 0, 0);
            AddNumericParam("_gainThresholdHigh", true, 0, 100, 36);
            AddNumericParam("_bandwidth", true, 0, 60, 10);
            AddNumericParam(StrConstId.SamplingRateStr, true, 1, 100000, 48000);

            // Slots 0 to 3 are all written in MemWrite mode under the low-end loudness group. Only
            // _gainLow and _gainThresholdHigh share a name with a property; _Tau1 and _Tau2 have
            // no property or user parameter of their own and start at 0.1.
            _moduleParameters.Add(new NumericParameter() { Name = "_gainLow", Value = 0, ModuleId = Uid, Offset = 0, Mode = EPackageMode.MemWrite, Group= StrConstId.GROUP_LOW_END_LOUDNESS });
            _moduleParameters.Add(new NumericParameter() { Name = "_gainThresholdHigh", Value = 32, ModuleId = Uid, Offset = 1, Mode = EPackageMode.MemWrite, Group = StrConstId.GROUP_LOW_END_LOUDNESS });
            _moduleParameters.Add(new NumericParameter() { Name = "_Tau1", Value = 0.1, ModuleId = Uid, Offset = 2, Mode = EPackageMode.MemWrite, Group = StrConstId.GROUP_LOW_END_LOUDNESS });
            _moduleParameters.Add(new NumericParameter() { Name = "_Tau2", Value = 0.1, ModuleId = Uid, Offset = 3, Mode = EPackageMode.MemWrite, Group = StrConstId.GROUP_LOW_END_LOUDNESS });

            // There are three properties here and no high gain, pivot frequency or enable switch;
            // each default matches the trailing number of the AddNumericParam call for the same
            // name above.
            PluginPropertyChangedEventArgs args = new PluginPropertyChangedEventArgs();
            args.NewProperties.Add(AddPluginProperty("_gainLow", 0, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_gainThresholdHigh", 36, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            args.NewProperties.Add(AddPluginProperty("_bandwidth", 10, EPluginPropertyType.PluginSpecific, EPropertyUsage.Tune));
            // Configure is virtual, so an override in a derived class runs here before that
            // class's own constructor body.
            Configure(this, args);

            // The pin layout puts the targets on the left edge (x 0) at heights 0.35 and 0.7 and
            // the sources on the right edge (x 1) at matching heights; every pin is enabled and
            // carries an AudioChannel name.
            PinChangedEventArgs pinArgs = new PinChangedEventArgs();
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = _PIN_REF_INPUT,
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = _PIN_REF_BIQUAD_INPUT,
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = true,
                IsSource = false,
                IsEnabled = true,
                RelativePosition = new Position(0, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = _PIN_REF_OUYPUT,
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.35),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            pinArgs.NewPins.Add(new PinDefinition()
            {
                Name = _PIN_REF_BIQUAD_FB,
                PinType = EPinType.Audio,
                DataType = EDataType.Control,
                IsTarget = false,
                IsSource = true,
                IsEnabled = true,
                RelativePosition = new Position(1, 0.7),
                ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                type = typeof(IChannel)
            });
            // This overload takes PinChangedEventArgs, so it resolves to an inherited method, not
            // the property Configure below.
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
            StrConstId.DYNAMICS + "/" + StrConstId.LOUDNESS_LOW_AND_HIGH + "/" + StrConstId.DARUI_LOUDNESS_LOW_AND_HIGH;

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

        #region BaseAlgorithm

        /// <summary>
        /// Configures the plugin.
        /// </summary>
        public override void Configure(object sender, PluginPropertyChangedEventArgs args)
        {
            // Base handling runs first, and this method neither checks ownership nor registers
            // slots. New properties reach UpdateParameters before updated ones, and
            // ComputeAndTuneNotify runs once at the end of every call, even when both lists are
            // empty.
            base.Configure(sender, args);
            UpdateParameters(args.NewProperties);
            UpdateParameters(args.UpdatedProperties);
            ComputeAndTuneNotify();
        }

        #endregion
    }
}
