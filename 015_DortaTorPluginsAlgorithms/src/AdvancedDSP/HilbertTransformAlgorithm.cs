namespace DortaTor.Plugins.Algorithms.AdvancedDSP
{
    using DortaTor.Plugins.Channels;
    using DortaTor.TypeDefinitions.Data;
    using DortaTor.TypeDefinitions.Events;
    using DortaTor.TypeDefinitions.Package;
    using DortaTor.TypeDefinitions.Parameters;
    using DortaTor.TypeDefinitions.Plugins;

    /// <summary>
    /// Takes the Hilbert Transform of the input signal.
    /// </summary>
    [ModuleId("A06001")]
    public abstract class HilbertTransformAlgorithm : BaseAlgorithm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HilbertTransformAlgorithm" /> class.
        /// </summary>
        public HilbertTransformAlgorithm()
        {
            // All three pins go in one event so a single Configure call registers the whole pin
            // set.
            PinChangedEventArgs args = new PinChangedEventArgs();

            // Left pin that receives the signal; it is a target only, unlike the two source pins
            // on the right edge.
            args.NewPins.Add(
                new PinDefinition
                {
                    Name = ComputePinUid(false, 0),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = true,
                    IsSource = false,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(0.0, 0.5),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            // First of two source pins on the right edge, placed at 0.35 of the height so it stays
            // apart from the second pin at 0.65.
            args.NewPins.Add(
                new PinDefinition
                {
                    Name = ComputePinUid(true, 0),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(1.0, 0.35),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            // Second source pin; index 1 sets it apart from the index 0 source pin, and both share
            // the same data type and channel.
            args.NewPins.Add(
                new PinDefinition
                {
                    Name = ComputePinUid(true, 1),
                    PinType = EPinType.Analog,
                    DataType = EDataType.Audio,
                    IsTarget = false,
                    IsSource = true,
                    IsEnabled = true,
                    RelativePosition = new TypeDefinitions.Position(1.0, 0.65),
                    ChannelName = PluginHelper.RegisterName(new AudioChannel()),
                    type = typeof(IChannel)
                });

            // Pins are declared before any property work, so nothing else in this constructor
            // depends on them.
            Configure(this, args);
        }

        /// <summary>
        /// Gets the compute reference. Applicable to C++ target only.
        /// </summary>
        /// <value>
        /// The compute reference.
        /// </value>
        public override string ComputeReference
        {
            // An empty reference means no compute routine is named for this block.
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the shape.
        /// </summary>
        /// <value>
        /// The shape.
        /// </value>
        public override EShapeCategory ShapeCategory
        {
            get { return EShapeCategory.Processing; }
        }

        /// <summary>
        /// Gets the caption.
        /// </summary>
        /// <value>
        /// The caption.
        /// </value>
        public override string Caption
        {
            get { return "Hilbert Transform"; }
        }

        /// <summary>
        /// Gets the documentation html file name. Please make sure that the
        /// filename should be the same as the class name, and should only
        /// contain letter in lower or upper case, number, and underscore.
        /// </summary>
        /// <value>
        /// The name of the documentation.
        /// </value>
        public override string Documentation
        {
            // This name is used for the help file, so it must keep only letters, digits and
            // underscores.
            get { return "HilbertTransformModule"; }
        }

        /// <summary>
        /// Gets the tree hierarchy. This decides where the module is seen in the overall module tree (this is independent of the input/output categorization)
        /// </summary>
        /// <value>
        /// The tree hierarchy.
        /// </value>
        public override string TreeHierarchy
        {
            // This path uses a backslash while the IFFT blocks use forward slashes for their tree
            // paths.
            get { return @"Advanced DSP\Hilbert Transform"; }
        }

        /// <summary>
        /// Gets the UI reference. The full name of the user control get inside the dll. Applicable to MEMS Studio target only.
        /// </summary>
        /// <value>
        /// The UI reference.
        /// </value>
        public override string UiReference
        {
            get { return "ModulePropertyViewTemplate"; }
        }

        /// <summary>
        /// Gets the default expanded UI reference.
        /// </summary>
        /// <value>
        /// The default expanded UI reference.
        /// </value>
        public override string DefaultExpandedUiReference
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            get { return "Hilbert Transform calculates the Hilbert Transform of a signal."; }
        }
    }
}
